/*
 * Describes a round regulator. It looks up its size-dependent dimensions in a data table, builds
 * two identifier strings from the size, airflow range and BLC value, and estimates discharged and
 * radiated sound levels per octave band. Size enters everything through Dimension1, a numeric
 * string in millimetres: the sound formulas parse it, and the codes shorten it. The sound methods
 * turn the diameter into a cross-section area in m², take the airflow from
 * GetAirflowForCalculations, and feed both, with the pressure step, into log-based formulas whose
 * coefficients depend on the size range. GetDimensions must load this regulator's table before it
 * asks for a row.
 */
using System;
using System.Collections.Generic;

namespace VAV_Damper_Selector.Regulators
{
    public class Optima_R : RegulatorBase
    {
        /// <summary>
        /// The constructor fixes which regulator this object stands for, before any lookup or code
        /// is built from it.
        /// </summary>
        public Optima_R()
        {
            Drawing = Resources.Resources.Optima_R;
            // Regulator sets both the table name passed to Data.LoadDimensions and the prefix of
            // both codes, so nothing below works as intended until this has run.
            Regulator = Regulators.Optima_R;
        }

        // Informational properties
        public override bool IsRound { get { return true; } }
        /// <summary>
        /// Reports true, which agrees with the airflow range in GetOrderCode and the airflow term
        /// in both sound methods; the RM variant reports false and has neither.
        /// </summary>
        public override bool HasAirFlow { get { return true; } }

        // Get dimensions for this regulator
        public override Dimensions GetDimensions()
        {
            // Only the Size column is matched, and it gets the raw Dimension1 string, so the
            // table's Size values need to be written the same way as Dimension1.
            Dictionary<string, string> searchCriteria = new Dictionary<string, string>();

            // Regulator specific search criteria
            searchCriteria.Add("Size", Dimension1);

            // Set datasource for dimensions table for this regulator
            Data.LoadDimensions(RegulatorTypeToString(Regulator));

            // Get result row matching search criteria from datasource
            Dictionary<string, string> queryResult = Data.GetRow(searchCriteria);

            // Get dimensions from query result
            Dimensions dimensions = new Dimensions();

            // No matching row leaves the Dimensions empty instead of failing, so a caller gets
            // neither ØD nor L for an unknown size.
            if (queryResult.Count != 0)
            {
                // double.Parse reads each cell with the current culture. A value written with the
                // other decimal separator throws FormatException, and a missing Diameter or Length
                // column throws KeyNotFoundException from the dictionary indexer.
                dimensions.Add("ØD", double.Parse(queryResult["Diameter"]));
                dimensions.Add("L", double.Parse(queryResult["Length"]));
            }

            // The result holds two entries, ØD and L, whenever a row was found.
            return dimensions;
        }

        // Construct OrderCode for this regulator
        public override string GetOrderCode()
        {
            // Regulator identifier
            string code = RegulatorTypeToString(Regulator);
            // Drops the last character of the size, then pads it to two digits. "125" becomes
            // "12", "80" becomes "08" and "630" becomes "63". An empty Dimension1 makes Remove
            // throw ArgumentOutOfRangeException.
            string d1 = Dimension1.Remove(Dimension1.Length - 1).PadLeft(2, '0');

            // An empty type identifier is returned as is, without the size, airflow or BLC parts.
            if (code != "")
            {
                // The parts run type, size, minimum airflow, maximum airflow, then BLC, and each
                // airflow is followed by AirFlowQuantifier. For size "125" that is type-12-min
                // q-max q-blc; Optima_RS puts BLC before the airflows instead.
                code += "-" + d1 + "-" + AirFlowMin + AirFlowQuantifier + '-' + AirFlowMax
                    + AirFlowQuantifier + '-' + BlcTypeToString(Blc);
            }

            return code;
        }

        // Get the regulator identified by ELvis
        public override string ElvisCode
        {
            // Uses the same size shortening as GetOrderCode but stops after the BLC part. Two
            // units that differ only in airflow range therefore share one Elvis code.
            get {  // Construct the elvis code
                string code = RegulatorTypeToString(Regulator);
                string d1 = Dimension1.Remove(Dimension1.Length - 1).PadLeft(2, '0');

                // As in GetOrderCode, an empty type identifier yields an empty code with nothing
                // appended.
                if (code != "")
                {
                    code += "-" + d1 + "-" + BlcTypeToString(Blc);
                }

                // The code is rebuilt on every read, so it always follows the current Dimension1,
                // Regulator and Blc.
                return code;
            }
        }

