/*
 * Models the circular PKIR fire damper. It builds the lists of fire resistances, mechanisms and
 * diameters that can be chosen, which depend on the current language and fire resistance. From
 * tables loaded through DamperData it computes free area, pressure drop, sound power, dimensions,
 * volume, weight and gross price. Every table lookup runs in the same order: a DamperData load
 * call fills DamperData_DV, its Sort is set to the key column, then Find on Diameter gives the row
 * index. Mechanisms below DV7 select manual drawings and columns, the rest servo ones.
 * GetElvisCode and PopulateWithElvisCode write and read the same dash-separated code.
 */
using System;
using IxsaLor.Languages;

namespace IxsaLor.Dampers
{
    /*! \class		PKIR
     *  \brief		Implements the central data and functions of the general 
     * 				fire damper.
     *  \version	1.0
     *  \date		December 2008
     *  \note 		In this class are all the fire damper specific properties 
     * 				stored and the class implements all the calculations needed 
     * 				for the selection and drawing.
     */
    public class PKIR : FireDamperBase
    {
        /// <summary>
        /// Sets the damper type before SetupLanguage runs, so the base setup and the
        /// language-dependent lists are built for a PKIR instance.
        /// </summary>
        public PKIR()
        {
            this.MyType = DamperType.PKIR;
            // SetupLanguage is declared with new rather than override, so this call inside PKIR
            // runs the PKIR version; a call made through a FireDamperBase reference would reach
            // only the base version.
            SetupLanguage();
        }

        /// <summary>
        /// The returned string is also the key passed to every DamperData and Language lookup
        /// below, so changing it changes which table rows are read.
        /// </summary>
        public override string ToString()
        {
            return myCircularString;
        }

        /// <summary>
        /// Lists depend on both fire resistance and language: under Russian the list keeps only ZV,
        /// DV1 to DV5-2, DV7 and DV9 variants (only DV7 and DV9 variants for EI30_E60S), while
        /// other languages add the B, DV4/DV6 and extra DV9 variants.
        /// </summary>
        public override string[] GetMechanisms()
        {
            switch (this.FireResistance)
            {
                case FireResistance.EI30_E60S:
                    return Language.GetCurrentLanguage() == "Russian" ? new String[] {
                        "DV7",
                        "DV7-T",
                        "DV9", "DV9-T"}
                         :
                         new String[] {
                        "DV7",
                        "DV7-T",
                        "DV9", "DV9-T", "DV9-ST", "DV9-T-ST", "DV9-W", "DV9-T-W",
                        "DV9-SR", "DV9-T-SR"};

                // EI60S is the only resistance whose non-Russian list has the full set including
                // ZV, the B series and the DV9-SR pair; EI90S and EI120S stop at DV9-T-W.
                case FireResistance.EI60S:

                    return Language.GetCurrentLanguage() == "Russian" ?
                        new String[] {
                        "ZV",
                        "DV1", "DV1-2", "DV3", "DV5", "DV5-2",
                        "DV7", "DV7-T",
                        "DV9", "DV9-T"}
                        :
                        new String[] {
                        "ZV",
                        "DV1", "DV1-2", "DV3", "DV5", "DV5-2", 
			            "DV4", "DV6", "DV6-2", 
			            "DV3B", "DV5B", "DV5B-2", 
			            "DV4B", "DV6B", "DV6B-2", 
                        "DV7", "DV7-T",
                        "DV9", "DV9-T", "DV9-ST", "DV9-T-ST", "DV9-W", "DV9-T-W",
                        "DV9-SR", "DV9-T-SR"};

                case FireResistance.EI90S:
                    return Language.GetCurrentLanguage() == "Russian" ?
                        new String[] {
                        "ZV",
                        "DV1", "DV1-2", "DV3", "DV5", "DV5-2",
                        "DV7", "DV7-T",
                        "DV9", "DV9-T"}
                        :
                        new String[] {
                        "ZV",
                        "DV1", "DV1-2", "DV3", "DV5", "DV5-2", 
			            "DV4", "DV6", "DV6-2", 
			            "DV3B", "DV5B", "DV5B-2", 
			            "DV4B", "DV6B", "DV6B-2", 
                        "DV7", "DV7-T",
                        "DV9", "DV9-T", "DV9-ST", "DV9-T-ST", "DV9-W", "DV9-T-W" };

                case FireResistance.EI120S:
                    return Language.GetCurrentLanguage() == "Russian" ?
                        new String[] {
                        "ZV",
                        "DV1", "DV1-2", "DV3", "DV5", "DV5-2",
                        "DV7", "DV7-T",
                        "DV9", "DV9-T"}
                        :
                        new String[] {
                        "ZV",
                        "DV1", "DV1-2", "DV3", "DV5", "DV5-2", 
			            "DV4", "DV6", "DV6-2", 
			            "DV3B", "DV5B", "DV5B-2", 
			            "DV4B", "DV6B", "DV6B-2", 
                        "DV7", "DV7-T",
                        "DV9", "DV9-T", "DV9-ST", "DV9-T-ST", "DV9-W", "DV9-T-W" };

                // NOTSET or any other resistance yields an empty list rather than null, so callers
                // can bind it without a null check.
                default:
                    return new String[0];
            }
        }

