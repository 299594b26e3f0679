/*
 * Models the circular PKIR3G fire damper, a variant that offers a single fire-resistance entry. It
 * offers the same mechanisms whatever the language, and computes free area, pressure drop, sound
 * power, dimensions, volume, weight and price from DamperData tables. Each lookup loads a table
 * into DamperData_DV, sets Sort to the key column and calls Find. Prices are found by the full
 * code from GetElvisCode rather than by diameter. Unlike PKIR, its code carries no fire-resistance
 * segment.
 */
using System;
using IxsaLor.Languages;

namespace IxsaLor.Dampers
{
    /*! \class		PKIR3G
     *  \brief		Implements the central data and functions of the general 
     * 				fire damper.
     *  \version	1.0
     *  \date		December 2008
     *  \note 		In this class are all the fire damper specific properties 
     * 				stored and the class implements all the calculations needed 
     * 				for the selection and drawing.
     */
    public class PKIR3G : FireDamperBase
    {

        /// <summary>
        /// Type is set before SetupLanguage, which like PKIR's hides rather than overrides the base
        /// method and so runs here only because it is called from within PKIR3G.
        /// </summary>
        public PKIR3G()
        {
            this.MyType = DamperType.PKIR3G;
            SetupLanguage();
        }

        public override string ToString()
        {
            return my3GCircularString;
        }

        /// <summary>
        /// One fixed list for every resistance and language, including the C and D series that PKIR
        /// does not offer.
        /// </summary>
        public override string[] GetMechanisms()
        {
            return new String[] {"ZV",
			"DV1", "DV1-2", "DV3", "DV5", "DV5-2", 
			"DV4", "DV6", "DV6-2", 
			"DV3C", "DV5C", "DV5C-2", 
			"DV3B", "DV5B", "DV5B-2", 
			"DV4B", "DV6B", "DV6B-2", 
			"DV3D", "DV5D", "DV5D-2",
            "DV7", "DV7-T",
            "DV9", "DV9-T", "DV9-ST", "DV9-T-ST", "DV9-W", "DV9-T-W",
            "DV9-SR", "DV9-T-SR"};
        }

        /// <summary>
        /// EI60S, EI90S and EI120S share the strDiam3G list; only EI30_E60S uses its own list.
        /// </summary>
        public override string[] GetDiameters()
        {
            switch (this.FireResistance)
            {
                case FireResistance.EI30_E60S:
                    return strDiamEI30_E60S;

                case FireResistance.EI60S:
                case FireResistance.EI90S:
                case FireResistance.EI120S:
                    return strDiam3G;

                default:
                    return new String[0];
            }
        }

        public override string[] GetWidths()
        {
            return new String[0];
        }

        /// <summary>
        /// Russian gets a single empty entry instead of the resistance string, so no real
        /// resistance can be chosen there.
        /// </summary>
        protected new void SetupLanguage()
        {
            base.SetupLanguage();
            if (IxsaLor.Languages.Language.GetCurrentLanguage() == "Russian")
                this.PossibleFireResistances = new String[] { "" };
            else
            {
                this.PossibleFireResistances = new String[] { my3GResistanceString };
            }
        }

        /// <summary>
        /// Mechanisms before DV7 in the enum select the manual drawing, all others the servo
        /// drawing.
        /// </summary>
        public override System.Drawing.Bitmap Drawing
        {
            get
            {
                if (this.Mechanism < MechanismType.DV7) return IxsaLor.Resources.Resources._3G_PKIR_dimensions_manual;
                else return IxsaLor.Resources.Resources._3G_PKIR_dimensions_servo;
            }
        }

        public override bool IsCircular()
        {
            return true;
        }

        public override bool IsSmallRectangular()
        {
            return false;
        }

        protected override bool IsSmallRectangular(double height)
        {
            return false;
        }

        public override string[] GetHeights()
        {
            return new String[0];
        }

