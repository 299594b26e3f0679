/*
 * Models the round cartridge fire damper whose type string is PKIC. The constructor sets its type
 * and the fire ratings offered for the current language. Callers then set Diameter, FireResistance
 * and Mechanism, directly or through PopulateWithElvisCode, before asking for results. Free area
 * and pressure drop both subtract a blade strip from the circular area, the base class velocity
 * divides airflow by that free area, and sound power is fitted against the log of the velocity.
 * Volume, weight and price come from tables that DamperData loads into one shared view, looked up
 * by diameter in column DN.
 */
using System;
using System.Drawing;
using IxsaLor.Resources;
using IxsaLor.Languages;

namespace IxsaLor.Dampers
{
    public class PKIC : FireDamperBase
    {
        public PKIC()
        {
            this.MyType = DamperType.PKIC;
            // This binds to the method declared in this class, which runs the base type setup
            // first and then fills PossibleFireResistances.
            this.SetupLanguage();
        }

        public override string ToString()
        {
            return myCartridgeString;
        }

        public override string[] GetMechanisms()
        {
            // Only these three mechanisms are offered, whatever the fire rating.
            return new string[] { "ZV", "DV1", "DV1-2" };
        }

        public override string[] GetDiameters()
        {
            // EI30_E60S returns the general round list up to 630 mm, while the other ratings use
            // the cartridge list from 100 to 200 mm; any other value gives an empty array.
            switch (FireResistance)
            {
                case FireResistance.EI30_E60S:
                    {
                        return strDiamEI30_E60S;
                    }
                case FireResistance.EI60S:
                    {
                        return strDiamPKICEI60S;
                    }
                case FireResistance.EI90S:
                    {
                        return strDiamPKICEI90S;
                    }
                case FireResistance.EI120S:
                    {
                        return strDiamPKICEI120S;
                    }
            }
            return new string[0];
        }

        protected void SetupLanguage()
        {
            base.SetupLanguage();

            // Russian gets only EI90S and EI120S, other languages add EI60S; neither list offers
            // the combined EI30&E60S rating.
            if (Language.GetCurrentLanguage() == "Russian")
            {
                PossibleFireResistances = new string[] { myEI90SString, myEI120SString };
            }
            else
            {
                PossibleFireResistances = new string[] { myEI60SString, myEI90SString, myEI120SString };
            }
        }

        public override System.Drawing.Bitmap Drawing
        {
            get
            {
                return Resources.Resources.PKIC;
            }
        }

        public override bool IsCircular()
        {
            // Returning true makes the base class build cover plates from Diameter, with no height
            // in their code.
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
            // Height and width lists are empty because this damper is sized by diameter only.
            return new string[0];
        }

        public override SoundData GetSoundData(double AirFlow)
        {
            SoundData sndData = new SoundData();
            double VoV = GetVelocity(AirFlow);
            // X and Y parameters are read per octave band for this type and diameter; each band is
            // X times the natural log of velocity plus Y.
            NoiseParameter XParameter = DamperData.GetXNoiseParameter(ToString(), "", Diameter);
            NoiseParameter YParameter = DamperData.GetYNoiseParameter(ToString(), "", Diameter);
            sndData.Lw63 = XParameter.Np63 * Math.Log(VoV) + YParameter.Np63;
            sndData.Lw125 = XParameter.Np125 * Math.Log(VoV) + YParameter.Np125;
            sndData.Lw250 = XParameter.Np250 * Math.Log(VoV) + YParameter.Np250;
            sndData.Lw500 = XParameter.Np500 * Math.Log(VoV) + YParameter.Np500;
            sndData.Lw1k = XParameter.Np1k * Math.Log(VoV) + YParameter.Np1k;
            sndData.Lw2k = XParameter.Np2k * Math.Log(VoV) + YParameter.Np2k;
            sndData.Lw4k = XParameter.Np4k * Math.Log(VoV) + YParameter.Np4k;
            sndData.Lw8k = XParameter.Np8k * Math.Log(VoV) + YParameter.Np8k;
            // The total adds the eight bands on an energy basis and uses the unclamped values,
            // since clamping comes after. Example: two bands at 40 and all others far lower give
            // about 43.
            sndData.LwTot = 10.0 * Math.Log10(Math.Pow(10.0, (0.1 * sndData.Lw63)) + Math.Pow(10.0, (0.1 * sndData.Lw125)) + Math.Pow(10.0, (0.1 * sndData.Lw250)) + Math.Pow(10.0, (0.1 * sndData.Lw500)) + Math.Pow(10.0, (0.1 * sndData.Lw1k)) + Math.Pow(10.0, (0.1 * sndData.Lw2k)) + Math.Pow(10.0, (0.1 * sndData.Lw4k)) + Math.Pow(10.0, (0.1 * sndData.Lw8k)));

            // Negative results become 0; with AirFlow 0, Math.Log gives negative infinity, so a
            // band with a positive X goes to negative infinity and is set to 0 here.
            if (sndData.LwTot < 0.0)
            {
                sndData.LwTot = 0.0;
            }
            if (sndData.Lw63 < 0.0)
            {
                sndData.Lw63 = 0.0;
            }
            if (sndData.Lw125 < 0.0)
            {
                sndData.Lw125 = 0.0;
            }
            if (sndData.Lw250 < 0.0)
            {
                sndData.Lw250 = 0.0;
            }
            if (sndData.Lw500 < 0.0)
            {
                sndData.Lw500 = 0.0;
            }
            if (sndData.Lw1k < 0.0)
            {
                sndData.Lw1k = 0.0;
            }
            if (sndData.Lw2k < 0.0)
            {
                sndData.Lw2k = 0.0;
            }
            if (sndData.Lw4k < 0.0)
            {
                sndData.Lw4k = 0.0;
            }
            if (sndData.Lw8k < 0.0)
            {
                sndData.Lw8k = 0.0;
            }
            return sndData;
        }

