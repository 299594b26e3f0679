/*
 * Describes one round regulator model: it looks up its dimension row, builds two text codes from
 * the size, airflow limits and Blc setting, and estimates discharged and radiated sound per octave
 * band. Every method reads shared base state (Regulator, Dimension1, the airflow values, Blc), so
 * that state must be set before any of them is called. Sound levels come from log-based formulas
 * in duct area, airflow and the pressure step. Each of the two sound methods has two size ranges,
 * each with its own coefficients, and the results are rounded to whole numbers before being
 * stored.
 */
using System;
using System.Collections.Generic;
using VAV_Damper_Selector.Resources;

namespace VAV_Damper_Selector.Regulators
{
    public class Optima_R_I : RegulatorBase
    {
        /// <summary>
        /// Regulator is the value that RegulatorTypeToString turns into the type string used for
        /// the dimension table and both codes, so it is set here before any other member runs.
        /// </summary>
        public Optima_R_I()
            : base()
        {
            Drawing = Resources.Resources.Optima_RI;
            Regulator = Regulators.Optima_R_I;
        }

        #region override values

        /// <summary>
        /// Round: only Dimension1 is read by the members below, as the single size used for the
        /// lookup, both codes and the area.
        /// </summary>
        public override bool IsRound { get { return true; } }
        public override bool HasAirFlow { get { return true; } }

        #endregion

        /// <summary>
        /// Looks up the row whose Size column matches Dimension1 and returns its Diameter and
        /// Length as ØD and L; when no row comes back, the result is an empty Dimensions.
        /// </summary>
        public override Dimensions GetDimensions()
        {
            var dim = new Dictionary<string, string>();
            dim.Add("Size", Dimension1);

            // The table is loaded for this regulator type before the lookup, so GetRow searches
            // this model's rows.
            Data.LoadDimensions(RegulatorTypeToString(Regulator));
            var row = Data.GetRow(dim);
            Dimensions d = new Dimensions();
            if (row.Count > 0)
            {
                // double.Parse throws if a matched cell is not a number.
                d.Add("ØD", double.Parse(row["Diameter"]));
                d.Add("L", double.Parse(row["Length"]));
            }
            return d;
        }

        /// <summary>
        /// Joins with hyphens the type, the trimmed size, the minimum and maximum airflow each
        /// followed by AirFlowQuantifier, and the Blc text; an empty type string yields an empty
        /// code.
        /// </summary>
        public override string GetOrderCode()
        {
            var r = RegulatorTypeToString(Regulator);
            // Drops the last character of Dimension1 and pads to two digits: "125" gives "12", and
            // "80" gives "8" and then "08".
            var strDim1 = Dimension1.Remove(Dimension1.Length - 1).PadLeft(2, '0');
            if (r != "") { r += "-" + strDim1 + "-" + AirFlowMin + AirFlowQuantifier + "-" + AirFlowMax + AirFlowQuantifier + "-" + BlcTypeToString(Blc); }
            return r;
        }

        /// <summary>
        /// Built like GetOrderCode but without the two airflow parts, so it changes only with type,
        /// size and Blc.
        /// </summary>
        public override string ElvisCode
        {
            get
            {
                var r = RegulatorTypeToString(Regulator);
                var strDim1 = Dimension1.Remove(Dimension1.Length - 1).PadLeft(2, '0');
                if (r != "") { r += "-" + strDim1 + "-" + BlcTypeToString(Blc); }
                return r;
            }
        }

