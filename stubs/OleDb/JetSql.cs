// Part of the OLE DB stand-in compiled into the program (see OleDbConnection.cs): parses the few
// SQL statements the program sends, in the forms it writes them:
//   SELECT col, col | * FROM table [ORDER BY col [ASC|DESC], ...]
//   CREATE TABLE table (col char(n), col date, col decimal(p, s), ...)
//   INSERT INTO table (col, ...) VALUES (@p, ...)    (placeholders only, bound by position)
// A table or column name may be written in [brackets].

using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    internal sealed class SelectStatement
    {
        public string Table;

        /// <summary>
        /// The selected column names as written, or null for *.
        /// </summary>
        public List<string> Columns;

        public List<KeyValuePair<string, bool>> OrderBy = new List<KeyValuePair<string, bool>>();
    }

    internal sealed class ColumnDefinition
    {
        public string Name;
        public string Type;
        public int Precision;
        public int Scale;
    }

    internal static class JetSql
    {
        private const RegexOptions OPTIONS = RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant;
        private const string NAME = @"(\[[^\]]+\]|[^\s(),\[\]]+)";

        private static readonly Regex selectRegex = new Regex(
            @"^\s*SELECT\s+(?<cols>.+?)\s+FROM\s+(?<table>" + NAME + @")(\s+ORDER\s+BY\s+(?<order>.+?))?\s*;?\s*$", OPTIONS);

        private static readonly Regex createRegex = new Regex(
            @"^\s*CREATE\s+TABLE\s+(?<table>" + NAME + @")\s*\((?<defs>.*)\)\s*;?\s*$", OPTIONS);

        private static readonly Regex columnRegex = new Regex(
            @"^\s*(?<name>" + NAME + @")\s+(?<type>[A-Za-z]+)\s*(\(\s*(?<p>\d+)\s*(,\s*(?<s>\d+)\s*)?\))?\s*$", OPTIONS);

        private static readonly Regex insertRegex = new Regex(
            @"^\s*INSERT\s+INTO\s+(?<table>" + NAME + @")\s*\((?<cols>[^)]*)\)\s*VALUES\s*\((?<vals>[^)]*)\)\s*;?\s*$", OPTIONS);

        private static readonly Regex placeholderRegex = new Regex(@"^(\?|@\w+)$", OPTIONS);

        public static bool IsSelect(string sql)
        {
            return sql != null && Regex.IsMatch(sql, @"^\s*SELECT\s", OPTIONS);
        }

        public static SelectStatement ParseSelect(string sql)
        {
            var match = selectRegex.Match(sql ?? string.Empty);
            if (!match.Success)
            {
                throw Unsupported(sql);
            }

            var statement = new SelectStatement { Table = Unbracket(match.Groups["table"].Value) };

            var columns = match.Groups["cols"].Value.Trim();
            if (columns != "*")
            {
                statement.Columns = SplitList(columns).Select(Unbracket).ToList();
            }

            if (match.Groups["order"].Success)
            {
                foreach (var item in SplitList(match.Groups["order"].Value))
                {
                    var parts = item.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    var descending = parts.Length > 1 && parts[1].Equals("DESC", StringComparison.OrdinalIgnoreCase);
                    statement.OrderBy.Add(new KeyValuePair<string, bool>(Unbracket(parts[0]), descending));
                }
            }

            return statement;
        }

        public static List<ColumnDefinition> ParseCreate(string sql, out string table)
        {
            var match = createRegex.Match(sql ?? string.Empty);
            if (!match.Success)
            {
                throw Unsupported(sql);
            }

            table = Unbracket(match.Groups["table"].Value);
            var result = new List<ColumnDefinition>();

            foreach (var definition in SplitList(match.Groups["defs"].Value))
            {
                var column = columnRegex.Match(definition);
                if (!column.Success)
                {
                    throw new ArgumentException("Syntax error in field definition: " + definition);
                }

                result.Add(new ColumnDefinition
                {
                    Name = Unbracket(column.Groups["name"].Value),
                    Type = column.Groups["type"].Value.ToLowerInvariant(),
                    Precision = column.Groups["p"].Success ? int.Parse(column.Groups["p"].Value) : 0,
                    Scale = column.Groups["s"].Success ? int.Parse(column.Groups["s"].Value) : 0
                });
            }

            return result;
        }

        public static List<string> ParseInsert(string sql, out string table, out int placeholders)
        {
            var match = insertRegex.Match(sql ?? string.Empty);
            if (!match.Success)
            {
                throw Unsupported(sql);
            }

            table = Unbracket(match.Groups["table"].Value);
            var columns = SplitList(match.Groups["cols"].Value).Select(Unbracket).ToList();
            var values = SplitList(match.Groups["vals"].Value);

            if (values.Any(v => !placeholderRegex.IsMatch(v)))
            {
                throw new NotSupportedException("This OLE DB stand-in takes only parameter placeholders in VALUES: " + sql);
            }

            if (values.Count != columns.Count)
            {
                throw new ArgumentException("Number of query values and destination fields are not the same.");
            }

            placeholders = values.Count;
            return columns;
        }

        /// <summary>
        /// Removes the [ ] around a name.
        /// </summary>
        public static string Unbracket(string name)
        {
            name = name.Trim();
            return name.Length > 1 && name[0] == '[' && name[name.Length - 1] == ']' ? name.Substring(1, name.Length - 2) : name;
        }

        /// <summary>
        /// Splits on the commas that are not inside parentheses, so "decimal(11, 0)" stays whole.
        /// </summary>
        private static List<string> SplitList(string text)
        {
            var result = new List<string>();
            var depth = 0;
            var start = 0;

            for (var i = 0; i < text.Length; i++)
            {
                if (text[i] == '(') depth++;
                else if (text[i] == ')') depth--;
                else if (text[i] == ',' && depth == 0)
                {
                    result.Add(text.Substring(start, i - start).Trim());
                    start = i + 1;
                }
            }

            var last = text.Substring(start).Trim();
            if (last.Length > 0 || result.Count > 0)
            {
                result.Add(last);
            }

            return result;
        }

        private static Exception Unsupported(string sql)
        {
            return new NotSupportedException("This OLE DB stand-in does not run this statement: " + sql);
        }
    }
}