        public override double CalculatePressureDrop(double AirFlow)
        {
            double A = 0.0;
            double VoV;
            // Gross area in square metres from the diameter in millimetres; the net area removes a
            // strip one diameter long and one blade thick, the same as CalculateFreeArea.
            A = System.Math.PI * Math.Pow(Diameter / 1000.0, 2.0) / 4.0;
            double ANETTO = A - (Diameter / 1000.0) * (DamperData.GetBladeThickness(ToString(), "") / 1000.0);
            double K1 = 1.0;
            K1 = DamperData.GetK1(ToString(), "", Diameter);
            // The gross to net area ratio scales airflow divided by the table factor K1, and the
            // result is returned squared.
            VoV = A / ANETTO * (AirFlow / K1);
            return Math.Pow(VoV, 2.0);
        }

        public override double CalculateFreeArea()
        {
            double bladeThickness = 0.0;
            double Anetto = 0.0;
            double grossArea;
            
            grossArea = System.Math.PI * Math.Pow(Diameter / 1000.0, 2.0) / 4.0;
            // The blade thickness is in mm. The net area matches the one used for the pressure drop.
            bladeThickness = DamperData.GetBladeThickness(ToString(), "");
            // Example: D 160 with a 2 mm blade gives 0.020106 - 0.16 * 0.002, about 0.019786
            // square metres.
            Anetto = grossArea - (Diameter / 1000.0) * (bladeThickness / 1000.0);
            return Anetto;
        }

        public override double GetL()
        {
            return 0.0;
        }

        public override double GetR1()
        {
            // Example: D 160 gives 160 / 2 - 23 = 57.
            return Diameter / 2.0 - 23.0;
        }

        public override double GetR2()
        {
            return 0.0;
        }

        public override double GetVolume()
        {
            int row = 0;
            double double_volume = 0.0;
            try
            {
                DamperData.LoadVolumes(ToString(), "");
                DamperData.DamperData_DV.Sort = "DN";
                // A diameter not in DN makes the row indexer throw and the catch returns 0.0; a
                // found value is multiplied by 1000.
                row = DamperData.DamperData_DV.Find(Diameter);
                double_volume = System.Convert.ToDouble(DamperData.DamperData_DV[row]["VOLUME"]);
                return double_volume * 1000.0;
            }
            catch (Exception)
            {
                return 0.0;
            }
        }

        public override double GetWeight()
        {
            double weight = 0.0;
            int row = 0;
            DamperData.LoadWeights(ToString());
            DamperData.DamperData_DV.Sort = "DN";
            // Unlike GetVolume there is no catch here, so a diameter absent from the weight table
            // raises an exception to the caller.
            row = DamperData.DamperData_DV.Find(Diameter);
            weight = System.Convert.ToDouble(DamperData.DamperData_DV[row]["WEIGHT"]);
            return weight;
        }