        /// <summary>
        /// Each level is (a·ln A + b)·ln qv + (c·ln lp + d)·ln A + (e·ln lp + f), where A is the
        /// duct area, qv is the airflow from GetAirflowForCalculations and lp is the pressure step
        /// value.
        /// </summary>
        public override SoundData GetDischargedSoundData(DeltaPt pt)
        {
            SoundData sd = new SoundData(pt);

            // Dimension1 is treated as a diameter: dividing by 1000 and halving gives the radius,
            // so 200 yields radius 0.1 and area π·0.01 ≈ 0.0314.
            var size = Convert.ToDouble(Dimension1);
            var radius = size / 1.0e3 / 2;
            var area = Math.PI * radius * radius;

            var qv = GetAirflowForCalculations();

            double
                b125Hz = 0,
                b1000Hz = 0,
                b250Hz = 0,
                b2000Hz = 0,
                b4000Hz = 0,
                b500Hz = 0,
                b8000Hz = 0,
                total = 0,
                b63Hz = 0;

            // The integer value of the DeltaPt member enters the formulas as lp, so the numeric
            // values of the enum matter and not only their order.
            int lp = (int)pt;

            // Sizes up to 160 use one coefficient set and 180 to 630 use another; any other size
            // leaves every level at zero, and SetData then stores zeros. Within a range the slope
            // terms match across bands to about twelve digits, and the bands differ mainly in the
            // last constant. Here 63 Hz ends up about 7.8 below 125 Hz (−52.757 against −44.918).
            if (size <= 160)
            {
                b63Hz = (-0.975903130284797 * Math.Log(area) + 5.04997623557102) * Math.Log(qv) +
                       (0.182533970743933 * Math.Log(lp) - 0.568199999999979) * Math.Log(area) +
                       (9.31431375337902 * Math.Log(lp) - 52.7568128495277);
                b125Hz = (-0.975903130284798 * Math.Log(area) + 5.04997623557101) * Math.Log(qv) +
                       (0.182533970743932 * Math.Log(lp) - 0.56819999999997) * Math.Log(area) +
                       (9.31431375337903 * Math.Log(lp) - 44.9177887179965);
                b250Hz = (-0.975903130284796 * Math.Log(area) + 5.04997623557102) * Math.Log(qv) +
                       (0.182533970743935 * Math.Log(lp) - 0.568200000000001) * Math.Log(area) +
                       (9.31431375337903 * Math.Log(lp) - 42.0895059163305);
                b500Hz = (-0.975903130284798 * Math.Log(area) + 5.04997623557101) * Math.Log(qv) +
                       (0.182533970743927 * Math.Log(lp) - 0.568199999999939) * Math.Log(area) +
                       (9.31431375337901 * Math.Log(lp) - 43.4425750987647);
                b1000Hz = (-0.975903130284798 * Math.Log(area) + 5.04997623557101) * Math.Log(qv) +
                       (0.182533970743929 * Math.Log(lp) - 0.568199999999949) * Math.Log(area) +
                       (9.31431375337902 * Math.Log(lp) - 45.5161616948694);
                b2000Hz = (-0.975903130284797 * Math.Log(area) + 5.04997623557101) * Math.Log(qv) +
                       (0.182533970743936 * Math.Log(lp) - 0.568199999999996) * Math.Log(area) +
                       (9.31431375337904 * Math.Log(lp) - 50.9237536959175);
                b4000Hz = (-0.975903130284797 * Math.Log(area) + 5.04997623557101) * Math.Log(qv) +
                       (0.182533970743931 * Math.Log(lp) - 0.568199999999969) * Math.Log(area) +
                       (9.31431375337902 * Math.Log(lp) - 54.9446917038097);
                b8000Hz = (-0.975903130284798 * Math.Log(area) + 5.04997623557101) * Math.Log(qv) +
                       (0.182533970743924 * Math.Log(lp) - 0.56819999999992) * Math.Log(area) +
                       (9.31431375337899 * Math.Log(lp) - 60.4225221782424);
                total = (-0.975903130284798 * Math.Log(area) + 5.04997623557101) * Math.Log(qv) +
                       (0.182533970743942 * Math.Log(lp) - 0.568200000000029) * Math.Log(area) +
                       (9.31431375337907 * Math.Log(lp) - 37.3312789615395);
            }
            else if (size >= 180 && size <= 630)
            {
                // The bands are assigned in a different order here, but each value still goes to
                // its named variable. The 125 Hz level is the 1000 Hz level plus about 7 (−32.14
                // against −39.13).
                b125Hz = (-2.16100591250239 * Math.Log(area) + 2.85288045162246) * Math.Log(qv) +
                       (0.963916602584267 * Math.Log(lp) + 5.49000000000002) * Math.Log(area) +
                       (11.3068568363512 * Math.Log(lp) - 32.1405715606294);
                b1000Hz = (-2.16100591250239 * Math.Log(area) + 2.85288045162246) * Math.Log(qv) +
                       (0.963916602584266 * Math.Log(lp) + 5.49000000000002) * Math.Log(area) +
                       (11.3068568363512 * Math.Log(lp) - 39.1303842160922);
                b250Hz = (-2.16100591250239 * Math.Log(area) + 2.85288045162246) * Math.Log(qv) +
                       (0.963916602584268 * Math.Log(lp) + 5.49000000000001) * Math.Log(area) +
                       (11.3068568363512 * Math.Log(lp) - 33.8640560139685);
                b2000Hz = (-2.16100591250239 * Math.Log(area) + 2.85288045162246) * Math.Log(qv) +
                       (0.963916602584267 * Math.Log(lp) + 5.49000000000001) * Math.Log(area) +
                       (11.3068568363512 * Math.Log(lp) - 42.6996566689159);
                b4000Hz = (-2.16100591250239 * Math.Log(area) + 2.85288045162246) * Math.Log(qv) +
                       (0.963916602584261 * Math.Log(lp) + 5.49000000000004) * Math.Log(area) +
                       (11.3068568363511 * Math.Log(lp) - 44.5358284948175);
                b500Hz = (-2.16100591250239 * Math.Log(area) + 2.85288045162246) * Math.Log(qv) +
                       (0.963916602584266 * Math.Log(lp) + 5.49000000000001) * Math.Log(area) +
                       (11.3068568363512 * Math.Log(lp) - 36.188850035432);
                b63Hz = (-2.16100591250239 * Math.Log(area) + 2.85288045162246) * Math.Log(qv) +
                       (0.963916602584266 * Math.Log(lp) + 5.49000000000002) * Math.Log(area) +
                       (11.3068568363512 * Math.Log(lp) - 36.9828610619993);
                b8000Hz = (-2.16100591250239 * Math.Log(area) + 2.85288045162246) * Math.Log(qv) +
                       (0.963916602584263 * Math.Log(lp) + 5.49000000000004) * Math.Log(area) +
                       (11.3068568363512 * Math.Log(lp) - 52.345123143026);
                total = (-2.16100591250239 * Math.Log(area) + 2.85288045162246) * Math.Log(qv) +
                       (0.963916602584278 * Math.Log(lp) + 5.48999999999996) * Math.Log(area) +
                       (11.3068568363512 * Math.Log(lp) - 27.7486222799039);
            }

            // Levels go in band order, 63 Hz to 8 kHz, then the total. Every sound method uses
            // the same order, so swapping two arguments moves a level into another band.
            sd.SetData((int)Math.Round(b63Hz), (int)Math.Round(b125Hz), (int)Math.Round(b250Hz),
                       (int)Math.Round(b500Hz), (int)Math.Round(b1000Hz), (int)Math.Round(b2000Hz),
                       (int)Math.Round(b4000Hz), (int)Math.Round(b8000Hz), (int)Math.Round(total));
            return sd;
        }

