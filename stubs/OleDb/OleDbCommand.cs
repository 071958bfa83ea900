// Stand-in for System.Data.OleDb.OleDbCommand and its parameter collection, compiled into the
// program because OleDb is not implemented under Mono. Only the members the program calls are
// here. Parameters are bound by position, as Jet does: their names are ignored.

using System.Collections.Generic;

namespace System.Data.OleDb
{
    internal sealed class OleDbCommand : IDisposable
    {
        public OleDbCommand()
        {
            Parameters = new OleDbParameterCollection();
        }

        public OleDbCommand(string cmdText, OleDbConnection connection) : this()
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public OleDbConnection Connection { get; set; }

        public string CommandText { get; set; }

        public OleDbParameterCollection Parameters { get; }

        /// <summary>
        /// Runs CREATE TABLE or INSERT INTO on the connection's provider.
        /// </summary>
        /// <returns>The number of rows written.</returns>
        public int ExecuteNonQuery()
        {
            return GetOpenSource("ExecuteNonQuery").Execute(CommandText, Parameters.Items);
        }

        public void Dispose()
        {
        }

        internal IOleDbSource GetOpenSource(string caller)
        {
            if (Connection == null)
            {
                throw new InvalidOperationException(caller + ": Connection property has not been initialized.");
            }

            if (Connection.Source == null)
            {
                throw new InvalidOperationException(caller + " requires an open and available Connection. The connection's current state is closed.");
            }

            return Connection.Source;
        }
    }

    internal sealed class OleDbParameterCollection
    {
        internal List<KeyValuePair<string, object>> Items { get; } = new List<KeyValuePair<string, object>>();

        /// <summary>
        /// Adds a value for the next placeholder. A null value is accepted here and fails when the
        /// command runs, as with the real provider.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            Items.Add(new KeyValuePair<string, object>(parameterName, value));
        }

        public void Clear()
        {
            Items.Clear();
        }
    }
}
