/*
 * Checks the regulator model as NewRegulator builds it over RegulatorData and the shipped
 * regulator database. It covers the types, sizes and BLC types that exist, factory and user
 * airflow ranges in both units, and sound levels per pressure drop. It also checks the dimensions,
 * codes and article data for each type, and sizes that have no data. New sets the properties in
 * one order, with m³/h and BLC1 as defaults and Dimension2 left null for round sizes, and each
 * test reads results straight from the regulator it returns.
 */
using System.Linq;
using VAV_Damper_Selector.Regulators;
using VAV_Damper_Selector_Database;
using Xunit;

namespace Tests.Regulators
{
    /// <summary>
    /// The regulator jobs as the main window runs them: NewRegulator over RegulatorData and the
    /// shipped regulator database.
    /// </summary>
    public class RegulatorTests
    {
        private static RegulatorBase New(string type, string d1, string d2 = null, string unit = "(m³/h)", string blc = "BLC1")
        {
            RegulatorBase r = RegulatorBase.NewRegulator(new RegulatorData(), type);
            r.Dimension1 = d1;
            r.Dimension2 = d2;
            r.AirFlowQuantifier = unit;
            r.Blc = blc;
            return r;
        }

        [Fact]
        public void ListsTypesSizesAndBlcTypes()
        {
            string[] types = RegulatorBase.GetRegulatorTypes();
            Assert.Equal(new[] { "Optima-R", "Optima-R-I", "Optima-RS", "Optima-RM", "Optima-S", "Optima-S-I" }, types);
            // For each listed type the enum and string conversions must round-trip, and at least
            // one BLC type must exist.
            foreach (string t in types)
            {
                RegulatorBase r = RegulatorBase.NewRegulator(new RegulatorData(), t);
                Assert.Equal(t, RegulatorBase.RegulatorTypeToString(r.Regulator));
                Assert.Equal(r.Regulator, RegulatorBase.StringToRegulatorType(t));
                Assert.NotEmpty(r.GetBlcTypes());
            }

            // A null size still lists diameters; heights, by contrast, are listed for the width
            // held in Dimension1.
            RegulatorBase round = New("Optima-R", null);
            Assert.Equal(new[] { "100", "125", "160", "200", "250", "315", "400", "500", "630" }, round.GetDiameters());
            Assert.Equal(new[] { "BLC1", "BLC2", "BLC3" }, round.GetBlcTypes());

            RegulatorBase rect = New("Optima-S", null);
            Assert.Equal(new[] { "200", "300", "400", "500", "600", "800" }, rect.GetWidths());
            rect.Dimension1 = "300";
            Assert.Equal(new[] { "100", "200", "300" }, rect.GetHeights());

            // Assert.Throws matches the exact type, so an unknown type must raise System.Exception
            // itself and not a subclass.
            Assert.Throws<System.Exception>(() => RegulatorBase.NewRegulator(new RegulatorData(), "Optima-X"));
        }

        [Fact]
        public void FactoryAndUserAirFlowRangeInEitherUnit()
        {
            RegulatorBase r = New("Optima-R", "125");
            r.SetFactoryAirFlowRange();
            Assert.Equal("45", r.AirFlowMin);
            Assert.Equal("355", r.AirFlowMax);
            Assert.Equal(new[] { "45", "355" }, r.GetAirFlow());

            // The same size reads 45–355 in m³/h but 12–99 in l/s, so the range is read again
            // after the unit changes.
            r.AirFlowQuantifier = "(l/s)";
            r.SetFactoryAirFlowRange();
            Assert.Equal("12", r.AirFlowMin);
            Assert.Equal("99", r.AirFlowMax);
            Assert.Equal(new[] { "12", "99" }, r.GetAirFlow());

            r.SetAirFlowRange("20", "80");
            // The round order code is the type, the two-digit size (125 gives 12), the minimum and
            // maximum with their unit, and then the BLC; a user range replaces the factory one in
            // it.
            Assert.Equal("Optima-R-12-20(l/s)-80(l/s)-BLC1", r.GetOrderCode());

            RegulatorBase s = New("Optima-S-I", "400", "200");
            s.SetFactoryAirFlowRange();
            Assert.Equal("290", s.AirFlowMin);
            Assert.Equal(new[] { "290", "2305" }, s.GetAirFlow());
        }

