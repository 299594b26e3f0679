/*
 * Models a rectangular fire damper with EI90S and EI120S ratings. It answers size, mechanism,
 * sound, pressure, dimension and price queries from tables loaded through DamperData. Most lookups
 * follow one pattern: a Load call fills the shared DamperData.DamperData_DV, Sort is set to the
 * height key, Find locates the row for the current Height, and a width-named column such as "W600"
 * or "L600" is read. Every method reuses that one view, so each lookup reloads and re-sorts it
 * first rather than relying on what an earlier call left there. GetElvisCode and
 * PopulateWithElvisCode write and read the same code layout, so their formats must change
 * together.
 */
using System;
using System.Data;
using System.Collections;
using System.Drawing;
using IxsaLor;
using IxsaLor.Resources;
using IxsaLor.Languages;

namespace IxsaLor.Dampers
{
    /// <summary>
    /// Summary description for PKIS.
    /// </summary>
    public class PKIS : FireDamperBase
    {
        /// <summary>
        /// SetupLanguage here is this class's own method, which runs the base setup first and then
        /// replaces PossibleFireResistances.
        /// </summary>
        public PKIS()
        {
            MyType = DamperType.PKIS;
            SetupLanguage();
        }

        public override string ToString()
        {
            // This string is passed as the product key to every DamperData lookup through
            // this.ToString(), so changing it changes which table rows are found.
            return myRectangularString;
        }


        /// <summary>
        /// Mechanisms are offered only for EI90S and EI120S, and both ratings use identical lists.
        /// When the current language is Russian, a 10-entry subset is returned instead of the full
        /// 25-entry list. Any other rating yields an empty array.
        /// </summary>
        public override string[] GetMechanisms()
        {
            switch (FireResistance)
            {
                case FireResistance.EI90S:
                    if (Language.GetCurrentLanguage() == "Russian")
                    {
                        return new string[]
                                              {
                                                  "ZV", 
                                                  "DV1", "DV1-2", 
                                                  "DV3", "DV5", "DV5-2",
                                                  "DV7", "DV7-T", 
                                                  "DV9", "DV9-T" 
                                              };
                    }
                    return new string[]
                                          {
                                              "ZV",
                                              "DV1", "DV1-2", "DV3", "DV5", "DV5-2",
                                              "DV4", "DV6", "DV6-2", 
                                              "DV3B", "DV5B", "DV5B-2", "DV4B", "DV6B", "DV6B-2",
                                              "DV7", "DV7-T", 
                                              "DV9", "DV9-T", "DV9-ST", "DV9-T-ST", "DV9-W", "DV9-T-W", "DV9-SR", "DV9-T-SR" 
                                          };
                case FireResistance.EI120S:
                    if (Language.GetCurrentLanguage() == "Russian")
                    {
                        return new string[]
                                              {
                                                  "ZV", 
                                                  "DV1", "DV1-2", 
                                                  "DV3", "DV5", "DV5-2",
                                                  "DV7", "DV7-T", 
                                                  "DV9", "DV9-T" 
                                              };
                    }
                    return new string[]
                                          {
                                              "ZV",
                                              "DV1", "DV1-2", "DV3", "DV5", "DV5-2",
                                              "DV4", "DV6", "DV6-2", 
                                              "DV3B", "DV5B", "DV5B-2", "DV4B", "DV6B", "DV6B-2",
                                              "DV7", "DV7-T", 
                                              "DV9", "DV9-T", "DV9-ST", "DV9-T-ST", "DV9-W", "DV9-T-W", "DV9-SR", "DV9-T-SR" 
                                          };
                default:
                    return new string[] { };
            }
        }

        /// <summary>
        /// Empty, consistent with IsCircular returning false.
        /// </summary>
        public override string[] GetDiameters()
        {
            return new string[] { };
        }

