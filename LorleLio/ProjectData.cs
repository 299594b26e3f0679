namespace LorleLio
{
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;

using LorleLio;






//****************************************************************************************
/// <summary>
/// This class handles access to the SQL Server Compact project database.
/// </summary>
//****************************************************************************************
public class ProjectData
{
    //====================================================================================
    // Class Variable Member Declarations:
    //====================================================================================
    private string m_sConn1 = Properties.Settings.Default.SavedProjectsConnectionString;

    //====================================================================================
    /// <summary>
    /// This method is the default constructor.
    /// </summary>
    //====================================================================================
    public ProjectData()
    {
        //check if product data already exists, else copy from root.
        SqlDatabase.CopyDatabase(m_sConn1, false);
    }

    //====================================================================================
    /// <summary>
    /// This method initiates the project file based on the current project number; for project 0 it also deletes any rows within the file
    /// </summary>
    //====================================================================================
    public DataView InitiateProjectFile(int projectNumber)
    {
        // Create a project table with the project number being appended after the letter P to make it "unique".
        try
        {
            CreateProjectFile(projectNumber);            
        }
        catch (SqlCeException e)
        {
            // Both error types are wrapped in a plain Exception that keeps the original as
            // InnerException.
            throw new Exception("Unable to read  from database." + e.Message, e);
        }
        catch (InvalidOperationException f)
        {
            throw new Exception("Unable to read  from database." + f.Message, f);
        }
        
        // The view is read after creating or emptying, so for project 0 it is always empty.
        return GetProjectFile(projectNumber);
    }

    //====================================================================================
    /// <summary>
    /// This method gets the the project file based on the current project number.
    /// </summary>
    //====================================================================================
    public DataView GetProjectFile(int projectNumber)
    {
        var dataSet = new DataSet();

        SqlDatabase database = new SqlDatabase(m_sConn1, "SELECT * FROM P" + projectNumber + "ProjectRows");
        database.DataAdapter.Fill(dataSet, "project");

        var dataView = dataSet.Tables[0].DefaultView;

        // Closing is fine here; the view reads data already copied into the DataSet.
        database.Close();
        return dataView;
    }

    //====================================================================================
    /// <summary>
    /// This method checks to see if a project table exists for a given project number.
    /// </summary>
    //====================================================================================
    private bool ExistsProjectTable(SqlDatabase sqlDatabase, int projectNumber)
    {
        var dataTable = new DataTable();

        // Relies on the adapter of sqlDatabase holding the Information_Schema query set up by the
        // caller.
        sqlDatabase.DataAdapter.Fill(dataTable);

        DataView dataView = dataTable.DefaultView;
        // DataView.Find needs the sort key set first; for a DataTable the match is
        // case-insensitive by default.
        dataView.Sort = "table_name";


        return !(dataView.Find("P" + projectNumber + "ProjectRows") == -1);

    }

    //====================================================================================
    /// <summary>
    /// This method checks to see if a project table exists, if not creates it .
    /// </summary>
    //====================================================================================
    public void CreateProjectFile(int intProjectNumber)
    {
        // Open the database connection and load project files.
        SqlDatabase database = new SqlDatabase(m_sConn1, "SELECT * FROM Information_Schema.Tables where Table_Type = 'TABLE' AND Table_Name LIKE 'P%'");

        if (ExistsProjectTable(database, intProjectNumber))
        {
            database.Close();
            // Project 0 is emptied every time it is initiated. The connection is closed before
            // DeleteProjectRows, which opens its own and drops the table.
            if (intProjectNumber == 0) DeleteProjectRows(0);
            
            return;
        }

        // These nine columns must match the insert lists in AddProjectLine and SaveProject. Prices
        // are stored as real, a single-precision type, so values read back may differ slightly
        // from the doubles written.
        database.ExecuteNonQuery("CREATE TABLE P" + intProjectNumber + "ProjectRows (myPosition integer, myNumber integer, myArtNo nvarchar(255), ElvisCode nvarchar(255), Description nvarchar(255), Discount real, GrossPrice real, NetPrice real, TotalNetPrice real)");
        database.Close();
    }

    
    
    //====================================================================================
    /// <summary>
    /// This method reads/open one project with the assign project number and returns dataset
    /// </summary>
    //====================================================================================
    public DataSet OpenProject(object intProjectNumber)
    {
        var myDataSet = new DataSet();

        // The object argument becomes text by concatenation, so any value whose text is a project
        // number works.
        SqlDatabase database = new SqlDatabase(m_sConn1, "SELECT * FROM P" + intProjectNumber + "ProjectRows");
        database.DataAdapter.Fill(myDataSet, "project");
        database.Close();

        return myDataSet;
    }

    
    
    
    
    //====================================================================================
    /// <summary>
    /// This method adds a new project line at the given position number
    /// </summary>
    //====================================================================================
    public void AddProjectLine(int intProjectNumber, DataSet myDataSet, string articleNumber, string elvisCode, string generalDescription, string mechanismDescription, double grossPrice, string coverPlateArticleNumber, string coverPlateElvisCode, string coverPlateDescription, double coverPlateGrossPrice, bool IsFD, int Position, int Number, double Discount)
    {
        var dataTable = new DataTable();

        SqlDatabase database = new SqlDatabase(m_sConn1, "SELECT * FROM Information_Schema.Tables where Table_Type = 'TABLE' AND Table_Name LIKE 'P%'");
        database.DataAdapter.Fill(dataTable);
        DataView dataView = dataTable.DefaultView;
        dataView.Sort = "table_name";

        // check to see if the project table exists, and if not, return.
        if (dataView.Find("P" + intProjectNumber + "ProjectRows") == -1)
        {
            // A missing project table ends the call silently, before any row is added to
            // myDataSet.
            database.Close();
            return;
        }

        //Add the article row in DatabaseProject file.
        database.DataAdapter = new SqlCeDataAdapter("SELECT * FROM [P" + intProjectNumber + "ProjectRows]", database.Connection);

        //insert commands
        database.DataAdapter.InsertCommand = new SqlCeCommand("INSERT INTO [P" + intProjectNumber + "ProjectRows] (myPosition, myNumber, myArtNo, ElvisCode, Description, Discount, GrossPrice, NetPrice, TotalNetPrice)" + "VALUES (@myPosition, @myNumber, @myArtNo, @ElvisCode, @Description, @Discount, @GrossPrice, @NetPrice, @TotalNetPrice)", database.Connection);

        database.DataAdapter.InsertCommand.Parameters.AddWithValue("@myPosition", Position);
        database.DataAdapter.InsertCommand.Parameters.AddWithValue("@myNumber", Number);
        // A cover plate row (IsFD false) stores the cover plate fields, as the local row below.
        double storedGrossPrice = IsFD ? grossPrice : coverPlateGrossPrice;
        database.DataAdapter.InsertCommand.Parameters.AddWithValue("@myArtNo", IsFD ? articleNumber : coverPlateArticleNumber);
        database.DataAdapter.InsertCommand.Parameters.AddWithValue("@ElvisCode", IsFD ? elvisCode : coverPlateElvisCode);
        // The two parts are joined with one space, which stays even when mechanismDescription is
        // empty.
        database.DataAdapter.InsertCommand.Parameters.AddWithValue("@Description", IsFD ? generalDescription + " " + mechanismDescription : coverPlateDescription);
        database.DataAdapter.InsertCommand.Parameters.AddWithValue("@Discount", Discount);
        database.DataAdapter.InsertCommand.Parameters.AddWithValue("@GrossPrice", storedGrossPrice);
        // Net price is gross less the discount percent, rounded to cents with banker's rounding.
        // Example: gross 120 and discount 15 give 102.00, and Number 3 gives a total of 306.00. A
        // discount of 100 gives 0, one above 100 a negative price.
        database.DataAdapter.InsertCommand.Parameters.AddWithValue("@NetPrice", Math.Round(storedGrossPrice * (1 - (Discount / 100)), 2, MidpointRounding.ToEven));
        // The total multiplies the unrounded net price, so it can differ from NetPrice times
        // Number: gross 2.25 at discount 50 gives a net of 1.125, stored as 1.12, but a total of
        // 3.375, stored as 3.38 rather than 3.36.
        database.DataAdapter.InsertCommand.Parameters.AddWithValue("@TotalNetPrice", Math.Round((storedGrossPrice * (1 - Discount / 100)) * Number, 2, MidpointRounding.ToEven));

        //Add the article row in local dataset
        DataRow myDataDataRow;
        // The row goes into Tables[0], so that table must have the nine project columns.
        myDataDataRow = myDataSet.Tables[0].NewRow();

        //Fire Damper Row
        if (IsFD)
        {
            myDataDataRow["myPosition"] = Position;
            myDataDataRow["myNumber"] = Number;
            myDataDataRow["myArtNo"] = articleNumber;
            myDataDataRow["ElvisCode"] = elvisCode;
            myDataDataRow["Description"] = generalDescription + " " + mechanismDescription;
            myDataDataRow["Discount"] = Discount;
            myDataDataRow["GrossPrice"] = grossPrice;
            myDataDataRow["NetPrice"] = Math.Round(grossPrice * (1 - (Discount / 100)), 2, MidpointRounding.ToEven);
            myDataDataRow["TotalNetPrice"] = Math.Round((grossPrice * (1 - (Discount / 100))) * Number, 2, MidpointRounding.ToEven);
            myDataSet.Tables[0].Rows.Add(myDataDataRow);
        }
        else //Cover plate row directly after an SFSF
        {
            // Cover plate rows take the cover plate fields but keep the position, count and
            // discount given to the call.
            myDataDataRow["myPosition"] = Position;
            myDataDataRow["myNumber"] = Number;
            myDataDataRow["myArtNo"] = coverPlateArticleNumber;
            myDataDataRow["ElvisCode"] = coverPlateElvisCode;
            myDataDataRow["Description"] = coverPlateDescription;
            myDataDataRow["Discount"] = Discount;
            myDataDataRow["GrossPrice"] = coverPlateGrossPrice;
            myDataDataRow["NetPrice"] = Math.Round(coverPlateGrossPrice * (1 - (Discount / 100)), 2, MidpointRounding.ToEven);
            myDataDataRow["TotalNetPrice"] = Math.Round((coverPlateGrossPrice * (1 - (Discount / 100))) * Number, 2, MidpointRounding.ToEven);
            myDataSet.Tables[0].Rows.Add(myDataDataRow);
        }


        // Update the database table
        try
        {
           // The first table of myDataSet must be named "project", as filled by OpenProject;
           // otherwise Update throws InvalidOperationException, which is wrapped below.
           database.DataAdapter.Update(myDataSet, "project");
        }
        catch (SqlCeException e)
        {
            throw new Exception("Unable to write to database." + e.Message, e);
        }
        catch (InvalidOperationException f)
        {
            throw new Exception("Unable to write to database." + f.Message, f);
        }
        finally
        {
            database.Close();
        } 
    }

    
    
    
    
    
    //====================================================================================
    /// <summary>
    /// This method updates/replaces a project row with a new one.
    /// </summary>
    //====================================================================================
    public DataSet UpdateProjectLine(int intProjectNumber, int position, int number, string articleNumber, string elvisCode, string generalDescription, string mechanismDescription, double discount, double grossPrice, int RowNumber, DataSet projectDataSet)
    {
        SqlDatabase database = new SqlDatabase(m_sConn1, "SELECT * FROM P" + intProjectNumber + "ProjectRows");
        // Every stored row with this position is updated, so positions are expected to be unique
        // within a table.
        database.DataAdapter.UpdateCommand = new SqlCeCommand("UPDATE P" + intProjectNumber + "ProjectRows" + " SET myNumber = @myNumber, myArtNo=@myArtNo, ElvisCode = @ElvisCode, Description = @Description, " + "Discount = @Discount, GrossPrice = @GrossPrice, NetPrice = @NetPrice, TotalNetPrice = @TotalNetPrice " + " WHERE myPosition = " + position, database.Connection);

        database.DataAdapter.UpdateCommand.Parameters.AddWithValue("@myPosition", position);
        database.DataAdapter.UpdateCommand.Parameters.AddWithValue("@myNumber", number);
        database.DataAdapter.UpdateCommand.Parameters.AddWithValue("@myArtNo", articleNumber);
        database.DataAdapter.UpdateCommand.Parameters.AddWithValue("@ElvisCode", elvisCode);
        database.DataAdapter.UpdateCommand.Parameters.AddWithValue("@Description", generalDescription + " " + mechanismDescription);
        database.DataAdapter.UpdateCommand.Parameters.AddWithValue("@Discount", discount);
        database.DataAdapter.UpdateCommand.Parameters.AddWithValue("@GrossPrice", grossPrice);
        database.DataAdapter.UpdateCommand.Parameters.AddWithValue("@NetPrice", Math.Round(grossPrice * (1 - (discount / 100)), 2, MidpointRounding.ToEven));
        database.DataAdapter.UpdateCommand.Parameters.AddWithValue("@TotalNetPrice", Math.Round((grossPrice * (1 - (discount / 100))) * number, 2, MidpointRounding.ToEven));

        // Update the row of the local dataset with the new values
        projectDataSet.Tables[0].Rows[RowNumber]["myPosition"] = position;
        // RowNumber indexes the dataset rows, not the position, and must lie within Rows.Count.
        // Changing the values marks the row Modified, so Update sends UpdateCommand for it.
        projectDataSet.Tables[0].Rows[RowNumber]["myNumber"] = number;
        projectDataSet.Tables[0].Rows[RowNumber]["myArtNo"] = articleNumber;
        projectDataSet.Tables[0].Rows[RowNumber]["ElvisCode"] = elvisCode;
        projectDataSet.Tables[0].Rows[RowNumber]["Description"] = generalDescription + " " + mechanismDescription;
        projectDataSet.Tables[0].Rows[RowNumber]["Discount"] = discount;
        projectDataSet.Tables[0].Rows[RowNumber]["GrossPrice"] = grossPrice;
        projectDataSet.Tables[0].Rows[RowNumber]["NetPrice"] = Math.Round(grossPrice * (1 - (discount / 100)), 2, MidpointRounding.ToEven);
        projectDataSet.Tables[0].Rows[RowNumber]["TotalNetPrice"] = Math.Round((grossPrice * (1 - (discount / 100))) * number, 2, MidpointRounding.ToEven);

        // Exceptions here are not wrapped, unlike the other writes. The table is named "project",
        // as OpenProject and the new project's set name it.
        try
        {
            database.DataAdapter.Update(projectDataSet, "project");
        }
        finally
        {
            database.Close();
        }

        return projectDataSet;
    }

    

    
    
    //====================================================================================
    /// <summary>
    /// This method deletes a project line.
    /// </summary> 
    //====================================================================================
    public void DeleteProjectLine(int intProjectNumber, int myPosition)   
    {
        var database = new SqlDatabase();

        try
        {
            database.Open(m_sConn1);
            // All rows with this position are removed and the others keep their positions, leaving
            // a gap that SaveProject closes when it renumbers from 1.
            database.ExecuteNonQuery("DELETE FROM P" + intProjectNumber + "ProjectRows" + " WHERE myPosition = " + myPosition);
        }
        catch (SqlCeException e)
        {
            // A missing table also ends here, as the DELETE raises a SqlCeException.
            throw new Exception("Unable to write to database." + e.Message, e);
        }
        catch (InvalidOperationException f)
        {
            throw new Exception("Unable to write to database." + f.Message, f);
        }
        finally
        {
            database.Close();
        }
    }

    //====================================================================================
    /// <summary>
    /// This method deletes/drops all rows of a project table.
    /// </summary>
    //====================================================================================
    public void DeleteProjectRows(int intProjectNumber)
    {
        var dataTable = new DataTable();

        SqlDatabase database = new SqlDatabase(m_sConn1, "SELECT * FROM Information_Schema.Tables where Table_Type = 'TABLE' AND Table_Name LIKE 'P%'");
        database.DataAdapter.Fill(dataTable);
        DataView dataView = dataTable.DefaultView;
        
        dataView.Sort = "table_name";

        // Look up the project table.
        var myPos = dataView.Find("P" + intProjectNumber + "ProjectRows");
        
        // Check to see if the table already exists, and if not, skip deletion.
        if (myPos != -1)
        {
            database.ExecuteNonQuery("DROP TABLE P" + intProjectNumber + "ProjectRows");
        }

        // After the drop the table no longer exists, so CreateProjectFile creates it instead of
        // calling back here; this ends the chain for project 0.
        database.Close();

        // Re-create/creating the new file/table.
        CreateProjectFile(intProjectNumber);
    }




    //====================================================================================
    /// <summary>
    /// Drop a project table.
    /// </summary>
    // ====================================================================================  
    public void DeleteProjectTable(int intProjectNumber)
    {
        var dataTable = new DataTable();

        SqlDatabase database = new SqlDatabase(m_sConn1, "SELECT * FROM Information_Schema.Tables where Table_Type = 'TABLE' AND Table_Name LIKE 'P%'");
        database.DataAdapter.Fill(dataTable);
        DataView dataView = dataTable.DefaultView;

        dataView.Sort = "table_name";

        // Look up the project table.
        int myPos = dataView.Find("P" + intProjectNumber + "ProjectRows");

        // Check to see if the table already exists, and if not, skip deletion.
        if (myPos != -1)
        {
            // Dropping is skipped when the table is missing, so deleting twice is harmless.
            database.ExecuteNonQuery("DROP TABLE P" + intProjectNumber + "ProjectRows");
        }

        database.Close();
    }
    
    //====================================================================================
    /// <summary>
    /// This method checks to see if the project table exists, and if not returns false.
    /// </summary>
    //====================================================================================
    private bool RowsExist(int intProjectNumber)
    {
        var dataTable = new DataTable();

        SqlDatabase database = new SqlDatabase(m_sConn1, "SELECT * FROM Information_Schema.Tables where Table_Type = 'TABLE' AND Table_Name LIKE 'P%'");
        database.DataAdapter.Fill(dataTable);
        // Closing before the lookup is fine, as the schema rows are already in dataTable. This
        // only tests that the table exists, not that it has rows.
        database.Close();

        DataView dataView = dataTable.DefaultView;
        dataView.Sort = "table_name";

        return !(dataView.Find("P" + intProjectNumber + "ProjectRows") == -1);
    }

    
    //====================================================================================
    /// <summary>
    /// This method renumbers a table name to a new project number.
    /// </summary>
    //====================================================================================
    private void ReNameTable(String strTableName, String strNewTableName)
    {
        SqlDatabase database = new SqlDatabase(m_sConn1);
        // sp_rename renames tables in SQL Server Compact; the names go in single quotes, so they
        // must not contain one.
        database.ExecuteNonQuery("sp_rename '" + strTableName + "', '" + strNewTableName + "'");
        database.Close();
    }

    
    
    //====================================================================================
    /// <summary>
    /// This method re-orders the project numbers.
    /// </summary>
    //====================================================================================
    public void ReNumberProjectRows(int maxProject)
    {
        int intNewProNoCounter = 0;
        // Compacts the project tables so they are numbered 0 to maxProject - 1. Example: with P0,
        // P2 and P3 and maxProject 3, pass 0 keeps P0, pass 1 finds no P1 and renames P2 to P1,
        // pass 2 renames P3 to P2.
        for (int intProCounter = 0; intProCounter <= maxProject - 1; intProCounter++)
        {
            // Only one missing number is skipped per pass, so this expects at most one gap in a
            // row, as left by deleting a single project. The target name is then free, since its
            // table was moved down in the pass before or was the gap.
            if (!RowsExist(intNewProNoCounter))
            {
                intNewProNoCounter = intNewProNoCounter + 1;
            }

            if (intProCounter != intNewProNoCounter)
            {
                ReNameTable("P" + intNewProNoCounter + "ProjectRows", "P" + intProCounter + "ProjectRows");
            }

            intNewProNoCounter = intNewProNoCounter + 1;
        }
    }
        
     
    //====================================================================================
    /// <summary>
    /// This method saves a project called by the user, recreates the project table, 
    /// uploads all the project rows from the dataset into the project table
    /// </summary>
    //====================================================================================
    public DataSet SaveProject(int intProjectNumber, DataSet tempProjectDataSet, DataSet ProjectDataSet, DataView ProjectDataView)
    {
        var dataTable = new DataTable();

        // tempProjectDataSet must have a table named "project" and no pending changes, as each
        // Update below sends all of its added rows.
        SqlDatabase database = new SqlDatabase(m_sConn1, "SELECT * FROM Information_Schema.Tables where Table_Type = 'TABLE' AND Table_Name LIKE 'P%'");
        database.DataAdapter.Fill(dataTable);
        DataView dataView = dataTable.DefaultView;
        dataView.Sort = "table_name";

        // Check to see if project already exists 
        if (dataView.Find("P" + intProjectNumber + "ProjectRows") != -1)
        {
            // Dropping then recreating gives an empty table, so the loop writes every row afresh;
            // with no rows the project is saved empty.
            database.ExecuteNonQuery("DROP TABLE P" + intProjectNumber + "ProjectRows");
        }

        // Recreate the project table with the new project number
        CreateProjectFile(intProjectNumber);

        // The view only supplies the count; values are read from ProjectDataSet's first table by
        // index, so both must hold the same rows in the same order. Positions are rewritten as 1
        // to n, so 1, 3, 4 become 1, 2, 3.
        for (int counter = 0; counter <= ProjectDataView.Count - 1; counter++)
        {
            // A new adapter is built for each row so the insert gets fresh parameters; Update
            // never runs its select text and only uses InsertCommand for added rows. After each
            // successful Update the added row is accepted, so the next pass inserts only its own
            // new row.
            database.DataAdapter = new SqlCeDataAdapter("SELECT * FROM [DamperDataBase$]", database.Connection);
            database.DataAdapter.InsertCommand = new SqlCeCommand("INSERT INTO [P" + intProjectNumber + "ProjectRows] (myPosition, myNumber, myArtNo, ElvisCode, Description, Discount, GrossPrice, NetPrice, TotalNetPrice)" + "VALUES (@myPosition, @myNumber, @myArtNo, @ElvisCode, @Description, @Discount, @GrossPrice, @NetPrice, @TotalNetPrice)", database.Connection);
           
            // Create a new data row to be added into the temporary project dataset
            DataRow dataRow = tempProjectDataSet.Tables[0].NewRow();

            int position = counter + 1;
            database.DataAdapter.InsertCommand.Parameters.AddWithValue("@myPosition", position);
            database.DataAdapter.InsertCommand.Parameters.AddWithValue("@myNumber", ProjectDataSet.Tables[0].Rows[counter]["myNumber"]);
            database.DataAdapter.InsertCommand.Parameters.AddWithValue("@myArtNo", ProjectDataSet.Tables[0].Rows[counter]["myArtNo"]);
            database.DataAdapter.InsertCommand.Parameters.AddWithValue("@ElvisCode", ProjectDataSet.Tables[0].Rows[counter]["ElvisCode"]);
            database.DataAdapter.InsertCommand.Parameters.AddWithValue("@Description", ProjectDataSet.Tables[0].Rows[counter]["Description"]);
            database.DataAdapter.InsertCommand.Parameters.AddWithValue("@Discount", ProjectDataSet.Tables[0].Rows[counter]["Discount"]);
            database.DataAdapter.InsertCommand.Parameters.AddWithValue("@GrossPrice", ProjectDataSet.Tables[0].Rows[counter]["GrossPrice"]);
            database.DataAdapter.InsertCommand.Parameters.AddWithValue("@NetPrice", ProjectDataSet.Tables[0].Rows[counter]["NetPrice"]);
            database.DataAdapter.InsertCommand.Parameters.AddWithValue("@TotalNetPrice", ProjectDataSet.Tables[0].Rows[counter]["TotalNetPrice"]);
            
            dataRow["myPosition"] = position;
            dataRow["myNumber"] = ProjectDataSet.Tables[0].Rows[counter]["myNumber"];
            dataRow["myArtNo"] = ProjectDataSet.Tables[0].Rows[counter]["myArtNo"];
            dataRow["ElvisCode"] = ProjectDataSet.Tables[0].Rows[counter]["ElvisCode"];
            dataRow["Description"] = ProjectDataSet.Tables[0].Rows[counter]["Description"];
            dataRow["Discount"] = ProjectDataSet.Tables[0].Rows[counter]["Discount"];
            dataRow["GrossPrice"] = ProjectDataSet.Tables[0].Rows[counter]["GrossPrice"];
            dataRow["NetPrice"] = ProjectDataSet.Tables[0].Rows[counter]["NetPrice"];
            dataRow["TotalNetPrice"] = ProjectDataSet.Tables[0].Rows[counter]["TotalNetPrice"];

            // Add row to the local dataset
            tempProjectDataSet.Tables[0].Rows.Add(dataRow);    
                   
            // Write the new row into the project table with its new position number
            database.DataAdapter.Update(tempProjectDataSet, "project");
        }
        database.Close();

        // Release the source project dataset as its rows have been stored within the project table
        ProjectDataSet.Dispose();  

        // Callers should carry on with this dataset, as ProjectDataSet has been disposed.
        return tempProjectDataSet;       
     }



}
}
