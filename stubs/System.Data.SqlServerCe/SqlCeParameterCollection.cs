// Stand-in for SQL Server Compact (System.Data.SqlServerCe), handing on to SQLite through
// Mono.Data.Sqlite: the database file is an SQLite file.
using Mono.Data.Sqlite;
using System.Collections.Generic;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// The named values of a command. They are bound by name when the command runs; a placeholder
    /// with no value is an error there.
    /// </summary>
    public sealed class SqlCeParameterCollection
    {
        private readonly List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();

        public void AddWithValue(string parameterName, object value)
        {
            parameters.Add(new KeyValuePair<string, object>(parameterName, value));
        }

        public void Clear()
        {
            parameters.Clear();
        }

        /// <summary>
        /// Mono.Data.Sqlite binds null as NULL, a bool as 0 or 1 and an enum as its number.
        /// </summary>
        internal void AddTo(SqliteParameterCollection target)
        {
            foreach (KeyValuePair<string, object> parameter in parameters)
            {
                target.AddWithValue(parameter.Key, parameter.Value);
            }
        }
    }
}