        /// <summary>
        /// Returns the shared diameter arrays held in the base, not copies, so callers must not
        /// modify them.
        /// </summary>
        public override string[] GetDiameters()
        {
            switch (this.FireResistance)
            {
                case FireResistance.EI30_E60S:
                    return strDiamEI30_E60S;

                case FireResistance.EI60S:
                    return strDiamEI60S;

                case FireResistance.EI90S:
                    return strDiamEI90S;

                case FireResistance.EI120S:
                    return strDiamEI120S;

                default:
                    return new String[0];
            }
        }

        public override string[] GetWidths()
        {
            return new String[0];
        }

        /// <summary>
        /// Russian selection offers only EI90S and EI120S; other languages offer all four
        /// resistances handled by GetMechanisms and GetDiameters.
        /// </summary>
        protected new void SetupLanguage()
        {
            base.SetupLanguage();

            if (IxsaLor.Languages.Language.GetCurrentLanguage() == "Russian")
            {
                this.PossibleFireResistances = new String[] { myEI90SString, myEI120SString };
            }
            else
            {
                this.PossibleFireResistances = new String[] { myEI30_E60SString, myEI60SString, myEI90SString, myEI120SString };
            }
        }

        public override System.Drawing.Bitmap Drawing
        {
            get
            {
                // Relies on the enum ordering: every mechanism declared before DV7 counts as
                // manual, so a new enum value inserted before DV7 would switch to the manual
                // drawing.
                if (this.Mechanism < MechanismType.DV7) return IxsaLor.Resources.Resources._2G_PKIR_manual_dimensions;
                else return IxsaLor.Resources.Resources._2G_PKIR_servo_dimensions;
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
        /// Each octave band level is linear in air velocity, Lw = X * velocity + Y, with the X and
        /// Y coefficient sets read for this damper name with an empty variant and zero size.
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

            // The total above is the energy sum 10*log10(sum of 10^(Lw/10)); eight bands of 60 dB
            // give about 69.0 dB. It is computed before the bands are clamped, so negative band
            // values still add a small amount to it, and only then are the total and each band
            // floored at 0.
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
        /// Despite the formula sketched below, the result is (AirFlow / a)^2 with a = K1 *
        /// FreeArea^K2; for example AirFlow 360 and a = 120 give 9.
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

            // Diameter divided by 1000 is used as the diameter in the circle area pi*d^2/4; the
            // blade then removes a strip of d times blade thickness from it.
            OriginalArea = ((Math.PI) * Math.Pow((this.Diameter / 1000), 2)) / 4;

            string myFireResistance = FireDamperBase.EISToString(this.FireResistance);

            // Blade thickness is looked up per fire resistance, so the free area, and with it the
            // pressure drop, changes with the selected resistance.
            double ThicknessOfBlade = DamperData.GetBladeThickness(this.ToString(), myFireResistance);

            FreeArea = OriginalArea - (this.Diameter / 1000) * (ThicknessOfBlade / 1000);

            //f(dP) = Q^n (where Q = AirFlow)

            a = DamperData.GetK1(this.ToString(), "", 0.0) * (Math.Pow(FreeArea, DamperData.GetK2(this.ToString(), "")));

            return Math.Pow((AirFlow / a), 2);
        }

        /// <summary>
        /// Same area calculation as in CalculatePressureDrop; the two must stay in step if one
        /// changes.
        /// </summary>
        public override double CalculateFreeArea()
        {
            double FreeArea = 0;

            double OriginalArea = (Math.PI * Math.Pow((this.Diameter / 1000), 2)) / 4;

            string myFireResistance = FireDamperBase.EISToString(this.FireResistance);

            double ThicknessOfBlade = DamperData.GetBladeThickness(this.ToString(), myFireResistance);

            FreeArea = OriginalArea - (this.Diameter / 1000) * (ThicknessOfBlade / 1000);

            return FreeArea;
        }

        public override double GetL()
        {
            double L;

            // The load call refills DamperData_DV, so Sort must be set again after it before Find,
            // and any row index from an earlier lookup is no longer valid.
            DamperData.LoadLengths(this.IsCircular());
            DamperData.DamperData_DV.Sort = "Size";
            // A Find result of -1 is not checked here, unlike GetGrossPrice, so the diameter must
            // exist in the length table.
            int Index1 = DamperData.DamperData_DV.Find(this.Diameter);

            L = Convert.ToDouble(DamperData.DamperData_DV[Index1]["Length"]);

            return L;
        }
        public override double GetR1()
        {
            double R1;

            DamperData.LoadR1(this.IsCircular());
            DamperData.DamperData_DV.Sort = "Size";
            int Index1 = DamperData.DamperData_DV.Find(this.Diameter);

            R1 = Convert.ToDouble(DamperData.DamperData_DV[Index1]["R1"]);

            return R1;
        }
        public override double GetR2()
        {
            double R2;

            DamperData.LoadR2(this.IsCircular());
            DamperData.DamperData_DV.Sort = "Size";
            int Index1 = DamperData.DamperData_DV.Find(this.Diameter);

            R2 = Convert.ToDouble(DamperData.DamperData_DV[Index1]["R2"]);

            return R2;
        }
        /// <summary>
        /// Volume table is keyed by DN and has one column per mechanism name; a value of 0.05 is
        /// returned as 50. Any failure, such as a missing row or column, returns 0.
        /// </summary>
        public override double GetVolume()
        {
            string strMechanism = FireDamperBase.MechanismToString(this.Mechanism);

            try
            {
                DamperData.LoadVolumes(this.ToString(), "");
                DamperData.DamperData_DV.Sort = "DN";
                int Index1 = DamperData.DamperData_DV.Find(this.Diameter);

                // The explicit cast needs the cell to already be a double; a cell of another
                // numeric type throws and falls into the catch returning 0.
                double volume = (double)DamperData.DamperData_DV[Index1][strMechanism];

                return volume * 1000;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Both branches load the same weight table and row; they differ only in reading the
        /// KgManual or KgServo column, split at DV7 as in Drawing.
        /// </summary>
        public override double GetWeight()
        {
            if (this.Mechanism < MechanismType.DV7)
            {
                DamperData.LoadWeights(this.ToString());
                DamperData.DamperData_DV.Sort = "Size";
                int IndexManual = DamperData.DamperData_DV.Find(this.Diameter);

                return Convert.ToDouble(DamperData.DamperData_DV[IndexManual]["KgManual"]);
            }
            else
            {
                DamperData.LoadWeights(this.ToString());
                DamperData.DamperData_DV.Sort = "Size";
                int IndexServo = DamperData.DamperData_DV.Find(this.Diameter);

                return Convert.ToDouble(DamperData.DamperData_DV[IndexServo]["KgServo"]);

            }
        }

        /// <summary>
        /// Returns 0 for an unset resistance, a diameter missing from the price table, or any
        /// exception thrown along the way.
        /// </summary>
        public override double GetGrossPrice()
        {
            try
            {

            if (this.FireResistance == FireResistance.NOTSET) return 0.0;
            int MyRow;
            bool Servo;
            string sMechanism;
            string sFireResistance;

            // The servo flag uses the same DV7 split and is passed on so the local market price
            // can be set apart for servo units.
            Servo = this.Mechanism >= MechanismType.DV7;

            sMechanism = FireDamperBase.MechanismToString(this.Mechanism);
            sFireResistance = FireDamperBase.EISToString(this.FireResistance);
            DamperData.LoadDamperPrices(this.ToString(), sFireResistance);
            DamperData.DamperData_DV.Sort = "DN";
            // The price table is loaded per fire resistance and keyed by DN, with the list price
            // in the column named after the mechanism.
            MyRow = DamperData.DamperData_DV.Find(this.Diameter);

            if (MyRow == -1) return 0.0;

            double value;

            value = Convert.ToDouble(DamperData.DamperData_DV[MyRow][sMechanism]);

            double myPrice;

            // List price is first scaled by a currency coefficient for this damper and resistance,
            // then converted to the local market gross price.
            myPrice = value * Language.CurrencyCoefficient(this.ToString(), FireDamperBase.EISToString(this.FireResistance));

            return Language.GetLocalMarketGrossPrice(myPrice, Servo, false);
        }
            catch (Exception)
            {
                return 0d;
            }
}
        /// <summary>
        /// Builds a code like PKIR-EI60S-200-DV1; a resistance not named in the switch adds no
        /// segment, giving PKIR-200-DV1.
        /// </summary>
        public override string GetElvisCode()
        {
            string myElvisCode = "";
            myElvisCode = "PKIR-";
            switch (this.FireResistance)
            {
                case FireResistance.EI30_E60S:
                    myElvisCode = myElvisCode + "EI30&E60S-";
                    break;

                case FireResistance.EI60S:
                    myElvisCode = myElvisCode + "EI60S-";
                    break;

                case FireResistance.EI90S:
                    myElvisCode = myElvisCode + "EI90S-";
                    break;

                case FireResistance.EI120S:
                    myElvisCode = myElvisCode + "EI120S-";
                    break;
            }
            // The mechanism goes last because names such as DV1-2 contain a dash; the parser below
            // keeps everything after the third dash as the mechanism.
            myElvisCode = myElvisCode + this.Diameter + "-";
            myElvisCode = myElvisCode + FireDamperBase.MechanismToString(this.Mechanism);

            return myElvisCode;
        }
        /// <summary>
        /// Reads the code written by GetElvisCode by cutting at each first dash in turn:
        /// PKIR-EI60S-200-DV1-2 gives EI60S-200-DV1-2, then 200-DV1-2, then DV1-2.
        /// </summary>
        public override void PopulateWithElvisCode(string myElvisCode)
        {
            int Punt = myElvisCode.IndexOf("-");
            myElvisCode = myElvisCode.Substring(Punt + 1);

            // GetFireResistance gets the whole remainder, starting with the resistance segment,
            // not just that segment.
            this.FireResistance = GetFireResistance(myElvisCode);

            Punt = myElvisCode.IndexOf("-");
            myElvisCode = myElvisCode.Substring(Punt + 1);

            this.Diameter = GetD(myElvisCode);
            Punt = myElvisCode.IndexOf("-");
            myElvisCode = myElvisCode.Substring(Punt + 1);

            this.Mechanism = GetMechanism(myElvisCode);
            // Accessories are not part of the code, so they are always reset to false when loading
            // from one.
            this.InstallationAccessories = false;
        }
    }
}
