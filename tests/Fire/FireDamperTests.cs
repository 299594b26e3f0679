/*
 * Checks the fire-damper model against the shipped data: the types, classes, sizes and mechanisms
 * offered, the airflow formulas, the size table, prices, order codes, article numbers,
 * descriptions and cover plates. Every damper is made by the New helpers, which set the language
 * through the static Language class and then build the damper from a fresh DamperData, so the
 * language a test passes decides the texts, the choices and the currency coefficient. Properties
 * are set class first, then size, then mechanism, because the heights offered depend on the class
 * and the width.
 */
using System;
using System.Linq;
using IxsaLor.Dampers;
using IxsaLor.Languages;
using LorleLio;
using Xunit;

namespace Tests.Fire
{
    /// <summary>
    /// The fire-damper jobs through FireDamperBase.NewDamper, LorleLio's data classes and the
    /// shipped databases (their placeholder values).
    /// </summary>
    public class FireDamperTests
    {
        /// <summary>
        /// The language stays set for every later damper until the next call, and it changes what
        /// is offered: in Russian the type and class lists are shorter.
        /// </summary>
        private static FireDamperBase New(string type, string language = "English")
        {
            Language.SetLanguage(new LanguageData(), language);
            return FireDamperBase.NewDamper(new DamperData(), type);
        }

        /// <summary>
        /// d1 is the diameter for a circular type and the width otherwise, where h is the height;
        /// circular types ignore h. The mechanism is given as it appears in order codes, for
        /// example "DV1-2".
        /// </summary>
        private static FireDamperBase New(string type, FireResistance fr, double d1, double h, string mech, string language = "English")
        {
            FireDamperBase damper = New(type, language);
            damper.FireResistance = fr;
            if (damper.IsCircular()) damper.Diameter = d1; else { damper.Width = d1; damper.Height = h; }
            damper.Mechanism = FireDamperBase.StringToMechanism(mech);
            return damper;
        }

        /// <summary>L, R1, R2, volume and weight, rounded to 6 decimals.</summary>
        private static double[] Sizes(FireDamperBase d)
        {
            // Rounding lets whole arrays be compared exactly with Assert.Equal despite
            // floating-point noise, so a volume computed as 13.5700000001 still equals 13.57.
            return new[] { d.GetL(), d.GetR1(), d.GetR2(), d.GetVolume(), d.GetWeight() }.Select(x => Math.Round(x, 6)).ToArray();
        }

        [Fact]
        public void Choices_FollowTypeClassAndLanguage()
        {
            FireDamperBase pkir = New("PKIR");
            // In English all five types and four classes are offered. With EI90S set, PKIR has 20
            // diameters and 23 mechanisms, and DV9-SR is not among them.
            Assert.Equal(new[] { "PKIR3G", "PKIS3G", "PKIR", "PKIS", "PKIC" }, pkir.PossibleDamperTypes);
            Assert.Equal(new[] { "EI30S&E60S", "EI60S", "EI90S", "EI120S" }, pkir.PossibleFireResistances);
            pkir.FireResistance = FireDamperBase.StringToEIS("EI90S");
            Assert.Equal(20, pkir.GetDiameters().Length);
            Assert.Equal(23, pkir.GetMechanisms().Length);
            Assert.DoesNotContain("DV9-SR", pkir.GetMechanisms());

            FireDamperBase pkis = New("PKIS");
            // For EI90S at width 100 the heights run from 100 to 600 in four steps, and for EI120S
            // at width 1000 they run from 200 to 800.
            pkis.FireResistance = FireResistance.EI90S;
            pkis.Width = 100;
            Assert.Equal(new[] { "100", "200", "400", "600" }, pkis.GetHeights());
            pkis.FireResistance = FireResistance.EI120S;
            pkis.Width = 1000;
            Assert.Equal("200", pkis.GetHeights().First());
            Assert.Equal("800", pkis.GetHeights().Last());

            FireDamperBase pkis3g = New("PKIS3G");
            // Taking the class from the offered list keeps this valid whichever class PKIS3G lists
            // first.
            pkis3g.FireResistance = FireDamperBase.StringToEIS(pkis3g.PossibleFireResistances[0]);
            pkis3g.Width = 800;
            Assert.Equal("600", pkis3g.GetHeights().Last());

            FireDamperBase russian = New("PKIR", "Russian");
            // In Russian only PKIR and PKIS and the classes EI90S and EI120S are offered, and
            // GetMechanisms gives 10.
            russian.FireResistance = FireResistance.EI60S;
            Assert.Equal(new[] { "PKIR", "PKIS" }, russian.PossibleDamperTypes);
            Assert.Equal(new[] { "EI90S", "EI120S" }, russian.PossibleFireResistances);
            Assert.Equal(10, russian.GetMechanisms().Length);
        }

