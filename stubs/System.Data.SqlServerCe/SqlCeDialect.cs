// Stand-in for SQL Server Compact (System.Data.SqlServerCe), handing on to SQLite through
// Mono.Data.Sqlite: the database file is an SQLite file.
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Turns SQL Server Compact's dialect, as the program writes it, into SQLite statements.
    /// SQLite reads [bracketed] names as they are. "ALTER TABLE t ADD a ..., b ..." adds several
    /// columns in SQL Server Compact, but one column per statement in SQLite, so it becomes one
    /// "ALTER TABLE t ADD COLUMN ..." for each column.
    /// </summary>
    internal static class SqlCeDialect
    {
        private static readonly Regex alterTableAdd = new Regex(@"^\s*ALTER\s+TABLE\s+(\[[^\]]*\]|\S+)\s+ADD\s+(.*)$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        internal static IEnumerable<string> ToSqlite(string commandText)
        {
            Match match = alterTableAdd.Match(commandText);

            if (!match.Success)
            {
                return new[] { commandText };
            }

            List<string> statements = new List<string>();

            foreach (string column in SplitColumns(match.Groups[2].Value))
            {
                statements.Add("ALTER TABLE " + match.Groups[1].Value + " ADD COLUMN " + column);
            }

            return statements;
        }

        /// <summary>
        /// Splits at the commas that are outside parentheses, quotes and brackets, so that
        /// NUMERIC(5,2) or DEFAULT ',' stay whole.
        /// </summary>
        private static List<string> SplitColumns(string columns)
        {
            List<string> list = new List<string>();
            int depth = 0;
            int start = 0;
            char closingQuote = '\0';

            for (int i = 0; i < columns.Length; i++)
            {
                char c = columns[i];

                if (closingQuote != '\0')
                {
                    if (c == closingQuote)
                    {
                        closingQuote = '\0';
                    }
                }
                else if (c == '\'' || c == '"')
                {
                    closingQuote = c;
                }
                else if (c == '[')
                {
                    closingQuote = ']';
                }
                else if (c == '(')
                {
                    depth++;
                }
                else if (c == ')')
                {
                    depth--;
                }
                else if (c == ',' && depth == 0)
                {
                    list.Add(columns.Substring(start, i - start).Trim());
                    start = i + 1;
                }
            }

            list.Add(columns.Substring(start).Trim());

            return list;
        }
    }
}
