/*
 * Describes the square Optima_S_I regulator on top of RegulatorBase. It fixes the drawing and the
 * regulator type, reads physical dimensions from the shared regulator data, and builds order and
 * Elvis code strings from the chosen size, airflow range and Blc type. It also estimates
 * discharged sound power for each octave band. Throughout, Dimension1 is used as the width and
 * Dimension2 as the height, both as numeric strings. GetDimensions calls Data.LoadDimensions for
 * this regulator type before it queries Data.GetRow with the size filter.
 */
using System;
using System.Collections.Generic;

namespace VAV_Damper_Selector.Regulators
{
    public class Optima_S_I : RegulatorBase
    {
        #region Construcror
        /// <summary>
        /// Sets the drawing and regulator identifier kept by the base class. Every code string and
        /// data lookup below starts from RegulatorTypeToString(Regulator), so this assignment must
        /// come before any of them.
        /// </summary>
        public Optima_S_I()
        {
            Drawing = Resources.Resources.Optima_SI;
            Regulator = Regulators.Optima_S_I;
        }
        #endregion

        #region Properties
        /// <summary>
        /// true, if regulator is round
        /// false, if regulator is squere
        /// </summary>
        public override bool IsRound
        {
            get { return false; }
        }

        /// <summary>
        /// Always true here, and to match it GetOrderCode includes the airflow range.
        /// </summary>
        public override bool HasAirFlow
        {
            get { return true; }
        }
        #endregion

        #region Public
        public override Dimensions GetDimensions()
        {
            // The filter keys are column names of the dimensions table: Dimension1 is matched
            // against Width and Dimension2 against Height.
            Dictionary<String, String> filter = new Dictionary<String, String>();
            filter.Add("Width", Dimension1);
            filter.Add("Height", Dimension2);

            // The table is loaded for this regulator type just before GetRow, which returns the
            // row that matches the filter.
            Data.LoadDimensions(RegulatorTypeToString(Regulator));
            Dictionary<String, String> regulatorDimensions = Data.GetRow(filter);

            Dimensions d = new Dimensions();

            // An empty result, meaning no row for this size, leaves the Dimensions empty instead
            // of failing. A found row is parsed with Double.Parse, which uses the current culture
            // and throws on non-numeric text.
            if (regulatorDimensions.Count != 0)
            {
                d.Add("W", Double.Parse(regulatorDimensions["Width"]));
                d.Add("H", Double.Parse(regulatorDimensions["Height"]));
                d.Add("B", Double.Parse(regulatorDimensions["B"]));
                d.Add("Weight", Double.Parse(regulatorDimensions["Weight"]));
            }

            return d;
        }

        public override String GetOrderCode()
        {
            String regulatorType = RegulatorTypeToString(Regulator);
            // An empty type string gives an empty code. Otherwise, for example, Dimension1 "300",
            // Dimension2 "200", AirFlowMin "100" and AirFlowMax "500" give
            // "<type>-300x200-100<q>-500<q>-<blc>", where <q> is AirFlowQuantifier.
            if (regulatorType != "")
                regulatorType += "-" + Dimension1 + "x" + Dimension2 + "-" + AirFlowMin + AirFlowQuantifier + "-" + AirFlowMax + AirFlowQuantifier + "-" + BlcTypeToString(Blc);

            return regulatorType;
        }

        public override String ElvisCode
        {
            get
            {
                String regulatorType = RegulatorTypeToString(Regulator);
                // Same format as GetOrderCode without the airflow part, for example
                // "<type>-300x200-<blc>".
                if (regulatorType != "")
                    regulatorType += "-" + Dimension1 + "x" + Dimension2 + "-" + BlcTypeToString(Blc);

                return regulatorType;
            }
        }