        /// <summary>
        /// Band levels follow Lw = X * velocity + Y per octave band, with X and Y read for the
        /// PKIR3G name, an empty variant and size 0.
        /// </summary>
        public override SoundData GetSoundData(double AirFlow)
        {
            //Soundpower_i = A_i * velocity + B_i  (* = times)
            SoundData mySoundData = new SoundData();
            double myVelocity = GetVelocity(AirFlow);

            NoiseParameter myXNoiseParameter;
            NoiseParameter myYNoiseParameter;

            //Get the amount parameters for X
            myXNoiseParameter = DamperData.GetXNoiseParameter(this.ToString(), "", 0);

            //Get the Y value for X
            myYNoiseParameter = DamperData.GetYNoiseParameter(this.ToString(), "", 0);

            //Lw_i
            mySoundData.Lw63 = myXNoiseParameter.Np63 * myVelocity + myYNoiseParameter.Np63;
            mySoundData.Lw125 = myXNoiseParameter.Np125 * myVelocity + myYNoiseParameter.Np125;
            mySoundData.Lw250 = myXNoiseParameter.Np250 * myVelocity + myYNoiseParameter.Np250;
            mySoundData.Lw500 = myXNoiseParameter.Np500 * myVelocity + myYNoiseParameter.Np500;
            mySoundData.Lw1k = myXNoiseParameter.Np1k * myVelocity + myYNoiseParameter.Np1k;
            mySoundData.Lw2k = myXNoiseParameter.Np2k * myVelocity + myYNoiseParameter.Np2k;
            mySoundData.Lw4k = myXNoiseParameter.Np4k * myVelocity + myYNoiseParameter.Np4k;
            mySoundData.Lw8k = myXNoiseParameter.Np8k * myVelocity + myYNoiseParameter.Np8k;

            //Lw_Total
            mySoundData.LwTot = 10 * Math.Log10(Math.Pow(10.0, 0.1 * mySoundData.Lw63) +
                    Math.Pow(10.0, 0.1 * mySoundData.Lw125) +
                    Math.Pow(10.0, 0.1 * mySoundData.Lw250) +
                    Math.Pow(10.0, 0.1 * mySoundData.Lw500) +
                    Math.Pow(10.0, 0.1 * mySoundData.Lw1k) +
                    Math.Pow(10.0, 0.1 * mySoundData.Lw2k) +
                    Math.Pow(10.0, 0.1 * mySoundData.Lw4k) +
                    Math.Pow(10.0, 0.1 * mySoundData.Lw8k));

            // The total above is the energy sum of the eight bands, 10*log10(sum of 10^(Lw/10)),
            // taken before clamping, so negative bands still count; the total and each band are
            // then floored at 0.
            if (mySoundData.LwTot < 0) mySoundData.LwTot = 0;
            if (mySoundData.Lw63 < 0) mySoundData.Lw63 = 0;
            if (mySoundData.Lw125 < 0) mySoundData.Lw125 = 0;
            if (mySoundData.Lw250 < 0) mySoundData.Lw250 = 0;
            if (mySoundData.Lw500 < 0) mySoundData.Lw500 = 0;
            if (mySoundData.Lw1k < 0) mySoundData.Lw1k = 0;
            if (mySoundData.Lw2k < 0) mySoundData.Lw2k = 0;
            if (mySoundData.Lw4k < 0) mySoundData.Lw4k = 0;
            if (mySoundData.Lw8k < 0) mySoundData.Lw8k = 0;

            return mySoundData;
        }
        /// <summary>
        /// Result is (AirFlow / a)^2 with a = K1 * FreeArea^K2, not the density form sketched
        /// below; AirFlow 360 with a = 120 gives 9.
        /// </summary>
        public override double CalculatePressureDrop(double AirFlow)
        {
            //Pressure drop can be calculated the next way:
            //
            //                 [(Q / 3600)           ]^2
            //dP = Density * ( [-------  ] / K1) ^ K2
            //                 [FreeArea             ]
            //
            //

            double OriginalArea = 0;
            double FreeArea = 0;
            double a = 0;

            OriginalArea = ((Math.PI) * Math.Pow((this.Diameter / 1000), 2)) / 4;

            string myFireResistance = FireDamperBase.EISToString(this.FireResistance);

            // Blade thickness here follows the selected fire resistance, whereas CalculateFreeArea
            // always uses the EI90S thickness, so the two can use different areas.
            double ThicknessOfBlade = DamperData.GetBladeThickness(this.ToString(), myFireResistance);

            FreeArea = OriginalArea - (this.Diameter / 1000) * (ThicknessOfBlade / 1000);

            //f(dP) = Q^n (where Q = AirFlow)

            a = DamperData.GetK1(this.ToString(), "", 0.0) * (Math.Pow(FreeArea, DamperData.GetK2(this.ToString(), "")));

            return Math.Pow((AirFlow / a), 2);
        }

        /// <summary>
        /// Circle area from the diameter divided by 1000, minus a blade strip of that diameter
        /// times the EI90S blade thickness, whatever resistance is set.
        /// </summary>
        public override double CalculateFreeArea()
        {
            double FreeArea = 0;

            double OriginalArea = (Math.PI * Math.Pow((this.Diameter / 1000), 2)) / 4;

            // 3G is only EI90S
            double ThicknessOfBlade = DamperData.GetBladeThickness(this.ToString(), myEI90SString);

            FreeArea = OriginalArea - (this.Diameter / 1000) * (ThicknessOfBlade / 1000);

            return FreeArea;
        }

