/*
 * Models the 3G rectangular fire damper. Unlike PKIS it offers a single resistance choice, and it
 * looks up sound, pressure, free area and volume data under the EI90S key whatever FireResistance
 * holds. Dimension, weight and R lookups share the DamperData.DamperData_DV pattern of load, sort
 * by height, Find and read a width column, with no small-size shortcut. The price is found by the
 * full Elvis code, so GetElvisCode output must match the price table's ELVIS_CODE values exactly.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using IxsaLor;
using IxsaLor.Resources;
using IxsaLor.Languages;

namespace IxsaLor.Dampers
{
    /// <summary>
    /// Summary description for PKIS3G.
    /// </summary>
    public class PKIS3G : FireDamperBase
    {
        public PKIS3G()
        {
            MyType = DamperType.PKIS3G;
            SetupLanguage();
        }

        public override string ToString()
        {
            return my3GRectangularString;
        }



        /// <summary>
        /// One fixed list of 31 mechanisms, the same for every rating and language.
        /// </summary>
        public override string[] GetMechanisms()
        {
            return new string[] { "ZV", "DV1", "DV1-2", "DV3", "DV5", "DV5-2", 
                                "DV4", "DV6", "DV6-2", 
                                "DV3C", "DV5C", "DV5C-2", 
                                "DV3B", "DV5B", "DV5B-2", "DV4B", "DV6B", "DV6B-2", 
                                "DV3D", "DV5D", "DV5D-2",
                                "DV7",  "DV7-T", 
                                "DV9",  "DV9-T", "DV9-ST", "DV9-T-ST", "DV9-W", "DV9-T-W", "DV9-SR", "DV9-T-SR" };
        }

        public override string[] GetDiameters()
        {
            return new string[] { };
        }

        /// <summary>
        /// EI60S, EI90S and EI120S all share the strW3G list; any other rating has no widths.
        /// </summary>
        public override string[] GetWidths()
        {
            switch (FireResistance)
            {
                case FireResistance.EI60S:
                    return strW3G;
                case FireResistance.EI90S:
                    return strW3G;
                case FireResistance.EI120S:
                    return strW3G;
                default:
                    return new string[] { };
            }
        }

        /// <summary>
        /// The Russian branch offers a single empty entry, while other languages offer the single
        /// 3G resistance string.
        /// </summary>
        protected void SetupLanguage()
        {
            base.SetupLanguage();
            if(IxsaLor.Languages.Language.GetCurrentLanguage() == "Russian")
            {
                PossibleFireResistances = new string[] { "" };
            }
            else
            {
                PossibleFireResistances = new string[] { my3GResistanceString };
            }
        }
        /// <summary>
        /// Mechanisms declared before DV7 in the enum get the manual drawing; DV7 and later get the
        /// servo drawing.
        /// </summary>
        public override Bitmap Drawing
        {
            get
            {
                if(Mechanism < MechanismType.DV7)
                {
                    return Resources.Resources._3G_PKIS_dimensions_manual;
                }

                return Resources.Resources._3G_PKIS_dimensions_servo;
            }
        }

        public override bool IsCircular()
        {
            return false;
        }

        public override bool IsSmallRectangular()
        {
            return IsSmallRectangular(Height);
        }

        protected override bool IsSmallRectangular(Double height)
        {
            if (Width <= 800 && height <= 600)
                return true;

            return false;
        }

        /// <summary>
        /// A height is kept only when the width's column is non-zero and the size passes
        /// IsSmallRectangular. So any Width above 800 yields an empty list, and heights never
        /// exceed 600.
        /// </summary>
        public override string[] GetHeights()
        {
            ArrayList alHeights = new ArrayList();
            int iValue = 0;
            int iHeight = 0;

            DamperData.LoadHeights();
            DamperData.DamperData_DV.Sort = "Height";

            foreach (DataRowView myRow in DamperData.DamperData_DV)
            {
                iValue = System.Convert.ToInt32(myRow["W" + Width]);
                iHeight = System.Convert.ToInt32(myRow["Height"]);
                if(iValue != 0 && IsSmallRectangular(iHeight))
                    alHeights.Add(iHeight.ToString());
            }

            return (string[])alHeights.ToArray(typeof(string));
        }

        public override SoundData GetSoundData(double AirFlow)
        {
            SoundData mySD = new SoundData();
            double dVelocity = GetVelocity(AirFlow);
            // The noise lookup always uses the EI90S key, whatever FireResistance holds. Band
            // levels, their energy total and the clamping at 0 follow the same X·ln(velocity) + Y
            // scheme as PKIS.
            string strResistance = myEI90SString;

            NoiseParameter npX = DamperData.GetXNoiseParameter(this.ToString(), strResistance, 0);
            NoiseParameter npY = DamperData.GetYNoiseParameter(this.ToString(), strResistance, 0);

            mySD.Lw63  = npX.Np63 * Math.Log(dVelocity) + npY.Np63;
            mySD.Lw125 = npX.Np125 * Math.Log(dVelocity) + npY.Np125;
            mySD.Lw250 = npX.Np250 * Math.Log(dVelocity) + npY.Np250;
            mySD.Lw500 = npX.Np500 * Math.Log(dVelocity) + npY.Np500;
            mySD.Lw1k  = npX.Np1k * Math.Log(dVelocity) + npY.Np1k;
            mySD.Lw2k  = npX.Np2k * Math.Log(dVelocity) + npY.Np2k;
            mySD.Lw4k  = npX.Np4k * Math.Log(dVelocity) + npY.Np4k;
            mySD.Lw8k  = npX.Np8k * Math.Log(dVelocity) + npY.Np8k;

            mySD.LwTot = 10 * Math.Log10(Math.Pow(10, .1 * mySD.Lw63) +
                                         Math.Pow(10, .1 * mySD.Lw125) +
                                         Math.Pow(10, .1 * mySD.Lw250) +
                                         Math.Pow(10, .1 * mySD.Lw500) +
                                         Math.Pow(10, .1 * mySD.Lw1k) +
                                         Math.Pow(10, .1 * mySD.Lw2k) +
                                         Math.Pow(10, .1 * mySD.Lw4k) +
                                         Math.Pow(10, .1 * mySD.Lw8k));

            if (mySD.LwTot < 0)
                mySD.LwTot = 0;

            if (mySD.Lw63 < 0)
                mySD.Lw63 = 0;

            if (mySD.Lw125 < 0)
                mySD.Lw125 = 0;

            if (mySD.Lw250 < 0)
                mySD.Lw250 = 0;

            if (mySD.Lw500 < 0)
                mySD.Lw500 = 0;

            if (mySD.Lw1k < 0)
                mySD.Lw1k = 0;

            if (mySD.Lw2k < 0)
                mySD.Lw2k = 0;

            if (mySD.Lw4k < 0)
                mySD.Lw4k = 0;

            if (mySD.Lw8k < 0)
                mySD.Lw8k = 0;

            return mySD;
        }

        /// <summary>
        /// K1 and K2 are read under the EI90S key and the result is (AirFlow / K)² with K = K1 ·
        /// area^K2. There is no per-rating switch, so unlike PKIS every rating computes K.
        /// </summary>
        public override double CalculatePressureDrop(double AirFlow)
        {
            double dArea = 0;
            double dK = 0;

            dArea = Width / 1000 * Height / 1000;
            string strResistance = myEI90SString;

            dK = DamperData.GetK1(this.ToString(), myEI90SString, 0) * Math.Pow(dArea, DamperData.GetK2(this.ToString(), strResistance));

            return Math.Pow(AirFlow / dK, 2);
        }

        /// <summary>
        /// Blade thickness is also read under the EI90S key and is subtracted from Height only.
        /// </summary>
        public override double CalculateFreeArea()
        {
            double dArea = 0;
            string strResistance = myEI90SString;
            double dBladeThickness = DamperData.GetBladeThickness(this.ToString(), strResistance);
            double dHeight = Height - dBladeThickness;

            dArea = Width / 1000 * dHeight / 1000;

            return dArea;
        }

        /// <summary>
        /// Reads the length for every size, with no small-size check. An unmatched Height makes
        /// Find return -1, and the indexer then throws to the caller.
        /// </summary>
        public override double GetL()
        {
            double dL = 0;
            int iRow = 0;

            DamperData.LoadLengths(IsCircular());
            DamperData.DamperData_DV.Sort = "Height";
            iRow = DamperData.DamperData_DV.Find(Height);
            dL = System.Convert.ToDouble(DamperData.DamperData_DV[iRow]["W" + Width]);

            return dL;
        }

        /// <summary>
        /// Always reads the "R1Wsmall" column, with no split by width.
        /// </summary>
        public override double GetR1()
        {
            int iRow = 0;			

            DamperData.LoadR1(IsCircular());
            DamperData.DamperData_DV.Sort = "Height";
            iRow = DamperData.DamperData_DV.Find(Height);

            double dResult = System.Convert.ToDouble(DamperData.DamperData_DV[iRow]["R1Wsmall"]);

            return dResult;
        }

        /// <summary>
        /// Always reads "R2Wsmall", just as GetR1 does for R1.
        /// </summary>
        public override double GetR2()
        {
            int iRow = 0;

            DamperData.LoadR2(IsCircular());
            DamperData.DamperData_DV.Sort = "Height";
            iRow = DamperData.DamperData_DV.Find(Height);

            double dResult = System.Convert.ToDouble(DamperData.DamperData_DV[iRow]["R2Wsmall"]);

            return dResult;
        }

        /// <summary>
        /// Uses the EI90S key and the column "L" plus Width, and scales the value by 1000; any
        /// exception returns 0.
        /// </summary>
        public override double GetVolume()
        {
            int iRow = 0;
            double dVolume = 0;
            string column = "L" + Width.ToString();
            string strEIS = myEI90SString;

            try
            {
                DamperData.LoadVolumes(this.ToString(), strEIS);
                DamperData.DamperData_DV.Sort = "HEIGHT";
                iRow = DamperData.DamperData_DV.Find(Height);
                dVolume = System.Convert.ToDouble(DamperData.DamperData_DV[iRow][column]);
                return dVolume * 1000;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Weight is read at the Height row and the "W" plus Width column; failures are not caught
        /// here.
        /// </summary>
        public override double GetWeight()
        {
            int iRow = 0;

            DamperData.LoadWeights(this.ToString());
            DamperData.DamperData_DV.Sort = "Height";
            iRow = DamperData.DamperData_DV.Find(Height);

            double dResult = System.Convert.ToDouble(DamperData.DamperData_DV[iRow]["W" + Width]);

            return dResult;
        }

        /// <summary>
        /// The price table is loaded with an empty rating and searched by the complete Elvis code,
        /// so one row's GrossPrice is the whole base price before the currency and market
        /// adjustments. A code with no matching row returns 0 directly; other failures are caught
        /// and also return 0.
        /// </summary>
        public override double GetGrossPrice()
        {
            int iRow;
            double dResult;
            double dTotalPrice;
            double dDamperPrice;
            string strElvis;
            bool bIsServo;

            try
            {
                // Servo means any mechanism at or after DV7 in enum order.
                bIsServo = Mechanism >= MechanismType.DV7;

                DamperData.LoadDamperPrices(this.ToString(), "");
                DamperData.DamperData_DV.Sort = "ELVIS_CODE";
                strElvis = GetElvisCode();

                iRow = DamperData.DamperData_DV.Find(strElvis);
                if(iRow == -1)
                    return 0;
                
                dDamperPrice = System.Convert.ToDouble(DamperData.DamperData_DV[iRow]["GrossPrice"]);

                // The currency coefficient uses the actual FireResistance string, unlike the data
                // lookups, which are keyed to EI90S.
                dTotalPrice = dDamperPrice * Language.CurrencyCoefficient(this.ToString(), EISToString(FireResistance));
                dResult = Language.GetLocalMarketGrossPrice(dTotalPrice, bIsServo, false);
            }
            catch(Exception)
            {
                dResult = 0;
            }
            return dResult;
        }

        /// <summary>
        /// Produces codes such as "PKIS3G-600x400-DV1", with no rating segment.
        /// </summary>
        public override string GetElvisCode()
        {
            return "PKIS3G-" + Width +
                "x" + Height + "-" + MechanismToString(Mechanism);
        }

        /// <summary>
        /// Reads that layout: after the first dash, "600x400-DV1" goes to GetWidth; after the "x",
        /// "400-DV1" goes to GetHeight; after the next dash, "DV1" goes to GetMechanism.
        /// FireResistance is left unchanged and installation accessories are switched off.
        /// </summary>
        public override void PopulateWithElvisCode(string myElvisCode)
        {
            int iIndex = myElvisCode.IndexOf("-");

            myElvisCode = myElvisCode.Substring(iIndex + 1);
            Width = GetWidth(myElvisCode);

            iIndex = myElvisCode.IndexOf("x");
            myElvisCode = myElvisCode.Substring(iIndex + 1);
            Height = GetHeight(myElvisCode);

            iIndex = myElvisCode.IndexOf("-");
            myElvisCode = myElvisCode.Substring(iIndex + 1);
            Mechanism = GetMechanism(myElvisCode);
            InstallationAccessories = false;
        }
    }
}
