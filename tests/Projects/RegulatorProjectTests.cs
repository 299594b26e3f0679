/*
 * Drives regulator customer projects through a CustomerProject built over ProjectData and
 * ProjectLibrary, checking lines, headers and numbering in the saved-projects database.
 * SavedProjects.Reset, which the fire-damper tests in this namespace also call, puts that database
 * back in the constructor and in Dispose, so no test sees another's projects. Open builds a fresh
 * project each time, and the tests use that as a restart. AddLine adds a regulator at the next
 * position, and Lines, Stored and Header read the grid's table, the stored lines and the stored
 * header.
 */
using System;
using System.Data;
using System.Linq;
using VAV_Damper_Selector.Regulators;
using VAV_Damper_Selector_Database;
using VAV_Damper_Selector_Project;
using Xunit;

namespace Tests.Projects
{
    /// <summary>
    /// Regulator customer projects (VAV_Damper_Selector_Project and VAV_Damper_Selector_Database),
    /// through CustomerProject as the main window builds it. Each test starts from, and leaves, the shipped saved-projects database.
    /// </summary>
    public class RegulatorProjectTests : IDisposable
    {
        public RegulatorProjectTests()
        {
            SavedProjects.Reset();
            VAV_Damper_Selector.Languages.Language.SetLanguage(new LorleLio.LanguageData(), "English");
        }

        public void Dispose()
        {
            SavedProjects.Reset();
        }

        private static CustomerProject Open()
        {
            return new CustomerProject(new ProjectData(), new ProjectLibrary());
        }

        /// <summary>
        /// SetFactoryAirFlowRange runs after the size and unit are set, because the factory range
        /// depends on both: the regulator tests read different limits for one size in m³/h and in
        /// l/s.
        /// </summary>
        private static RegulatorBase Regulator(string size, string blc)
        {
            RegulatorBase regulator = RegulatorBase.NewRegulator(new RegulatorData(), "Optima-R");
            regulator.Dimension1 = size;
            regulator.AirFlowQuantifier = "(m³/h)";
            regulator.SetFactoryAirFlowRange();
            regulator.Blc = blc;
            return regulator;
        }

        private static void AddLine(CustomerProject project, string size, int number)
        {
            project.AddProjectLine(Regulator(size, "BLC1"), true, project.GetCurrentPosition(), number);
        }

        private static DataTable Lines(CustomerProject project)
        {
            // The grid's data source is cast to DataSet, and anything else makes the cast throw
            // InvalidCastException; a missing project table gives null.
            return ((DataSet)project.GetDataSource().DataSource).Tables["project"];
        }

        private static DataTable Stored(int projectNumber)
        {
            return new ProjectData().OpenProject(projectNumber).Tables["project"];
        }

        private static CustomerProject.ProjectHeader Header(int projectNumber)
        {
            return ((IProjectLibrary)new ProjectLibrary()).GetProjectHeader(projectNumber);
        }

