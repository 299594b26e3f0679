namespace LorleLio
{
using System;
using System.Data;
using System.Data.SqlServerCe;

//****************************************************************************************
/// <summary>
/// This class keeps the project headers and the project number counter in the saved projects
/// database: one table [prefix][n]ProjectInfo per project, holding one row (name, quote number,
/// date, responsible sales), and one table [prefix]NextProjectNumber. Fire damper projects use
/// the prefix "P", like their P[n]ProjectRows tables; the regulator side derives with "V".
/// </summary>
//****************************************************************************************
public class ProjectLibrary
{
    public class ProjectHeader
    {
        public string ProjectName;
        public string QuoteNumber;
        public string myDate;
        public string ResponsibleSales;
        public int myProjectNumber;
    }

    protected readonly string m_sConn1;
    protected readonly string m_sPrefix;
    private DataTable m_ProjectInfo;

    public ProjectLibrary() : this(Properties.Settings.Default.SavedProjectsConnectionString, "P")
    {
    }

    protected ProjectLibrary(string connectionString, string prefix)
    {
        m_sConn1 = connectionString;
        m_sPrefix = prefix;
        //check if the saved projects already exist, else copy from root.
        SqlDatabase.CopyDatabase(m_sConn1, false);
    }

    protected string InfoTableName(int projectNumber)
    {
        return m_sPrefix + projectNumber + "ProjectInfo";
    }

    //====================================================================================
    /// <summary>
    /// This method checks to see if a table of the given name exists.
    /// </summary>
    //====================================================================================
    public static bool TableExists(string connectionString, string tableName)
    {
        DataView dataView = Select(connectionString, "SELECT * FROM Information_Schema.Tables where Table_Type = 'TABLE'").DefaultView;
        dataView.Sort = "table_name";
        return dataView.Find(tableName) != -1;
    }

    private static DataTable Select(string connectionString, string sql)
    {
        var dataTable = new DataTable();

        SqlDatabase database = new SqlDatabase(connectionString, sql);
        database.DataAdapter.Fill(dataTable);
        database.Close();
        return dataTable;
    }

    protected void ExecuteNonQuery(string sql)
    {
        SqlDatabase database = new SqlDatabase(m_sConn1);
        database.ExecuteNonQuery(sql);
        database.Close();
    }

    //====================================================================================
    /// <summary>
    /// This method resets the header of the default project 0.
    /// </summary>
    //====================================================================================
    public void ClearDefaultProjectHeader(string projectName, string quoteNumber, string date, string responsibleSales)
    {
        CreateProjectInfoTable(0);
        AddProjectInformation(0, projectName, quoteNumber, date, responsibleSales);
    }

    //====================================================================================
    /// <summary>
    /// This method checks to see if the info table of a project exists, if not creates it.
    /// </summary>
    //====================================================================================
    public void CreateProjectInfoTable(int projectNumber)
    {
        if (TableExists(m_sConn1, InfoTableName(projectNumber))) return;

        ExecuteNonQuery("CREATE TABLE " + InfoTableName(projectNumber) + " (ProjectName nvarchar(255), QuoteNumber nvarchar(255), myDate nvarchar(255), ResponsibleSales nvarchar(255))");
    }

    //====================================================================================
    /// <summary>
    /// This method stores the header of a project; the info table holds one row, so any
    /// header stored before is replaced.
    /// </summary>
    //====================================================================================
    public void AddProjectInformation(int projectNumber, string projectName, string quoteNumber, string date, string responsibleSales)
    {
        SqlDatabase database = new SqlDatabase(m_sConn1);
        database.ExecuteNonQuery("DELETE FROM " + InfoTableName(projectNumber));

        var command = new SqlCeCommand("INSERT INTO " + InfoTableName(projectNumber) + " (ProjectName, QuoteNumber, myDate, ResponsibleSales) VALUES (@ProjectName, @QuoteNumber, @myDate, @ResponsibleSales)", database.Connection);
        command.Parameters.AddWithValue("@ProjectName", projectName);
        command.Parameters.AddWithValue("@QuoteNumber", quoteNumber);
        command.Parameters.AddWithValue("@myDate", date);
        command.Parameters.AddWithValue("@ResponsibleSales", responsibleSales);
        command.ExecuteNonQuery();
        database.Close();
    }

    //====================================================================================
    /// <summary>
    /// This method reads the info table of a project, which GetProjectHeader then reads from.
    /// </summary>
    //====================================================================================
    public void GetProjectInfoTable(int projectNumber)
    {
        m_ProjectInfo = Select(m_sConn1, "SELECT * FROM " + InfoTableName(projectNumber));
    }

    public ProjectHeader GetProjectHeader(int projectNumber)
    {
        GetProjectInfoTable(projectNumber);
        DataRow row = m_ProjectInfo.Rows[0];

        var header = new ProjectHeader();
        header.ProjectName = Convert.ToString(row["ProjectName"]);
        header.QuoteNumber = Convert.ToString(row["QuoteNumber"]);
        header.myDate = Convert.ToString(row["myDate"]);
        header.ResponsibleSales = Convert.ToString(row["ResponsibleSales"]);
        header.myProjectNumber = projectNumber;
        return header;
    }

    //====================================================================================
    /// <summary>
    /// This method reads the number the next new project gets, without using it up.
    /// </summary>
    //====================================================================================
    public int GetNextProjectNumber()
    {
        DataTable dataTable = Select(m_sConn1, "SELECT NextProjectNumber FROM " + m_sPrefix + "NextProjectNumber");
        return Convert.ToInt32(dataTable.Rows[0]["NextProjectNumber"]);
    }

    public void UseNextProjectNumber()
    {
        UpdateProjectNumber(GetNextProjectNumber() + 1);
    }

    public void UpdateProjectNumber(int nextProjectNumber)
    {
        SqlDatabase database = new SqlDatabase(m_sConn1);
        var command = new SqlCeCommand("UPDATE " + m_sPrefix + "NextProjectNumber SET NextProjectNumber = @NextProjectNumber", database.Connection);
        command.Parameters.AddWithValue("@NextProjectNumber", nextProjectNumber);
        command.ExecuteNonQuery();
        database.Close();
    }
}
}
