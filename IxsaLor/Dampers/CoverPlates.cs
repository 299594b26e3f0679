/*
 * Prices, weighs and identifies the cover plates of one damper from a shape flag and one or two
 * dimension strings. CoverPlateType picks PRR for round plates and PRS for rectangular ones, and
 * ElvisCode joins it with the dimensions. ArticleNumber and Description look up that code or type
 * in tables that DamperData loads into one shared view. GrossPrice reads a price table by
 * diameter, or by height row and rounded-width column, then converts the price to the local
 * market. Weight is computed from the dimensions alone, and Volume is derived from Weight.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using IxsaLor.Languages;

namespace IxsaLor.Dampers
{
    public class CoverPlates
    {
        /// <summary>
        /// Dimension1 is the diameter for round plates and the width for rectangular ones;
        /// Dimension2 is the height and is left out of ElvisCode when isRound is true. The strings
        /// are parsed only when a price or weight is asked for, so a non-numeric value fails there
        /// rather than here.
        /// </summary>
        internal CoverPlates(IDamperData damperData, Boolean isRound, string dimension1, string dimension2)
        {
            DamperData = damperData;
            IsCircular = isRound;
            Dimension1 = dimension1;
            Dimension2 = dimension2;
        }

        #region PublicProperties

        public string ArticleNumber
        {
            get
            {
                string string_ELVIS = ElvisCode;
                // Each getter loads its own table and sets Sort before Find, because DataView.Find
                // searches on the sort column and the same view serves every lookup.
                DamperData.LoadArticleNumbers();
                DamperData.DamperData_DV.Sort = "ELVIS_CODE";
                int int_row = DamperData.DamperData_DV.Find(string_ELVIS);
                // A code with no row in the table gives the fixed fallback B400 rather than null.
                if (int_row == -1)
                {
                    return "B400";
                }
                return (DamperData.DamperData_DV[int_row]["ART_NO"].ToString());
            }
        }

        public string Description
        {
            get
            {
                int int_result = -1;
                DamperData.LoadDescriptions();
                DamperData.DamperData_DV.Sort = "MECHANISM";
                int_result = DamperData.DamperData_DV.Find(CoverPlateType);
                // Lookup is by CoverPlateType in the MECHANISM column, so all plates of one shape
                // share a description; the stored text goes through Language.GetString.
                if (-1 == int_result) return ("No such cover plate exists");
                return Language.GetString(DamperData.DamperData_DV[int_result]["Description"].ToString());
            }
        }

        public string ElvisCode
        {
            get
            {
                // Examples: round with Dimension1 160 gives PRR-160; rectangular 400 by 300 gives
                // PRS-400-300.
                string string_return = CoverPlateType + "-" + Dimension1;
                if (!IsCircular)
                {
                    string_return += "-" + Dimension2;
                }
                return (string_return);
            }
        }

        /// <param name="Width">The width in millimeters</param>
        private double ModifyWidthForpriceListLength(double Width)
        {
            // Rounds the width up to the next price column; the tests are strict, so 200 maps to
            // 250, 620 to 630, and anything from 1500 up gives 1600.
            if (Width < 200)
                return 200;
            if (Width < 250)
                return 250;
            if (Width < 315)
                return 315;
            if (Width < 355)
                return 355;
            if (Width < 400)
                return 400;
            if (Width < 450)
                return 450;
            if (Width < 500)
                return 500;
            if (Width < 560)
                return 560;
            if (Width < 630)
                return 630;
            if (Width < 710)
                return 710;
            if (Width < 800)
                return 800;
            if (Width < 900)
                return 900;
            if (Width < 1000)
                return 1000;
            if (Width < 1120)
                return 1120;
            if (Width < 1250)
                return 1250;
            if (Width < 1400)
                return 1400;
            if (Width < 1500)
                return 1500;
            return 1600;
        }

        /// <param name="Height">The height in millimeters</param>
        private double ModifyHeightForPriceList(double Height)
        {
            // Same stepping as for widths but capped lower, so 900 or more gives 1000; the result
            // selects the H row of the rectangular table.
            if (Height < 200)
                return 200;
            if (Height < 250)
                return 250;
            if (Height < 315)
                return 315;
            if (Height < 355)
                return 355;
            if (Height < 400)
                return 400;
            if (Height < 450)
                return 450;
            if (Height < 500)
                return 500;
            if (Height < 560)
                return 560;
            if (Height < 630)
                return 630;
            if (Height < 710)
                return 710;
            if (Height < 800)
                return 800;
            if (Height < 900)
                return 900;
            return 1000;
        }

        public double GrossPrice
        {
            get
            {
                try
                {
                    double double_price = 0.0;
                    if (IsCircular)
                    {
                        // Round plates read a table keyed by diameter in column DN; PRC is loaded
                        // when the code contains PKIC, PRR otherwise.
                        if (ElvisCode.Contains("PKIC"))
                        {
                            DamperData.LoadCoverPlatePrices("PRC");
                            DamperData.DamperData_DV.Sort = "DN";
                            // A diameter not in DN makes Find return -1; the row indexer then
                            // throws and the catch returns 0.0.
                            int int_row = DamperData.DamperData_DV.Find(Dimension1);
                            double_price = System.Convert.ToDouble(DamperData.DamperData_DV[int_row]["PR"]);
                        }
                        else
                        {
                            DamperData.LoadCoverPlatePrices("PRR");
                            DamperData.DamperData_DV.Sort = "DN";
                            int int_row = DamperData.DamperData_DV.Find(Dimension1);
                            double_price = System.Convert.ToDouble(DamperData.DamperData_DV[int_row]["PR"]);
                        }
                    }
                    else
                    {
                        int int_row;
                        // Example: 620 by 330 rounds to W 630 and H 355, so the price comes from
                        // column L630 in the row where H is 355.
                        double width = System.Convert.ToDouble(Dimension1);
                        double height = System.Convert.ToDouble(Dimension2);
                        double W = ModifyWidthForpriceListLength(width);
                        double H = ModifyHeightForPriceList(height);
                        string priceColumn = "L" + W.ToString();
                        DamperData.LoadCoverPlatePrices("PRS");
                        DamperData.DamperData_DV.Sort = "H";
                        int_row = DamperData.DamperData_DV.Find(H);
                        double_price = System.Convert.ToDouble(DamperData.DamperData_DV[int_row][priceColumn]);
                    }
                    return (Language.GetLocalMarketGrossPrice(double_price, false, false));
                }
                catch (Exception)
                {
                    // Any parse failure, missing row or missing column ends here with a price of
                    // 0.0.
                    return 0.0;
                }
            }
        }

        public string CoverPlateType
        {
            get
            {
                if (IsCircular)
                    return "PRR";
                return "PRS";
            }
        }

        public IDamperData DamperData { get; private set; }

        public Boolean IsCircular { get; private set; }

        public string Dimension1 { get; private set; }

        public string Dimension2 { get; private set; }

        public double Volume
        {
            get
            {
                // Example: a weight of 4.13 gives 4.13 / 924 * 1000, about 4.47.
                return Weight / 924.0 * 1000;
            }
        }

        public double Weight
        {
            get
            {
                double weight = 0;
                double thick = 0;
                double height;
                double width;

                if (IsCircular)
                {
                    weight = 0.0;
                    thick = 0.0;

                    double D = System.Convert.ToDouble(Dimension1);
                    // Plates up to 560 mm add 0.2 to the diameter in metres, larger ones 0.3.
                    if (D <= 560.0)
                    {
                        thick = 0.2;
                    }
                    else
                    {
                        thick = 0.3;
                    }


                    // Example: D 500 gives (0.7 squared minus 0.5 squared) times 4.618, that is
                    // 0.24 times 4.618, about 1.108.
                    weight = (Math.Pow((D / 1000.0 + thick), 2.0) - Math.Pow((D / 1000.0), 2.0)) * 4.618;
                }
                else
                {
                    weight = 0.0;

                    width = System.Convert.ToDouble(Dimension1);
                    height = System.Convert.ToDouble(Dimension2);

                    // Example: 400 by 300 gives 700 times 0.0059 = 4.13.
                    weight = (width + height) * 0.0059;
                }

                return weight;
            }
        }

        #endregion
    }
}