        /// <summary>
        /// EI90S and EI120S each have their own width list from the base class; any other rating
        /// has no widths.
        /// </summary>
        public override string[] GetWidths()
        {
            switch (FireResistance)
            {
                case FireResistance.EI90S:
                    return strWEI90S;
                case FireResistance.EI120S:
                    return strWEI120S;
                default:
                    return new string[] { };
            }
        }

        /// <summary>
        /// Both language branches assign the same two ratings, EI90S first and EI120S second, after
        /// the base setup has run.
        /// </summary>
        protected void SetupLanguage()
        {
            base.SetupLanguage();
            if (IxsaLor.Languages.Language.GetCurrentLanguage() == "Russian")
            {
                PossibleFireResistances = new string[] { myEI90SString, myEI120SString };
            }
            else
            {
                PossibleFireResistances = new string[] { myEI90SString, myEI120SString };
            }
        }

        /// <summary>
        /// One servo dimension drawing is returned regardless of mechanism or size.
        /// </summary>
        public override Bitmap Drawing
        {
            get
            {
                return Resources.Resources._2G_PKIS_servo_dimensions;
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

        /// <summary>
        /// Both bounds are inclusive: 800 x 600 counts as small, while 801 x 600 or 800 x 601 does
        /// not. A small size makes GetL, GetR1, GetR2, GetVolume and GetWeight return 0 without
        /// touching the tables.
        /// </summary>
        protected override bool IsSmallRectangular(Double height)
        {
            if (Width <= 800 && height <= 600)
                return true;

            return false;
        }

        /// <summary>
        /// Lists the heights for which the row's column for the current width, such as "W600", is
        /// non-zero; a zero entry marks an unavailable size. Heights come out ascending because of
        /// the Height sort. For EI120S, heights below 200 are also dropped, so with available rows
        /// 150, 200 and 250 the result is "200", "250" for EI120S but all three for EI90S.
        /// </summary>
        public override string[] GetHeights()
        {
            ArrayList alHeights = new ArrayList();

            DamperData.LoadHeights();
            DamperData.DamperData_DV.Sort = "Height";

            int iValue = 0;
            int iHeight = 0;

            foreach (DataRowView myRow in DamperData.DamperData_DV)
            {
                // A width with no matching column makes the row indexer throw, and this method
                // does not catch it.
                iValue = System.Convert.ToInt32(myRow["W" + Width]);
                iHeight = System.Convert.ToInt32(myRow["Height"]);

                if(iValue == 0)
                    continue;

                if(FireResistance == FireResistance.EI120S)
                {
                    if(iHeight < 200)
                        continue;
                }

                alHeights.Add(iHeight.ToString());
            }

            return (string[])alHeights.ToArray(typeof(string));
        }

        /// <summary>
        /// Each octave band level is X·ln(velocity) + Y, with X and Y read per band from the noise
        /// tables for this product and rating. The velocity comes from GetVelocity for the given
        /// air flow.
        /// </summary>
        public override SoundData GetSoundData(double AirFlow)
        {
            SoundData mySD = new SoundData();
            double dVelocity = GetVelocity(AirFlow);
            string myResistance = EISToString(FireResistance);			

            NoiseParameter npX = DamperData.GetXNoiseParameter(this.ToString(), myResistance, 0);
            NoiseParameter npY = DamperData.GetYNoiseParameter(this.ToString(), myResistance, 0);

            mySD.Lw63  = npX.Np63 * Math.Log(dVelocity) + npY.Np63;
            mySD.Lw125 = npX.Np125 * Math.Log(dVelocity) + npY.Np125;
            mySD.Lw250 = npX.Np250 * Math.Log(dVelocity) + npY.Np250;
            mySD.Lw500 = npX.Np500 * Math.Log(dVelocity) + npY.Np500;
            mySD.Lw1k  = npX.Np1k * Math.Log(dVelocity) + npY.Np1k;
            mySD.Lw2k  = npX.Np2k * Math.Log(dVelocity) + npY.Np2k;
            mySD.Lw4k  = npX.Np4k * Math.Log(dVelocity) + npY.Np4k;
            mySD.Lw8k  = npX.Np8k * Math.Log(dVelocity) + npY.Np8k;

            // The total is the energy sum of the eight bands: 10·log10 of the sum of 10^(Lw/10).
            // For example, eight bands of 40 dB each give 40 + 10·log10(8), about 49.0 dB. It is
            // computed from the band values before they are clamped below.
            mySD.LwTot = 10 * Math.Log10(Math.Pow(10, .1 * mySD.Lw63) +
                                         Math.Pow(10, .1 * mySD.Lw125) +
                                         Math.Pow(10, .1 * mySD.Lw250) +
                                         Math.Pow(10, .1 * mySD.Lw500) +
                                         Math.Pow(10, .1 * mySD.Lw1k) +
                                         Math.Pow(10, .1 * mySD.Lw2k) +
                                         Math.Pow(10, .1 * mySD.Lw4k) +
                                         Math.Pow(10, .1 * mySD.Lw8k));

            // Negative levels are raised to 0 one by one, so a band clamped here has still added a
            // value between 0 and 1 inside the logarithm of the total.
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
        /// The flow coefficient K is K1 · area^K2, with K1 and K2 read per product and rating, and
        /// the result is (AirFlow / K)². For K = 2 and AirFlow = 1 that gives 0.25. For ratings
        /// other than EI90S and EI120S, K stays 0, so the double division gives infinity, or NaN
        /// when AirFlow is 0.
        /// </summary>
        public override double CalculatePressureDrop(double AirFlow)
        {
            double dArea = 0;
            double dK = 0;

            dArea = Width / 1000 * Height / 1000;
            string strResistance = EISToString(FireResistance);

            switch (FireResistance)
            {
                case FireResistance.EI90S:
                    dK = DamperData.GetK1(this.ToString(), strResistance, 0) * Math.Pow(dArea, DamperData.GetK2(this.ToString(), strResistance));
                    break;
                case FireResistance.EI120S:
                    dK = DamperData.GetK1(this.ToString(), strResistance, 0) * Math.Pow(dArea, DamperData.GetK2(this.ToString(), strResistance));
                    break;
            }
            return Math.Pow(AirFlow / dK, 2);
        }

        /// <summary>
        /// Free area subtracts the table's blade thickness from Height before scaling, so only the
        /// height is reduced, not the width.
        /// </summary>
        public override double CalculateFreeArea()
        {
            double dArea = 0;
            string strResistance = EISToString(FireResistance);
            double dBladeThickness = DamperData.GetBladeThickness(this.ToString(), strResistance);
            double dHeight = Height - dBladeThickness;

            dArea = Width / 1000 * dHeight / 1000;

            return dArea;
        }

        /// <summary>
        /// The length is read from the lengths table at the row for Height and the column "W" plus
        /// Width, but only for EI90S and EI120S outside the small range; every other case returns
        /// 0. If no row matches Height, Find gives -1 and the indexer throws to the caller, since
        /// nothing here catches it.
        /// </summary>
        public override double GetL()
        {
            double dL = 0;
            int iRow = 0;

            switch (FireResistance)
            {
                case FireResistance.EI90S:
                    if (IsSmallRectangular() == false)
                    {                        
                        DamperData.LoadLengths(IsCircular());
                        DamperData.DamperData_DV.Sort = "Height";
                        iRow = DamperData.DamperData_DV.Find(Height);
                        dL = System.Convert.ToDouble(DamperData.DamperData_DV[iRow]["W" + Width]);
                    }
                    break;
                case FireResistance.EI120S:
                    if (IsSmallRectangular() == false)
                    {                        
                        DamperData.LoadLengths(IsCircular());
                        DamperData.DamperData_DV.Sort = "Height";
                        iRow = DamperData.DamperData_DV.Find(Height);
                        dL = System.Convert.ToDouble(DamperData.DamperData_DV[iRow]["W" + Width]);
                    }
                    break;
                case FireResistance.EI30_E60S:
                    break;
                case FireResistance.EI60S:
                    break;
            }
            return dL;
        }

        /// <summary>
        /// R1 is read from "R1Wsmall" when Width is at most 800, otherwise from "R1Wbig". This code
        /// runs only for sizes that are not small, so the "R1Wsmall" branch is reached only for
        /// heights above 600.
        /// </summary>
        public override double GetR1()
        {
            double dResult = 0;
            int iRow = 0;

            switch (FireResistance)
            {
                case FireResistance.EI90S:
                    if (IsSmallRectangular() == false)
                    {
                        if (Width <= 800)
                        {                            
                            DamperData.LoadR1(IsCircular());
                            DamperData.DamperData_DV.Sort = "Height";
                            iRow = DamperData.DamperData_DV.Find(Height);
                            dResult = System.Convert.ToDouble(DamperData.DamperData_DV[iRow]["R1Wsmall"]);
                        }
                        else
                        {                            
                            DamperData.LoadR1(IsCircular());
                            DamperData.DamperData_DV.Sort = "Height";
                            iRow = DamperData.DamperData_DV.Find(Height);
                            dResult = System.Convert.ToDouble(DamperData.DamperData_DV[iRow]["R1Wbig"]);
                        }
                    }
                    break;
                case FireResistance.EI120S:
                    if (IsSmallRectangular() == false)
                    {
                        if (Width <= 800)
                        {                            
                            DamperData.LoadR1(IsCircular());
                            DamperData.DamperData_DV.Sort = "Height";
                            iRow = DamperData.DamperData_DV.Find(Height);
                            dResult = System.Convert.ToDouble(DamperData.DamperData_DV[iRow]["R1Wsmall"]);
                        }
                        else
                        {                            
                            DamperData.LoadR1(IsCircular());
                            DamperData.DamperData_DV.Sort = "Height";
                            iRow = DamperData.DamperData_DV.Find(Height);
                            dResult = System.Convert.ToDouble(DamperData.DamperData_DV[iRow]["R1Wbig"]);
                        }
                    }
                    break;
                case FireResistance.EI30_E60S:
                    break;
                case FireResistance.EI60S:
                    break;
            }
            return dResult;
        }

        /// <summary>
        /// Mirrors GetR1, using the R2 table, the "R2Wsmall" and "R2Wbig" columns, and the same
        /// split at a width of 800.
        /// </summary>
        public override double GetR2()
        {
            double dResult = 0;
            int iRow = 0;

            switch (FireResistance)
            {
                case FireResistance.EI90S:
                    if (IsSmallRectangular() == false)
                    {
                        if (Width <= 800) 
                        {                            
                            DamperData.LoadR2(IsCircular());
                            DamperData.DamperData_DV.Sort = "Height";
                            iRow = DamperData.DamperData_DV.Find(Height);
                            dResult = System.Convert.ToDouble(DamperData.DamperData_DV[iRow]["R2Wsmall"]);
                        }
                        else
                        {                            
                            DamperData.LoadR2(IsCircular());
                            DamperData.DamperData_DV.Sort = "Height";
                            iRow = DamperData.DamperData_DV.Find(Height);
                            dResult = System.Convert.ToDouble(DamperData.DamperData_DV[iRow]["R2Wbig"]);
                        }
                    }
                    break;
                case FireResistance.EI120S:
                    if (IsSmallRectangular() == false)
                    {
                        if (Width <= 800)
                        {
                            DamperData.LoadR2(IsCircular());
                            DamperData.DamperData_DV.Sort = "Height";
                            iRow = DamperData.DamperData_DV.Find(Height);
                            dResult = System.Convert.ToDouble(DamperData.DamperData_DV[iRow]["R2Wsmall"]);
                        }
                        else
                        {
                            DamperData.LoadR2(IsCircular());
                            DamperData.DamperData_DV.Sort = "Height";
                            iRow = DamperData.DamperData_DV.Find(Height);
                            dResult = System.Convert.ToDouble(DamperData.DamperData_DV[iRow]["R2Wbig"]);
                        }
                    }
                    break;
                case FireResistance.EI30_E60S:
                    break;
                case FireResistance.EI60S:
                    break;
            }
            return dResult;
        }

        /// <summary>
        /// The volume table is loaded for this product and rating, and the value in column "L" plus
        /// Width is multiplied by 1000 before return. Any failure, including a missing row or
        /// column, is caught and returns 0, unlike GetL and GetWeight.
        /// </summary>
        public override double GetVolume()
        {
            int iRow = 0;
            double dVolume = 0;
            string column = "L" + Width.ToString();
            string strEIS = EISToString(FireResistance);

            try
            {
                switch (FireResistance)
                {
                    case FireResistance.EI90S:
                        if (IsSmallRectangular() == false)
                        {
                            DamperData.LoadVolumes(this.ToString(), strEIS);
                            DamperData.DamperData_DV.Sort = "HEIGHT";
                            iRow = DamperData.DamperData_DV.Find(Height);
                            dVolume = System.Convert.ToDouble(DamperData.DamperData_DV[iRow][column]);
                        }
                        break;
                    case FireResistance.EI120S:
                        if (IsSmallRectangular() == false)
                        {
                            DamperData.LoadVolumes(this.ToString(), strEIS);
                            DamperData.DamperData_DV.Sort = "HEIGHT";
                            iRow = DamperData.DamperData_DV.Find(Height);
                            dVolume = System.Convert.ToDouble(DamperData.DamperData_DV[iRow][column]);
                        }
                        break;
                    case FireResistance.EI30_E60S:
                        break;
                    case FireResistance.EI60S:
                        break;
                }

                return dVolume * 1000;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// The weights table is loaded for this product only, not per rating, and read at the
        /// Height row and the "W" plus Width column. Small sizes and other ratings return 0.
        /// </summary>
        public override double GetWeight()
        {
            double dResult = 0;
            int iRow = 0;

            switch (FireResistance)
            {
                case FireResistance.EI90S:
                    if (IsSmallRectangular() == false)
                    {
                        DamperData.LoadWeights(this.ToString());
                        DamperData.DamperData_DV.Sort = "Height";
                        iRow = DamperData.DamperData_DV.Find(Height);
                        dResult = System.Convert.ToDouble(DamperData.DamperData_DV[iRow]["W" + Width]);
                    }
                    break;
                case FireResistance.EI120S:
                    if (IsSmallRectangular() == false)
                    {
                        DamperData.LoadWeights(this.ToString());
                        DamperData.DamperData_DV.Sort = "Height";
                        iRow = DamperData.DamperData_DV.Find(Height);
                        dResult = System.Convert.ToDouble(DamperData.DamperData_DV[iRow]["W" + Width]);
                    }
                    break;
                case FireResistance.EI30_E60S:
                    break;
                case FireResistance.EI60S:
                    break;
            }
            return dResult;
        }

        /// <summary>
        /// The price is the damper price (Height row, "L" plus Width column) plus a mechanism
        /// price. That sum is scaled by the currency coefficient for product and rating, then
        /// passed to the local market price rule together with the servo flag. Any exception, such
        /// as Find returning -1 for an unknown height, ends in 0.
        /// </summary>
        public override double GetGrossPrice()
        {
            int iRow;
            double dResult;
            double dTotalPrice;
            double dDamperPrice;
            double dMechanismPrice;
            string strMech;
            string strEIS;
            string column;
            bool bIsServo;

            try
            {
                // Relies on the enum order: every mechanism declared at or after DV7 counts as
                // servo.
                bIsServo = Mechanism >= MechanismType.DV7;
                column = "L" + Width.ToString();
                strMech = MechanismToString(Mechanism);				
                strEIS = EISToString(FireResistance);

                DamperData.LoadDamperPrices(this.ToString(), strEIS);
                DamperData.DamperData_DV.Sort = "HEIGHT";
                iRow = DamperData.DamperData_DV.Find(Height);

                dDamperPrice = System.Convert.ToDouble(DamperData.DamperData_DV[iRow][column]);

                // The product of Width/1000 and Height/1000 is compared with 0.32, so "DV7"
                // becomes "DV7-HIGH" above 0.32 and "DV7-LOW" at or below it.
                if (Mechanism >= MechanismType.DV7)
                {
                    // servo mechanisms need price codes with a HIGH or LOW suffix
                    if(Width / 1000 * Height / 1000 > 0.32)
                        strMech = strMech + "-HIGH";
                    else
                        strMech = strMech + "-LOW";
                }

                // ZV adds nothing to the price and skips loading the mechanism table.
                if(Mechanism == MechanismType.ZV)
                    dMechanismPrice = 0;
                else
                {
                    DamperData.LoadMechanismPrices();
                    // Mechanism prices sit in a single row with one column per mechanism code, and
                    // the column name must include the suffix added above.
                    dMechanismPrice = System.Convert.ToDouble(DamperData.DamperData_DV[0][strMech]);
                }

                // The coefficient is looked up with the same product and rating strings used for
                // the price tables.
                dTotalPrice = (dDamperPrice + dMechanismPrice) * Language.CurrencyCoefficient(this.ToString(), EISToString(FireResistance));
                dResult = Language.GetLocalMarketGrossPrice(dTotalPrice, bIsServo, false);
            }
            catch(Exception)
            {
                dResult = 0;
            }
            return dResult;
        }

        /// <summary>
        /// Builds codes such as "PKIS-EI90S-600x400-DV1"; a rating not listed in the switch leaves
        /// out the rating segment. EI30&amp;E60S contains no dash, so the rating stays a single
        /// dash-delimited part when PopulateWithElvisCode parses it.
        /// </summary>
        public override string GetElvisCode()
        {
            string myElvisCode = "";

            myElvisCode = "PKIS-";

            switch (FireResistance)
            {
                case FireResistance.EI30_E60S:
                    myElvisCode += "EI30&E60S-";
                    break;
                case FireResistance.EI60S:
                    myElvisCode += "EI60S-";
                    break;
                case FireResistance.EI90S:
                    myElvisCode += "EI90S-";
                    break;
                case FireResistance.EI120S:
                    myElvisCode += "EI120S-";
                    break;
            }

            myElvisCode = myElvisCode + Width +
                "x" + Height + "-";

            return myElvisCode += MechanismToString(Mechanism);
        }

        /// <summary>
        /// Parses the layout GetElvisCode writes by cutting the string after successive separators.
        /// "PKIS-EI90S-600x400-DV9-T" gives "EI90S-600x400-DV9-T" for the rating, "600x400-DV9-T"
        /// for the width, "400-DV9-T" for the height and "DV9-T" for the mechanism. Only the first
        /// dash after the height is cut, so mechanism codes that contain dashes arrive whole.
        /// </summary>
        public override void PopulateWithElvisCode(string myElvisCode)
        {
            int iIndex = myElvisCode.IndexOf("-");

            myElvisCode = myElvisCode.Substring(iIndex + 1);

            FireResistance = GetFireResistance(myElvisCode);

            iIndex = myElvisCode.IndexOf("-");
            myElvisCode = myElvisCode.Substring(iIndex + 1);
            Width = GetWidth(myElvisCode);

            iIndex = myElvisCode.IndexOf("x");
            myElvisCode = myElvisCode.Substring(iIndex + 1);
            Height = GetHeight(myElvisCode);

            iIndex = myElvisCode.IndexOf("-");
            myElvisCode = myElvisCode.Substring(iIndex + 1);
            Mechanism = GetMechanism(myElvisCode);
            // Installation accessories are always switched off, because the code carries no
            // accessory option.
            InstallationAccessories = false;
        }
    }
}