        [Fact]
        public void EveryOfferedClassSizeAndMechanism_HasPriceAndArticle()
        {
            // Every type and class is visited, but only the first and last size, height and
            // mechanism of each list, which gives 8 price checks for each class. The Elvis code is
            // the assert message, so a failure names the combination.
            foreach (string type in New("PKIR").PossibleDamperTypes)
            {
                FireDamperBase damper = New(type);
                foreach (string fr in damper.PossibleFireResistances)
                {
                    damper.FireResistance = FireDamperBase.StringToEIS(fr);
                    string[] mechs = damper.GetMechanisms();
                    string[] sizes = damper.IsCircular() ? damper.GetDiameters() : damper.GetWidths();
                    foreach (string size in new[] { sizes.First(), sizes.Last() })
                    {
                        if (damper.IsCircular()) damper.Diameter = double.Parse(size); else damper.Width = double.Parse(size);
                        // Circular types have no heights, so the list is just "0" and both passes
                        // set Height to 0. For rectangular types the heights are read after the
                        // width is set, since they depend on it.
                        string[] heights = damper.IsCircular() ? new[] { "0" } : damper.GetHeights();
                        foreach (string h in new[] { heights.First(), heights.Last() })
                        {
                            damper.Height = double.Parse(h);
                            foreach (string mech in new[] { mechs.First(), mechs.Last() })
                            {
                                damper.Mechanism = FireDamperBase.StringToMechanism(mech);
                                Assert.True(damper.GetGrossPrice() > 0, damper.GetElvisCode());
                                damper.GetWeight(); // throws on a missing row
                                damper.GetL();
                                damper.GetR2();
                            }
                        }
                        // The article table is large; one look-up a size
                        Assert.NotEqual("B400", damper.ArticleNumber);
                    }
                }
            }
        }

        [Fact]
        public void Calculation_FromAirflow()
        {
            FireDamperBase pkir = New("PKIR", FireResistance.EI60S, 200, 0, "DV1");
            // For diameter 200: π/4 × 0.2² ≈ 0.031416 m², less 0.2 × 0.027 = 0.0054, gives ≈
            // 0.026016 m². The velocity for 0.5 is then ≈ 19.22, and Lw63 ≈ 1.4588 × 19.22 +
            // 27.133 ≈ 55.17.
            double area = Math.PI / 4 * 0.04 - 0.2 * 0.027;
            Assert.Equal(area, pkir.CalculateFreeArea(), 9);
            Assert.Equal(0.5 / area, pkir.GetVelocity(0.5), 9);
            Assert.Equal(Math.Pow(0.5 / (4.4892 * Math.Pow(area, 1.2168)), 2), pkir.CalculatePressureDrop(0.5), 6);
            Assert.Equal(1.4588 * 0.5 / area + 27.133, pkir.GetSoundData(0.5).Lw63, 6);
            // The weight depends on the mechanism: 5 with DV1 and 7.5 with DV9.
            Assert.Equal(new[] { 400d, 160, 220, 13.57, 5 }, Sizes(pkir));
            pkir.Mechanism = MechanismType.DV9;
            Assert.Equal(7.5, pkir.GetWeight());

            // A large PKIS reads its tables; a small one (up to 800 x 600) gives 0.
            FireDamperBase pkis = New("PKIS", FireResistance.EI90S, 1000, 800, "DV1");
            // 1000 × 800 gives 1.0 × (0.8 − 0.04) = 0.76 m². At 2 the velocity is ≈ 2.63 and ln of
            // it is ≈ 0.968, so Lw63 ≈ 12.473 × 0.968 + 15.199 ≈ 27.27.
            Assert.Equal(1.0 * (800 - 40) / 1000, pkis.CalculateFreeArea(), 9);
            Assert.Equal(12.473 * Math.Log(2 / 0.76) + 15.199, pkis.GetSoundData(2).Lw63, 6);
            Assert.Equal(new[] { 500d, 500, 580, 400, 41.6 }, Sizes(pkis));
            pkis.Width = 600; pkis.Height = 400;
            Assert.Equal(new[] { 0d, 0, 0, 0, 0 }, Sizes(pkis));
            FireDamperBase pkis3g = New("PKIS3G", FireResistance.EI90S, 600, 400, "DV1");
            // PKIS3G at 600 × 400 has table values, unlike PKIS at the same size.
            Assert.Equal(new[] { 350d, 280, 350, 84, 20.8 }, Sizes(pkis3g));

            FireDamperBase pkic = New("PKIC", FireResistance.EI90S, 160, 0, "DV1");
            // PKIC gives 0 for L and R2. Its pressure drop: π/4 × 0.16² ≈ 0.020106, free area ≈
            // 0.020106 − 0.0048 = 0.015306, ratio ≈ 1.3136; multiplied by 0.1 / 0.02568 ≈ 3.894
            // that gives ≈ 5.115, which squares to ≈ 26.17.
            Assert.Equal(new[] { 0d, 57, 0, 2.01, 2.1 }, Sizes(pkic));
            Assert.Equal(Math.Pow(Math.PI / 4 * 0.0256 / (Math.PI / 4 * 0.0256 - 0.16 * 0.03) * 0.1 / 0.02568, 2), pkic.CalculatePressureDrop(0.1), 6);
        }

