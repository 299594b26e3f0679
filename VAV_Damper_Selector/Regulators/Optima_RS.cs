/*
 * Describes a round regulator whose dimension table holds a diameter, width, height and length
 * measures, and a weight. Its codes and sound levels come from the same size, airflow, BLC and
 * pressure inputs as Optima_R. GetDimensions loads this regulator's table, matches the Size row
 * and returns nine measures. The discharged sound method calls GetDimensions and takes its area
 * from W times H, while the radiated one takes it from the circular diameter. Both apply one
 * formula to every size, with coefficients chosen per band.
 */
using System;
using System.Collections.Generic;

namespace VAV_Damper_Selector.Regulators
{
    public class Optima_RS : RegulatorBase
    {
        public Optima_RS()
        {
            Drawing = Resources.Resources.Optima_RS;
            // Regulator picks both the dimension table and the code prefix, so it must be set
            // before either is built.
            Regulator = Regulators.Optima_RS;
        }

        // Informational properties
        public override bool IsRound { get { return true; } }
        /// <summary>
        /// Reports true, which agrees with the airflow range appended to the order code and the
        /// airflow used in both sound methods.
        /// </summary>
        public override bool HasAirFlow { get { return true; } }

        // Get dimensions for this regulator
        public override Dimensions GetDimensions()
        {
            // The row is found by Size alone, using the raw Dimension1 string.
            Dictionary<string, string> searchCriteria = new Dictionary<string, string>();

            // Regulator specific search criteria
            searchCriteria.Add("Size", Dimension1);

            // Set datasource for dimensions table for this regulator
            Data.LoadDimensions(RegulatorTypeToString(Regulator));

            // Get result row matching search criteria from datasource
            Dictionary<string, string> queryResult = Data.GetRow(searchCriteria);

            // Get dimensions from query result
            Dimensions dimensions = new Dimensions();

            // An unknown size returns an empty Dimensions. GetDischargedSoundData reads W and H
            // from this result, so it needs a row to exist for the current size.
            if (queryResult.Count != 0)
            {
                // All nine columns must be present and parse under the current culture. A missing
                // column throws KeyNotFoundException and a bad value throws FormatException, and
                // nothing partial is returned.
                dimensions.Add("ØD", double.Parse(queryResult["Diameter"]));
                dimensions.Add("W", double.Parse(queryResult["Width"]));
                dimensions.Add("W1", double.Parse(queryResult["Width1"]));
                dimensions.Add("H", double.Parse(queryResult["Height"]));
                dimensions.Add("H1", double.Parse(queryResult["Height1"]));
                dimensions.Add("L", double.Parse(queryResult["Length"]));
                dimensions.Add("L0", double.Parse(queryResult["Length0"]));
                dimensions.Add("L1", double.Parse(queryResult["Length1"]));
                dimensions.Add("Weight", double.Parse(queryResult["Weight"]));
            }

            return dimensions;
        }

        // Construct OrderCode for this regulator
        public override string GetOrderCode()
        {
            // Regulator identifier
            string code = RegulatorTypeToString(Regulator);
            // Drops the last size character and pads to two digits, so "200" becomes "20" and "80"
            // becomes "08". An empty Dimension1 makes Remove throw.
            string d1 = Dimension1.Remove(Dimension1.Length - 1).PadLeft(2, '0');

            if (code != "")
            {
                // Here BLC follows the size directly, then the minimum and maximum airflow, each
                // followed by AirFlowQuantifier. For size "200" that is type-20-blc-min q-max q.
                code += "-" + d1 + "-" + BlcTypeToString(Blc) + '-' + AirFlowMin + AirFlowQuantifier + '-' + AirFlowMax + AirFlowQuantifier;
            }

            return code;
        }