        [Fact]
        public void SoundLevelsPerPressureDrop()
        {
            // Small round band: levels worked out by hand from Optima_R's fit at 300 m³/h.
            RegulatorBase small = New("Optima-R", "125");
            small.AirFlowValue = "300";
            // DPt echoes the drop chosen: AtHundred gives 100 here and d400 gives 400 below, and
            // the levels are whole-number strings.
            RegulatorBase.SoundData d = small.GetDischargedSoundData(RegulatorBase.DeltaPt.AtHundred);
            Assert.Equal(100, d.DPt);
            Assert.Equal(new[] { "42", "50", "58" }, new[] { d.Lw63, d.Lw125, d.LwTot });
            RegulatorBase.SoundData rad = small.GetRadiatedSoundData(RegulatorBase.DeltaPt.d100);
            Assert.Equal(new[] { "28", "37" }, new[] { rad.Lw63, rad.LwTot });

            // Optima-RS radiated, by hand from its fit with the area in m²: π·0.1² for size 200.
            RegulatorBase rs = New("Optima-RS", "200");
            rs.AirFlowValue = "500";
            rad = rs.GetRadiatedSoundData(RegulatorBase.DeltaPt.d100);
            Assert.Equal(new[] { "44", "52" }, new[] { rad.Lw63, rad.LwTot });

            // Large round band.
            RegulatorBase large = New("Optima-R", "400");
            large.AirFlowValue = "3000";
            d = large.GetDischargedSoundData(RegulatorBase.DeltaPt.d400);
            Assert.Equal(400, d.DPt);
            Assert.Equal(new[] { "66", "75" }, new[] { d.Lw63, d.LwTot });

            // Rectangular.
            RegulatorBase rect = New("Optima-S", "400", "200");
            rect.AirFlowValue = "1000";
            d = rect.GetDischargedSoundData(RegulatorBase.DeltaPt.AtDoubleHundred);
            Assert.Equal(new[] { "48", "60" }, new[] { d.Lw63, d.LwTot });

            // An airflow in l/s is converted to the m³/h the fits use: 100 l/s = 360 m³/h.
            RegulatorBase ls = New("Optima-R", "125", unit: "(l/s)");
            ls.AirFlowValue = "100";
            small.AirFlowValue = "360";
            // Each side uses a different member, d600 and AtSixHundred, so the totals can only
            // match if both give the same drop.
            Assert.Equal(small.GetDischargedSoundData(RegulatorBase.DeltaPt.d600).LwTot,
                         ls.GetDischargedSoundData(RegulatorBase.DeltaPt.AtSixHundred).LwTot);

            // A regulator without sound curves gives empty levels.
            Assert.Equal("", New("Optima-RM", "125").GetDischargedSoundData(RegulatorBase.DeltaPt.d100).LwTot);
        }

        [Fact]
        public void DimensionsCodesArticleDescriptionAndDrawing()
        {
            RegulatorBase r = New("Optima-R", "125", blc: "BLC2");
            r.SetFactoryAirFlowRange();
            RegulatorBase.Dimensions dims = r.GetDimensions();
            // Round types list ØD and then L, and the window tests rely on this key order, one
            // dimension line per key.
            Assert.Equal(new[] { "ØD", "L" }, dims.Keys.ToArray());
            Assert.Equal(124d, dims["ØD"]);
            Assert.Equal("Optima-R-12-45(m³/h)-355(m³/h)-BLC2", r.GetOrderCode());
            // ElvisCode drops the airflow range from the order code but keeps the size and the
            // BLC.
            Assert.Equal("Optima-R-12-BLC2", r.ElvisCode);
            Assert.Equal("VR100022", r.ArticleNumber);
            Assert.Equal("Optima-R, round VAV regulator BLC2", r.Description);
            Assert.NotNull(r.Drawing);

            // This type puts the BLC before the airflow range in its order code and has nine
            // dimensions.
            RegulatorBase rs = New("Optima-RS", "250");
            rs.SetAirFlowRange("100", "900");
            Assert.Equal(9, rs.GetDimensions().Count);
            Assert.Equal("Optima-RS-25-BLC1-100(m³/h)-900(m³/h)", rs.GetOrderCode());
            Assert.NotEqual("", rs.ArticleNumber);

            // This type's order code holds only the type and size, while its ElvisCode still ends
            // with the BLC.
            RegulatorBase rm = New("Optima-RM", "630");
            Assert.Equal("Optima-RM-63", rm.GetOrderCode());
            Assert.Equal("Optima-RM-63-BLC1", rm.ElvisCode);
            Assert.True(rm.GetDimensions().ContainsKey("Weight"));
            Assert.NotEqual("", rm.ArticleNumber);

            // Rectangular codes write width x height where round ones put the two-digit size.
            RegulatorBase s = New("Optima-S", "600", "300", blc: "BLC3");
            s.SetAirFlowRange("500", "4000");
            Assert.Equal("Optima-S-600x300-500(m³/h)-4000(m³/h)-BLC3", s.GetOrderCode());
            Assert.Equal("Optima-S-600x300-BLC3", s.ElvisCode);
            Assert.Equal(640d, s.GetDimensions()["B"]);
            Assert.NotEqual("", s.ArticleNumber);

            // A two-digit size is padded after trimming: 80 gives "08".
            Assert.Equal("Optima-R-I-08-BLC1", New("Optima-R-I", "80").ElvisCode);
        }

        [Fact]
        public void SizeWithNoRow()
        {
            // 180 is not among the listed diameters, and height 400 is not among the heights
            // listed for width 300, so no data row matches: the dimensions are empty and the
            // airflow minimum and article number are empty strings.
            RegulatorBase r = New("Optima-R", "180");
            Assert.Empty(r.GetDimensions());
            r.SetFactoryAirFlowRange();
            Assert.Equal("", r.AirFlowMin);
            Assert.Equal("", r.ArticleNumber);
            Assert.Empty(New("Optima-S", "300", "400").GetDimensions());
        }
    }
}