        [Fact]
        public void OrderingData_PriceCodeArticleDescriptionDrawing()
        {
            FireDamperBase pkir = New("PKIR", FireResistance.EI60S, 200, 0, "DV1-2");
            // The code reads type, class, diameter and mechanism. The price is checked as the sum
            // 176 + 70 = 246, and changing the diameter changes the article number.
            Assert.Equal("PKIR-EI60S-200-DV1-2", pkir.GetElvisCode());
            Assert.Equal(176 + 70, pkir.GetGrossPrice());
            Assert.Equal("Fire damper", pkir.GetDescription());
            Assert.Equal("Mechanism DV1-2", pkir.GetDescriptionOfMechanism());
            Assert.NotNull(pkir.Drawing);
            string article = pkir.ArticleNumber;
            Assert.NotEqual("B400", article);
            pkir.Diameter = 250;
            Assert.NotEqual(article, pkir.ArticleNumber);

            // Swedish: texts and the currency coefficient (11 in the shipped table) change.
            FireDamperBase swedish = New("PKIR", FireResistance.EI60S, 200, 0, "DV1-2", "Swedish");
            // 246 × 11 = 2706: the English price times the Swedish coefficient.
            Assert.Equal(246 * 11, swedish.GetGrossPrice());
            Assert.Equal("Brandspjäll", swedish.GetDescription());

            FireDamperBase pkir3g = New("PKIR3G", FireResistance.EI90S, 250, 0, "DV7");
            // 3G codes leave the class out.
            Assert.Equal("PKIR3G-250-DV7", pkir3g.GetElvisCode());
            Assert.Equal(225 + 300, pkir3g.GetGrossPrice());
            Assert.NotNull(pkir3g.Drawing);
            FireDamperBase pkis3g = New("PKIS3G", FireResistance.EI90S, 315, 200, "ZV");
            Assert.Equal(243, pkis3g.GetGrossPrice());
            FireDamperBase pkic = New("PKIC", FireResistance.EI90S, 160, 0, "DV1-2");
            Assert.Equal("PKIC-EI90S-160-DV1-2", pkic.GetElvisCode());
            Assert.Equal(119 + 50, pkic.GetGrossPrice());
            Assert.NotNull(pkic.Drawing);
            // With no class set, the price is 0 and no exception is thrown.
            Assert.Equal(0, New("PKIR").GetGrossPrice()); // class not set
        }

