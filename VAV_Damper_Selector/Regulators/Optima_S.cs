/*
 * Describes one rectangular regulator model sized by width and height. It looks up its dimension
 * row, builds two codes from the size, airflow limits and Blc setting, and estimates discharged
 * sound with one log formula per octave band for every size. The methods read shared base state
 * (Regulator, Dimension1, Dimension2, the airflow values, Blc), which must be set first. Radiated
 * sound comes back as a SoundData built from the pressure step, with no levels set.
 */
using System;
using System.Collections.Generic;
using VAV_Damper_Selector.Resources;

namespace VAV_Damper_Selector.Regulators
{
    public class Optima_S : RegulatorBase
    {
        /// <summary>
        /// Regulator is set here because RegulatorTypeToString reads it in the lookup and in both
        /// codes below.
        /// </summary>
        public Optima_S()
            : base()
        {
            Drawing = Resources.Resources.Optima_S;
            Regulator = Regulators.Optima_S;
        }

        #region override values

        public override bool IsRound { get { return false; } }
        public override bool HasAirFlow { get { return true; } }

        #endregion

        /// <summary>
        /// Matches the row on both Width and Height. With no match the result is an empty
        /// Dimensions; with a match it holds W, H, B and Weight.
        /// </summary>
        public override Dimensions GetDimensions()
        {
            var dim = new Dictionary<string, string>();
            dim.Add("Width", Dimension1);
            dim.Add("Height", Dimension2);

            Data.LoadDimensions(RegulatorTypeToString(Regulator));
            var row = Data.GetRow(dim);
            Dimensions d = new Dimensions();
            if (row.Count > 0)
            {
                d.Add("W", double.Parse(row["Width"]));
                d.Add("H", double.Parse(row["Height"]));
                d.Add("B", double.Parse(row["B"]));
                d.Add("Weight", double.Parse(row["Weight"]));
            }
            return d;
        }

        /// <summary>
        /// The size part is width x height exactly as given, so 400 and 200 give "400x200" with no
        /// trimming or padding; an empty type string yields an empty code.
        /// </summary>
        public override string GetOrderCode()
        {
            string RC = RegulatorTypeToString(Regulator);
            if (RC != "") { RC += "-" + Dimension1 + "x" + Dimension2 + "-" + AirFlowMin + AirFlowQuantifier + "-" + AirFlowMax + AirFlowQuantifier + "-" + BlcTypeToString(Blc); }
            return RC;
        }

        /// <summary>
        /// Built like GetOrderCode but without the two airflow parts.
        /// </summary>
        public override string ElvisCode
        {
            get
            {
                string RC = RegulatorTypeToString(Regulator);
                if (RC != "") { RC += "-" + Dimension1 + "x" + Dimension2 + "-" + BlcTypeToString(Blc); }
                return RC;
            }
        }

        /// <summary>
        /// Each band has its own full set of six coefficients and there are no size ranges, so
        /// every width and height goes through the same formulas: (a·ln ak + b)·ln qv + (c·ln lp +
        /// d)·ln ak + (e·ln lp + f).
        /// </summary>
        public override SoundData GetDischargedSoundData(DeltaPt pt)
        {
            SoundData sd = new SoundData(pt);

            double b125Hz = 0;
            double b1000Hz = 0;
            double b250Hz = 0;
            double b2000Hz = 0;
            double b4000Hz = 0;
            double b500Hz = 0;
            double b8000Hz = 0;
            double total = 0;
            double b63Hz = 0;

            double width = Convert.ToDouble(Dimension1);
            double height = Convert.ToDouble(Dimension2);

            // Both dimensions are divided by 1000 before multiplying, so 400 by 200 gives 0.4·0.2
            // = 0.08.
            double ak = (width / 1.0e3) * (height / 1.0e3);
            double qv = GetAirflowForCalculations();

            // lp is the integer value of the DeltaPt member, so the numeric values of the enum
            // feed the logs directly.
            int lp = (int)pt;

            b63Hz = (2.83152289018188 * Math.Log(ak) + 13.6481616781834) * Math.Log(qv) +
                   (-3.37453738690421 * Math.Log(lp) - 5.27638684274867) * Math.Log(ak) +
                   (2.7766830308219 * Math.Log(lp) - 70.1371774507144);
            b125Hz = (2.80055714480923 * Math.Log(ak) + 13.5953179197254) * Math.Log(qv) +
                   (-3.42952416964726 * Math.Log(lp) - 4.73660438293627) * Math.Log(ak) +
                   (2.75080878660578 * Math.Log(lp) - 67.7415053658604);
            b250Hz = (2.78688587720732 * Math.Log(ak) + 13.5869464320726) * Math.Log(qv) +
                   (-3.36125781281168 * Math.Log(lp) - 6.29475721808584) * Math.Log(ak) +
                   (2.78426151709555 * Math.Log(lp) - 68.3536630205943);
            b500Hz = (2.80803314544336 * Math.Log(ak) + 13.6005964643176) * Math.Log(qv) +
                   (-3.51711184764167 * Math.Log(lp) - 5.21787146584836) * Math.Log(ak) +
                   (2.69969691127295 * Math.Log(lp) - 68.2544160389338);
            b1000Hz = (2.81298662480467 * Math.Log(ak) + 13.6122551580024) * Math.Log(qv) +
                   (-3.3357508335826 * Math.Log(lp) - 5.3456696040658) * Math.Log(ak) +
                   (2.86012768282484 * Math.Log(lp) - 64.1821690662008);
            b2000Hz = (2.80099572347736 * Math.Log(ak) + 13.6046142761802) * Math.Log(qv) +
                   (-3.41543105122504 * Math.Log(lp) - 4.83669740177629) * Math.Log(ak) +
                   (2.65020603475471 * Math.Log(lp) - 65.8992642313259);
            b4000Hz = (2.79599841075496 * Math.Log(ak) + 13.6142505594673) * Math.Log(qv) +
                   (-3.53340065012519 * Math.Log(lp) - 4.17487297725602) * Math.Log(ak) +
                   (2.51423005688811 * Math.Log(lp) - 73.1468957521733);
            b8000Hz = (2.78310312527912 * Math.Log(ak) + 13.5965184133978) * Math.Log(qv) +
                   (-3.39304843975804 * Math.Log(lp) - 4.88121022056782) * Math.Log(ak) +
                   (2.87514022186989 * Math.Log(lp) - 79.8966211804809);
            total = (2.80347282202715 * Math.Log(ak) + 13.6046828401204) * Math.Log(qv) +
                   (-3.39642685628385 * Math.Log(lp) - 5.31746158492921) * Math.Log(ak) +
                   (2.77203579928333 * Math.Log(lp) - 59.1285634555192);

            // Each rounded level is passed to SetData in band order, 63 Hz up to 8 kHz, then the
            // total.
            sd.SetData((int)Math.Round(b63Hz), (int)Math.Round(b125Hz), (int)Math.Round(b250Hz), (int)Math.Round(b500Hz), (int)Math.Round(b1000Hz), (int)Math.Round(b2000Hz), (int)Math.Round(b4000Hz), (int)Math.Round(b8000Hz), (int)Math.Round(total));

            return sd;
        }

        /// <summary>
        /// SetData is never called here, so the result carries only pt.
        /// </summary>
        public override SoundData GetRadiatedSoundData(DeltaPt pt)
        {
            SoundData sd = new SoundData(pt);
            return sd;
        }
    }
}