        public override SoundData GetDischargedSoundData(DeltaPt pt)
        {
            SoundData sd = new SoundData(pt);

            double b63Hz = 0.0;
            double b125Hz = 0.0;
            double b250Hz = 0.0;
            double b500Hz = 0.0;
            double b1000Hz = 0.0;
            double b2000Hz = 0.0;
            double b4000Hz = 0.0;
            double b8000Hz = 0.0;
            double total = 0.0;

            double scale = 0.0;

            double width = Convert.ToDouble(Dimension1);
            double height = Convert.ToDouble(Dimension2);

            double width2 = width / 1000.0;
            double height2 = height / 1000.0;


            // For example, 300 x 200 gives 0.3 x 0.2 = 0.06. Every band formula below takes the
            // logarithm of this product.
            double area = width2 * height2;



            // The airflow must be positive for Math.Log(airflow) in the band formulas to be
            // finite.
            double airflow = GetAirflowForCalculations();

            int num_eq = GetDischargedSoundEquasionNumber(width, height);

            switch (num_eq)
            {
                case 1:
                    scale = 1.9703583594821700E-09 * Math.Pow(area, -2.7929591255752300E+00) * Math.Pow(airflow, 2.5808470658549000E+00 * Math.Pow(area, 6.8004433764987500E-02));
                    break;
                case 2:
                    scale = 3.0941539641500900E-06 * Math.Pow(area, -6.1869942626281200E-01) * Math.Pow(airflow, 1.6013649632105400E+00 * Math.Pow(area, -7.3180133411797100E-02));
                    break;
                case 3:
                    scale = 2.8474422535597500E-08 * Math.Pow(area, -2.4303569080312400E+00) * Math.Pow(airflow, 2.1473412974407000E+00 * Math.Pow(area, 4.0213161168800200E-02));
                    break;
                case 4:
                    scale = 1.0754481498215800E-06 * Math.Pow(area, -8.5869176349001400E-01) * Math.Pow(airflow, 1.7019038782076500E+00 * Math.Pow(area, -5.9964142800458500E-02));
                    break;
                case 5:
                    scale = 9.5189382927355300E-09 * Math.Pow(area, -2.8779363182447300E+00) * Math.Pow(airflow, 2.1915147950984800E+00 * Math.Pow(area, 4.9330805127188700E-02));
                    break;
                case 6:
                    scale = 1.1325289904703000E-05 * Math.Pow(airflow, 2.0899767366996800E+00);
                    break;
                case 7:
                    scale = 5.6980571231937800E-10 * Math.Pow(area, -4.0753771407217100E+00) * Math.Pow(airflow, 2.4140256554167800E+00 * Math.Pow(area, 9.0259139305238500E-02));
                    break;
                case 8:
                    scale = 4.0635842265272100E-08 * Math.Pow(area, -2.1184447493492400E+00) * Math.Pow(airflow, 1.8300534714334400E+00 * Math.Pow(area, -3.4106540793915200E-02));
                    break;
                case 9:
                    scale = 3.7636820816285400E-08 * Math.Pow(area, -2.0597435205649800E+00) * Math.Pow(airflow, 1.8353438826202400E+00 * Math.Pow(area, -3.9222991468746900E-02));
                    break;
                case 10:
                    scale = 6.7468856096850300E-08 * Math.Pow(area, -1.5871970607417300E+00) * Math.Pow(airflow, 1.8184409000502500E+00 * Math.Pow(area, -4.7183126650570300E-02));
                    break;
                default:
                    scale = 0.0;
                    break;

            }

            if (scale < 1.0)
            {
                scale = 1.0;
            }

            // The integer value of the DeltaPt is used as the pressure term. It must be above
            // zero, because Math.Log(0) is negative infinity and a negative value gives NaN.
            double pressure = (int)pt;




            // Every band uses the same fitted form with its own six coefficients: level =
            // (a·ln(area) + b)·ln(airflow) + (c·ln(pressure) + d)·ln(area) + (e·ln(pressure) + f).
            // So the airflow slope depends on the area, and the area slope depends on the
            // pressure.
            b63Hz = (2.83152289018188 * Math.Log(area) + 13.6481616781834) * Math.Log(airflow) + (-3.37453738690421 * Math.Log(pressure) + -5.27638684274867) * Math.Log(area) + (2.7766830308219 * Math.Log(pressure) + -70.1371774507144);
            b125Hz = (2.80055714480923 * Math.Log(area) + 13.5953179197254) * Math.Log(airflow) + (-3.42952416964726 * Math.Log(pressure) + -4.73660438293627) * Math.Log(area) + (2.75080878660578 * Math.Log(pressure) + -67.7415053658604);
            b250Hz = (2.78688587720732 * Math.Log(area) + 13.5869464320726) * Math.Log(airflow) + (-3.36125781281168 * Math.Log(pressure) + -6.29475721808584) * Math.Log(area) + (2.78426151709555 * Math.Log(pressure) + -68.3536630205943);
            b500Hz = (2.80803314544336 * Math.Log(area) + 13.6005964643176) * Math.Log(airflow) + (-3.51711184764167 * Math.Log(pressure) + -5.21787146584836) * Math.Log(area) + (2.69969691127295 * Math.Log(pressure) + -68.2544160389338);
            b1000Hz = (2.81298662480467 * Math.Log(area) + 13.6122551580024) * Math.Log(airflow) + (-3.3357508335826 * Math.Log(pressure) + -5.3456696040658) * Math.Log(area) + (2.86012768282484 * Math.Log(pressure) + -64.1821690662008);
            b2000Hz = (2.80099572347736 * Math.Log(area) + 13.6046142761802) * Math.Log(airflow) + (-3.41543105122504 * Math.Log(pressure) + -4.83669740177629) * Math.Log(area) + (2.65020603475471 * Math.Log(pressure) + -65.8992642313259);
            b4000Hz = (2.79599841075496 * Math.Log(area) + 13.6142505594673) * Math.Log(airflow) + (-3.53340065012519 * Math.Log(pressure) + -4.17487297725602) * Math.Log(area) + (2.51423005688811 * Math.Log(pressure) + -73.1468957521733);
            b8000Hz = (2.78310312527912 * Math.Log(area) + 13.5965184133978) * Math.Log(airflow) + (-3.39304843975804 * Math.Log(pressure) + -4.88121022056782) * Math.Log(area) + (2.87514022186989 * Math.Log(pressure) + -79.8966211804809);
            // The total uses the same form with its own coefficients. It is computed directly and
            // is not summed from the band values.
            total = (2.80347282202715 * Math.Log(area) + 13.6046828401204) * Math.Log(airflow) + (-3.39642685628385 * Math.Log(pressure) + -5.31746158492921) * Math.Log(area) + (2.77203579928333 * Math.Log(pressure) + -59.1285634555192);

            // Math.Round rounds midpoints to even by default, so a level of 42.5 is stored as 42
            // and 43.5 as 44.
            sd.SetData((int)Math.Round(b63Hz), (int)Math.Round(b125Hz), (int)Math.Round(b250Hz), (int)Math.Round(b500Hz), (int)Math.Round(b1000Hz), (int)Math.Round(b2000Hz), (int)Math.Round(b4000Hz), (int)Math.Round(b8000Hz), (int)Math.Round(total));
            return sd;
        }

