using System.Collections.Generic;

namespace VAV_Damper_Selector.Regulators
{
    /// <summary>
    /// This round regulator has no airflow range. Its order code holds only identifier and size,
    /// and it has no noise curves.
    /// </summary>
    public class Optima_RM : RegulatorBase
    {
        public Optima_RM()
        {
            Drawing = Resources.Resources.Optima_RM;
            Regulator = Regulators.Optima_RM;
        }

        // Informational properties
        public override bool IsRound { get { return true; } }
        public override bool HasAirFlow { get { return false; } }

        // Get dimensions for this regulator
        public override Dimensions GetDimensions()
        {
            Dictionary<string, string> searchCriteria = new Dictionary<string, string>();

            // Regulator specific search criteria
            searchCriteria.Add("Size", Dimension1);

            // Set datasource for dimensions table for this regulator
            Data.LoadDimensions(RegulatorTypeToString(Regulator));

            // Get result row matching search criteria from datasource
            Dictionary<string, string> queryResult = Data.GetRow(searchCriteria);

            // Get dimensions from query result
            Dimensions dimensions = new Dimensions();

            if (queryResult.Count != 0)
            {
                dimensions.Add("ØD", double.Parse(queryResult["Diameter"]));
                dimensions.Add("L", double.Parse(queryResult["Length"]));
                // Unlike Optima_R, a matched row must also have a numeric "Weight" cell, or
                // double.Parse throws.
                dimensions.Add("Weight", double.Parse(queryResult["Weight"]));
            }

            return dimensions;
        }

        // Construct OrderCode for this regulator
        public override string GetOrderCode()
        {
            // Regulator identifier
            string code = RegulatorTypeToString(Regulator);
            string d1 = Dimension1.Remove(Dimension1.Length - 1).PadLeft(2, '0');

            if (code != "")
            {
                // No airflow range or Blc is appended. Only the ELvis code below adds Blc.
                code += "-" + d1;
            }

            return code;
        }

        // Get the regulator identified by ELvis
        public override string ElvisCode
        {
            get
            {
                // Construct the elvis code
                string code = RegulatorTypeToString(Regulator);
                string d1 = Dimension1.Remove(Dimension1.Length - 1).PadLeft(2, '0');

                if (code != "")
                {
                    code += "-" + d1 + "-" + BlcTypeToString(Blc);
                }

                return code;
            }
        }

        // Get discharged noise data for this regulator
        public override SoundData GetDischargedSoundData(DeltaPt pt)
        {
            // Only pt is passed in here. No levels are computed or set, and radiated data is
            // handled the same way.
            SoundData data = new SoundData(pt);

            // OPTIMA RM

            return data;
        }

        // Get radiated noise data for this regulator
        public override SoundData GetRadiatedSoundData(DeltaPt pt)
        {
            SoundData data = new SoundData(pt);

            // OPTIMA RM

            return data;
        }
    }
}
