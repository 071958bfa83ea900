// Stand-in for SQL Server Compact (System.Data.SqlServerCe), handing on to SQLite through
// Mono.Data.Sqlite: the database file is an SQLite file.
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// An SQLite transaction. Disposing it without Commit rolls it back.
    /// </summary>
    public sealed class SqlCeTransaction : IDisposable
    {
        internal SqlCeTransaction(SqliteTransaction transaction)
        {
            Transaction = transaction;
        }

        internal SqliteTransaction Transaction { get; private set; }

        public void Commit()
        {
            Transaction.Commit();
        }

        public void Rollback()
        {
            Transaction.Rollback();
        }

        public void Dispose()
        {
            Transaction.Dispose();
        }
    }
}