        [Fact]
        public void EachStartOpensTheEmptiedDefaultProjectWithTheDefaultHeader()
        {
            // This leaves project 0 with a saved line and a changed header, and Single confirms
            // the line really is stored, so the empty checks below show that opening a project
            // clears both.
            CustomerProject first = Open();
            AddLine(first, "125", 2);
            first.SaveProject();
            first.UpdateProjectInformation(0, "Left over", "Q7", "2020-01-01", "Ann");
            Assert.Single(Stored(0).Rows);

            CustomerProject project = Open();

            Assert.Equal(0, project.Header.myProjectNumber);
            Assert.Equal("Default project", project.Header.ProjectName);
            Assert.Equal("Q0-0", project.Header.QuoteNumber);
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), project.Header.myDate);
            Assert.Equal("N.N.", project.Header.ResponsibleSales);
            Assert.Empty(Lines(project).Rows);
            Assert.Empty(Stored(0).Rows);
        }

        [Fact]
        public void NewProjectLinesAreStoredOnceHoweverOftenSaved()
        {
            CustomerProject project = Open();
            project.NewProject("Office", "Q1", "2026-01-02", "Bo");
            RegulatorBase regulator = Regulator("160", "BLC2");

            // The first line has quantity 4 at position 1; the second SaveProject call must not
            // write these lines again.
            project.AddProjectLine(regulator, true, project.GetCurrentPosition(), 4);
            AddLine(project, "125", 1);
            project.SaveProject();
            project.SaveProject();

            Assert.Equal(1, project.Header.myProjectNumber);
            DataTable stored = Stored(1);
            Assert.Equal(2, stored.Rows.Count);
            // The stored row's items are exactly position, quantity, article number, order code
            // and description, in that order; 1 and 4 are ints, so both columns must hold Int32
            // values to match.
            Assert.Equal(new object[] { 1, 4, regulator.ArticleNumber, regulator.GetOrderCode(), regulator.Description }, stored.Rows[0].ItemArray);
            Assert.StartsWith("VR", regulator.ArticleNumber);
            Assert.Equal(2, Convert.ToInt32(stored.Rows[1]["myPosition"]));
            Assert.Equal(3, project.GetCurrentPosition());
        }

        [Fact]
        public void SavingUnderANewNameThenTheSameNameOverwritesOneProject()
        {
            CustomerProject project = Open();
            AddLine(project, "125", 1);
            // The line went to default project 0; CreateProjectInformation followed by SaveProject
            // files it under a new header, which gets number 1 in the reset database.
            project.CreateProjectInformation("Hall", "Q1", "2026-01-02", "Bo");
            project.SaveProject();

            IProjectLibrary library = project.ProjectLibrary;
            // ProjectNameExists gives the project's number, or -1 when no project has that name.
            int id = library.ProjectNameExists("Hall");
            AddLine(project, "160", 2);
            // Passing the existing id with the same name rewrites project 1 instead of adding one,
            // so one header remains and the next free number stays 2.
            project.UpdateProjectInformation(id, "Hall", "Q2", "2026-01-03", "Cy");
            project.SaveProject();

            Assert.Equal(1, id);
            Assert.Single(library.GetProjectHeaders());
            Assert.Equal("Q2", library.GetProjectHeader(id).QuoteNumber);
            Assert.Equal(2, Stored(id).Rows.Count);
            Assert.Equal(2, library.GetNextProjectNumber());
        }

        [Fact]
        public void SavedProjectsAreListedFoundByNameAndOpenedWithTheirLines()
        {
            CustomerProject project = Open();
            project.NewProject("A", "QA", "2026-01-01", "Ann");
            AddLine(project, "125", 1);
            project.SaveProject();
            project.NewProject("B", "QB", "2026-01-02", "Bo");
            AddLine(project, "160", 1);
            AddLine(project, "200", 3);
            project.SaveProject();

            IProjectLibrary library = project.ProjectLibrary;
            Assert.Equal(new[] { "A", "B" }, library.GetProjectHeaders().Select(h => h.ProjectName));
            Assert.Equal(-1, library.ProjectNameExists("Missing"));

            // Opening a listed project takes the header first and then OpenProject with its
            // number; the quote and the single line both come from project A.
            project.Header = library.GetProjectHeader(library.ProjectNameExists("A"));
            project.OpenProject(project.Header.myProjectNumber);

            Assert.Equal("QA", project.Header.QuoteNumber);
            Assert.Equal(1, project.Header.myProjectNumber);
            Assert.Single(Lines(project).Rows);
            Assert.Equal(2, project.GetCurrentPosition());
        }

        [Fact]
        public void ChangingTheHeaderStoresItUnderTheSameNumber()
        {
            CustomerProject project = Open();
            project.NewProject("Old", "Q1", "2026-01-01", "Ann");

            // No SaveProject follows: UpdateProjectInformation writes the header at once, and the
            // old name can no longer be found.
            project.UpdateProjectInformation(1, "New", "Q9", "2026-02-02", "Bo");

            CustomerProject.ProjectHeader stored = Header(1);
            Assert.Equal(new[] { "New", "Q9", "2026-02-02", "Bo" }, new[] { stored.ProjectName, stored.QuoteNumber, stored.myDate, stored.ResponsibleSales });
            Assert.Equal("New", project.Header.ProjectName);
            Assert.Equal(-1, project.ProjectLibrary.ProjectNameExists("Old"));
        }

        [Fact]
        public void DeletingAMiddleProjectRenumbersTheOnesAfterIt()
        {
            CustomerProject project = Open();
            // Projects A, B and C get numbers 1 to 3; only C has quantity 7, which identifies its
            // line after it moves.
            foreach (string name in new[] { "A", "B", "C" })
            {
                project.NewProject(name, "Q" + name, "2026-01-01", "Ann");
                AddLine(project, name == "C" ? "200" : "125", name == "C" ? 7 : 1);
                project.SaveProject();
            }
            // Headers and lines are deleted and renumbered by separate calls; here C's header
            // moves from 3 to 2, and ReNumberProjectRows moves its lines the same way.
            IProjectLibrary library = project.ProjectLibrary;

            // As the Delete Project dialog does it, with project C open.
            library.DeleteProjectInfoTable(2);
            library.ReNumberProjectInfoTables();
            project.ProjectData.DeleteProjectTable(2);
            project.ReNumberProjectRows();

            // C now has number 2 and its quantity-7 line is stored under 2, no rows remain under
            // 3, and the next free number drops to 3.
            Assert.Equal(new[] { "A:1", "C:2" }, library.GetProjectHeaders().Select(h => h.ProjectName + ":" + h.myProjectNumber));
            Assert.Equal(3, library.GetNextProjectNumber());
            Assert.Equal(7, Convert.ToInt32(Stored(2).Rows[0]["myNumber"]));
            Assert.False(new ProjectData().RowsExist(3));
        }

        [Fact]
        public void RenumberingSkipsEveryMissingNumberAndStopsAfterTheLastTable()
        {
            CustomerProject project = Open();
            foreach (string name in new[] { "A", "B", "C", "D" })
            {
                project.NewProject(name, "Q" + name, "2026-01-01", "Ann");
                AddLine(project, "125", name == "C" ? 7 : 1);
                project.SaveProject();
            }

            // Two neighbouring projects' lines are gone, and the next project number is still 5.
            project.ProjectData.DeleteProjectTable(1);
            project.ProjectData.DeleteProjectTable(2);
            // With the lines of 1 and 2 gone, renumbering here moves the remaining tables down in
            // order into the lowest free numbers: C's lines go from 3 to 1 and D's from 4 to 2,
            // leaving nothing under 3.
            project.ReNumberProjectRows();

            Assert.Equal(7, Convert.ToInt32(Stored(1).Rows[0]["myNumber"]));
            Assert.True(new ProjectData().RowsExist(2));
            Assert.False(new ProjectData().RowsExist(3));
        }
    }

    /// <summary>
    /// The saved-projects database in the user data folder, put back to the shipped copy.
    /// </summary>
    internal static class SavedProjects
    {
        public static void Reset()
        {
            LorleLio.SqlDatabase.CopyDatabase("Data Source=SavedProjects.db", true);
        }
    }
}