        #region GetWidths
        public override string[] GetWidths()
        {
            return new string[0];
        }

        #endregion
        public override double GetGrossPrice()
        {
            int rowD;
            double p = 0.0;
            double double_price = 0.0;
            string priceColumn;
            string string_mech;
            // True for mechanisms declared at or after DV7 in MechanismType; it is passed on as
            // the servo flag of the local price conversion.
            bool b_servo = this.Mechanism >= MechanismType.DV7;
            try
            {
                string_mech = FireDamperBase.MechanismToString(this.Mechanism);
                DamperData.LoadDamperPrices(ToString(), "");
                DamperData.DamperData_DV.Sort = "DN";
                // The diameter is truncated to int for this lookup, and no matching row returns 0
                // at once.
                rowD = DamperData.DamperData_DV.Find((int)Diameter);
                if (-1 == rowD)
                    return 0;
                priceColumn = null;
                // The column name is rating plus mechanism text, for example EI90S with DV1_2
                // gives EI90SDV1-2; EI30_E60S has no case and falls to the EI120S columns.
                switch (FireResistance)
                {
                    case (FireResistance.EI60S):
                        priceColumn = myEI60SString + string_mech;
                        break;
                    case (FireResistance.EI90S):
                        priceColumn = myEI90SString + string_mech;
                        break;
                    default:
                        priceColumn = myEI120SString + string_mech;
                        break;
                }
                p = System.Convert.ToDouble(DamperData.DamperData_DV[rowD][priceColumn]);
                // The table price is scaled by a currency coefficient for this type and rating
                // before the local market conversion.
                double_price = (p * Language.CurrencyCoefficient(this.ToString(), FireDamperBase.EISToString(this.FireResistance)));
                return Language.GetLocalMarketGrossPrice(double_price, b_servo, true);
            }
            catch (Exception)
            {
                // A missing column or a non-numeric cell ends here with 0.0.
                return 0.0;
            }
        }

        public override string GetElvisCode()
        {
            //PKIC-EI30&E60S-160-DV1
            //PKIC-EI60S-160-DV1
            //PKIC-EI90S-125-DV1
            //PKIC-EI120S-125-DV1
            String retString = "";
            // Example: EI60S, diameter 160 and DV1 give PKIC-EI60S-160-DV1; a rating without a
            // case adds no segment.
            retString = "PKIC-";
            switch (FireResistance)
            {
                case FireResistance.EI30_E60S:
                    retString += "EI30&E60S-";
                    break;
                case FireResistance.EI60S:
                    retString += "EI60S-";
                    break;
                case FireResistance.EI90S:
                    retString += "EI90S-";
                    break;
                case FireResistance.EI120S:
                    retString += "EI120S-";
                    break;
            }
            // Diameter is a double, so a whole value such as 160 prints as 160.
            retString += this.Diameter + "-";
            return retString + FireDamperBase.MechanismToString(this.Mechanism);
        }

        public override void PopulateWithElvisCode(String myElvisCode)
        {
            //myElvisCode comes in this format  PKIC-EI60S-160-DV1
            int int_hit = myElvisCode.IndexOf("-");
            // Each step drops the text up to and including the next hyphen, so the next field
            // becomes the head of the string.
            myElvisCode = myElvisCode.Substring(int_hit + 1);

            //This is Elvis code EI60S-160-DV1
            FireResistance = GetFireResistance(myElvisCode);

            // GetFireResistance reads the head up to the hyphen, and its EI30&E60S case matches
            // the form GetElvisCode writes.
            int_hit = myElvisCode.IndexOf("-");
            myElvisCode = myElvisCode.Substring(int_hit + 1);

            //This is Elvis code 160-DV1
            Diameter = GetD(myElvisCode);

            //Remove size part
            int_hit = myElvisCode.IndexOf("-");
            // The remaining mechanism text, such as DV1-2, has '-' turned into '_' for the enum
            // parse; an unknown name yields MechanismType.Unknown.
            myElvisCode = myElvisCode.Substring(int_hit + 1);

            //This is Elvis code DV1
            Mechanism = GetMechanism(myElvisCode);

            // Setting this to false sets CoverPlates to null, so a damper filled from a code
            // carries no plates from earlier settings.
            InstallationAccessories = false;

        }
    }
}
