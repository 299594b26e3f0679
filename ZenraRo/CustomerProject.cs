using System;
using System.Data;
using System.Windows.Forms;

using IxsaLor.Dampers;
using LorleLio;

namespace ZenraRo
{
    public sealed class CustomerProject
    {
        /// <summary>
		/// Creates the default project and clears any lines left in the default project.
		/// </summary>
		public CustomerProject()
		{
			//--Default values.
			this.ProjectName = IxsaLor.Languages.Language.GetString(IxsaLor.Languages.Language.GetString(17u));
			// Placeholder header values for project 0 until the user creates or opens a project.
			this.QuoteNumber = "Q0-0";
            this.Date = System.DateTime.Today.ToString("yyyy-MM-dd");
            this.ResponsibleSales = "N.N.";
            ProjectLibrary = new ProjectLibrary();
			data = new ProjectData();
			//--

			InitiateProjectFile(0);
			// Lines left in the default project 0 from an earlier session are removed in the store
			// before its header is reset, so each session starts empty.
			DeleteAllDefaultProjectLines();
            ProjectLibrary.ClearDefaultProjectHeader(this.ProjectName, this.QuoteNumber, this.Date, this.ResponsibleSales);
            // The header is read back from the store after it is reset, so it holds the stored
            // values of project 0.
            Header = ProjectLibrary.GetProjectHeader(0);
		}
        
        private DataView ProjectDataView;
        private DataSet  tempProjectDataSet;
        private ProjectData data;

		public DataSet ProjectDataSet { get; private set; }
		public string ProjectName { get; private set; }
		public string QuoteNumber { get; private set; }
		public string Date { get; private set; }
        public string ResponsibleSales { get; private set; }
        public string FileName { get; private set; }
        public string FilePath { get; private set; }
		public string TemporaryFilePath { get; private set; }
		public ProjectLibrary ProjectLibrary { get; private set; }
        public ProjectLibrary.ProjectHeader Header { get; private set; }


        /// <summary>
        /// This method is called each time the user deletes a project row.
        /// Immediately the position entry for each row is updated.
        /// </summary>
        public void grdProject_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // The deleted row is committed first so it is removed from Rows; otherwise it would
            // stay counted and the positions would skip a number.
            this.ProjectDataSet.Tables[0].AcceptChanges();
            for (int i = 0; i < this.ProjectDataSet.Tables[0].Rows.Count; i++)
            {
                // Positions are rewritten as 1, 2, 3 ... in table order after every delete, so
                // they stay contiguous.
                this.ProjectDataSet.Tables[0].Rows[i]["myPosition"] = i + 1;
            }
        }

		/// <summary>
		/// Creates a new project with the next free project number and stores its information
        /// in the project info table of the database.
		/// </summary>
        public void NewProject(string myProjectName, string myQuoteNumber, string myDate, string responsibleSales)
		{
            // The number is read before it is marked as used, so this project gets the current
            // free number and the next call gets a new one.
            int myProjectNumber = ProjectLibrary.GetNextProjectNumber();

            ProjectLibrary.UseNextProjectNumber();
            InitiateProjectFile(myProjectNumber);
            // The set from InitiateProjectFile is replaced with an empty set that has the standard
            // columns, so a new project starts with no lines.
            ProjectDataSet = CreateDefaultDataSet();
			ProjectDataView = ProjectDataSet.Tables[0].DefaultView;
			ProjectLibrary.CreateProjectInfoTable(myProjectNumber);
            ProjectLibrary.AddProjectInformation(myProjectNumber, myProjectName, myQuoteNumber, myDate, responsibleSales);
			CreateProjectFile(myProjectNumber);
            
            Header = ProjectLibrary.GetProjectHeader(myProjectNumber);
		}

		private DataSet CreateDefaultDataSet()
		{
			tempProjectDataSet = new DataSet();
			tempProjectDataSet.Tables.Add("project");
            AddColumn(tempProjectDataSet.Tables[0], "myPosition", System.Type.GetType("System.Int32"));
            AddColumn(tempProjectDataSet.Tables[0], "myNumber", System.Type.GetType("System.Int32"));
            AddColumn(tempProjectDataSet.Tables[0], "myArtNo", System.Type.GetType("System.String"));
            AddColumn(tempProjectDataSet.Tables[0], "ElvisCode", System.Type.GetType("System.String"));
			AddColumn(tempProjectDataSet.Tables[0],"Description", System.Type.GetType("System.String"));
			AddColumn(tempProjectDataSet.Tables[0],"Discount", System.Type.GetType("System.Double"));
			AddColumn(tempProjectDataSet.Tables[0],"GrossPrice", System.Type.GetType("System.Double"));
			AddColumn(tempProjectDataSet.Tables[0],"NetPrice", System.Type.GetType("System.Double"));
            AddColumn(tempProjectDataSet.Tables[0], "TotalNetPrice", System.Type.GetType("System.Double"));
			return tempProjectDataSet;
		}

