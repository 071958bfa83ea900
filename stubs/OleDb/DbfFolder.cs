// Part of the OLE DB stand-in compiled into the program (see OleDbConnection.cs): a folder of
// .dbf tables, as Jet 4.0 "dBASE III" and VFPOLEDB see it. A table is the .dbf file of that name,
// matched case-insensitively.
// Reading: dBASE III tables (memo in .DBT) and Visual FoxPro tables (header byte 0x30 to 0x32, memo in
// .FPT), field types C, V, M, N, F, I, Y, B, D, T, L (other types come back as byte[]). Deleted
// records are skipped. Jet gives C fields without their trailing blanks and N fields as Double;
// VFPOLEDB gives C fields as stored, padded, and N fields as Decimal.
// Writing: CREATE TABLE makes a dBASE III file (char(n) -> C n, date -> D, decimal(p, s) -> N p,s)
// and INSERT appends one record at a time.
// Code page: text is written in CP852 (DOS Latin 2, as the DOS accounting program uses) and the
// header marks it (language driver 0x64). Reading uses the code page that the header marks
// (852, 1250, 1252, 437 or 850); an unmarked table is read as CP852.

using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace System.Data.OleDb
{
    /// <summary>
    /// Answers the SELECT, CREATE TABLE and INSERT statements of one Data Source folder by reading
    /// and writing the .dbf bytes directly, with no engine behind it. Select parses the text with
    /// JetSql, finds the file with FindTable, loads every field and every record into memory with
    /// ReadTable (plus the memo file from OpenMemo), sorts with ValueComparer and copies the chosen
    /// columns into a new DataTable. Execute sends CREATE statements to CreateTable and everything
    /// else to Insert, which appends one record and then rewrites the record count and date in the
    /// header. No state is kept between calls beyond the folder and the foxPro flag, so every call
    /// reopens the files and sees their current contents.
    /// </summary>
    internal sealed class DbfFolder : IOleDbSource
    {
        private const byte CP852_DRIVER = 0x64;
        private const int DBT_BLOCK_SIZE = 512;

        private static readonly Dictionary<byte, int> codePages = new Dictionary<byte, int>
        {
            { 0x01, 437 }, { 0x02, 850 }, { 0x03, 1252 }, { 0x57, 1252 }, { 0x64, 852 }, { 0xC8, 1250 }
        };

        private readonly string folder;
        private readonly bool foxPro;

        /// <param name="folder">The Data Source folder.</param>
        /// <param name="foxPro">True for VFPOLEDB, false for Jet.</param>
        public DbfFolder(string folder, bool foxPro)
        {
            if (!Directory.Exists(folder))
            {
                // The real Jet and VFPOLEDB providers report a missing Data Source folder as an
                // OleDbException; this class throws a DirectoryNotFoundException with the same
                // message instead.
                throw new DirectoryNotFoundException("'" + folder + "' is not a valid path.");
            }

            this.folder = folder;
            this.foxPro = foxPro;
        }

        public DataTable GetTables()
        {
            // The real TABLES schema rowset also has TABLE_GUID, DESCRIPTION, TABLE_PROPID,
            // DATE_CREATED and DATE_MODIFIED columns. This one has only these four columns, and
            // catalog and schema are always null.
            var result = SchemaTable();
            foreach (var file in Directory.GetFiles(folder).Where(f => Path.GetExtension(f).Equals(".dbf", StringComparison.OrdinalIgnoreCase)).OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
            {
                result.Rows.Add(null, null, Path.GetFileNameWithoutExtension(file), "TABLE");
            }
            return result;
        }

        internal static DataTable SchemaTable()
        {
            var result = new DataTable("Tables");
            result.Columns.Add("TABLE_CATALOG", typeof(string));
            result.Columns.Add("TABLE_SCHEMA", typeof(string));
            result.Columns.Add("TABLE_NAME", typeof(string));
            result.Columns.Add("TABLE_TYPE", typeof(string));
            return result;
        }

        public DataTable Select(string sql)
        {
            var statement = JetSql.ParseSelect(sql);
            var path = FindTable(statement.Table);
            if (path == null)
            {
                // The real providers raise an OleDbException for a table that does not exist. This
                // class throws a FileNotFoundException, and it uses the Jet wording in VFPOLEDB
                // mode too.
                throw new FileNotFoundException("The Microsoft Jet database engine could not find the object '" + statement.Table + "'.", statement.Table);
            }

            var table = ReadTable(path);
            var names = statement.Columns ?? table.Fields.Select(f => f.Name).ToList();
            var indexes = names.Select(name => table.IndexOf(name)).ToList();
            var sortIndexes = statement.OrderBy.Select(o => table.IndexOf(o.Key)).ToList();

            IEnumerable<object[]> rows = table.Rows;
            for (var i = 0; i < sortIndexes.Count; i++)
            {
                var index = sortIndexes[i];
                var comparer = new ValueComparer(statement.OrderBy[i].Value);
                rows = i == 0 ? rows.OrderBy(r => r[index], comparer) : ((IOrderedEnumerable<object[]>)rows).ThenBy(r => r[index], comparer);
            }

            var result = new DataTable(statement.Table);
            for (var i = 0; i < names.Count; i++)
            {
                result.Columns.Add(names[i], table.Fields[indexes[i]].DataType);
            }

            result.BeginLoadData();
            foreach (var row in rows)
            {
                result.LoadDataRow(indexes.Select(i => row[i]).ToArray(), true);
            }
            result.EndLoadData();

            return result;
        }

        public int Execute(string sql, IList<KeyValuePair<string, object>> parameters)
        {
            // Any statement that does not start with CREATE is handed to Insert and parsed as an
            // INSERT. The real providers also run UPDATE, DELETE, DROP and other statements.
            if (sql != null && sql.TrimStart().StartsWith("CREATE", StringComparison.OrdinalIgnoreCase))
            {
                CreateTable(sql);
                return 0;
            }

            Insert(sql, parameters);
            return 1;
        }

        private string FindTable(string table)
        {
            var fileName = table.EndsWith(".dbf", StringComparison.OrdinalIgnoreCase) ? table : table + ".dbf";
            return Directory.GetFiles(folder).FirstOrDefault(f => Path.GetFileName(f).Equals(fileName, StringComparison.OrdinalIgnoreCase));
        }

        private static Encoding GetEncoding(byte languageDriver)
        {
            return Encoding.GetEncoding(codePages.TryGetValue(languageDriver, out int codePage) ? codePage : 852);
        }

        private static FileStream OpenShared(string path, FileAccess access)
        {
            return new FileStream(path, FileMode.Open, access, FileShare.ReadWrite);
        }

        private static byte[] ReadAllBytes(string path)
        {
            using (var stream = OpenShared(path, FileAccess.Read))
            {
                var bytes = new byte[stream.Length];
                var read = 0;
                while (read < bytes.Length)
                {
                    var n = stream.Read(bytes, read, bytes.Length - read);
                    if (n == 0) break;
                    read += n;
                }
                return bytes;
            }
        }

        #region Reading

        private sealed class DbfField
        {
            public string Name;
            public char Type;
            public int Offset;
            public int Length;
            public int Decimals;
            public int NullBit = -1;
            public int LengthBit = -1;
            public Type DataType;
        }

        private sealed class DbfTable
        {
            public List<DbfField> Fields = new List<DbfField>();
            public List<object[]> Rows = new List<object[]>();

            public int IndexOf(string name)
            {
                var index = Fields.FindIndex(f => f.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                if (index < 0)
                {
                    // The real providers report an unknown column as an OleDbException; this class
                    // throws an ArgumentException.
                    throw new ArgumentException("No value given for one or more required parameters. Unknown column '" + name + "'.");
                }
                return index;
            }
        }

        private DbfTable ReadTable(string path)
        {
            var bytes = ReadAllBytes(path);
            if (bytes.Length < 32)
            {
                throw new InvalidDataException("External table is not in the expected format: " + path);
            }

            var recordCount = BitConverter.ToInt32(bytes, 4);
            var headerLength = BitConverter.ToUInt16(bytes, 8);
            var recordLength = BitConverter.ToUInt16(bytes, 10);
            var encoding = GetEncoding(bytes[29]);

            var table = new DbfTable();
            var nullFlagsOffset = -1;
            var nextBit = 0;
            var offset = 1;

            for (var position = 32; position + 32 <= headerLength && bytes[position] != 0x0D; position += 32)
            {
                var field = new DbfField
                {
                    Name = Encoding.ASCII.GetString(bytes, position, 11).Split('\0')[0].Trim(),
                    Type = char.ToUpperInvariant((char)bytes[position + 11]),
                    Offset = offset,
                    Length = bytes[position + 16],
                    Decimals = bytes[position + 17]
                };
                var flags = bytes[position + 18];
                offset += field.Length;

                if (field.Type == '0')
                {
                    // The hidden _NullFlags field of a FoxPro table.
                    nullFlagsOffset = field.Offset;
                    continue;
                }
                if (bytes[0] == 0x30 || bytes[0] == 0x31 || bytes[0] == 0x32)
                {
                    // A variable length field takes one bit of _NullFlags, a nullable field
                    // another, in field order.
                    if (field.Type == 'V' || field.Type == 'Q') field.LengthBit = nextBit++;
                    if ((flags & 0x02) != 0) field.NullBit = nextBit++;
                    if ((flags & 0x01) != 0) continue;
                }

                field.DataType = DataTypeOf(field);
                table.Fields.Add(field);
            }

            var memo = OpenMemo(path);

            for (var i = 0; i < recordCount; i++)
            {
                var start = headerLength + i * recordLength;
                if (start + recordLength > bytes.Length) break;
                if (bytes[start] == '*') continue;

                var row = new object[table.Fields.Count];
                for (var f = 0; f < row.Length; f++)
                {
                    var field = table.Fields[f];
                    if (field.NullBit >= 0 && nullFlagsOffset >= 0 && IsBitSet(bytes, start + nullFlagsOffset, field.NullBit))
                    {
                        row[f] = DBNull.Value;
                        continue;
                    }

                    var length = field.Length;
                    if (field.LengthBit >= 0 && nullFlagsOffset >= 0 && IsBitSet(bytes, start + nullFlagsOffset, field.LengthBit))
                    {
                        // A varchar that does not fill its field keeps its length in the last byte.
                        length = bytes[start + field.Offset + field.Length - 1];
                    }

                    row[f] = ReadValue(field, bytes, start + field.Offset, length, encoding, memo);
                }
                table.Rows.Add(row);
            }

            return table;
        }

        private static bool IsBitSet(byte[] bytes, int offset, int bit)
        {
            return (bytes[offset + bit / 8] & (1 << (bit % 8))) != 0;
        }

        private Type DataTypeOf(DbfField field)
        {
            switch (field.Type)
            {
                case 'C':
                case 'V':
                case 'M':
                    return typeof(string);
                case 'N':
                case 'F':
                    return foxPro ? typeof(decimal) : typeof(double);
                case 'I':
                    return typeof(int);
                case 'Y':
                    return typeof(decimal);
                case 'B':
                    return typeof(double);
                case 'D':
                case 'T':
                    return typeof(DateTime);
                case 'L':
                    return typeof(bool);
                default:
                    return typeof(byte[]);
            }
        }

        private object ReadValue(DbfField field, byte[] bytes, int offset, int length, Encoding encoding, MemoFile memo)
        {
            switch (field.Type)
            {
                case 'C':
                case 'V':
                    var text = encoding.GetString(bytes, offset, length);
                    return foxPro ? text : text.TrimEnd(' ', '\0');
                case 'N':
                case 'F':
                    var number = Encoding.ASCII.GetString(bytes, offset, length).Trim();
                    if (number.Length == 0 || number.Trim('*').Length == 0) return DBNull.Value;
                    if (foxPro) return decimal.Parse(number, NumberStyles.Float, CultureInfo.InvariantCulture);
                    return double.Parse(number, NumberStyles.Float, CultureInfo.InvariantCulture);
                case 'I':
                    return BitConverter.ToInt32(bytes, offset);
                case 'Y':
                    return BitConverter.ToInt64(bytes, offset) / 10000m;
                case 'B':
                    return BitConverter.ToDouble(bytes, offset);
                case 'D':
                    var date = Encoding.ASCII.GetString(bytes, offset, length).Trim();
                    return DateTime.TryParseExact(date, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime value)
                        ? (object)value : DBNull.Value;
                case 'T':
                    var julianDay = BitConverter.ToInt32(bytes, offset);
                    if (julianDay == 0) return DBNull.Value;
                    return new DateTime(1970, 1, 1).AddDays(julianDay - 2440588).AddMilliseconds(BitConverter.ToInt32(bytes, offset + 4));
                case 'L':
                    switch ((char)bytes[offset])
                    {
                        case 'T': case 't': case 'Y': case 'y': return true;
                        case 'F': case 'f': case 'N': case 'n': return false;
                        default: return DBNull.Value;
                    }
                case 'M':
                    if (memo == null) return DBNull.Value;
                    var block = length == 4
                        ? BitConverter.ToInt32(bytes, offset)
                        : int.TryParse(Encoding.ASCII.GetString(bytes, offset, length).Trim(), out int parsed) ? parsed : 0;
                    return block > 0 ? memo.ReadText(block, encoding) : (object)DBNull.Value;
                default:
                    var raw = new byte[length];
                    Array.Copy(bytes, offset, raw, 0, length);
                    return raw;
            }
        }

        /// <summary>
        /// The .FPT (FoxPro) or .DBT (dBASE III) file beside a table, or null.
        /// </summary>
        private static MemoFile OpenMemo(string tablePath)
        {
            var directory = Path.GetDirectoryName(tablePath);
            var name = Path.GetFileNameWithoutExtension(tablePath);
            foreach (var extension in new[] { ".fpt", ".dbt" })
            {
                var path = Directory.GetFiles(directory).FirstOrDefault(f => Path.GetFileName(f).Equals(name + extension, StringComparison.OrdinalIgnoreCase));
                if (path != null)
                {
                    return new MemoFile(ReadAllBytes(path), extension == ".fpt");
                }
            }
            return null;
        }

        private sealed class MemoFile
        {
            private readonly byte[] bytes;
            private readonly bool foxPro;
            private readonly int blockSize;

            public MemoFile(byte[] bytes, bool foxPro)
            {
                this.bytes = bytes;
                this.foxPro = foxPro;
                // A FoxPro memo file keeps its block size big-endian at byte 6.
                blockSize = foxPro && bytes.Length >= 8 ? (bytes[6] << 8) | bytes[7] : DBT_BLOCK_SIZE;
                if (blockSize == 0) blockSize = DBT_BLOCK_SIZE;
            }

            public object ReadText(int block, Encoding encoding)
            {
                long start = (long)block * blockSize;
                if (start >= bytes.Length) return DBNull.Value;

                if (foxPro)
                {
                    // Each FoxPro memo starts with its type and length, both big-endian.
                    if (start + 8 > bytes.Length) return DBNull.Value;
                    var length = (bytes[start + 4] << 24) | (bytes[start + 5] << 16) | (bytes[start + 6] << 8) | bytes[start + 7];
                    length = (int)Math.Min(length, bytes.Length - start - 8);
                    return encoding.GetString(bytes, (int)start + 8, length);
                }

                // A dBASE III memo runs to the first end-of-file mark.
                var end = (int)start;
                while (end < bytes.Length && bytes[end] != 0x1A) end++;
                return encoding.GetString(bytes, (int)start, end - (int)start);
            }
        }

        /// <summary>
        /// Orders DBNull first, text by the current culture ignoring case, anything else by its
        /// own comparison.
        /// </summary>
        private sealed class ValueComparer : IComparer<object>
        {
            private readonly bool descending;

            public ValueComparer(bool descending)
            {
                this.descending = descending;
            }

            public int Compare(object x, object y)
            {
                int result;
                if (x is DBNull || y is DBNull) result = (x is DBNull ? 0 : 1) - (y is DBNull ? 0 : 1);
                else if (x is string a && y is string b) result = string.Compare(a, b, CultureInfo.CurrentCulture, CompareOptions.IgnoreCase);
                else result = Comparer<object>.Default.Compare(x, y);
                return descending ? -result : result;
            }
        }

        #endregion

        #region Writing

        private void CreateTable(string sql)
        {
            var columns = JetSql.ParseCreate(sql, out string table);
            if (FindTable(table) != null)
            {
                // A duplicate table is an IOException here, while the real providers raise an
                // OleDbException.
                throw new IOException("Table '" + table + "' already exists.");
            }

            var descriptors = new List<byte>();
            var recordLength = 1;

            foreach (var column in columns)
            {
                var name = column.Name.ToUpperInvariant();
                if (name.Length > 10 || name.Any(c => c > 127))
                {
                    throw new ArgumentException("'" + column.Name + "' is not a valid dBASE III field name.");
                }

                char type;
                int length;
                int decimals = 0;
                switch (column.Type)
                {
                    case "char":
                    case "varchar":
                    case "text":
                        type = 'C';
                        length = column.Precision;
                        break;
                    case "date":
                        type = 'D';
                        length = 8;
                        break;
                    case "decimal":
                    case "numeric":
                        type = 'N';
                        length = column.Precision;
                        decimals = column.Scale;
                        break;
                    default:
                        // Only character, date and decimal columns can be created here. The real
                        // providers also accept integer, logical, memo and other column types.
                        throw new NotSupportedException("This OLE DB stand-in does not create '" + column.Type + "' fields.");
                }

                if (length < 1 || length > 254 || decimals >= length)
                {
                    throw new ArgumentException("Invalid size for field '" + column.Name + "'.");
                }

                var descriptor = new byte[32];
                Encoding.ASCII.GetBytes(name, 0, name.Length, descriptor, 0);
                descriptor[11] = (byte)type;
                descriptor[16] = (byte)length;
                descriptor[17] = (byte)decimals;
                descriptors.AddRange(descriptor);
                recordLength += length;
            }

            var headerLength = 32 + descriptors.Count + 1;
            var header = new byte[32];
            // Byte 0x03 always makes a dBASE III file, even when foxPro is true. The real VFPOLEDB
            // provider creates a Visual FoxPro table for CREATE TABLE.
            header[0] = 0x03;
            BitConverter.GetBytes((ushort)headerLength).CopyTo(header, 8);
            BitConverter.GetBytes((ushort)recordLength).CopyTo(header, 10);
            header[29] = CP852_DRIVER;
            StampDate(header);

            // FileMode.CreateNew also fails if a file of that name appears after the FindTable
            // check above. The table is written with an upper-case .DBF extension, and FindTable
            // still finds it because it matches case-insensitively.
            using (var stream = new FileStream(Path.Combine(folder, table + ".DBF"), FileMode.CreateNew, FileAccess.Write))
            {
                stream.Write(header, 0, header.Length);
                stream.Write(descriptors.ToArray(), 0, descriptors.Count);
                stream.WriteByte(0x0D);
                stream.WriteByte(0x1A);
            }
        }

        private void Insert(string sql, IList<KeyValuePair<string, object>> parameters)
        {
            var columns = JetSql.ParseInsert(sql, out string table, out int placeholders);
            if (parameters.Count != placeholders)
            {
                throw new ArgumentException("No value given for one or more required parameters. The statement has " + placeholders + " placeholders and " + parameters.Count + " values.");
            }

            var path = FindTable(table);
            if (path == null)
            {
                throw new FileNotFoundException("The Microsoft Jet database engine could not find the object '" + table + "'.", table);
            }

            // The file is shared for reading and writing, and no record or file lock is taken
            // while the count is read and the record is appended. The real engines coordinate
            // concurrent writers through their own locking.
            using (var stream = OpenShared(path, FileAccess.ReadWrite))
            {
                var header = new byte[32];
                stream.Read(header, 0, 32);
                var recordCount = BitConverter.ToInt32(header, 4);
                var headerLength = BitConverter.ToUInt16(header, 8);
                var recordLength = BitConverter.ToUInt16(header, 10);
                var encoding = GetEncoding(header[29]);

                var descriptors = new byte[headerLength - 32];
                stream.Read(descriptors, 0, descriptors.Length);

                var record = new byte[recordLength];
                for (var i = 0; i < record.Length; i++) record[i] = (byte)' ';

                for (var c = 0; c < columns.Count; c++)
                {
                    var offset = 1;
                    var found = false;
                    for (var position = 0; position + 32 <= descriptors.Length && descriptors[position] != 0x0D; position += 32)
                    {
                        var name = Encoding.ASCII.GetString(descriptors, position, 11).Split('\0')[0].Trim();
                        var length = descriptors[position + 16];
                        if (name.Equals(columns[c], StringComparison.OrdinalIgnoreCase))
                        {
                            WriteValue(record, offset, length, descriptors[position + 17], (char)descriptors[position + 11], parameters[c], encoding);
                            found = true;
                            break;
                        }
                        offset += length;
                    }

                    if (!found)
                    {
                        throw new ArgumentException("The INSERT INTO statement contains the following unknown field name: '" + columns[c] + "'.");
                    }
                }

                stream.Position = headerLength + (long)recordCount * recordLength;
                stream.Write(record, 0, record.Length);
                stream.WriteByte(0x1A);

                BitConverter.GetBytes(recordCount + 1).CopyTo(header, 4);
                StampDate(header);
                stream.Position = 0;
                // Only the first 8 bytes are written back. These hold the version byte, the date
                // stamped just above and the new record count. The header and record lengths are
                // left as read.
                stream.Write(header, 0, 8);
            }
        }

        private static void WriteValue(byte[] record, int offset, int length, int decimals, char type, KeyValuePair<string, object> parameter, Encoding encoding)
        {
            var value = parameter.Value;
            if (value == null)
            {
                throw new ArgumentException("Parameter " + parameter.Key + " has no default value.");
            }
            if (value is DBNull)
            {
                // A DBNull value leaves the field filled with the blanks put there before the
                // loop, and dBASE III has no separate null marker. For example, a blank D field
                // later reads back as DBNull, because TryParseExact fails on the empty text.
                return;
            }

            byte[] bytes;
            switch (type)
            {
                case 'C':
                    bytes = encoding.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                    if (bytes.Length > length)
                    {
                        throw new ArgumentException("The field is too small to accept the amount of data you attempted to add (" + parameter.Key + ").");
                    }
                    break;
                case 'D':
                    bytes = Encoding.ASCII.GetBytes(Convert.ToDateTime(value, CultureInfo.InvariantCulture).ToString("yyyyMMdd", CultureInfo.InvariantCulture));
                    break;
                case 'N':
                case 'F':
                    var number = Math.Round(Convert.ToDecimal(value, CultureInfo.InvariantCulture), decimals, MidpointRounding.AwayFromZero);
                    var text = number.ToString("F" + decimals, CultureInfo.InvariantCulture);
                    if (text.Length > length)
                    {
                        throw new ArgumentException("Numeric field overflow (" + parameter.Key + ").");
                    }
                    bytes = Encoding.ASCII.GetBytes(text.PadLeft(length));
                    break;
                case 'L':
                    bytes = new[] { Convert.ToBoolean(value, CultureInfo.InvariantCulture) ? (byte)'T' : (byte)'F' };
                    break;
                default:
                    // Only C, D, N, F and L fields can be written here. Inserting into a memo or
                    // binary field throws, where the real providers accept such values.
                    throw new NotSupportedException("This OLE DB stand-in does not write '" + type + "' fields.");
            }

            Array.Copy(bytes, 0, record, offset, bytes.Length);
        }

        private static void StampDate(byte[] header)
        {
            var today = DateTime.Today;
            header[1] = (byte)(today.Year - 1900);
            header[2] = (byte)today.Month;
            header[3] = (byte)today.Day;
        }

        #endregion
    }
}