        // Get the regulator identified by ELvis
        public override string ElvisCode
        {
            // Matches the Optima_R Elvis code in form: type, shortened size and BLC, with no
            // airflow.
            get
            {
                // Construct the elvis code
                string code = RegulatorTypeToString(Regulator);
                string d1 = Dimension1.Remove(Dimension1.Length - 1).PadLeft(2, '0');

                // An empty type identifier is returned without any appended parts.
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
            // Every call reloads and queries the dimension table through GetDimensions. It needs a
            // row for the current size with W and H.
            Dimensions dims = GetDimensions();
            SoundData data = new SoundData(pt);

            double b125Hz = 0.0;
            double b1000Hz = 0.0;
            double b250Hz = 0.0;
            double b2000Hz = 0.0;
            double b4000Hz = 0.0;
            double b500Hz = 0.0;
            double b63Hz = 0.0;
            double b8000Hz = 0.0;
            double Lw = 0.0;

            double dim1 = Convert.ToDouble(Dimension1);
            double dim1_2 = dim1 / 2.0;

            // S is the rectangular section in m², from W and H in millimetres. W 300 and H 200
            // give 0.3·0.2 = 0.06 m²; the diameter plays no part here.
            double S = (dims["W"] / 1000d) * (dims["H"] / 1000d);
            // ln(airflow) appears in every band, so the airflow must be above zero for the levels
            // to be finite.
            double airflow = GetAirflowForCalculations();

            double area = 6.62769970426621E-09 * Math.Pow(S, -2.22274499071109) * Math.Pow(airflow, 2.0) +
                          0.0000000606951295858833 * Math.Pow(S, -2.34012449524379) * airflow;

            if (area < 1) area = 1;

            // The integer value of pt is the Δp in every ln(Δp) below; at 100, ln Δp ≈ 4.61.
            int deltaP = (int) pt;

            // One form covers every size: (a·ln S + b)·ln Q + (c·ln Δp + d)·ln S + (e·ln Δp + f).
            // All six coefficients differ per band, so the spectrum shape changes with section,
            // flow and pressure rather than shifting as a whole.
            b63Hz = (-0.562835219899813 * Math.Log(S) + 6.03285112332031) * Math.Log(airflow) +
                 (0.875850676728581 * Math.Log(deltaP) - 7.12323653921879) * Math.Log(S) +
                 (13.3831496458962 * Math.Log(deltaP) - 81.5949884290302);

            b125Hz = (-0.489420893278907 * Math.Log(S) + 6.23712278557967) * Math.Log(airflow) +
                 (0.634027900905472 * Math.Log(deltaP) - 6.22614698933999) * Math.Log(S) +
                 (12.5986089943033 * Math.Log(deltaP) - 77.4186406169447);

            b250Hz = (-0.445044213431791 * Math.Log(S) + 6.41795765218786) * Math.Log(airflow) +
                 (0.582630824584799 * Math.Log(deltaP) - 6.26038567829834) * Math.Log(S) +
                 (12.0527919856661 * Math.Log(deltaP) - 69.3983205213035);

            b500Hz = (-0.533458874496377 * Math.Log(S) + 6.19990330801016) * Math.Log(airflow) +
                 (0.103659699032771 * Math.Log(deltaP) - 3.12540236031328) * Math.Log(S) +
                 (10.6106602905557 * Math.Log(deltaP) - 65.9268399933882);

            b1000Hz = (-0.531416497477462 * Math.Log(S) + 6.14103545911634) * Math.Log(airflow) +
                 (0.0849672106435448 * Math.Log(deltaP) - 2.89188645759598) * Math.Log(S) +
                 (10.6145922492043 * Math.Log(deltaP) - 69.2347735535561);

            b2000Hz = (-0.540794898177321 * Math.Log(S) + 6.11948817775256) * Math.Log(airflow) +
                 (0.233292328124372 * Math.Log(deltaP) - 3.73903276148105) * Math.Log(S) +
                 (11.1117393010027 * Math.Log(deltaP) - 76.071221831244);

            b4000Hz = (-0.494892519066411 * Math.Log(S) + 6.25856927662237) * Math.Log(airflow) +
                 (0.626776323006053 * Math.Log(deltaP) - 6.18798908682022) * Math.Log(S) +
                 (12.6591984142738 * Math.Log(deltaP) - 86.6422266300748);

            b8000Hz = (-0.443153972827933 * Math.Log(S) + 6.39189306429873) * Math.Log(airflow) +
                 (0.61406192285784 * Math.Log(deltaP) - 6.44345531978538) * Math.Log(S) +
                 (12.1933556632544 * Math.Log(deltaP) - 88.039823860621);

            // Lw has its own six coefficients rather than being summed from the bands, so it need
            // not match an energy total of the eight levels.
            Lw = (-0.482712886603089 * Math.Log(S) + 6.30129328694441) * Math.Log(airflow) +
                 (0.511270902070134 * Math.Log(deltaP) - 5.62862041618707) * Math.Log(S) +
                 (11.9435271820354 * Math.Log(deltaP) - 65.2873811067506);

            // This uses the same argument order as every other SetData call: band order, 63 Hz to
            // 8 kHz, then Lw, the total.
            data.SetData((int) Math.Round(b63Hz),
                         (int) Math.Round(b125Hz), (int) Math.Round(b250Hz), (int) Math.Round(b500Hz),
                         (int) Math.Round(b1000Hz), (int) Math.Round(b2000Hz), (int) Math.Round(b4000Hz),
                         (int) Math.Round(b8000Hz), (int) Math.Round(Lw));

            return data;
        }

        // Get radiated noise data for this regulator
        public override SoundData GetRadiatedSoundData(DeltaPt pt)
        {
            // Unlike the discharged method, this one does not call GetDimensions, so it works
            // without a table row for the size.
            SoundData data = new SoundData(pt);

            double b125Hz = 0.0;
            double b1000Hz = 0.0;
            double b250Hz = 0.0;
            double b2000Hz = 0.0;
            double b4000Hz = 0.0;
            double b500Hz = 0.0;
            double b63Hz = 0.0;
            double b8000Hz = 0.0;
            double Lw = 0.0;

            double dim1 = Convert.ToDouble(Dimension1);
            double dim1_2 = dim1 / 2000.0;
            // The diameter in mm is halved and turned into a radius in m, as in Optima_R. For
            // example, 200 gives π·0.1² ≈ 0.0314 m².
            double D_Square = Math.PI * dim1_2 * dim1_2;
            // As in the discharged method, the airflow must be above zero for Math.Log.
            double airflow = GetAirflowForCalculations();

            double area = (6.62769970426621E-09 * Math.Pow(D_Square, -2.22274499071109)) * Math.Pow(airflow, 2.0) +
                          (0.0000000606951295858833 * Math.Pow(D_Square, -2.34012449524379) * airflow);

            if (area < 1) area = 1;

            // Δp is the integer value of pt and must be above zero for Math.Log to stay finite.
            int deltaP = (int) pt;

            // Each band has its own six coefficients, and the pressure effect varies strongly by
            // band. At ⌀200 (ln S ≈ −3.46) the total Δp slope is 2.754·(−3.46) + 7.18 ≈ −2.35 at
            // 125 Hz but 2.364·(−3.46) + 25.73 ≈ 17.55 at 4 kHz.
            b125Hz = (-1.78924491920801 * Math.Log(D_Square) + 4.31371596297878) * Math.Log(airflow) +
                 (2.75396523082504 * Math.Log(deltaP) - 12.8635554902854) * Math.Log(D_Square) +
                 (7.1794041906006 * Math.Log(deltaP) - 47.7311070571323);

            b1000Hz = (-1.89574505077118 * Math.Log(D_Square) + 3.91274870714762) * Math.Log(airflow) +
                 (1.1703759026324 * Math.Log(deltaP) - 3.30792037976541) * Math.Log(D_Square) +
                 (18.2364807592739 * Math.Log(deltaP) - 123.00718761882);

            b250Hz = (-1.84642303257933 * Math.Log(D_Square) + 4.06238647208328) * Math.Log(airflow) +
                 (2.40080117039519 * Math.Log(deltaP) - 10.5332970249296) * Math.Log(D_Square) +
                 (13.2485199141156 * Math.Log(deltaP) - 79.4897917063186);

            b2000Hz = (-2.00388159993227 * Math.Log(D_Square) + 3.50067777599028) * Math.Log(airflow) +
                 (0.816167241752674 * Math.Log(deltaP) - 0.505427879067494) * Math.Log(D_Square) +
                 (19.2118538506637 * Math.Log(deltaP) - 131.150893188192);

            b4000Hz = (-1.88092087001661 * Math.Log(D_Square) + 3.99754148272959) * Math.Log(airflow) +
                 (2.36407053766442 * Math.Log(deltaP) - 10.1337349374017) * Math.Log(D_Square) +
                 (25.7288329385711 * Math.Log(deltaP) - 172.500587496448);

            b500Hz = (-1.81143973092561 * Math.Log(D_Square) + 4.22889149700493) * Math.Log(airflow) +
                 (2.49691210734618 * Math.Log(deltaP) - 11.2936172470869) * Math.Log(D_Square) +
                 (17.4455528916423 * Math.Log(deltaP) - 112.479256202189);

            b63Hz = (-1.83320022622996 * Math.Log(D_Square) + 4.12525015087147) * Math.Log(airflow) +
                 (2.22238807741513 * Math.Log(deltaP) - 9.54038552700152) * Math.Log(D_Square) +
                 (8.79405032208566 * Math.Log(deltaP) - 59.4068602053251);

            b8000Hz = (-1.93077133843333 * Math.Log(D_Square) + 3.78173565619745) * Math.Log(airflow) +
                 (1.40760772639539 * Math.Log(deltaP) - 4.41982083014074) * Math.Log(D_Square) +
                 (16.8027850751148 * Math.Log(deltaP) - 120.704002827084);

            // Lw is fitted on its own, not derived from the band levels above.
            Lw = (-1.80936727056814 * Math.Log(D_Square) + 4.22384255447003) * Math.Log(airflow) +
                 (2.68014207919505 * Math.Log(deltaP) - 12.3179184201294) * Math.Log(D_Square) +
                 (11.6007946978472 * Math.Log(deltaP) - 66.3798234457657);

            // The bands are computed out of order above, but they are passed here in band order,
            // 63 Hz to 8 kHz, then Lw, each rounded half to even.
            data.SetData((int)Math.Round(b63Hz),
                         (int)Math.Round(b125Hz), (int)Math.Round(b250Hz), (int)Math.Round(b500Hz),
                         (int)Math.Round(b1000Hz), (int)Math.Round(b2000Hz), (int)Math.Round(b4000Hz),
                         (int)Math.Round(b8000Hz), (int)Math.Round(Lw));

            return data;
        }
    }
}
