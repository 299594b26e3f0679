using System;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.IO;

namespace LorleLio
{
    /// <summary>
    /// One open connection to a database named by a connection string, with a data adapter on it.
    /// The database shipped in the program's folder is copied to the user's data folder, and
    /// every connection opens that copy.
    /// </summary>
    public class SqlDatabase
    {
        public SqlCeConnection Connection { get; private set; }
        public SqlCeDataAdapter DataAdapter { get; set; }

        public SqlDatabase()
        {
        }

        public SqlDatabase(string connectionString)
        {
            Open(connectionString);
        }

        public SqlDatabase(string connectionString, string selectCommandText)
            : this(connectionString)
        {
            DataAdapter.SelectCommand = new SqlCeCommand(selectCommandText, Connection);
        }

        /// <summary>
        /// Copies the database from the program's folder to the user's data folder; an existing
        /// copy is replaced only when overwrite is set.
        /// </summary>
        public static void CopyDatabase(string connectionString, bool overwrite)
        {
            string fileName = Path.GetFileName(DataSource(connectionString));
            string userFile = UserFile(connectionString);
            if (overwrite || !File.Exists(userFile))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(userFile));
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName), userFile, true);
            }
        }

        public void Open(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            builder["Data Source"] = UserFile(connectionString);
            Connection = new SqlCeConnection(builder.ConnectionString);
            Connection.Open();
            DataAdapter = new SqlCeDataAdapter();
        }

        public int ExecuteNonQuery(string sql)
        {
            using (var command = new SqlCeCommand(sql, Connection))
            {
                return command.ExecuteNonQuery();
            }
        }

        public void Close()
        {
            if (Connection != null)
            {
                Connection.Close();
            }
        }

        private static string DataSource(string connectionString)
        {
            return (string)new DbConnectionStringBuilder { ConnectionString = connectionString }["Data Source"];
        }

        private static string UserFile(string connectionString)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "LorleLio");
            return Path.Combine(folder, Path.GetFileName(DataSource(connectionString)));
        }
    }
}