		public void InitiateProjectFile(int projectNumber)
		{
			// The set is empty here; callers that need columns replace it afterwards.
			ProjectDataSet   = new DataSet();
            ProjectDataView = data.InitiateProjectFile(projectNumber);
		}

        public void PrintProjectDataSet()
        {
        }
		
		/// <summary>
		/// The selected projects information is recieved from the database and is added to the customerProject, so
        /// that the datagridview can be populated with damper or firedampers.
		/// </summary>
		public void OpenProject(object intProjectNumber)
		{
            // The current set is released before the opened project's set takes its place.
            ProjectDataSet.Dispose();

			ProjectDataSet = data.OpenProject(intProjectNumber);
			ProjectDataView = ProjectDataSet.Tables[0].DefaultView;
		}

        /// <summary>
        /// The current position values, in the project, are found in this method.
        /// </summary>
        public int GetCurrentPosition()
        {
            // The next position is one past the number of lines in the view; with no lines this
            // gives 1.
            return ProjectDataView.Count + 1;
        }

        /// <summary>
        /// Before anything is entered into project, the lines of the default project
        /// are deleted so there is no connection to previous information. This so the project is new when opened.
        /// </summary>
        public void DeleteAllDefaultProjectLines()
        {
            for (int i = 0; i <= this.ProjectDataView.Count - 1; i++)
            {
                // Positions are read from the in-memory rows, not the store; the rows stay in this
                // set until it is replaced below, so index i keeps pointing at the same row while
                // lines are deleted from the store.
                DeleteProjectLine(0, Convert.ToInt32(this.ProjectDataSet.Tables[0].Rows[i]["myPosition"]));
            }
            // The default project's rows were deleted only in the store, so the in-memory set is
            // swapped for an empty one with the standard project columns.
            this.CreateNewDataSet();
            this.ProjectDataSet.Dispose();
            this.ProjectDataSet = this.tempProjectDataSet;
            this.ProjectDataView = this.ProjectDataSet.Tables[0].DefaultView;
        }

        private void CreateNewDataSet()
        {
            this.tempProjectDataSet = new DataSet();
            this.tempProjectDataSet.Tables.Add("project");
            this.AddColumn(this.tempProjectDataSet.Tables[0], "myPosition", Type.GetType("System.Int32"));
            this.AddColumn(this.tempProjectDataSet.Tables[0], "myNumber", Type.GetType("System.Int32"));
            this.AddColumn(this.tempProjectDataSet.Tables[0], "myArtNo", Type.GetType("System.String"));
            this.AddColumn(this.tempProjectDataSet.Tables[0], "ElvisCode", Type.GetType("System.String"));
            this.AddColumn(this.tempProjectDataSet.Tables[0], "Description", Type.GetType("System.String"));
            this.AddColumn(this.tempProjectDataSet.Tables[0], "Discount", Type.GetType("System.Double"));
            this.AddColumn(this.tempProjectDataSet.Tables[0], "GrossPrice", Type.GetType("System.Double"));
            this.AddColumn(this.tempProjectDataSet.Tables[0], "NetPrice", Type.GetType("System.Double"));
            this.AddColumn(this.tempProjectDataSet.Tables[0], "TotalNetPrice", Type.GetType("System.Double"));
        }

        /// <summary>
		/// This Method deletes all rows for the specified Project, but does
        /// not delete the project file.
		/// </summary>
		public void DeleteProjectRows(int intProjectNumber)
		{
            // Only the rows are removed in the store; the project file and its info stay, and the
            // in-memory set is reset to empty to match.
            data.DeleteProjectRows(intProjectNumber);

            //--Make a new empty projectview.
            this.CreateNewDataSet();
            this.ProjectDataSet.Dispose();
            this.ProjectDataSet = this.tempProjectDataSet;
            this.ProjectDataView = this.ProjectDataSet.Tables[0].DefaultView;
		}

        //--Add a column to a datatable.
        private void AddColumn(DataTable table, string ColumnName, Type Type)
        {
            DataColumn column = new DataColumn(ColumnName, Type);
            table.Columns.Add(column);
        }

