// Stand-in for SQL Server Compact (System.Data.SqlServerCe), which can't be had on this machine.
// Only the members the project calls, handing on to SQLite through Mono's Mono.Data.Sqlite.
// The SQL given by the code runs as written; the two things SQLite lacks are rewritten:
// Information_Schema.Tables (answered from sqlite_master) and sp_rename (ALTER TABLE ... RENAME TO).
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeException : DbException
    {
        public SqlCeException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>
    /// Unlike SQL Server Compact's SqlCeConnection, which is a disposable DbConnection, this class
    /// implements no IDisposable; Close is the only way to release the SQLite connection.
    /// </summary>
    public sealed class SqlCeConnection
    {
        internal readonly SqliteConnection Inner;
        private readonly string file;

        public SqlCeConnection(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            file = (string)builder["Data Source"];
            Inner = new SqliteConnection("Data Source=" + file + ";Version=3;");
        }

        public void Open()
        {
            // SQL Server Compact does not create a missing database file on open.
            if (!File.Exists(file)) throw new SqlCeException("The database file cannot be found: " + file, null);
            Inner.Open();
        }

        public void Close() { Inner.Close(); }
    }

    public sealed class SqlCeParameterCollection
    {
        internal readonly List<KeyValuePair<string, object>> Values = new List<KeyValuePair<string, object>>();

        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(new KeyValuePair<string, object>(parameterName, value));
        }
    }

    public sealed class SqlCeCommand : IDisposable
    {
        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public SqlCeConnection Connection { get; set; }
        public SqlCeParameterCollection Parameters { get; } = new SqlCeParameterCollection();

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
            {
                return SqlCeDataAdapter.Run(command.ExecuteNonQuery);
            }
        }

        /// <summary>
        /// Dispose does nothing here, unlike SqlCeCommand's in SQL Server Compact; ToSqlite makes a
        /// new SQLite command on each call, and its callers dispose it.
        /// </summary>
        public void Dispose() { }

        internal SqliteCommand ToSqlite()
        {
            var command = new SqliteCommand(Translate(CommandText), Connection.Inner);
            foreach (KeyValuePair<string, object> value in Parameters.Values)
            {
                command.Parameters.Add(new SqliteParameter(value.Key, value.Value ?? DBNull.Value));
            }
            return command;
        }

        private static string Translate(string sql)
        {
            Match rename = Regex.Match(sql, @"^\s*(?:exec\s+)?sp_rename\s+'([^']*)'\s*,\s*'([^']*)'\s*;?\s*$", RegexOptions.IgnoreCase);
            if (rename.Success)
            {
                return "ALTER TABLE [" + rename.Groups[1].Value + "] RENAME TO [" + rename.Groups[2].Value + "]";
            }
            return Regex.Replace(sql, @"\bInformation_Schema\.Tables\b",
                "(SELECT name AS TABLE_NAME, 'TABLE' AS TABLE_TYPE FROM sqlite_master WHERE type = 'table')",
                RegexOptions.IgnoreCase);
        }
    }

    public sealed class SqlCeDataAdapter
    {
        public SqlCeDataAdapter() { }

        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection selectConnection)
        {
            SelectCommand = new SqlCeCommand(selectCommandText, selectConnection);
        }

        public SqlCeCommand SelectCommand { get; set; }
        public SqlCeCommand InsertCommand { get; set; }
        public SqlCeCommand UpdateCommand { get; set; }

        public int Fill(DataSet dataSet) { return Fill(adapter => adapter.Fill(dataSet)); }

        public int Fill(DataSet dataSet, string srcTable) { return Fill(adapter => adapter.Fill(dataSet, srcTable)); }

        public int Fill(DataTable dataTable) { return Fill(adapter => adapter.Fill(dataTable)); }

        public int Update(DataSet dataSet) { return Update(dataSet, "Table"); }

        /// <summary>
        /// Sends the table's added rows through InsertCommand and its modified rows through
        /// UpdateCommand, then accepts them. Parameter values are those the command was given.
        /// </summary>
        public int Update(DataSet dataSet, string srcTable)
        {
            DataTable table = dataSet.Tables[srcTable];
            if (table == null) throw new InvalidOperationException("Update unable to find TableMapping['" + srcTable + "'] or DataTable '" + srcTable + "'.");
            int count = 0;
            // Deleted rows are not selected, so they are neither sent nor accepted. A .NET
            // DbDataAdapter sends them through DeleteCommand and throws when that command is
            // missing.
            foreach (DataRow row in table.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent))
            {
                SqlCeCommand command = row.RowState == DataRowState.Added ? InsertCommand : UpdateCommand;
                if (command == null) throw new InvalidOperationException("Update requires a valid " + (row.RowState == DataRowState.Added ? "InsertCommand" : "UpdateCommand") + " when passed DataRow collection with " + row.RowState + " rows.");
                command.ExecuteNonQuery();
                row.AcceptChanges();
                count++;
            }
            return count;
        }

        private int Fill(Func<SqliteDataAdapter, int> fill)
        {
            using (SqliteCommand command = SelectCommand.ToSqlite())
            using (var adapter = new SqliteDataAdapter(command))
            {
                return Run(() => fill(adapter));
            }
        }

        internal static int Run(Func<int> action)
        {
            try
            {
                return action();
            }
            catch (SqliteException e)
            {
                throw new SqlCeException(e.Message, e);
            }
        }
    }
}
