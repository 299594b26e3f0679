/*
 * Reads damper selection data from a SQL Server Compact database and keeps the latest result for
 * callers to query. Each Load method starts a fresh DataSet and collects column-equals-value
 * filters in a dictionary. It then calls GetSQLRegulatorData, which builds a WHERE clause through
 * GetWhereQuery, fills the set and returns the first table's default view. GetColumn,
 * GetColumnFiltered and GetRow read from that stored set and view, so a Load call must come first,
 * and each new Load replaces what they see.
 */
using System;
using System.Data.SqlServerCe;
using System.Collections;
using System.Collections.Generic;
using VAV_Damper_Selector.Regulators;
using System.Data;
using LorleLio;

namespace VAV_Damper_Selector_Database
{
    /// <summary>
    /// The regulator name decides which dimension table is read and which dimension columns are
    /// filtered.
    /// </summary>
    public sealed class RegulatorData : IRegulatorData
    {
        #region Properties
        /// <summary>
        /// The DataSet filled by the latest Load call; GetColumnFiltered and GetRow search its
        /// first table.
        /// </summary>
        public DataSet RegulatorData_DS { get; private set; }
        /// <summary>
        /// Default view of that first table, read and re-sorted by GetColumn.
        /// </summary>
        public DataView RegulatorData_DV { get; private set; }
        #endregion Properties

        #region Variables
        private const string Optima_R_String = "Optima-R";
        private const string Optima_R_I_String = "Optima-R-I";
        private const string Optima_RS_String = "Optima-RS";
        private const string Optima_RM_String = "Optima-RM";
        private const string Optima_S_String = "Optima-S";
        private const string Optima_S_I_String = "Optima-S-I";
        /// <summary>
        /// These column lists go into the SELECT clause exactly as written, so each must name
        /// columns of the table it is used with.
        /// </summary>
        private const string airFlowColumns = "MHVmin, MHVmax, LSVmin, LSVmax";
        private const string soundPowerColumns = "Hz63, Hz125, Hz250, Hz500, Hz1000, Hz2000, Hz4000, Hz8000, HzLW";

        /// <summary>
        /// Holds a connection only for the length of one query; GetSQLRegulatorData creates it,
        /// then closes and clears it in its finally block.
        /// </summary>
        private SqlDatabase sqlDatabase;
        /// <summary>
        /// Read from application settings when the object is created; the same string serves the
        /// initial copy and every later query.
        /// </summary>
        private string m_sConn1 = (string)Properties.Settings.Default["RegulatorDatabaseConnectionString"];
        #endregion Variables