        /// <summary>
        /// Rectangular types write width x height, 3G types omit the class, and EI30_E60S prints as
        /// EI30&amp;E60S.
        /// </summary>
        [Theory]
        [InlineData("PKIR", FireResistance.EI30_E60S, 500, 0, "DV9-T-ST", "PKIR-EI30&E60S-500-DV9-T-ST")]
        [InlineData("PKIR3G", FireResistance.EI90S, 125, 0, "DV9-T-SR", "PKIR3G-125-DV9-T-SR")]
        [InlineData("PKIS", FireResistance.EI120S, 1200, 800, "DV6B-2", "PKIS-EI120S-1200x800-DV6B-2")]
        [InlineData("PKIS3G", FireResistance.EI90S, 315, 200, "DV5D-2", "PKIS3G-315x200-DV5D-2")]
        [InlineData("PKIC", FireResistance.EI60S, 140, 0, "DV1", "PKIC-EI60S-140-DV1")]
        public void ElvisCode_RoundTrip(string type, FireResistance fr, double d1, double h, string mech, string code)
        {
            FireDamperBase damper = New(type, fr, d1, h, mech);
            Assert.Equal(code, damper.GetElvisCode());
            Assert.Equal(type, FireDamperBase.ElvisCodeToFireDamperType(code).ToString());

            // back starts from the type alone, so its size and mechanism must come from the code.
            FireDamperBase back = New(type);
            back.FireResistance = fr; // PKIS3G codes carry no class
            // Setting it to true first lets the last assert show that PopulateWithElvisCode clears
            // it.
            back.InstallationAccessories = true;
            back.PopulateWithElvisCode(code);
            Assert.Equal(code, back.GetElvisCode());
            Assert.Equal(damper.GetGrossPrice(), back.GetGrossPrice());
            Assert.False(back.InstallationAccessories);
        }

        [Fact]
        public void PKIS_MechanismPrice_ManualAndServoByFaceArea()
        {
            // With ZV the price is 550. Each following case adds a mechanism price, and DV9 is
            // priced by face area, width × height in m².
            FireDamperBase pkis = New("PKIS", FireResistance.EI90S, 1000, 800, "ZV");
            Assert.Equal(550, pkis.GetGrossPrice());
            pkis.Mechanism = MechanismType.DV1;
            Assert.Equal(550 + 60, pkis.GetGrossPrice());
            pkis.Mechanism = MechanismType.DV9; // 0.8 m² > 0.32 m²: the -HIGH price
            Assert.Equal(550 + 440, pkis.GetGrossPrice());
            pkis.Width = 500; pkis.Height = 600; // 0.3 m²: the -LOW price
            Assert.Equal(345 + 340, pkis.GetGrossPrice());
        }

        [Fact]
        public void CoverPlates_PriceCodeArticleDescription()
        {
            FireDamperBase pkir = New("PKIR", FireResistance.EI60S, 200, 0, "DV1");
            pkir.InstallationAccessories = true;
            // Cover-plate codes are PRR plus the diameter for circular dampers and PRS plus width
            // and height for rectangular ones.
            Assert.Equal("PRR-200", pkir.CoverPlates.ElvisCode);
            Assert.Equal(40, pkir.CoverPlates.GrossPrice);
            Assert.NotEqual("B400", pkir.CoverPlates.ArticleNumber);
            Assert.Equal("Cover plates, circular", pkir.CoverPlates.Description);

            FireDamperBase pkis = New("PKIS", FireResistance.EI90S, 300, 400, "DV1");
            pkis.InstallationAccessories = true;
            Assert.Equal("PRS-300-400", pkis.CoverPlates.ElvisCode);
            Assert.Equal(63, pkis.CoverPlates.GrossPrice); // priced as 315 x 450
            Assert.NotEqual("B400", pkis.CoverPlates.ArticleNumber);
            Assert.Equal("Cover plates, rectangular", pkis.CoverPlates.Description);

            // A size without a cover-plate row
            pkir.Diameter = 110;
            pkir.InstallationAccessories = true;
            // With no matching row, the price is 0 and the article number is B400.
            Assert.Equal(0, pkir.CoverPlates.GrossPrice);
            Assert.Equal("B400", pkir.CoverPlates.ArticleNumber);
        }
    }
}
