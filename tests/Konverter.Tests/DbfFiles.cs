using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Converter.Tests
{
    /// <summary>
    /// Test helper, written from the public dBASE file format and independent of the program:
    /// writes the source tables of the accounting programs (dBASE III, or Visual FoxPro 0x30 with
    /// memo fields in an .FPT file) and reads back the files that the program writes.
    /// </summary>
    internal static class DbfFiles
    {
        public static readonly Encoding Cp852 = Encoding.GetEncoding(852);

        /// <summary>
        /// Writes a table. Fields are "NAME TYPE WIDTH[.DECIMALS]" (C, N, D or M). A row starting
        /// with "*" is written as deleted. Values: string, DateTime, decimal or null (blank).
        /// </summary>
        /// <param name="foxPro">Visual FoxPro 0x30 table with 4-byte memo pointers into an .FPT
        /// file, instead of dBASE III.</param>
        /// <param name="codePage">852 (mark 0x64) or 1250 (mark 0xC8).</param>
        public static void Write(string path, bool foxPro, int codePage, string[] fields, params object[][] rows)
        {
            var encoding = Encoding.GetEncoding(codePage);
            var defs = fields.Select(f => f.Split(' ')).Select(p => new
            {
                Name = p[0],
                Type = p[1][0],
                Width = p[1] == "M" && foxPro ? 4 : int.Parse(p[2].Split('.')[0]),
                Decimals = p.Length > 2 && p[2].Contains('.') ? int.Parse(p[2].Split('.')[1]) : 0
            }).ToList();

            var memo = new MemoryStream();
            memo.Write(new byte[512], 0, 512);
            var headerLength = 32 + 32 * defs.Count + 1 + (foxPro ? 263 : 0);
            var recordLength = 1 + defs.Sum(d => d.Width);

            using (var writer = new BinaryWriter(File.Create(path)))
            {
                writer.Write((byte)(foxPro ? 0x30 : 0x03));
                writer.Write(new byte[] { 119, 1, 15 });
                writer.Write(rows.Length);
                writer.Write((ushort)headerLength);
                writer.Write((ushort)recordLength);
                writer.Write(new byte[17]);
                writer.Write((byte)(codePage == 1250 ? 0xC8 : 0x64));
                writer.Write(new byte[2]);

                foreach (var d in defs)
                {
                    var name = new byte[11];
                    Encoding.ASCII.GetBytes(d.Name).CopyTo(name, 0);
                    writer.Write(name);
                    writer.Write((byte)d.Type);
                    writer.Write(new byte[4]);
                    writer.Write((byte)d.Width);
                    writer.Write((byte)d.Decimals);
                    writer.Write(new byte[14]);
                }
                writer.Write((byte)0x0D);
                if (foxPro) writer.Write(new byte[263]);

                foreach (var row in rows)
                {
                    var deleted = row.Length > 0 && "*".Equals(row[0]);
                    var values = deleted ? row.Skip(1).ToArray() : row;
                    writer.Write((byte)(deleted ? '*' : ' '));
                    for (var i = 0; i < defs.Count; i++)
                    {
                        var d = defs[i];
                        var v = values[i];
                        if (d.Type == 'M' && foxPro)
                        {
                            var block = 0;
                            if (v != null)
                            {
                                // Memo block: type 1 (text) and length, both big-endian.
                                block = (int)(memo.Length / 64);
                                var text = encoding.GetBytes((string)v);
                                memo.Write(BigEndian(1), 0, 4);
                                memo.Write(BigEndian(text.Length), 0, 4);
                                memo.Write(text, 0, text.Length);
                                memo.Write(new byte[(64 - (8 + text.Length) % 64) % 64], 0, (64 - (8 + text.Length) % 64) % 64);
                            }
                            writer.Write(block);
                            continue;
                        }

                        string s;
                        if (v == null) s = "";
                        else if (v is DateTime date) s = date.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                        else if (v is decimal number) s = number.ToString("F" + d.Decimals, CultureInfo.InvariantCulture).PadLeft(d.Width);
                        else s = (string)v;
                        writer.Write(encoding.GetBytes(s.PadRight(d.Width)));
                    }
                }
                writer.Write((byte)0x1A);
            }

            if (foxPro)
            {
                var bytes = memo.ToArray();
                BigEndian((int)(bytes.Length / 64)).CopyTo(bytes, 0);
                bytes[6] = 0;
                bytes[7] = 64;
                File.WriteAllBytes(Path.ChangeExtension(path, ".fpt"), bytes);
            }
        }

        /// <summary>
        /// The data folder of a company as the accounting programs keep it: customers 00001 Alfa
        /// Kft. (11111111242) and 00002 Béta Bt. (22222222242), the counters KISZ 1900049 and VEVO
        /// 00002, and one ledger invoice of number ledgerInvoice with AZON E-2018-9.
        /// </summary>
        /// <param name="foxPro">WUJEGYKE's Visual FoxPro tables (CP1250), or else dBASE III (CP852).</param>
        public static void WriteCompany(string folder, bool foxPro, string ledgerInvoice = "1900049")
        {
            Directory.CreateDirectory(folder);
            int codePage = foxPro ? 1250 : 852;
            Write(Path.Combine(folder, "vevo.dbf"), foxPro, codePage,
                new[] { "VSZ C 5", foxPro ? "VSZNEV M" : "VSZNEV C 50", "IRSZAM C 6", "HELYSEG C 40", "UTCA C 25", "KOZTER C 15", "HAZSZAM C 8", "ADOSZAM C 11", "FAX C 12", "EUADOSZ C 17" },
                new object[] { "00001", "Alfa Kft.", "1111", "Budapest", "Fő", "utca", "1", "11111111242", "", "" },
                new object[] { "00002", "Béta Bt.", "6720", "Szeged", "Kárász", "utca", "5", "22222222242", "", "" });
            Write(Path.Combine(folder, "sorszam.dbf"), foxPro, codePage, new[] { "MEZO C 10", "SORSZAM C 7" },
                new object[] { "KISZ", "1900049" }, new object[] { "VEVO", "00002" });
            Write(Path.Combine(folder, "kisz.dbf"), foxPro, codePage, new[] { "SZAMLA C 7", "AZON C 20" },
                new object[] { ledgerInvoice, "E-2018-9" });
        }

        private static byte[] BigEndian(int value)
        {
            return new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }

        /// <summary>
        /// Reads a dBASE III file the program wrote, checking the header as a dBASE reader relies
        /// on it, with the text in CP852.
        /// </summary>
        /// <returns>The layout as "NAME C5, NAME N11.0, NAME D8, ..." and each record as its field
        /// texts joined by "|": C fields without their trailing blanks, N and D fields as
        /// stored.</returns>
        public static List<string> Read(string path, out string layout)
        {
            var bytes = File.ReadAllBytes(path);
            Assert.Equal(0x03, bytes[0]);
            Assert.Equal(0x64, bytes[29]);
            var count = BitConverter.ToInt32(bytes, 4);
            int headerLength = BitConverter.ToUInt16(bytes, 8);
            int recordLength = BitConverter.ToUInt16(bytes, 10);
            Assert.Equal(0, (headerLength - 33) % 32);
            Assert.Equal(0x0D, bytes[headerLength - 1]);
            Assert.Equal(headerLength + count * recordLength + 1, bytes.Length);
            Assert.Equal(0x1A, bytes[bytes.Length - 1]);

            var fields = new List<Tuple<string, char, int, int>>();
            for (var p = 32; p < headerLength - 1; p += 32)
            {
                fields.Add(Tuple.Create(Encoding.ASCII.GetString(bytes, p, 11).TrimEnd('\0'), (char)bytes[p + 11], (int)bytes[p + 16], (int)bytes[p + 17]));
            }
            Assert.Equal(recordLength, 1 + fields.Sum(f => f.Item3));
            layout = string.Join(", ", fields.Select(f => f.Item1 + " " + f.Item2 + f.Item3 + (f.Item2 == 'N' ? "." + f.Item4 : "")));

            var records = new List<string>();
            for (var r = 0; r < count; r++)
            {
                var offset = headerLength + r * recordLength;
                Assert.Equal((byte)' ', bytes[offset]);
                offset++;
                var values = new List<string>();
                foreach (var f in fields)
                {
                    var text = Cp852.GetString(bytes, offset, f.Item3);
                    values.Add(f.Item2 == 'C' ? text.TrimEnd(' ') : text);
                    offset += f.Item3;
                }
                records.Add(string.Join("|", values));
            }
            return records;
        }
    }
}
