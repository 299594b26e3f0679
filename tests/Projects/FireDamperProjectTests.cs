/*
 * Runs fire-damper customer projects against the saved-projects database, which the constructor
 * resets, with English set, before each test and Dispose resets after it. Pkis builds one fixed
 * damper, and AddLine appends it at the project's next position. Rows reads the project's
 * in-memory line table, while Stored reopens the same project through a fresh ProjectData, so
 * assertions can compare local lines with what was written.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using IxsaLor.Dampers;
using ZenraRo;
using Xunit;

namespace Tests.Projects
{
    /// <summary>
    /// Fire damper customer projects (ZenraRo and LorleLio), through ZenraRo.CustomerProject with
    /// real dampers. Each test starts from, and leaves, the shipped saved-projects database.
    /// </summary>
    public class FireDamperProjectTests : IDisposable
    {
        public FireDamperProjectTests()
        {
            SavedProjects.Reset();
            IxsaLor.Languages.Language.SetLanguage(new LorleLio.LanguageData(), "English");
        }

        public void Dispose()
        {
            SavedProjects.Reset();
        }

        /// <summary>
        /// Every part of the damper's code is fixed here, so tests can expect the literal
        /// PKIS-EI90S-600x400-DV1; tests that read damper.CoverPlates pass true.
        /// </summary>
        private static FireDamperBase Pkis(bool coverPlates)
        {
            FireDamperBase damper = FireDamperBase.NewDamper(new LorleLio.DamperData(), "PKIS");
            damper.FireResistance = FireResistance.EI90S;
            damper.Width = 600;
            damper.Height = 400;
            damper.Mechanism = MechanismType.DV1;
            damper.InstallationAccessories = coverPlates;
            return damper;
        }

        private static void AddLine(CustomerProject project, FireDamperBase damper, bool isFD, int number, double discount)
        {
            project.AddProjectLine(project.Header.myProjectNumber, project.ProjectDataSet, damper, isFD, project.GetCurrentPosition(), number, discount);
        }

        private static DataRowCollection Rows(CustomerProject project)
        {
            return project.ProjectDataSet.Tables[0].Rows;
        }

        /// <summary>
        /// A new ProjectData on each call reads the database, not the project's data set.
        /// </summary>
        private static DataRowCollection Stored(int projectNumber)
        {
            return new LorleLio.ProjectData().OpenProject(projectNumber).Tables[0].Rows;
        }

        [Fact]
        public void EachStartOpensTheEmptiedDefaultProject()
        {
            // No SaveProject is called, yet one row is stored: lines added to project 0 are
            // written at once, which is what makes the emptying below observable.
            var first = new CustomerProject();
            AddLine(first, Pkis(false), true, 1, 0);
            Assert.Equal(1, Stored(0).Count);

            // Constructing another project empties project 0, resetting its header and deleting
            // its stored rows.
            var project = new CustomerProject();

            Assert.Equal(0, project.Header.myProjectNumber);
            Assert.Equal("Default project", project.Header.ProjectName);
            Assert.Equal("Q0-0", project.Header.QuoteNumber);
            Assert.Empty(Rows(project));
            Assert.Equal(0, Stored(0).Count);
        }

        [Fact]
        public void APkisWithCoverPlatesGivesADamperRowAndACoverPlateRow()
        {
            var project = new CustomerProject();
            project.NewProject("Fire", "Q1", "2026-01-02", "Ann");
            FireDamperBase damper = Pkis(true);

            // Both calls use the same damper, quantity 2 and discount 10; isFD true gave the
            // damper row and false its cover-plate row.
            AddLine(project, damper, true, 2, 10);
            AddLine(project, damper, false, 2, 10);

            Assert.Equal(1, project.Header.myProjectNumber);
            Assert.Equal(new[] { "PKIS-EI90S-600x400-DV1", damper.CoverPlates.ElvisCode }, Rows(project).Cast<DataRow>().Select(r => (string)r["ElvisCode"]));
            Assert.StartsWith("PRS", damper.CoverPlates.ElvisCode);
            Assert.Equal(damper.ArticleNumber, Rows(project)[0]["myArtNo"]);
            // A discount of 10 leaves 0.9 of the gross price, rounded to two decimals with
            // banker's rounding.
            Assert.Equal(Math.Round(damper.GetGrossPrice() * 0.9, 2, MidpointRounding.ToEven), Rows(project)[0]["NetPrice"]);
            Assert.Equal(Math.Round(damper.CoverPlates.GrossPrice * 0.9 * 2, 2, MidpointRounding.ToEven), Rows(project)[1]["TotalNetPrice"]);
            Assert.Equal(2, Stored(1).Count);
            // The stored cover plate row holds the cover plate, as the local one does.
            Assert.Equal(new[] { Rows(project)[1]["myArtNo"], Rows(project)[1]["ElvisCode"], Rows(project)[1]["Description"] },
                         new[] { Stored(1)[1]["myArtNo"], Stored(1)[1]["ElvisCode"], Stored(1)[1]["Description"] });
        }

        [Fact]
        public void AChangedLineIsStoredUnderItsPosition()
        {
            var project = new CustomerProject();
            project.NewProject("Fire", "Q1", "2026-01-02", "Ann");
            FireDamperBase damper = Pkis(false);
            AddLine(project, damper, true, 1, 0);

            // Writes position 1 of project 1 directly; the expected net price 60 is 120 with 50
            // percent off, and the stored quantity becomes 4.
            new LorleLio.ProjectData().UpdateProjectLine(1, 1, 4, damper.ArticleNumber, damper.GetElvisCode(), damper.GetDescription(), "", 50, 120, 0, project.ProjectDataSet);

            // Convert fixes the boxed types, because Assert.Equal on object arrays never matches a
            // boxed int with a boxed double.
            Assert.Equal(new object[] { 4, 60.0 }, new object[] { Convert.ToInt32(Stored(1)[0]["myNumber"]), Convert.ToDouble(Stored(1)[0]["NetPrice"]) });
            Assert.Single(Stored(1));
        }

        [Fact]
        public void DiscountAndQuantityChangesRecomputeRoundedPrices()
        {
            var project = new CustomerProject();
            project.NewProject("Fire", "Q1", "2026-01-02", "Ann");
            FireDamperBase damper = Pkis(false);
            AddLine(project, damper, true, 1, 0);
            DataRow row = Rows(project)[0];

            project.UpdateDiscount(25);
            Assert.Equal(25.0, row["Discount"]);
            Assert.Equal(Math.Round(damper.GetGrossPrice() * 0.75, 2, MidpointRounding.ToEven), row["NetPrice"]);

            // With gross 2.25, quantity 3 and discount 50 the net is 1.125, which rounds to even
            // as 1.12; the total 1.125 × 3 = 3.375 becomes 3.38, not the 3.36 of 1.12 × 3, so
            // totals come from the unrounded net.
            row["GrossPrice"] = 2.25;
            row["myNumber"] = 3;
            project.UpdateDiscount(50);
            Assert.Equal(new object[] { 1.12, 3.38 }, new[] { row["NetPrice"], row["TotalNetPrice"] });

            row["myNumber"] = 5;
            // The net stays 1.12, and the total is 1.125 × 5 = 5.625, which rounds to even as
            // 5.62.
            project.UpdateDiscountAndNumber();
            Assert.Equal(new object[] { 1.12, 5.62 }, new[] { row["NetPrice"], row["TotalNetPrice"] });
        }

        [Fact]
        public void ASavedProjectOpensAgainWithItsLines()
        {
            var project = new CustomerProject();
            project.NewProject("Fire", "Q1", "2026-01-02", "Ann");
            AddLine(project, Pkis(true), true, 2, 0);
            AddLine(project, Pkis(true), false, 2, 0);
            project.SaveProject();

            var reopened = new CustomerProject();
            reopened.OpenProject(1);

            Assert.Equal(new[] { 1, 2 }, Rows(reopened).Cast<DataRow>().Select(r => Convert.ToInt32(r["myPosition"])));
            Assert.Equal("PKIS-EI90S-600x400-DV1", Rows(reopened)[0]["ElvisCode"]);
            Assert.Equal(3, reopened.GetCurrentPosition());
            Assert.Equal("Fire", reopened.ProjectLibrary.GetProjectHeader(1).ProjectName);
        }

        [Fact]
        public void DeletingRowsAndTablesRenumbersPositionsAndProjects()
        {
            // Projects 1, 2 and 3 get one, two and three lines, so the line counts identify each
            // project after renumbering.
            var project = new CustomerProject();
            for (int lines = 1; lines <= 3; lines++)
            {
                project.NewProject("P" + lines, "Q", "2026-01-02", "Ann");
                for (int i = 0; i < lines; i++) AddLine(project, Pkis(false), true, 1, 0);
            }

            // Once project 2's lines are gone, renumbering from 3 moves project 3's three lines to
            // number 2 and drops its P3ProjectRows table.
            project.DeleteProjectTable(2);
            project.ReNumberProjectRows(3);
            Assert.Equal(3, Stored(2).Count);
            Assert.False(LorleLio.ProjectLibrary.TableExists("Data Source=SavedProjects.db", "P3ProjectRows"));

            // Project 2 now holds those three lines; deleting the middle one and calling the
            // grid's deleted-row handler with null arguments closes the gap to positions 1 and 2.
            project.OpenProject(2);
            Rows(project)[1].Delete();
            project.grdProject_UserDeletedRow(null, null);
            Assert.Equal(new[] { 1, 2 }, Rows(project).Cast<DataRow>().Select(r => Convert.ToInt32(r["myPosition"])));

            project.DeleteProjectRows(2);
            Assert.Empty(Rows(project));
            Assert.Equal(0, Stored(2).Count);
        }

        [Fact]
        public void ASavedLineIsReadBackIntoItsDamper()
        {
            var project = new CustomerProject();
            project.NewProject("Fire", "Q1", "2026-01-02", "Ann");
            AddLine(project, Pkis(false), true, 1, 0);

            project.PrintProjectLine(0);
            // GetProjectLine is non-public, so reflection reaches it; if its name or binding flags
            // stop matching, GetMethod returns null and Invoke throws NullReferenceException.
            var line = (CustomerProject.ProjectLine)typeof(CustomerProject).GetMethod("GetProjectLine", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(project, new object[] { 0 });

            Assert.IsType<PKIS>(line.myFireDamper);
            Assert.Equal(new object[] { 600.0, 400.0, FireResistance.EI90S, MechanismType.DV1 },
                         new object[] { line.myFireDamper.Width, line.myFireDamper.Height, line.myFireDamper.FireResistance, line.myFireDamper.Mechanism });
        }
    }
}