        public override double GetL()
        {
            double L;

            // Reloading DamperData_DV discards the previous table, so Sort is set again before
            // Find; a Find result of -1 is not checked.
            DamperData.LoadLengths(this.IsCircular());
            DamperData.DamperData_DV.Sort = "Size";
            int Index1 = DamperData.DamperData_DV.Find(this.Diameter);

            L = Convert.ToDouble(DamperData.DamperData_DV[Index1]["Length"]);

            return L;
        }
        /// <summary>
        /// No R1 value is looked up for this damper; it is always 0.
        /// </summary>
        public override double GetR1()
        {
            return 0;
        }
        public override double GetR2()
        {
            double R2 = 0;

            DamperData.LoadR2(this.IsCircular());
            DamperData.DamperData_DV.Sort = "Size";
            int Index1 = DamperData.DamperData_DV.Find(this.Diameter);

            R2 = Convert.ToDouble(DamperData.DamperData_DV[Index1]["R2"]);

            return R2;
        }
        /// <summary>
        /// Volumes are keyed by DN with one column per mechanism name and scaled by 1000; any
        /// failure returns 0.
        /// </summary>
        public override double GetVolume()
        {
            string strMechanism = FireDamperBase.MechanismToString(this.Mechanism);

            try
            {
                DamperData.LoadVolumes(this.ToString(), "");
                DamperData.DamperData_DV.Sort = "DN";
                int Index1 = DamperData.DamperData_DV.Find(this.Diameter);

                double volume = (double)DamperData.DamperData_DV[Index1][strMechanism];

                return volume * 1000;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Same table and row for both cases; the DV7 split only picks the KgManual or KgServo
        /// column.
        /// </summary>
        public override double GetWeight()
        {
            double dBGWeight = 0.0;
            int MyRow = 0;
            if (this.Mechanism < MechanismType.DV7)
            {
                DamperData.LoadWeights(this.ToString());
                DamperData.DamperData_DV.Sort = "Size";
                MyRow = DamperData.DamperData_DV.Find(this.Diameter);

                dBGWeight = Convert.ToDouble(DamperData.DamperData_DV[MyRow]["KgManual"]);
            }
            else
            {
                DamperData.LoadWeights(this.ToString());
                DamperData.DamperData_DV.Sort = "Size";
                MyRow = DamperData.DamperData_DV.Find(this.Diameter);

                dBGWeight = Convert.ToDouble(DamperData.DamperData_DV[MyRow]["KgServo"]);

            }

            return dBGWeight;
        }

        /// <summary>
        /// Any exception, or a code missing from the price table, returns 0 rather than throwing.
        /// </summary>
        public override double GetGrossPrice()
        {
            try
            {


            int MyRow;
            double dBGPrice;
            bool Servo;
            string myElvisCode;

            Servo = this.Mechanism >= MechanismType.DV7;

            DamperData.LoadDamperPrices(this.ToString(), "");
            // Rows are matched on the complete code, so diameter and mechanism must both appear
            // together in the table.
            DamperData.DamperData_DV.Sort = "ELVIS_CODE";
            myElvisCode = GetElvisCode();
            MyRow = DamperData.DamperData_DV.Find(myElvisCode);

            if (MyRow == -1)
            {
                return 0.0;
            }

            // Reads a single GrossPrice column, scales it by the currency coefficient for this
            // damper and its resistance, then applies the local market rule with the servo flag.
            dBGPrice = Convert.ToDouble(DamperData.DamperData_DV[MyRow]["GrossPrice"]) * Language.CurrencyCoefficient(this.ToString(), FireDamperBase.EISToString(this.FireResistance));

            return Language.GetLocalMarketGrossPrice(dBGPrice, Servo, false);
        }
            catch(Exception)
            {
                return 0;
            }
}
        /// <summary>
        /// Builds codes like PKIR3G-200-DV5-2; the mechanism goes last so its own dashes survive
        /// parsing.
        /// </summary>
        public override string GetElvisCode()
        {
            return "PKIR3G-" + this.Diameter + "-" + FireDamperBase.MechanismToString(this.Mechanism);
        }
        /// <summary>
        /// Cuts at the first dash twice: PKIR3G-200-DV5-2 gives 200-DV5-2 for GetD, then DV5-2 for
        /// GetMechanism. FireResistance is left unchanged and accessories are reset to false.
        /// </summary>
        public override void PopulateWithElvisCode(string myElvisCode)
        {
            int Punt = myElvisCode.IndexOf("-");
            myElvisCode = myElvisCode.Substring(Punt + 1);

            this.Diameter = GetD(myElvisCode);
            Punt = myElvisCode.IndexOf("-");
            myElvisCode = myElvisCode.Substring(Punt + 1);

            this.Mechanism = GetMechanism(myElvisCode);
            this.InstallationAccessories = false;
        }
    }
}
