// Stand-in for System.Data.OleDb.OleDbConnection, compiled into the program because OleDb is
// not implemented under Mono. Only the members the program calls are here. It serves the three
// providers the program names: Jet 4.0 with "dBASE III" (a folder of .dbf files), Jet 4.0 with
// "Excel 8.0" (an .xls file, read with ExcelDataReader) and VFPOLEDB (a folder of Visual FoxPro
// free tables). Any other provider throws InvalidOperationException, as a provider that is not
// installed does.

using System.Collections.Generic;
using System.IO;
using System.Text;

namespace System.Data.OleDb
{
    /// <summary>
    /// What a provider does for the commands, the adapter and the schema call.
    /// </summary>
    internal interface IOleDbSource
    {
        /// <summary>
        /// Runs a SELECT and returns its rows in a new table.
        /// </summary>
        DataTable Select(string sql);

        /// <summary>
        /// Runs a statement that returns no rows. The values are bound to the placeholders by
        /// position; the names are used only in error messages.
        /// </summary>
        int Execute(string sql, IList<KeyValuePair<string, object>> parameters);

        /// <summary>
        /// One row per table, with the TABLE_CATALOG, TABLE_SCHEMA, TABLE_NAME and TABLE_TYPE
        /// columns.
        /// </summary>
        DataTable GetTables();
    }

    internal sealed class OleDbConnection : IDisposable
    {
        private const string JET_PROVIDER = "Microsoft.Jet.OLEDB.4.0";
        private const string VFP_PROVIDER = "VFPOLEDB";

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString ?? string.Empty;
        }

        public string ConnectionString { get; }

        /// <summary>
        /// The open provider, or null while the connection is closed.
        /// </summary>
        internal IOleDbSource Source { get; private set; }

        public void Open()
        {
            if (Source != null)
            {
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            }

            var keywords = ParseConnectionString(ConnectionString);
            keywords.TryGetValue("Provider", out string provider);
            keywords.TryGetValue("Data Source", out string dataSource);
            keywords.TryGetValue("Extended Properties", out string extendedProperties);
            provider = provider ?? string.Empty;
            dataSource = ToLocalPath(dataSource ?? string.Empty);
            extendedProperties = extendedProperties ?? string.Empty;

            if (provider.Equals(VFP_PROVIDER, StringComparison.OrdinalIgnoreCase)
                || provider.StartsWith(VFP_PROVIDER + ".", StringComparison.OrdinalIgnoreCase))
            {
                Source = new DbfFolder(dataSource, true);
            }
            else if (provider.Equals(JET_PROVIDER, StringComparison.OrdinalIgnoreCase))
            {
                // The first part names the ISAM; Excel takes further Key=Value parts after it.
                var parts = extendedProperties.Split(';');
                var isam = parts[0].Trim();

                if (isam.StartsWith("dBASE", StringComparison.OrdinalIgnoreCase))
                {
                    Source = new DbfFolder(dataSource, false);
                }
                else if (isam.StartsWith("Excel", StringComparison.OrdinalIgnoreCase))
                {
                    var header = true;
                    var mixedAsText = false;
                    for (var i = 1; i < parts.Length; i++)
                    {
                        var pair = parts[i].Split(new[] { '=' }, 2);
                        if (pair.Length != 2) continue;
                        var key = pair[0].Trim();
                        var value = pair[1].Trim();
                        if (key.Equals("HDR", StringComparison.OrdinalIgnoreCase))
                        {
                            header = !value.Equals("NO", StringComparison.OrdinalIgnoreCase);
                        }
                        else if (key.Equals("IMEX", StringComparison.OrdinalIgnoreCase))
                        {
                            mixedAsText = value == "1";
                        }
                    }

                    Source = new ExcelWorkbook(dataSource, header, mixedAsText);
                }
                else
                {
                    throw new NotSupportedException("This OLE DB stand-in reads only dBASE folders and Excel 8.0 files with Jet, not '" + extendedProperties + "'.");
                }
            }
            else
            {
                throw new InvalidOperationException("The '" + provider + "' provider is not registered on the local machine.");
            }
        }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand { Connection = this };
        }

        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            if (Source == null)
            {
                throw new InvalidOperationException("Invalid operation. The connection is closed.");
            }

            if (schema != OleDbSchemaGuid.Tables)
            {
                throw new NotSupportedException("This OLE DB stand-in lists only tables.");
            }

            var tables = Source.GetTables();

            // The restrictions are TABLE_CATALOG, TABLE_SCHEMA, TABLE_NAME and TABLE_TYPE, in this
            // order; a null one matches everything.
            string[] columns = { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" };
            for (var i = 0; restrictions != null && i < restrictions.Length && i < columns.Length; i++)
            {
                if (restrictions[i] == null) continue;

                var wanted = restrictions[i].ToString();
                foreach (var row in tables.Select())
                {
                    if (!string.Equals(row[columns[i]] as string, wanted, StringComparison.OrdinalIgnoreCase))
                    {
                        tables.Rows.Remove(row);
                    }
                }
            }

            tables.AcceptChanges();
            return tables;
        }

        public void Dispose()
        {
            Source = null;
        }

        /// <summary>
        /// Splits "Key=Value;Key=Value" into a map with case-insensitive keys. A value in double or
        /// single quotes may hold semicolons, and a doubled quote inside it stands for one quote.
        /// Unquoted values are trimmed.
        /// </summary>
        private static Dictionary<string, string> ParseConnectionString(string connectionString)
        {
            var result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var position = 0;

            while (position < connectionString.Length)
            {
                var equals = connectionString.IndexOf('=', position);
                if (equals < 0) break;

                var key = connectionString.Substring(position, equals - position).Trim().TrimStart(';').Trim();
                position = equals + 1;
                while (position < connectionString.Length && char.IsWhiteSpace(connectionString[position])) position++;

                string value;
                if (position < connectionString.Length && (connectionString[position] == '"' || connectionString[position] == '\''))
                {
                    var quote = connectionString[position++];
                    var builder = new StringBuilder();
                    while (position < connectionString.Length)
                    {
                        var c = connectionString[position++];
                        if (c == quote)
                        {
                            if (position < connectionString.Length && connectionString[position] == quote)
                            {
                                builder.Append(quote);
                                position++;
                                continue;
                            }
                            break;
                        }
                        builder.Append(c);
                    }
                    value = builder.ToString();
                    var end = connectionString.IndexOf(';', position);
                    position = end < 0 ? connectionString.Length : end + 1;
                }
                else
                {
                    var end = connectionString.IndexOf(';', position);
                    if (end < 0) end = connectionString.Length;
                    value = connectionString.Substring(position, end - position).Trim();
                    position = end + 1;
                }

                if (key.Length > 0)
                {
                    result[key] = value;
                }
            }

            return result;
        }

        /// <summary>
        /// The program builds Windows paths with backslashes; elsewhere they become the local
        /// separator.
        /// </summary>
        private static string ToLocalPath(string path)
        {
            return Path.DirectorySeparatorChar == '\\' ? path : path.Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