        // Get discharged noise data for this regulator
        public override SoundData GetDischargedSoundData(DeltaPt pt)
        {
            // The pressure step pt goes into the SoundData and, through its integer value, into
            // every formula below.
            SoundData data = new SoundData(pt);

            double dim1 = Convert.ToDouble(Dimension1);

            // Example: dim1 = 125 gives radius = 0.0625, so D_Square = π·0.0625² ≈ 0.01227.
            double radius = dim1 / 2000.0;
            double D_Square = Math.PI * radius * radius;

            // ln(airflow) is in every formula, so the airflow must be above zero. At zero Math.Log
            // returns negative infinity, and below zero it returns NaN.
            double airflow = GetAirflowForCalculations();
            double x = Math.Pow(D_Square, -2.33700343234471);
            double x2 = Math.Pow(airflow, 2.0);
            double x3 = Math.Pow(D_Square, -0.799510601458047);

            // All levels start at 0 and keep that value when the size falls in neither range
            // below, for example 170 or 710, so such sizes give a SoundData of zeros.
            double b125Hz = 0.0;
            double b1000Hz = 0.0;
            double b250Hz = 0.0;
            double b2000Hz = 0.0;
            double b4000Hz = 0.0;
            double b500Hz = 0.0;
            double b63Hz = 0.0;
            double b8000Hz = 0.0;
            double Lw = 0.0;

            // OPTIMA R
            if (dim1 <= 160)
            {
                // Each level is (a·ln S + b)·ln Q + (c·ln Δp + d)·ln S + (e·ln Δp + f), with S the
                // area, Q the airflow and Δp the integer value of pt. Up to ⌀160 all nine lines
                // share a to e, to the last digits, and differ only in f, so the spectrum shape
                // stays fixed and only shifts. At ⌀125, ln S ≈ −4.40 and the airflow slope is
                // −0.976·(−4.40) + 5.05 ≈ 9.34, so doubling the airflow adds about 9.34·ln 2 ≈ 6.5
                // dB to every band.
                b63Hz = (-0.975903130284797 * Math.Log(D_Square) + 5.04997623557102) * Math.Log(airflow)
                     + (0.182533970743933 * Math.Log((int)pt) - 0.568199999999979) * Math.Log(D_Square)
                     + (9.31431375337902 * Math.Log((int)pt) - 52.7568128495277);

                b125Hz = (-0.975903130284798 * Math.Log(D_Square) + 5.04997623557101) * Math.Log(airflow)
                     + (0.182533970743932 * Math.Log((int)pt) - 0.56819999999997) * Math.Log(D_Square)
                     + (9.31431375337903 * Math.Log((int)pt) - 44.9177887179965);

                b250Hz = (-0.975903130284796 * Math.Log(D_Square) + 5.04997623557102) * Math.Log(airflow)
                     + (0.182533970743935 * Math.Log((int)pt) - 0.568200000000001) * Math.Log(D_Square)
                     + (9.31431375337903 * Math.Log((int)pt) - 42.0895059163305);

                b500Hz = (-0.975903130284798 * Math.Log(D_Square) + 5.04997623557101) * Math.Log(airflow)
                     + (0.182533970743927 * Math.Log((int)pt) - 0.568199999999939) * Math.Log(D_Square)
                     + (9.31431375337901 * Math.Log((int)pt) - 43.4425750987647);

                b1000Hz = (-0.975903130284798 * Math.Log(D_Square) + 5.04997623557101) * Math.Log(airflow)
                     + (0.182533970743929 * Math.Log((int)pt) - 0.568199999999949) * Math.Log(D_Square)
                     + (9.31431375337902 * Math.Log((int)pt) - 45.5161616948694);

                b2000Hz = (-0.975903130284797 * Math.Log(D_Square) + 5.04997623557101) * Math.Log(airflow)
                     + (0.182533970743936 * Math.Log((int)pt) - 0.568199999999996) * Math.Log(D_Square)
                     + (9.31431375337904 * Math.Log((int)pt) - 50.9237536959175);

                b4000Hz = (-0.975903130284797 * Math.Log(D_Square) + 5.04997623557101) * Math.Log(airflow)
                     + (0.182533970743931 * Math.Log((int)pt) - 0.568199999999969) * Math.Log(D_Square)
                     + (9.31431375337902 * Math.Log((int)pt) - 54.9446917038097);

                b8000Hz = (-0.975903130284798 * Math.Log(D_Square) + 5.04997623557101) * Math.Log(airflow)
                     + (0.182533970743924 * Math.Log((int)pt) - 0.56819999999992) * Math.Log(D_Square)
                     + (9.31431375337899 * Math.Log((int)pt) - 60.4225221782424);

                // Lw has the same shared terms and the highest constant, −37.33. It therefore sits
                // about 42.09 − 37.33 ≈ 4.76 dB above the loudest band, 250 Hz, before rounding.
                Lw = (-0.975903130284798 * Math.Log(D_Square) + 5.04997623557101) * Math.Log(airflow)
                     + (0.182533970743942 * Math.Log((int)pt) - 0.568200000000029) * Math.Log(D_Square)
                     + (9.31431375337907 * Math.Log((int)pt) - 37.3312789615395);
            }
            // OPTIMA R (from ⌀180 to ⌀630)
            else if (dim1 >= 180 && dim1 <= 630)
            {
                // From ⌀180 to ⌀630 a second set applies, and again only the constant differs
                // between bands. At ⌀200, ln S ≈ −3.46, so the airflow slope is −2.161·(−3.46) +
                // 2.853 ≈ 10.33, and doubling the airflow adds about 7.2 dB.
                b125Hz = (-2.16100591250239 * Math.Log(D_Square) + 2.85288045162246) * Math.Log(airflow) +
                     (0.963916602584267 * Math.Log((int) pt) + 5.49000000000002) * Math.Log(D_Square) +
                     (11.3068568363512 * Math.Log((int) pt) - 32.1405715606294);

                b1000Hz = (-2.16100591250239 * Math.Log(D_Square) + 2.85288045162246) * Math.Log(airflow) +
                     (0.963916602584266 * Math.Log((int) pt) + 5.49000000000002) * Math.Log(D_Square) +
                     (11.3068568363512 * Math.Log((int) pt) - 39.1303842160922);

                b250Hz = (-2.16100591250239 * Math.Log(D_Square) + 2.85288045162246) * Math.Log(airflow) +
                     (0.963916602584268 * Math.Log((int) pt) + 5.49000000000001) * Math.Log(D_Square) +
                     (11.3068568363512 * Math.Log((int) pt) - 33.8640560139685);

                b2000Hz = (-2.16100591250239 * Math.Log(D_Square) + 2.85288045162246) * Math.Log(airflow) +
                     (0.963916602584267 * Math.Log((int) pt) + 5.49000000000001) * Math.Log(D_Square) +
                     (11.3068568363512 * Math.Log((int) pt) - 42.6996566689159);

                b4000Hz = (-2.16100591250239 * Math.Log(D_Square) + 2.85288045162246) * Math.Log(airflow) +
                     (0.963916602584261 * Math.Log((int) pt) + 5.49000000000004) * Math.Log(D_Square) +
                     (11.3068568363511 * Math.Log((int) pt) - 44.5358284948175);

                b500Hz = (-2.16100591250239 * Math.Log(D_Square) + 2.85288045162246) * Math.Log(airflow) +
                     (0.963916602584266 * Math.Log((int) pt) + 5.49000000000001) * Math.Log(D_Square) +
                     (11.3068568363512 * Math.Log((int) pt) - 36.188850035432);

                b63Hz = (-2.16100591250239 * Math.Log(D_Square) + 2.85288045162246) * Math.Log(airflow) +
                     (0.963916602584266 * Math.Log((int) pt) + 5.49000000000002) * Math.Log(D_Square) +
                     (11.3068568363512 * Math.Log((int) pt) - 36.9828610619993);

                b8000Hz = (-2.16100591250239 * Math.Log(D_Square) + 2.85288045162246) * Math.Log(airflow) +
                     (0.963916602584263 * Math.Log((int) pt) + 5.49000000000004) * Math.Log(D_Square) +
                     (11.3068568363512 * Math.Log((int) pt) - 52.345123143026);

                // Lw again carries the highest constant, −27.75, and sits about 4.39 dB above the
                // loudest band, 125 Hz, before rounding.
                Lw = (-2.16100591250239 * Math.Log(D_Square) + 2.85288045162246) * Math.Log(airflow) +
                     (0.963916602584278 * Math.Log((int) pt) + 5.48999999999996) * Math.Log(D_Square) +
                     (11.3068568363512 * Math.Log((int) pt) - 27.7486222799039);
            }

            // SetData takes the levels in band order, 63 Hz to 8 kHz, then Lw, the total.
            // Each value is rounded half to even before the cast.
            data.SetData((int)Math.Round(b63Hz),
                         (int)Math.Round(b125Hz), (int)Math.Round(b250Hz), (int)Math.Round(b500Hz),
                         (int)Math.Round(b1000Hz), (int)Math.Round(b2000Hz), (int)Math.Round(b4000Hz),
                         (int)Math.Round(b8000Hz), (int)Math.Round(Lw));

            return data;
        }

