// Stand-in for SQL Server Compact (System.Data.SqlServerCe), handing on to SQLite through
// Mono.Data.Sqlite: the database file is an SQLite file.
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// One SQL statement in SQL Server Compact's dialect, run on the connection's SQLite file.
    /// </summary>
    public sealed class SqlCeCommand : IDisposable
    {
        private readonly SqlCeConnection connection;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            this.connection = connection;
            Parameters = new SqlCeParameterCollection();
        }

        public string CommandText { get; set; }

        public SqlCeTransaction Transaction { get; set; }

        public SqlCeParameterCollection Parameters { get; private set; }

        /// <summary>
        /// Runs the statement, as one or more SQLite statements (see SqlCeDialect), and returns
        /// the number of rows they changed.
        /// </summary>
        public int ExecuteNonQuery()
        {
            int rows = 0;

            foreach (string statement in SqlCeDialect.ToSqlite(CommandText))
            {
                using (SqliteCommand command = CreateSqliteCommand(statement))
                {
                    rows += command.ExecuteNonQuery();
                }
            }

            return rows;
        }

        internal SqliteCommand CreateSqliteCommand(string statement)
        {
            SqliteCommand command = new SqliteCommand(statement, connection.Connection);

            if (Transaction != null)
            {
                command.Transaction = Transaction.Transaction;
            }

            Parameters.AddTo(command.Parameters);

            return command;
        }

        public void Dispose()
        {
        }
    }
}