        //--Grab a project line from the project data.
		private ProjectLine GetProjectLine(int RowNumber)
		{
            ProjectLine myProjectLine = new ProjectLine();

            myProjectLine.Position = Convert.ToInt32(ProjectDataSet.Tables[0].Rows[RowNumber]["myPosition"]);
            myProjectLine.Number = Convert.ToInt32(ProjectDataSet.Tables[0].Rows[RowNumber]["myNumber"]);
			myProjectLine.Discount = Convert.ToDouble(ProjectDataSet.Tables[0].Rows[RowNumber]["Discount"]);
			// A cast, not Convert, is used here, so a DBNull ElvisCode throws instead of becoming
			// an empty string.
			string elvisCode = (string)ProjectDataSet.Tables[0].Rows[RowNumber]["ElvisCode"];

            //Account for fire dampers only or damper and fire damper.
            IxsaLor.Dampers.DamperType fireDamper = FireDamperBase.ElvisCodeToFireDamperType(elvisCode);
            // The damper class is found by name from the type decoded from the ELVIS code; the
            // class is looked up among the dampers in the assembly of FireDamperBase.
            myProjectLine.myFireDamper = (IxsaLor.Dampers.FireDamperBase)typeof(FireDamperBase).Assembly.CreateInstance("IxsaLor.Dampers." + fireDamper.ToString());
            // Every line read back is marked as a fire damper, whatever the stored code holds.
            myProjectLine.IsFD = true;
            //--
            myProjectLine.myFireDamper.PopulateWithElvisCode(elvisCode);
            return myProjectLine;
		}
        
		/// <summary>
		/// The currently selected discount percentage will be applied to every datarow in the project.
		/// </summary>
		public void UpdateDiscount(int myDiscount)
		{
			double myGrossPrice=0;

            // Rows are indexed up to the view's count but read from the table; this relies on the
            // default view being unfiltered, so both hold the same rows.
            for (int i = 0; i <= this.ProjectDataView.Count - 1; i++)
			{
                ProjectDataSet.Tables[0].Rows[i]["Discount"] = myDiscount;
				myGrossPrice = Convert.ToDouble(ProjectDataSet.Tables[0].Rows[i]["GrossPrice"]);
				// Net price is gross times (1 - discount/100), rounded to two decimals with
				// banker's rounding. Example: gross 250.00 at 15 percent gives 212.50; a half cent
				// such as 0.125 rounds to 0.12.
				ProjectDataSet.Tables[0].Rows[i]["NetPrice"] = Math.Round(myGrossPrice * (1 - (Convert.ToDouble(myDiscount) / 100)),2,MidpointRounding.ToEven);

                double myNumber = Convert.ToDouble(ProjectDataSet.Tables[0].Rows[i]["myNumber"]);
                // The total is rounded once from the unrounded net times the quantity, not from
                // the rounded net price, so it can differ by a cent from NetPrice times myNumber.
                // Example: gross 10.005 at 0 percent with 3 units gives a net of 10.00 but a total
                // of 30.02.
                ProjectDataSet.Tables[0].Rows[i]["TotalNetPrice"] = Math.Round(myGrossPrice * (1 - (Convert.ToDouble(myDiscount) / 100)) * myNumber, 2, MidpointRounding.ToEven);
			}
		}

        /// <summary>
        /// When a damper is changed the number and discount is updated. The same discount has
        /// to be applied to the gridview's specified row.
        /// </summary>
        public void UpdateDiscountAndNumber()
        {
            double myDiscount = 0, myGrossPrice = 0;

            for (int i = 0; i <= this.ProjectDataView.Count - 1; i++)
            {
                myDiscount = Convert.ToDouble(ProjectDataSet.Tables[0].Rows[i]["Discount"]);
                myGrossPrice = Convert.ToDouble(ProjectDataSet.Tables[0].Rows[i]["GrossPrice"]);
                ProjectDataSet.Tables[0].Rows[i]["NetPrice"] = Math.Round(myGrossPrice * (1 - (myDiscount / 100)), 2, MidpointRounding.ToEven);
                double myNumber = Convert.ToDouble(ProjectDataSet.Tables[0].Rows[i]["myNumber"]);
                ProjectDataSet.Tables[0].Rows[i]["TotalNetPrice"] = Math.Round(myGrossPrice * (1 - (myDiscount / 100)) * myNumber, 2, MidpointRounding.ToEven);
            }
        }

		/// <summary>
		/// This method is called when the Print Datasheet button is clicked and reads
		/// the project line for the specified row.
		/// </summary>
		public void PrintProjectLine(int intRowNumber)
		{
			ProjectLine myProjectLine = new ProjectLine();
            myProjectLine = GetProjectLine(intRowNumber);
		}

