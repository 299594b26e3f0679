using System;
using System.Data;
using System.Data.SqlServerCe;
using LorleLio;
using VAV_Damper_Selector_Project;

namespace VAV_Damper_Selector_Database
{
    /// <summary>
    /// Stores the lines of regulator projects in the saved projects database, one table
    /// V[n]ProjectRows per project number; modelled on LorleLio.ProjectData. The lines reach the
    /// grid as the DataSet table "project".
    /// </summary>
    public class ProjectData : IProjectData
    {
        private string m_sConn1 = Properties.Settings.Default.SavedProjectsConnectionString;

        public ProjectData()
        {
            //check if the saved projects already exist, else copy from root.
            SqlDatabase.CopyDatabase(m_sConn1, false);
        }

        private static string TableName(object projectNumber)
        {
            return "V" + projectNumber + "ProjectRows";
        }

        /// <summary>
        /// Creates the project table if needed and returns its lines; project 0 is emptied first.
        /// </summary>
        public DataView InitiateProjectFile(int projectNumber)
        {
            CreateProjectFile(projectNumber);
            return GetProjectFile(projectNumber);
        }

        public DataSet CreateDefaultDataSet()
        {
            var dataSet = new DataSet();
            DataTable table = dataSet.Tables.Add("project");
            table.Columns.Add("myPosition", typeof(int));
            table.Columns.Add("myNumber", typeof(int));
            table.Columns.Add("myArtNo", typeof(string));
            table.Columns.Add("ElvisCode", typeof(string));
            table.Columns.Add("Description", typeof(string));
            return dataSet;
        }

        public DataView GetProjectFile(int projectNumber)
        {
            return OpenProject(projectNumber).Tables[0].DefaultView;
        }

        /// <summary>
        /// Stores the line and adds it to the first table of myDataSet. IsFD is not used: a
        /// regulator line has one set of fields.
        /// </summary>
        public void AddProjectLine(DataSet myDataSet, bool IsFD, int Position, int Number, int projectNumber, string articleNumber, string elvisCode, string description)
        {
            SqlDatabase database = new SqlDatabase(m_sConn1);
            var command = new SqlCeCommand("INSERT INTO [" + TableName(projectNumber) + "] (myPosition, myNumber, myArtNo, ElvisCode, Description) VALUES (@myPosition, @myNumber, @myArtNo, @ElvisCode, @Description)", database.Connection);
            command.Parameters.AddWithValue("@myPosition", Position);
            command.Parameters.AddWithValue("@myNumber", Number);
            command.Parameters.AddWithValue("@myArtNo", articleNumber);
            command.Parameters.AddWithValue("@ElvisCode", elvisCode);
            command.Parameters.AddWithValue("@Description", description);
            command.ExecuteNonQuery();
            database.Close();

            myDataSet.Tables[0].Rows.Add(Position, Number, articleNumber, elvisCode, description).AcceptChanges();
        }

        /// <summary>
        /// Replaces the stored line at position, and the dataset row at index RowNumber.
        /// </summary>
        public void UpdateProjectRow(int position, int number, string articleNumber, string elvisCode, string description, int RowNumber, int projectNumber, DataSet projectDataSet)
        {
            SqlDatabase database = new SqlDatabase(m_sConn1);
            var command = new SqlCeCommand("UPDATE [" + TableName(projectNumber) + "] SET myNumber = @myNumber, myArtNo = @myArtNo, ElvisCode = @ElvisCode, Description = @Description WHERE myPosition = @myPosition", database.Connection);
            command.Parameters.AddWithValue("@myNumber", number);
            command.Parameters.AddWithValue("@myArtNo", articleNumber);
            command.Parameters.AddWithValue("@ElvisCode", elvisCode);
            command.Parameters.AddWithValue("@Description", description);
            command.Parameters.AddWithValue("@myPosition", position);
            command.ExecuteNonQuery();
            database.Close();

            DataRow row = projectDataSet.Tables[0].Rows[RowNumber];
            row["myPosition"] = position;
            row["myNumber"] = number;
            row["myArtNo"] = articleNumber;
            row["ElvisCode"] = elvisCode;
            row["Description"] = description;
            row.AcceptChanges();
        }

        public void DeleteProjectLine(int myPosition, int projectNumber)
        {
            SqlDatabase database = new SqlDatabase(m_sConn1);
            var command = new SqlCeCommand("DELETE FROM [" + TableName(projectNumber) + "] WHERE myPosition = @myPosition", database.Connection);
            command.Parameters.AddWithValue("@myPosition", myPosition);
            command.ExecuteNonQuery();
            database.Close();
        }

        /// <summary>
        /// Empties the project by dropping and re-creating its table.
        /// </summary>
        public void DeleteProjectRows(int projectNumber)
        {
            DeleteProjectTable(projectNumber);
            CreateProjectFile(projectNumber);
        }

        public void DeleteProjectTable(int projectNumber)
        {
            if (RowsExist(projectNumber))
            {
                SqlDatabase database = new SqlDatabase(m_sConn1);
                database.ExecuteNonQuery("DROP TABLE [" + TableName(projectNumber) + "]");
                database.Close();
            }
        }

        /// <summary>
        /// Tells whether the project table exists, not whether it has rows.
        /// </summary>
        public bool RowsExist(int projectNumber)
        {
            return ProjectLibrary.TableExists(m_sConn1, TableName(projectNumber));
        }

        public void ReNameTable(string strTableName, string strNewTableName)
        {
            SqlDatabase database = new SqlDatabase(m_sConn1);
            database.ExecuteNonQuery("sp_rename '" + strTableName + "', '" + strNewTableName + "'");
            database.Close();
        }

        /// <summary>
        /// Re-creates the project table from the first table of projectDataSet, numbering the
        /// positions 1 to n in row order, and returns a new DataSet holding the saved lines.
        /// </summary>
        public DataSet SaveProject(int projectNumber, DataSet projectDataSet)
        {
            DataSet savedDataSet = CreateDefaultDataSet();

            DeleteProjectRows(projectNumber);
            foreach (DataRow row in projectDataSet.Tables[0].Rows)
            {
                AddProjectLine(savedDataSet, true, savedDataSet.Tables[0].Rows.Count + 1, Convert.ToInt32(row["myNumber"]), projectNumber,
                               Convert.ToString(row["myArtNo"]), Convert.ToString(row["ElvisCode"]), Convert.ToString(row["Description"]));
            }

            projectDataSet.Dispose();
            return savedDataSet;
        }

        /// <summary>
        /// Creates the project table if it does not exist; an existing table of project 0 is
        /// emptied instead.
        /// </summary>
        public void CreateProjectFile(int projectNumber)
        {
            if (RowsExist(projectNumber))
            {
                if (projectNumber == 0) DeleteProjectRows(0);
                return;
            }

            SqlDatabase database = new SqlDatabase(m_sConn1);
            database.ExecuteNonQuery("CREATE TABLE [" + TableName(projectNumber) + "] (myPosition integer, myNumber integer, myArtNo nvarchar(255), ElvisCode nvarchar(255), Description nvarchar(255))");
            database.Close();
        }

        public DataSet OpenProject(object intProjectNumber)
        {
            var dataSet = CreateDefaultDataSet();

            SqlDatabase database = new SqlDatabase(m_sConn1, "SELECT myPosition, myNumber, myArtNo, ElvisCode, Description FROM [" + TableName(intProjectNumber) + "]");
            database.DataAdapter.Fill(dataSet, "project");
            database.Close();

            return dataSet;
        }
    }
}
