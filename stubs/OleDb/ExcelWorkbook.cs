// Part of the OLE DB stand-in compiled into the program (see OleDbConnection.cs): an .xls workbook
// as Jet 4.0 "Excel 8.0" sees it, read with ExcelDataReader. Each sheet is a table named
// "<sheet>$" (in single quotes when the name holds other than letters, digits and _), listed by
// name; SELECT * FROM [<sheet>$] returns the sheet's used range.
// With HDR=YES (the default) the first row gives the column names; an empty or repeated name
// becomes F<n>, n being the column's place from 1. Each column gets the type of most of the
// non-empty cells in its first 8 data rows (Double, DateTime, Boolean or String; on a tie the
// earlier of these; String when all are empty). A cell of another type comes back as DBNull,
// except that with IMEX=1 a column whose first 8 rows mix types is String and every cell comes
// back as text.

using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ExcelDataReader;

namespace System.Data.OleDb
{
    internal sealed class ExcelWorkbook : IOleDbSource
    {
        private const int TYPE_GUESS_ROWS = 8;

        private static readonly Type[] typeOrder = { typeof(double), typeof(DateTime), typeof(bool), typeof(string) };

        private readonly bool header;
        private readonly bool mixedAsText;
        private readonly List<KeyValuePair<string, List<object[]>>> sheets = new List<KeyValuePair<string, List<object[]>>>();

        /// <param name="path">The .xls file.</param>
        /// <param name="header">HDR: the first row holds the column names.</param>
        /// <param name="mixedAsText">IMEX=1: a column of mixed types is read as text.</param>
        public ExcelWorkbook(string path, bool header, bool mixedAsText)
        {
            this.header = header;
            this.mixedAsText = mixedAsText;

            if (!File.Exists(path))
            {
                throw new FileNotFoundException("Could not find file '" + path + "'.", path);
            }

            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = ExcelReaderFactory.CreateBinaryReader(stream))
            {
                do
                {
                    var rows = new List<object[]>();
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        for (var i = 0; i < row.Length; i++)
                        {
                            row[i] = reader.GetValue(i);
                        }
                        rows.Add(row);
                    }
                    sheets.Add(new KeyValuePair<string, List<object[]>>(reader.Name, rows));
                }
                while (reader.NextResult());
            }
        }

        public DataTable GetTables()
        {
            var result = DbfFolder.SchemaTable();
            foreach (var name in sheets.Select(s => TableName(s.Key)).OrderBy(n => n, StringComparer.OrdinalIgnoreCase))
            {
                result.Rows.Add(null, null, name, "TABLE");
            }
            return result;
        }

        public int Execute(string sql, IList<KeyValuePair<string, object>> parameters)
        {
            throw new NotSupportedException("This OLE DB stand-in only reads Excel files.");
        }

        public DataTable Select(string sql)
        {
            var statement = JetSql.ParseSelect(sql);
            var name = statement.Table.Trim('\'');
            var sheet = name.EndsWith("$")
                ? sheets.FirstOrDefault(s => s.Key.Equals(name.Substring(0, name.Length - 1), StringComparison.OrdinalIgnoreCase))
                : default(KeyValuePair<string, List<object[]>>);
            if (sheet.Value == null)
            {
                throw new ArgumentException("The Microsoft Jet database engine could not find the object '" + statement.Table + "'.");
            }

            var table = ReadSheet(sheet.Value);

            if (statement.Columns != null)
            {
                var columns = statement.Columns.Select(c => table.Columns[c] ?? throw new ArgumentException("No value given for one or more required parameters. Unknown column '" + c + "'.")).ToList();
                var view = new DataView(table);
                table = view.ToTable(false, columns.Select(c => c.ColumnName).ToArray());
            }

            if (statement.OrderBy.Count > 0)
            {
                var view = new DataView(table) { Sort = string.Join(", ", statement.OrderBy.Select(o => "[" + o.Key + "]" + (o.Value ? " DESC" : ""))) };
                table = view.ToTable();
            }

            table.AcceptChanges();
            return table;
        }

        private static string TableName(string sheet)
        {
            var name = sheet + "$";
            return sheet.All(c => char.IsLetterOrDigit(c) || c == '_') ? name : "'" + name.Replace("'", "''") + "'";
        }

        private static bool IsEmpty(object value)
        {
            return value == null || value is DBNull || (value is string text && text.Length == 0);
        }

        private static Type KindOf(object value)
        {
            if (value is DateTime) return typeof(DateTime);
            if (value is bool) return typeof(bool);
            if (value is string) return typeof(string);
            return typeof(double);
        }

        private DataTable ReadSheet(List<object[]> cells)
        {
            // The used range: from the first to the last row and column that hold a value.
            var used = cells.Where(r => r.Any(v => !IsEmpty(v))).ToList();
            var rows = used.Count == 0 ? new List<object[]>() : cells.GetRange(cells.IndexOf(used[0]), cells.IndexOf(used[used.Count - 1]) - cells.IndexOf(used[0]) + 1);
            var firstColumn = used.Count == 0 ? 0 : used.Min(r => Array.FindIndex(r, v => !IsEmpty(v)));
            var lastColumn = used.Count == 0 ? -1 : used.Max(r => Array.FindLastIndex(r, v => !IsEmpty(v)));
            var columnCount = lastColumn - firstColumn + 1;

            object Cell(int row, int column)
            {
                var values = rows[row];
                var index = firstColumn + column;
                return index < values.Length && !IsEmpty(values[index]) ? values[index] : null;
            }

            var result = new DataTable();
            var dataStart = header && rows.Count > 0 ? 1 : 0;

            for (var c = 0; c < columnCount; c++)
            {
                var name = header && rows.Count > 0 ? Convert.ToString(Cell(0, c), CultureInfo.CurrentCulture) : null;
                if (string.IsNullOrEmpty(name) || result.Columns.Contains(name))
                {
                    name = "F" + (c + 1);
                }

                var kinds = Enumerable.Range(dataStart, Math.Max(0, Math.Min(TYPE_GUESS_ROWS, rows.Count - dataStart)))
                    .Select(r => Cell(r, c)).Where(v => v != null).Select(KindOf).ToList();
                Type type;
                if (kinds.Count == 0 || (mixedAsText && kinds.Distinct().Count() > 1))
                {
                    type = typeof(string);
                }
                else
                {
                    var most = kinds.GroupBy(k => k).Max(g => g.Count());
                    type = typeOrder.First(t => kinds.Count(k => k == t) == most);
                }

                result.Columns.Add(name, type);
            }

            result.BeginLoadData();
            for (var r = dataStart; r < rows.Count; r++)
            {
                var values = new object[columnCount];
                for (var c = 0; c < columnCount; c++)
                {
                    values[c] = ToColumnType(Cell(r, c), result.Columns[c].DataType);
                }
                result.LoadDataRow(values, true);
            }
            result.EndLoadData();

            return result;
        }

        private static object ToColumnType(object value, Type type)
        {
            if (value == null)
            {
                return DBNull.Value;
            }

            var kind = KindOf(value);
            if (kind == type)
            {
                return type == typeof(double) ? Convert.ToDouble(value, CultureInfo.InvariantCulture) : value;
            }

            if (type != typeof(string))
            {
                return DBNull.Value;
            }

            if (value is DateTime date)
            {
                return date.TimeOfDay == TimeSpan.Zero ? date.ToShortDateString() : date.ToString(CultureInfo.CurrentCulture);
            }

            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}
