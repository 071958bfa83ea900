// Stand-in for SQL Server Compact (System.Data.SqlServerCe), handing on to SQLite through
// Mono.Data.Sqlite: the database file is an SQLite file.
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Fills a DataTable from a SELECT command.
    /// </summary>
    public sealed class SqlCeDataAdapter : IDisposable
    {
        private readonly SqlCeCommand selectCommand;

        public SqlCeDataAdapter(SqlCeCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        /// <summary>
        /// Adds the result's columns and rows to dataTable. Each column takes its .NET type from
        /// the column type declared in the table: INT gives int, BIT bool, NUMERIC decimal and
        /// NVARCHAR string, so Field&lt;int&gt;, Field&lt;bool&gt;, Field&lt;decimal&gt; and
        /// Field&lt;string&gt; read the values. Returns the number of rows added.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            using (SqliteCommand command = selectCommand.CreateSqliteCommand(selectCommand.CommandText))
            {
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
                {
                    return adapter.Fill(dataTable);
                }
            }
        }

        public void Dispose()
        {
        }
    }
}