        /// <summary>
        /// Uses the same formula shape as the discharged sound but with its own coefficients and
        /// its own size ranges: up to 140, and 160 to 630.
        /// </summary>
        public override SoundData GetRadiatedSoundData(DeltaPt pt)
        {
            SoundData sd = new SoundData(pt);

            // The area is computed the same way as in GetDischargedSoundData.
            var size = Convert.ToDouble(Dimension1);
            var radius = size / 1.0e3 / 2;
            var area = Math.PI * radius * radius;
            var qv = GetAirflowForCalculations();

            double b125Hz = 0, b1000Hz = 0, b250Hz = 0, b4000Hz = 0, b2000Hz = 0, b500Hz = 0, b8000Hz = 0, total = 0, b63Hz = 0;

            int lp = (int)pt;

            // Any size outside the two ranges leaves every level at zero.
            if (size <= 140)
            {
                b125Hz = (0.330628389072947 * Math.Log(area) + 12.353506537738) * Math.Log(qv) +
                       (-1.88019110050375 * Math.Log(lp) + 1.7851) * Math.Log(area) +
                       (-3.75447579605362 * Math.Log(lp) - 42.0227630006104);
                b1000Hz = (0.330628389072946 * Math.Log(area) + 12.353506537738) * Math.Log(qv) +
                       (-1.88019110050375 * Math.Log(lp) + 1.78510000000001) * Math.Log(area) +
                       (-3.75447579605362 * Math.Log(lp) - 48.4363803979615);
                b250Hz = (0.330628389072947 * Math.Log(area) + 12.353506537738) * Math.Log(qv) +
                       (-1.88019110050375 * Math.Log(lp) + 1.7851) * Math.Log(area) +
                       (-3.75447579605362 * Math.Log(lp) - 43.9878329546799);
                b2000Hz = (0.330628389072948 * Math.Log(area) + 12.353506537738) * Math.Log(qv) +
                       (-1.88019110050374 * Math.Log(lp) + 1.78509999999996) * Math.Log(area) +
                       (-3.75447579605359 * Math.Log(lp) - 53.1827140891645);
                b4000Hz = (0.330628389072948 * Math.Log(area) + 12.353506537738) * Math.Log(qv) +
                       (-1.88019110050375 * Math.Log(lp) + 1.78510000000001) * Math.Log(area) +
                       (-3.75447579605363 * Math.Log(lp) - 55.8921429106171);
                b500Hz = (0.330628389072947 * Math.Log(area) + 12.353506537738) * Math.Log(qv) +
                       (-1.88019110050375 * Math.Log(lp) + 1.78509999999999) * Math.Log(area) +
                       (-3.75447579605362 * Math.Log(lp) - 43.5197330150484);
                b63Hz = (0.330628389072947 * Math.Log(area) + 12.353506537738) * Math.Log(qv) +
                       (-1.88019110050375 * Math.Log(lp) + 1.78510000000002) * Math.Log(area) +
                       (-3.75447579605363 * Math.Log(lp) - 40.9374493824607);
                b8000Hz = (0.330628389072946 * Math.Log(area) + 12.353506537738) * Math.Log(qv) +
                       (-1.88019110050375 * Math.Log(lp) + 1.78509999999999) * Math.Log(area) +
                       (-3.75447579605362 * Math.Log(lp) - 56.7208262746741);
                // In this range the total has its own slopes. All the other bands share one set of
                // slopes.
                total = (0.333149566587957 * Math.Log(area) + 12.3644458030266) * Math.Log(qv) +
                       (-1.64320913361888 * Math.Log(lp) + 0.274845526073944) * Math.Log(area) +
                       (-2.76031049175079 * Math.Log(lp) - 42.3296302524021);
            }
            else if (size >= 160 && size <= 630)
            {
                // In this range only 4000 Hz, 8000 Hz and the total move away from the shared
                // slopes, and the other bands differ by their last constant.
                b125Hz = (-1.91832215601485 * Math.Log(area) + 2.55269610573093) * Math.Log(qv) +
                       (0.928608461205532 * Math.Log(lp) + 5.44350000000002) * Math.Log(area) +
                       (11.4128246899356 * Math.Log(lp) - 44.4777630006103);
                b1000Hz = (-1.91832215601485 * Math.Log(area) + 2.55269610573093) * Math.Log(qv) +
                       (0.928608461205533 * Math.Log(lp) + 5.44350000000001) * Math.Log(area) +
                       (11.4128246899356 * Math.Log(lp) - 50.8913803979615);
                b250Hz = (-1.91832215601485 * Math.Log(area) + 2.55269610573093) * Math.Log(qv) +
                       (0.928608461205534 * Math.Log(lp) + 5.4435) * Math.Log(area) +
                       (11.4128246899356 * Math.Log(lp) - 46.4428329546799);
                b2000Hz = (-1.91832215601485 * Math.Log(area) + 2.55269610573093) * Math.Log(qv) +
                       (0.928608461205532 * Math.Log(lp) + 5.44350000000002) * Math.Log(area) +
                       (11.4128246899356 * Math.Log(lp) - 55.6377140891643);
                // b4000Hz uses its own pressure and area terms in this range.
                b4000Hz = (-1.91832215601485 * Math.Log(area) + 2.55269610573093) * Math.Log(qv) +
                       (1.03794227668115 * Math.Log(lp) + 4.7491334616124) * Math.Log(area) +
                       (11.6473766784465 * Math.Log(lp) - 59.8367557227719);
                b500Hz = (-1.91832215601485 * Math.Log(area) + 2.55269610573093) * Math.Log(qv) +
                       (0.928608461205535 * Math.Log(lp) + 5.4435) * Math.Log(area) +
                       (11.4128246899356 * Math.Log(lp) - 45.9747330150484);
                b63Hz = (-1.91832215601485 * Math.Log(area) + 2.55269610573093) * Math.Log(qv) +
                       (0.928608461205529 * Math.Log(lp) + 5.44350000000003) * Math.Log(area) +
                       (11.4128246899355 * Math.Log(lp) - 43.3924493824606);
                // b8000Hz also uses its own pressure and area terms in this range.
                b8000Hz = (-1.91832215601485 * Math.Log(area) + 2.55269610573093) * Math.Log(qv) +
                       (1.30775340696256 * Math.Log(lp) + 3.03559387884955) * Math.Log(area) +
                       (12.2261979411508 * Math.Log(lp) - 64.3414666248857);
                // The total's slopes are close to the shared band slopes but not equal to them.
                total = (-1.91832215601485 * Math.Log(area) + 2.55269610573093) * Math.Log(qv) +
                       (0.934178087002298 * Math.Log(lp) + 5.40812794454041) * Math.Log(area) +
                       (11.4247731141281 * Math.Log(lp) - 38.5240993384562);
            }

            // Math.Round uses banker's rounding by default, so 42.5 becomes 42 and 43.5 becomes 44
            // before the cast to int.
            sd.SetData((int)Math.Round(b63Hz), (int)Math.Round(b125Hz), (int)Math.Round(b250Hz),
                       (int)Math.Round(b500Hz), (int)Math.Round(b1000Hz), (int)Math.Round(b2000Hz),
                       (int)Math.Round(b4000Hz), (int)Math.Round(b8000Hz), (int)Math.Round(total));
            return sd;
        }
    }
}
