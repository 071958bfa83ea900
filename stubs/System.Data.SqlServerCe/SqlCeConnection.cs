// Stand-in for SQL Server Compact (System.Data.SqlServerCe), handing on to SQLite through
// Mono.Data.Sqlite: the database file is an SQLite file.
using Mono.Data.Sqlite;
using System.Data.Common;
using System.IO;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// A connection to one database file, named by the connection string "Data Source = file".
    /// </summary>
    public sealed class SqlCeConnection : IDisposable
    {
        private readonly string connectionString;

        public SqlCeConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        internal SqliteConnection Connection { get; private set; }

        /// <summary>
        /// Opens the file. A missing file is an error: no file is created. The path may be built
        /// with backslashes, which become the directory separator of this system.
        /// </summary>
        public void Open()
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            string path = (string)builder["Data Source"];

            if (Path.DirectorySeparatorChar != '\\')
            {
                path = path.Replace('\\', Path.DirectorySeparatorChar);
            }

            if (!File.Exists(path))
            {
                throw new FileNotFoundException("The database file cannot be found: " + path, path);
            }

            SqliteConnectionStringBuilder sqliteBuilder = new SqliteConnectionStringBuilder();
            sqliteBuilder.DataSource = path;
            sqliteBuilder.FailIfMissing = true;

            Connection = new SqliteConnection(sqliteBuilder.ConnectionString);
            Connection.Open();
        }

        public SqlCeTransaction BeginTransaction()
        {
            return new SqlCeTransaction(Connection.BeginTransaction());
        }

        public SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand(null, this);
        }

        public void Dispose()
        {
            if (Connection != null)
            {
                Connection.Dispose();
                Connection = null;
            }
        }
    }
}
