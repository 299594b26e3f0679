/*
 * Keeps one customer project in memory: a DataSet whose first table holds the order lines, a
 * DataView over that table, and a ProjectHeader read from the project library. Storage of lines is
 * delegated to IProjectData, and headers and numbering to IProjectLibrary. After each delegate
 * call the class re-points its DataSet, view or Header so they stay in step. Line operations use
 * Header.myProjectNumber to pick the project, so the header decides which stored project every
 * add, delete and save touches.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using VAV_Damper_Selector.Regulators;
using VAV_Damper_Selector.Languages;

namespace VAV_Damper_Selector_Project
{
    public sealed class CustomerProject
    {
        /// <summary>
        /// Replaced whenever a project is opened, created, saved or cleared; the delete methods
        /// dispose the old instance before swapping in a fresh default one.
        /// </summary>
        private DataSet ProjectDataSet;

        /// <summary>
        /// Used for counting lines; after most replacements it is the default view of Tables[0],
        /// but InitiateProjectFile takes it from the data layer instead.
        /// </summary>
        private DataView ProjectDataView;

        public IProjectData ProjectData { get; set; }

        public string ProjectName { get; private set; }

        public string QuoteNumber { get; private set; }

        public string Date { get; private set; }

        public string ResponsibleSales { get; private set; }

        public string FileName { get; private set; }

        public string FilePath { get; private set; }

        public string TemporaryFilePath { get; private set; }



        public IProjectLibrary ProjectLibrary { get; set; }

        public ProjectHeader Header { get; set; }

        /// <summary>
        /// Plain field holder filled by the library; myProjectNumber is the key passed to every
        /// line-level storage call.
        /// </summary>
        public class ProjectHeader
        {
            public string ProjectName;
            public string QuoteNumber;
            public string myDate;
            public string ResponsibleSales;
            public int myProjectNumber;
        }
 
        /// <summary>
        /// One project row; the constructor gives it an Optima_R regulator, so myRegulator is not
        /// null on a freshly built line.
        /// </summary>
        public class ProjectLine
        {
            public int Position;          
            public int Number;
            public RegulatorBase myRegulator;

            public ProjectLine()
            {
                myRegulator = new Optima_R();
            }

        }

        /// <summary>
        /// ProjectData must be assigned before InitiateProjectFile, which calls into it; project 0
        /// is then emptied, its stored header reset to the defaults above, and Header read back for
        /// number 0.
        /// </summary>
        public CustomerProject(IProjectData projectData, IProjectLibrary projectLibrary)
        {              
            ProjectName = Language.GetString(17);
            QuoteNumber = "Q0-0";
            Date = DateTime.Today.ToString("yyyy-MM-dd");
            ResponsibleSales = "N.N.";

            ProjectLibrary = projectLibrary;
			ProjectData = projectData;

            InitiateProjectFile(0);

			DeleteAllDefaultProjectLines();
			projectLibrary.ClearDefaultProjectHeader(ProjectName, QuoteNumber, Date, ResponsibleSales);
			Header = ProjectLibrary.GetProjectHeader(0);
        }

        /// <summary>
        /// The number is read before UseNextProjectNumber advances the counter, so with a next
        /// number of 4 this project becomes 4 and the counter moves past it. Both the line file and
        /// the info table are created under that number.
        /// </summary>
        public void NewProject(string myProjectName, string myQuoteNumber, string myDate, string responsibleSales)
        {
            int tableNumber = ProjectLibrary.GetNextProjectNumber();
            ProjectLibrary.UseNextProjectNumber();
           
            InitiateProjectFile(tableNumber);
            ProjectDataSet = CreateDefaultDataSet();
            ProjectDataView = ProjectDataSet.Tables[0].DefaultView;
            
            ProjectLibrary.CreateProjectInfoTable(tableNumber);
            ProjectLibrary.AddProjectInformation(tableNumber, myProjectName, myQuoteNumber, myDate, responsibleSales);
            CreateProjectFile(tableNumber);

            Header = ProjectLibrary.GetProjectHeader(tableNumber);
                        
        }

        /// <summary>
        /// Same numbering as NewProject but creates only the header entry; the local DataSet and
        /// view are left as they were.
        /// </summary>
        public void CreateProjectInformation(string myProjectName, string myQuoteNumber, string myDate,string responsibleSales)
        {
            int tableNumber = ProjectLibrary.GetNextProjectNumber();
            ProjectLibrary.UseNextProjectNumber();

            ProjectLibrary.CreateProjectInfoTable(tableNumber);
            ProjectLibrary.AddProjectInformation(tableNumber, myProjectName, myQuoteNumber, myDate, responsibleSales);
            
            Header = ProjectLibrary.GetProjectHeader(tableNumber);
        }

        /// <summary>
        /// The new DataSet starts empty and is not linked to the view returned by the data layer
        /// until a later method replaces both.
        /// </summary>
        public void InitiateProjectFile(int projectNumber)
        {
            ProjectDataSet = new DataSet();
            ProjectDataView = ProjectData.InitiateProjectFile(projectNumber);
        }

        public void OpenProject(object intProjectNumber)
        {
            ProjectDataSet = ProjectData.OpenProject(intProjectNumber);
            ProjectDataView = ProjectDataSet.Tables[0].DefaultView;

        }

        /// <summary>
        /// Each call builds a new BindingSource on the DataSet held at that moment; a later
        /// replacement of ProjectDataSet does not rebind sources handed out earlier.
        /// </summary>
        public BindingSource GetDataSource()
        {
            BindingSource myBindingSource;

            myBindingSource = new BindingSource();
            myBindingSource.DataSource = ProjectDataSet;

            return myBindingSource;
        }

        /// <summary>
        /// Gives the position for the next line: with 3 rows in the view it returns 4.
        /// </summary>
        public int GetCurrentPosition()
        {
            return ProjectDataView.Count + 1;
        }

        /// <summary>
        /// The stored line gets the regulator's article number, order code and description, filed
        /// under the current header's project number.
        /// </summary>
        public void AddProjectLine(RegulatorBase myRegulator, bool IsFD, int Position, int Number)
        {
            ProjectData.AddProjectLine(ProjectDataSet, IsFD, Position, Number, Header.myProjectNumber, myRegulator.ArticleNumber, myRegulator.GetOrderCode(), myRegulator.Description);
        }

        /// <summary>
        /// Like AddProjectLine but overwrites the row at index RowNumber of the current DataSet.
        /// </summary>
        private void UpdateProjectLine(ProjectLine objProjectLine, int RowNumber)
        {
            ProjectData.UpdateProjectRow(objProjectLine.Position, objProjectLine.Number, objProjectLine.myRegulator.ArticleNumber, objProjectLine.myRegulator.GetOrderCode(), objProjectLine.myRegulator.Description, RowNumber, Header.myProjectNumber, ProjectDataSet);
        }

        /// <summary>
        /// The line is chosen by its stored position value, not by its row index.
        /// </summary>
        public void DeleteProjectLine(int myPosition)
        {
            ProjectData.DeleteProjectLine(myPosition, Header.myProjectNumber);
        }

        /// <summary>
        /// Reads myPosition from each row of the first table and deletes that line from storage,
        /// then discards the local DataSet for a fresh default one.
        /// </summary>
        public void DeleteAllDefaultProjectLines()
        {
            for (int i = 0; i <= ProjectDataView.Count - 1; i++)
                DeleteProjectLine(Convert.ToInt32(ProjectDataSet.Tables[0].Rows[i]["myPosition"]));

            ProjectDataSet.Dispose();
            ProjectDataSet = CreateDefaultDataSet();
            ProjectDataView = ProjectDataSet.Tables[0].DefaultView;

        }

        private DataSet CreateDefaultDataSet()
        {
            return ProjectData.CreateDefaultDataSet();
        }

        /// <summary>
        /// Clears every stored row of the current project, then swaps the local DataSet for a new
        /// default one so the view shows no lines.
        /// </summary>
        public void DeleteProjectRows()
        {
            ProjectData.DeleteProjectRows(Header.myProjectNumber);
            CreateDefaultDataSet();

            ProjectDataSet.Dispose();
            ProjectDataSet = CreateDefaultDataSet();
            ProjectDataView = ProjectDataSet.Tables[0].DefaultView;
        }


        /// <summary>
        /// Renumbering afterwards closes the gap left by the removed table.
        /// </summary>
        public void DeleteProjectTable()
        {
            ProjectData.DeleteProjectTable(Header.myProjectNumber);
            ReNumberProjectRows();
        }

        private bool RowsExist(int projectNumber)
        {
            return ProjectData.RowsExist(projectNumber);
        }

        private void ReNameTable(string strTableName, string strNewTableName)
        {
            ProjectData.ReNameTable(strTableName, strNewTableName);
        }


        /// <summary>
        /// Walks i from 0 up to the next unused project number; n skips every number without rows
        /// up to that number, and where n is ahead of i the table "V{n}ProjectRows" is renamed to
        /// "V{i}ProjectRows". E.g. with rows only for 0 and 3, table V3ProjectRows becomes
        /// V1ProjectRows. Past the last table nothing is renamed.
        /// </summary>
        public void ReNumberProjectRows()
        {

            // Only numbers below this value are examined.
            int intNextProject = ProjectLibrary.GetNextProjectNumber();

            int i;
            int n = 0;

            for (i = 0; i <= intNextProject - 1; i++)
            {
                // Skips numbers without rows; the bound stops n at intNextProject when no further
                // table exists.
                while (RowsExist(n) == false && n < intNextProject)
                {
                    n++;
                }

                // The RowsExist check keeps a run-off n, one with no rows, from being renamed.
                if (i != n && RowsExist(n))
                {
                    ReNameTable("V" + n + "ProjectRows", "V" + i + "ProjectRows");
                }

                // Moves n past the table just handled so the next search starts after it.
                n++;
            }

        }

        /// <summary>
        /// AcceptChanges commits pending edits in the local table first; the DataSet returned by
        /// the data layer then becomes the project's state.
        /// </summary>
        public void SaveProject()
        {    
            ProjectDataSet.Tables[0].AcceptChanges();
            ProjectDataSet = ProjectData.SaveProject(Header.myProjectNumber, ProjectDataSet);
            ProjectDataView = ProjectDataSet.Tables[0].DefaultView;
        }

        /// <summary>
        /// Fills Position and Number from the row at that index; the regulator stays the default
        /// Optima_R.
        /// </summary>
        private ProjectLine GetProjectLine(int RowNumber)
        {
            ProjectLine myProjectLine = new ProjectLine();

            myProjectLine.Position = Convert.ToInt32(ProjectDataSet.Tables[0].Rows[RowNumber]["myPosition"]);
            myProjectLine.Number = Convert.ToInt32(ProjectDataSet.Tables[0].Rows[RowNumber]["myNumber"]);

            string strElvisCode = (string)ProjectDataSet.Tables[0].Rows[RowNumber]["ElvisCode"];

           return myProjectLine;
        }

        public void CreateProjectFile(int projectNumber)
        {
            ProjectData.CreateProjectFile(projectNumber);
        }

        /// <summary>
        /// The local Header is changed before the library, and its project number becomes
        /// intNumber, so later line operations target that number.
        /// </summary>
        public void UpdateProjectInformation(int intNumber, string myProjectName, string myQuoteNumber, string myDate, string responsibleSales)
        {
            Header.myProjectNumber = intNumber;
            Header.myDate = myDate;
            Header.ProjectName = myProjectName;
            Header.QuoteNumber = myQuoteNumber;
            Header.ResponsibleSales = responsibleSales ;
           
            ProjectLibrary.UpdateProjectInformation(intNumber, myProjectName, myQuoteNumber, myDate, responsibleSales);
        }



    }
}
