using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace VAV_Damper_Selector.Regulators
{
    /// <summary>
    /// Common base for the regulator types. NewRegulator creates the concrete class by name and
    /// hands it the data source; sizes, airflow range, BLC types, description and article number
    /// are read through that IRegulatorData, and the subclasses supply dimensions, codes and
    /// sound levels.
    /// </summary>
    public abstract class RegulatorBase
    {
        #region Nested types

        public enum Regulators
        {
            Optima_R,
            Optima_R_I,
            Optima_RS,
            Optima_RM,
            Optima_S,
            Optima_S_I
        }

        /// <summary>
        /// The total pressure drop in Pa. Both name sets are in use and carry the same values.
        /// </summary>
        public enum DeltaPt
        {
            d100 = 100,
            d200 = 200,
            d400 = 400,
            d600 = 600,
            AtHundred = 100,
            AtDoubleHundred = 200,
            AtQuadHundred = 400,
            AtSixHundred = 600
        }

        /// <summary>
        /// Sound power levels at one pressure drop, as text. Every level is empty until SetData is
        /// called, and an empty LwTot means there is no data.
        /// </summary>
        public class SoundData
        {
            public SoundData(DeltaPt pt)
            {
                DPt = (int)pt;
                LwTot = Lw63 = Lw125 = Lw250 = Lw500 = Lw1k = Lw2k = Lw4k = Lw8k = "";
            }

            public int DPt { get; private set; }
            public string LwTot { get; private set; }
            public string Lw63 { get; private set; }
            public string Lw125 { get; private set; }
            public string Lw250 { get; private set; }
            public string Lw500 { get; private set; }
            public string Lw1k { get; private set; }
            public string Lw2k { get; private set; }
            public string Lw4k { get; private set; }
            public string Lw8k { get; private set; }

            /// <summary>
            /// The order is fixed: the eight octave bands from 63 Hz to 8 kHz, then the total.
            /// </summary>
            public void SetData(int lw63, int lw125, int lw250, int lw500, int lw1k, int lw2k, int lw4k, int lw8k, int lwTot)
            {
                Lw63 = lw63.ToString();
                Lw125 = lw125.ToString();
                Lw250 = lw250.ToString();
                Lw500 = lw500.ToString();
                Lw1k = lw1k.ToString();
                Lw2k = lw2k.ToString();
                Lw4k = lw4k.ToString();
                Lw8k = lw8k.ToString();
                LwTot = lwTot.ToString();
            }
        }

        /// <summary>
        /// Named measures in mm ("Weight" in kg), in the order they were added.
        /// </summary>
        public class Dimensions : Dictionary<string, double>
        {
        }

        #endregion

        #region Properties

        public Image Drawing { get; protected set; }
        public Regulators Regulator { get; protected set; }
        public IRegulatorData Data { get; private set; }

        /// <summary>
        /// The diameter of a round regulator, or the width of a rectangular one, in mm.
        /// </summary>
        public string Dimension1 { get; set; }
        /// <summary>
        /// The height of a rectangular regulator, in mm.
        /// </summary>
        public string Dimension2 { get; set; }

        public string AirFlowMin { get; private set; }
        public string AirFlowMax { get; private set; }
        /// <summary>
        /// The airflow unit as the user picks it, "(m³/h)" or "(l/s)".
        /// </summary>
        public string AirFlowQuantifier { get; set; }
        /// <summary>
        /// The airflow the sound levels are calculated for, in AirFlowQuantifier's unit.
        /// </summary>
        public string AirFlowValue { private get; set; }

        public string Blc { get; set; }

        public string Description
        {
            get
            {
                Data.LoadDescription(RegulatorTypeToString(Regulator), Blc);
                return FirstOrEmpty(Data.GetColumn("Description"));
            }
        }

        /// <summary>
        /// The article number stored for the ELvis code, or "" when there is none.
        /// </summary>
        public string ArticleNumber
        {
            get
            {
                Data.LoadArticle(ElvisCode);
                return FirstOrEmpty(Data.GetColumn("ArticleNo"));
            }
        }

        #endregion

        #region Abstract members

        public abstract bool IsRound { get; }
        public abstract bool HasAirFlow { get; }
        public abstract Dimensions GetDimensions();
        public abstract string GetOrderCode();
        public abstract string ElvisCode { get; }
        public abstract SoundData GetDischargedSoundData(DeltaPt pt);
        public abstract SoundData GetRadiatedSoundData(DeltaPt pt);

        #endregion

        #region Public methods

        public static RegulatorBase NewRegulator(IRegulatorData data, string type)
        {
            // The class name is the type with '-' replaced by '_', for example "Optima-R-I"
            // becomes "VAV_Damper_Selector.Regulators.Optima_R_I".
            RegulatorBase regulator = (RegulatorBase)typeof(RegulatorBase).Assembly.CreateInstance("VAV_Damper_Selector.Regulators." + type.Replace('-', '_'));
            if (regulator == null)
            {
                throw new Exception("Unable to find regulator " + type);
            }
            regulator.Data = data;

            return regulator;
        }

        public static string[] GetRegulatorTypes()
        {
            List<string> types = new List<string>();
            foreach (Regulators r in Enum.GetValues(typeof(Regulators)))
            {
                types.Add(RegulatorTypeToString(r));
            }
            return types.ToArray();
        }

        /// <summary>
        /// The name the data source uses, for example Regulators.Optima_R_I gives "Optima-R-I".
        /// </summary>
        public static string RegulatorTypeToString(Regulators r)
        {
            return r.ToString().Replace('_', '-');
        }

        public static Regulators StringToRegulatorType(string s)
        {
            return (Regulators)Enum.Parse(typeof(Regulators), s.Replace('-', '_'));
        }

        public static string BlcTypeToString(string blc)
        {
            return blc ?? "";
        }

        /// <summary>
        /// The BLC types this regulator is offered with.
        /// </summary>
        public string[] GetBlcTypes()
        {
            Data.LoadBlcTypes(RegulatorTypeToString(Regulator));
            return Data.GetColumn("BlcType");
        }

        public string[] GetDiameters()
        {
            Data.LoadDimensions(RegulatorTypeToString(Regulator));
            return Data.GetColumn("Size");
        }

        public string[] GetWidths()
        {
            Data.LoadDimensions(RegulatorTypeToString(Regulator));
            return Data.GetColumn("Width").Distinct().ToArray();
        }

        /// <summary>
        /// The heights offered with the width in Dimension1.
        /// </summary>
        public string[] GetHeights()
        {
            Data.LoadDimensions(RegulatorTypeToString(Regulator));
            return Data.GetColumnFiltered("Width", Dimension1, "Height");
        }

        /// <summary>
        /// The airflows with sound data for this size, in AirFlowQuantifier's unit.
        /// </summary>
        public string[] GetAirFlow()
        {
            Data.LoadAirFlow(RegulatorTypeToString(Regulator), Dimension1, Dimension2);
            return Data.GetColumn(IsLitresPerSecond() ? "Qls" : "Qmh");
        }

        public void SetAirFlowRange(string min, string max)
        {
            AirFlowMin = min;
            AirFlowMax = max;
        }

        /// <summary>
        /// Sets the range stored for this size in AirFlowQuantifier's unit; a size without a row
        /// gives an empty range.
        /// </summary>
        public void SetFactoryAirFlowRange()
        {
            Data.LoadAirFlowRange(RegulatorTypeToString(Regulator), Dimension1, Dimension2);
            Dictionary<string, string> row = Data.GetRow(new Dictionary<string, string>());
            string unit = IsLitresPerSecond() ? "LSV" : "MHV";
            AirFlowMin = row.Count != 0 ? row[unit + "min"] : "";
            AirFlowMax = row.Count != 0 ? row[unit + "max"] : "";
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// AirFlowValue in m³/h, the unit the sound formulas are fitted to.
        /// </summary>
        protected double GetAirflowForCalculations()
        {
            double airflow = double.Parse(AirFlowValue);
            return IsLitresPerSecond() ? airflow * 3.6 : airflow;
        }

        #endregion

        #region Private methods

        private bool IsLitresPerSecond()
        {
            return AirFlowQuantifier != null && AirFlowQuantifier.Contains("l/s");
        }

        private static string FirstOrEmpty(string[] values)
        {
            return values.Length > 0 ? values[0] : "";
        }

        #endregion
    }
}