        /// <summary>
        /// Each time a damper is added to the gridview this method will be called. It calls a method that
        /// will add the damper information to the source datatable.
        /// </summary>
        public void AddProjectLine(int intProjectNumber, DataSet myDataSet, IxsaLor.Dampers.FireDamperBase myDamper, bool IsFD,
			int Position, int Number, double Discount)
		{
            // Without installation accessories, the cover plate fields are stored as empty strings
            // and a zero price, not null.
            string myCoverPlateArticleNumber = "";
            string myCoverPlateElvisCode = "";
            string myCoverPlateDescription = "";
            double myCoverPlateGrossPrice = 0;

            if (myDamper.InstallationAccessories)
            {
                myCoverPlateArticleNumber = myDamper.CoverPlates.ArticleNumber;
                myCoverPlateElvisCode = myDamper.CoverPlates.ElvisCode;
                myCoverPlateDescription = myDamper.CoverPlates.Description;
                myCoverPlateGrossPrice = myDamper.CoverPlates.GrossPrice;
            }


            data.AddProjectLine(intProjectNumber, myDataSet, myDamper.ArticleNumber, myDamper.GetElvisCode(), myDamper.GetDescription(), myDamper.GetDescriptionOfMechanism(), myDamper.GetGrossPrice(),
                              myCoverPlateArticleNumber, myCoverPlateElvisCode, myCoverPlateDescription, myCoverPlateGrossPrice, IsFD, Position, Number, Discount);
		}
		
        /// <summary>
        /// Old method wich is no longer being used.
        /// </summary>
		private void UpdateProjectLine(int intProjectNumber, ProjectLine objProjectLine, int RowNumber)
		{
            ProjectDataSet = data.UpdateProjectLine(intProjectNumber, objProjectLine.Position, objProjectLine.Number, objProjectLine.myFireDamper.ArticleNumber, 
                                           objProjectLine.myFireDamper.GetElvisCode(), objProjectLine.myFireDamper.GetDescription(),
                                           objProjectLine.myFireDamper.GetDescriptionOfMechanism(),
                                           objProjectLine.Discount, objProjectLine.myFireDamper.GetGrossPrice(), RowNumber, ProjectDataSet);
		}

		/// <summary>
		/// This method deletes damper row for the specified Project Number and Row Number.
		/// </summary>
		public void DeleteProjectLine(int intProjectNumber, int myPosition)
		{
            data.DeleteProjectLine(intProjectNumber, myPosition);
		}

        /// <summary>
        /// Saves the current project.
        /// </summary>
        public void SaveProject()
        {
            // Pending edits, including deleted rows, are committed before the set goes to the
            // store, so the save sees only the current rows.
            this.ProjectDataSet.Tables[0].AcceptChanges();
            // An empty set with the standard columns is built for the store to fill, and it
            // becomes the returned project set.
            this.CreateNewDataSet();
            ProjectDataSet = data.SaveProject(Header.myProjectNumber, tempProjectDataSet, ProjectDataSet, ProjectDataView);
            ProjectDataView = ProjectDataSet.Tables[0].DefaultView;
        }

        /// <summary>
        /// Creates the "Project" file for the specified project.
        /// </summary>
		/// <param name="intProjectNumber">The number of the project.</param>
		public void CreateProjectFile(int intProjectNumber)
		{
            data.CreateProjectFile(intProjectNumber);	
		}

        /// <summary>
        /// Deletes the table of the specified project in the database.
        /// </summary>
        /// <param name="intProjectNumber">The project number.</param>
        public void DeleteProjectTable(int intProjectNumber)
        {
            data.DeleteProjectTable(intProjectNumber);
        }

        /// <summary>
        /// Renumbers the rows of the specified project.
        /// </summary>
        public void ReNumberProjectRows(int intProjectNumber)
        {
            data.ReNumberProjectRows(intProjectNumber);
        }
        
        /// <summary>
		/// This class organizes the project lines. ProjectLine objects
		/// are used by the methods in this Project class and contain a FireDamper.
		/// </summary>
		public class ProjectLine
		{
            /// <summary>
            /// Constructor for the ProjectLine object.
            /// Sets a default fire damper for the project line.
            /// </summary>
            public ProjectLine()
            {
                // Each line starts with a PKIR damper so myFireDamper is never null before a line
                // is filled.
                myFireDamper = new IxsaLor.Dampers.PKIR();
            }
            
            public FireDamperBase myFireDamper;
			public bool IsFD;
			public int Position;
			public int Number;
			public double Discount;
		}

    }
}