        /// <summary>
        /// Maps a width and height pair to a formula number from 1 to 10, checking exact widths
        /// first and then width upper bounds. For example, width 300 with height 250 gives 3, and
        /// width 500 reaches the width &lt;= 550 branch and gives 8. Width 300 with height 400, or
        /// any width above 850, gives 0. Widths at most 550 that are not listed exactly, such as
        /// 150, also give 8.
        /// </summary>
        private int GetDischargedSoundEquasionNumber(double width, double height)
        {
            int res = 0;

            if (width == 200)
                res = 1;
            else if (width == 250)
            {
                if (height < 250) res = 1; else res = 2;
            }
            else if (width == 300)
            {
                if (height < 200) res = 2;
                else if (height <= 350) res = 3;
            }
            else if (width == 350)
                res = 4;
            else if (width == 400)
            {
                // For widths 400 and 450, only height 100 selects the lower formula. Heights above
                // 400 or 450 respectively leave the result at 0.
                if (height == 100) res = 4;
                else if (height <= 400) res = 5;
            }
            else if (width == 450)
            {
                if (height == 100) res = 6;
                else if (height <= 450) res = 7;
            }
            else if (width <= 550)
                res = 8;
            else if (width == 600)
            {
                if (height < 350) res = 8; else res = 9;
            }
            else if (width <= 700)
                res = 9;
            else if (width <= 850)
                res = 10;
            return res;
        }

        public override SoundData GetRadiatedSoundData(DeltaPt pt)
        {
            SoundData sd = new SoundData(pt);

            return sd;
        }

        #endregion
    }
}