        #region Construction
        public RegulatorData()
        {
            // Copy database from protected path to user path 
            SqlDatabase.CopyDatabase(m_sConn1, true);
        }
        #endregion Construction
        #region Public Methods
        /// <summary>
        /// Loads the BlcType values of the tblOptima rows with a matching Name, to be read back
        /// with GetColumn("BlcType").
        /// </summary>
        public void LoadBlcTypes(string regulatorName)
        {
            RegulatorData_DS = new DataSet();
            RegulatorData_DV = new DataView();
            Dictionary<string, string> where = new Dictionary<string, string>();
            where.Add("Name", regulatorName);
            RegulatorData_DV = GetSQLRegulatorData(RegulatorData_DS, "tblOptima", "BlcType", where);
        }
        /// <summary>
        /// Narrows the lookup to one Name and BlcType pair and loads only its Description column.
        /// </summary>
        public void LoadDescription(string regulatorName, string blcType)
        {
            RegulatorData_DS = new DataSet();
            RegulatorData_DV = new DataView();
            Dictionary<string, string> where = new Dictionary<string, string>();
            where.Add("Name", regulatorName);
            where.Add("BlcType", blcType);
            RegulatorData_DV = GetSQLRegulatorData(RegulatorData_DS, "tblOptima", "Description", where);
        }
        public void LoadDimensions(string regulatorName)
        {
            RegulatorData_DS = new DataSet();
            RegulatorData_DV = new DataView();
            Dictionary<string, string> where = new Dictionary<string, string>();
            string table = "";

            where.Add("Name", regulatorName);

            // Optima-R, Optima-R-I and Optima-RM share one dimension table, while RS and the S
            // family each have their own. A name matching none of these leaves table empty.
            if (regulatorName == Optima_R_String || regulatorName == Optima_R_I_String || regulatorName == Optima_RM_String)
            {
                table = "tblDimensionOptimaR";
            }
            else if (regulatorName == Optima_RS_String)
            {
                table = "tblDimensionOptimaRS";
            }
            else if (regulatorName == Optima_S_String || regulatorName == Optima_S_I_String)
            {
                table = "tblDimensionOptimaS";
            }
            RegulatorData_DV = GetSQLRegulatorData(RegulatorData_DS, table, "*", where);
        }
        /// <summary>
        /// Uses the same table choice as LoadDimensions. The round families filter by Size alone,
        /// and the S family filters by Width and Height, so dimension2 matters only for Optima-S
        /// and Optima-S-I.
        /// </summary>
        public void LoadAirFlowRange(string regulatorName, string dimension1, string dimension2)
        {
            RegulatorData_DS = new DataSet();
            RegulatorData_DV = new DataView();
            Dictionary<string, string> where = new Dictionary<string, string>();
            string table = "";

            where.Add("Name", regulatorName);

            if (regulatorName == Optima_R_String || regulatorName == Optima_R_I_String || regulatorName == Optima_RM_String)
            {
                table = "tblDimensionOptimaR";
                where.Add("Size", dimension1);
            }
            else if (regulatorName == Optima_RS_String)
            {
                table = "tblDimensionOptimaRS";
                where.Add("Size", dimension1);
            }
            else if (regulatorName == Optima_S_String || regulatorName == Optima_S_I_String)
            {
                table = "tblDimensionOptimaS";
                where.Add("Width", dimension1);
                where.Add("Height", dimension2);
            }
            RegulatorData_DV = GetSQLRegulatorData(RegulatorData_DS, table, airFlowColumns, where);
        }
        public void LoadAirFlow(string regulatorName, string dimension1, string dimension2)
        {
            RegulatorData_DS = new DataSet();
            RegulatorData_DV = new DataView();
            Dictionary<string, string> where = new Dictionary<string, string>();

            where.Add("Name", regulatorName);

            // Optima-S and Optima-S-I join both dimensions here, for example "600" and "300" give
            // "600x300", as the sound level loaders below do. Other names containing "Optima" use
            // dimension1 alone. A name without "Optima" is filtered by Name only.
            if (regulatorName == Optima_S_String || regulatorName == Optima_S_I_String)
            {
                where.Add("Dimension", dimension1 + "x" + dimension2);
            }
            else if (regulatorName.Contains("Optima"))
            {
                where.Add("Dimension", dimension1);
            }
            // DISTINCT returns each Qls and Qmh pair once, even when several rows share it.
            RegulatorData_DV = GetSQLRegulatorData(RegulatorData_DS, "tblDischargedSoundLevels", "DISTINCT Qls, Qmh", where);
        }
        /// <summary>
        /// Finds the discharged sound power spectrum for one name, dimension, pressure value and
        /// flow value.
        /// </summary>
        public void LoadDischargedSoundPowerLevels(string regulatorName, string dimension1, string dimension2, string q, string dPt, bool m3h)
        {
            RegulatorData_DS = new DataSet();
            RegulatorData_DV = new DataView();
            Dictionary<string, string> where = new Dictionary<string, string>();

            where.Add("Name", regulatorName);
            where.Add("DPt", dPt);

            // The m3h flag picks whether q is matched against Qmh or Qls, so q must be given in
            // the form stored in the chosen column.
            if (m3h == true)
            {
                where.Add("Qmh", q);
            }
            else
            {
                where.Add("Qls", q);
            }
            // Unlike LoadAirFlow, every name outside the S family uses dimension1 alone, with no
            // check for "Optima".
            if (regulatorName == Optima_S_String || regulatorName == Optima_S_I_String)
            {
                where.Add("Dimension", dimension1 + "x" + dimension2);
            }
            else
            {
                where.Add("Dimension", dimension1);
            }
            RegulatorData_DV = GetSQLRegulatorData(RegulatorData_DS, "tblDischargedSoundLevels", soundPowerColumns, where);
        }
        /// <summary>
        /// Builds the same filters as the discharged loader but reads tblRadiatedSoundLevels.
        /// </summary>
        public void LoadRadiatedSoundPowerLevels(string regulatorName, string dimension1, string dimension2, string q, string dPt, bool m3h)
        {
            RegulatorData_DS = new DataSet();
            RegulatorData_DV = new DataView();
            Dictionary<string, string> where = new Dictionary<string, string>();

            where.Add("Name", regulatorName);
            where.Add("DPt", dPt);

            if (m3h == true)
            {
                where.Add("Qmh", q);
            }
            else
            {
                where.Add("Qls", q);
            }
            if (regulatorName == Optima_S_String || regulatorName == Optima_S_I_String)
            {
                where.Add("Dimension", dimension1 + "x" + dimension2);
            }
            else
            {
                where.Add("Dimension", dimension1);
            }
            RegulatorData_DV = GetSQLRegulatorData(RegulatorData_DS, "tblRadiatedSoundLevels", soundPowerColumns, where);
        }
        /// <summary>
        /// Looks up the ArticleNo column of tblArticles rows matching the given code.
        /// </summary>
        public void LoadArticle(string elvisCode)
        {
            RegulatorData_DS = new DataSet();
            RegulatorData_DV = new DataView();
            Dictionary<string, string> where = new Dictionary<string, string>();

            where.Add("ElvisCode", elvisCode);
            RegulatorData_DV = GetSQLRegulatorData(RegulatorData_DS, "tblArticles", "ArticleNo", where);
        }
        /// <summary>
        /// Sorting the shared view also changes the order seen by later readers of
        /// RegulatorData_DV. Values come back as strings in ascending order of the column.
        /// </summary>
        public string[] GetColumn(string column)
        {
            RegulatorData_DV.Sort = column;
            ArrayList list = new ArrayList();
            foreach (DataRowView d in RegulatorData_DV)
            {
                list.Add(d[column].ToString());
            }
            return (string[])list.ToArray(typeof(string));
        }
        public string[] GetColumnFiltered(string filterColumn, string filterValue, string returnColumn)
        {
            DataRow[] Rows;
            // This is a DataTable expression, not SQL, and filterValue is inserted without quotes.
            // A text value must therefore bring its own quotes, for example "'600'", while a
            // numeric value such as 600 can stand bare.
            Rows = RegulatorData_DS.Tables[0].Select(filterColumn + " = " +
                filterValue, returnColumn + " ASC");
            ArrayList array = new ArrayList();
            foreach (DataRow dr in Rows)
            {
                array.Add(dr[returnColumn].ToString());
            }
            return (string[])array.ToArray(typeof(string));
        }
        /// <summary>
        /// Maps each column name to the string value of the first row matching all filter pairs, or
        /// returns an empty dictionary when no row matches.
        /// </summary>
        public Dictionary<string, string> GetRow(Dictionary<string, string> filter)
        {
            Dictionary<string, string> columns = new Dictionary<string, string>();

            DataRow[] Rows;
            // GetWhereQuery's form, key = 'value' joined by AND, is also valid DataTable
            // expression syntax, so one builder serves both the SQL query and this in-memory
            // filter.
            Rows = RegulatorData_DS.Tables[0].Select(GetWhereQuery(filter));
            if (Rows.Length > 0)
            {
                // Only the first matching row is copied, even when several rows match.
                foreach (DataColumn d in Rows[0].Table.Columns)
                {
                    columns.Add(d.ColumnName, Rows[0][d].ToString());
                }
            }
            return columns;
        }
        #endregion Public Methods
        #region Private Methods
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        private DataView GetSQLRegulatorData(DataSet DS, string table, string columns, Dictionary<string, string> where)
        {
            DataView DV = new DataView();
            // For example, LoadAirFlowRange with Optima-RS and "160" gives "SELECT MHVmin, MHVmax,
            // LSVmin, LSVmax FROM tblDimensionOptimaRS Where Name = 'Optima-RS' AND Size = '160'".
            string query = "SELECT " + columns + " FROM " + table + " Where " + GetWhereQuery(where);

            // Create new SQL connection instance
            try
            {

                // A new connection is opened for each query and released in the finally block, so
                // no connection stays open between Load calls.
                sqlDatabase = new SqlDatabase(m_sConn1);
                sqlDatabase.DataAdapter.SelectCommand = new SqlCeCommand(query, sqlDatabase.Connection);

                // Get data from SQL connection
                sqlDatabase.DataAdapter.Fill(DS);
                // Because DS is a new set on every call, Fill creates it as Tables[0], and the
                // returned view stays live over that table.
                DV = DS.Tables[0].DefaultView;
            }
            catch (Exception e)
            {
                // Any failure is rethrown with the full query text in the message and the original
                // error as the inner exception.
                throw new Exception("Unable to read '" + query + "' from database.", e);
            }
            finally
            {
                if (sqlDatabase != null)
                {
                    sqlDatabase.Close();
                    sqlDatabase = null;
                }
            }
            return DV;
        }
        /// <summary>
        /// Joins the pairs with AND in the dictionary's enumeration order. Each value is wrapped in
        /// single quotes, embedded quotes are doubled, and null becomes an empty string. For
        /// example, Name "Optima-S" and Dimension "600x300" give "Name = 'Optima-S' AND Dimension =
        /// '600x300'".
        /// </summary>
        private string GetWhereQuery(Dictionary<string, string> where)
        {
            string whereQuery = "";
            int i = 0;
            foreach (string key in where.Keys)
            {
                i++;
                whereQuery += key + " = '" + (where[key] ?? "").Replace("'", "''") + "'";
                // The counter puts AND between pairs but not after the last one. An empty
                // dictionary yields an empty string.
                if (i < where.Count)
                {
                    whereQuery += " AND ";
                }
            }
            return whereQuery;
        }
        public void PrintDamperDataSet()
        {
        }
        #endregion Private Methods
    }
}