        // Get radiated noise data for this regulator
        public override SoundData GetRadiatedSoundData(DeltaPt pt)
        {
            // Follows the same steps as the discharged method: parse the size, work out the area,
            // get the airflow, pick a coefficient set by size range. Only the coefficients differ.
            SoundData data = new SoundData(pt);

            double dim1 = Convert.ToDouble(Dimension1);

            double radius = dim1 / 2000.0;
            double D_Square = Math.PI * radius * radius;

            double airflow = GetAirflowForCalculations();
            double x = Math.Pow(D_Square, -2.33700343234471);
            double x2 = Math.Pow(airflow, 2.0);
            double x3 = Math.Pow(D_Square, -0.799510601458047);

            // As in the discharged method, a size between 160 and 180 or above 630 leaves every
            // level at 0.
            double b125Hz = 0.0;
            double b1000Hz = 0.0;
            double b250Hz = 0.0;
            double b2000Hz = 0.0;
            double b4000Hz = 0.0;
            double b500Hz = 0.0;
            double b63Hz = 0.0;
            double b8000Hz = 0.0;
            double Lw = 0.0;


            // OPTIMA R
            if (dim1 <= 160)
            {
                // Up to ⌀160 the radiated bands share a to e and differ in f. The airflow factor
                // here grows with area: at ⌀125 it is 0.331·(−4.40) + 12.35 ≈ 10.90, so doubling
                // the airflow adds about 7.6 dB.
                b125Hz = (0.330628389072946 * Math.Log(D_Square) + 12.353506537738) * Math.Log(airflow) +
                     (-1.88019110050375 * Math.Log((int) pt) + 1.78510000000001) * Math.Log(D_Square) +
                     (-3.75447579605363 * Math.Log((int) pt) - 44.5119683449121);

                b1000Hz = (0.330628389072948 * Math.Log(D_Square) + 12.353506537738) * Math.Log(airflow) +
                     (-1.88019110050374 * Math.Log((int) pt) + 1.78509999999996) * Math.Log(D_Square) +
                     (-3.75447579605359 * Math.Log((int) pt) - 49.5153121566194);

                b250Hz = (0.330628389072947 * Math.Log(D_Square) + 12.353506537738) * Math.Log(airflow) +
                     (-1.88019110050374 * Math.Log((int) pt) + 1.78509999999996) * Math.Log(D_Square) +
                     (-3.75447579605359 * Math.Log((int) pt) - 46.5113579459652);

                b2000Hz = (0.330628389072948 * Math.Log(D_Square) + 12.353506537738) * Math.Log(airflow) +
                     (-1.88019110050376 * Math.Log((int) pt) + 1.78510000000006) * Math.Log(D_Square) +
                     (-3.75447579605367 * Math.Log((int) pt) - 52.0988132006605);

                b4000Hz = (0.330628389072948 * Math.Log(D_Square) + 12.353506537738) * Math.Log(airflow) +
                     (-1.88019110050376 * Math.Log((int) pt) + 1.78510000000005) * Math.Log(D_Square) +
                     (-3.75447579605367 * Math.Log((int) pt) - 53.751105560211);

                b500Hz = (0.330628389072947 * Math.Log(D_Square) + 12.353506537738) * Math.Log(airflow) +
                     (-1.88019110050375 * Math.Log((int) pt) + 1.78509999999998) * Math.Log(D_Square) +
                     (-3.7544757960536 * Math.Log((int) pt) - 43.8472048104392);

                b63Hz = (0.330628389072947 * Math.Log(D_Square) + 12.353506537738) * Math.Log(airflow) +
                     (-1.88019110050375 * Math.Log((int) pt) + 1.78509999999998) * Math.Log(D_Square) +
                     (-3.75447579605361 * Math.Log((int) pt) - 46.9787914100673);

                b8000Hz = (0.330628389072948 * Math.Log(D_Square) + 12.353506537738) * Math.Log(airflow) +
                     (-1.88019110050375 * Math.Log((int) pt) + 1.78509999999998) * Math.Log(D_Square) +
                     (-3.7544757960536 * Math.Log((int) pt) - 51.8422363374629);

                // Only Lw gets its own pressure and area terms in this range. Its gap to the bands
                // is therefore not fixed and changes with Δp and size.
                Lw = (0.330628389072946 * Math.Log(D_Square) + 12.353506537738) * Math.Log(airflow) +
                     (-1.6280401889558 * Math.Log((int) pt) + 0.183718443514568) * Math.Log(D_Square) +
                     (-2.65939864109994 * Math.Log((int) pt) - 45.278398944733);
            }
            // OPTIMA R (from ⌀180 to ⌀630)
            else if (dim1 >= 180 && dim1 <= 630)
            {
                // From ⌀180 to ⌀630 the radiated set has shared terms near, but not equal to,
                // those of the discharged large-size set. At ⌀200 the airflow slope is
                // −1.918·(−3.46) + 2.553 ≈ 9.19.
                b125Hz = (-1.91832215601485 * Math.Log(D_Square) + 2.55269610573093) * Math.Log(airflow) +
                     (0.928608461205534 * Math.Log((int) pt) + 5.4435) * Math.Log(D_Square) +
                     (11.4128246899356 * Math.Log((int) pt) - 45.7294447299235);

                b1000Hz = (-1.91832215601485 * Math.Log(D_Square) + 2.55269610573093) * Math.Log(airflow) +
                     (0.928608461205534 * Math.Log((int) pt) + 5.4435) * Math.Log(D_Square) +
                     (11.4128246899356 * Math.Log((int) pt) - 50.1179495749074);

                b250Hz = (-1.91832215601485 * Math.Log(D_Square) + 2.55269610573093) * Math.Log(airflow) +
                     (0.928608461205532 * Math.Log((int) pt) + 5.44350000000001) * Math.Log(D_Square) +
                     (11.4128246899355 * Math.Log((int) pt) - 47.2778829211206);

                b2000Hz = (-1.91832215601485 * Math.Log(D_Square) + 2.55269610573093) * Math.Log(airflow) +
                     (0.928608461205533 * Math.Log((int) pt) + 5.44350000000001) * Math.Log(D_Square) +
                     (11.4128246899356 * Math.Log((int) pt) - 52.9034026838785);

                b4000Hz = (-1.91832215601485 * Math.Log(D_Square) + 2.55269610573093) * Math.Log(airflow) +
                     (0.92860846120553 * Math.Log((int) pt) + 5.44350000000003) * Math.Log(D_Square) +
                     (11.4128246899356 * Math.Log((int) pt) - 54.8067258379365);

                b500Hz = (-1.91832215601485 * Math.Log(D_Square) + 2.55269610573093) * Math.Log(airflow) +
                     (0.928608461205531 * Math.Log((int) pt) + 5.44350000000002) * Math.Log(D_Square) +
                     (11.4128246899356 * Math.Log((int) pt) - 49.0870183117027);

                b63Hz = (-1.91832215601485 * Math.Log(D_Square) + 2.55269610573093) * Math.Log(airflow) +
                     (0.928608461205535 * Math.Log((int) pt) + 5.4435) * Math.Log(D_Square) +
                     (11.4128246899356 * Math.Log((int) pt) - 43.419674400661);

                // In the large band the 8 kHz level alone has its own pressure and area terms. The
                // other band outputs share theirs.
                b8000Hz = (-1.91832215601485 * Math.Log(D_Square) + 2.55269610573093) * Math.Log(airflow) +
                     (1.52857766475429 * Math.Log((int) pt) + 1.63316431204229) * Math.Log(D_Square) +
                     (12.6864928088733 * Math.Log((int) pt) - 69.1013206584529);

                Lw = (-1.91832215601485 * Math.Log(D_Square) + 2.55269610573093) * Math.Log(airflow) +
                     (0.934225645302798 * Math.Log((int) pt) + 5.40782590722151) * Math.Log(D_Square) +
                     (11.4247797136607 * Math.Log((int) pt) - 39.2035758283337);
            }
            // Rounded half to even, as in the discharged method: 62.5 becomes 62 and 63.5 becomes
            // 64. The cast then only drops the fraction.
            data.SetData((int)Math.Round(b63Hz),
                         (int)Math.Round(b125Hz), (int)Math.Round(b250Hz), (int)Math.Round(b500Hz),
                         (int)Math.Round(b1000Hz), (int)Math.Round(b2000Hz), (int)Math.Round(b4000Hz),
                         (int)Math.Round(b8000Hz), (int)Math.Round(Lw));

            return data;
        }
    }
}
