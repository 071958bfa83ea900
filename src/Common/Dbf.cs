using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Converter.Common.DbfStructure;
using Converter.Common.DbfStructure.Ujegyke;

namespace Converter.Common
{
    /// <summary>
    /// Static helpers that read the invoicing tables (Jet for the dBASE III format, VFPOLEDB for
    /// the FoxPro format) and write the export tables. Every writer uses Jet with dBASE III,
    /// whatever the source format.
    /// </summary>
    public class  Dbf
    {
        /// <summary>
        /// Ügyfél adatok kigyüjtése és betöltése DataTable-be
        /// </summary>
        /// <param name="path">Meghajtó, és mappa megadása (C:\path)</param>
        /// <returns>Az Ügyfél adatok DataTable-ben</returns>
        public static DataTable GetCustomersFromUjegyke(string path)
        {
            // For Jet with dBASE III, Data Source is the folder that holds the .dbf files, and the
            // table name in the SQL is the file name inside it.
            var connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=dBASE III;";

            // SQL lekérdezés a felméréshez: "SELECT vsz, vsznev, irszam, helyseg, utca, kozter, hazszam, adoszam, fax, euadosz FROM vevo ORDER BY vsznev"
            var sql = "SELECT vsz, vsznev, irszam, helyseg, utca, kozter, hazszam, adoszam, fax, euadosz FROM vevo ORDER BY vsznev";

            // Unlike the FoxPro reader, this returns vsznev untrimmed, so any trailing padding
            // from the fixed-width field stays in the value.
            return GetDataFromDbf(connectionString: connectionString, sql: sql);
        }


        /// <summary>
        /// Ügyfél adatok kigyüjtése és betöltése DataTable-be
        /// </summary>
        /// <param name="path">Meghajtó, és mappa megadása (C:\path)</param>
        /// <returns>Az Ügyfél adatok DataTable-ben</returns>
        public static DataTable GetCustomersFromWujegyke(string path)
        {
            // Csatlakozási sztring a felméréshez: Provider=vfpoledb;Data Source=F:\UJEGDAT\UJEGKE
            var connectionString = "Provider=VFPOLEDB;Data Source=" + path;

            // SQL lekérdezés a felméréshez: "SELECT vsz, vsznev, irszam, helyseg, utca, kozter, hazszam, adoszam, fax, euadosz FROM vevo ORDER BY vsznev"
            var sql = "SELECT vsz, vsznev, irszam, helyseg, utca, kozter, hazszam, adoszam, fax, euadosz FROM vevo ORDER BY vsznev";

            // The ORDER BY runs in the provider, and the trim below does not change row order. Two
            // names that differ only in trailing blanks still sort as the provider sees them.
            var dataTable = GetDataFromDbf(connectionString: connectionString, sql: sql);

            // Windows "W" memó mezőket rendesen trimelni kell,
            // mivel használ valami furcsa és szempontomból érdektelen szintaxist a végén,
            // ami memó mezőnél nem értelmes és más egyéb hibalehetőséget is hordoz magában foglalás szempontjából

            foreach (DataRow customerRow in dataTable.Rows)
            {
                // ToString on a DBNull cell gives an empty string, so after this loop a null name
                // becomes "" rather than DBNull. Only trailing characters are removed; leading
                // blanks stay.
                customerRow["vsznev"] = customerRow["vsznev"].ToString().TrimEnd();
            }

            // Rows are edited in place and not accepted, so each changed row is left in the
            // Modified state.
            return dataTable;
        }

        /// <summary>
        /// Ügyfél adatok kigyüjtése és betöltése DataTable-be
        /// </summary>
        /// <param name="path">Meghajtó, és mappa megadása (C:\path)</param>
        /// <returns>Az Ügyfél adatok DataTable-ben</returns>
        public static DataTable GetCustomersFromUjegysz(string path)
        {
            // The Ujegysz source uses the same dBASE III layout and table names, so it shares the
            // Ujegyke reader. Changing that reader changes both.
            return Dbf.GetCustomersFromUjegyke(path);
        }

        /// <summary>
        /// Sorszám adatok kigyüjtése és betöltése DataTable-be
        /// </summary>
        /// <param name="path">Meghajtó, és mappa megadása (C:\path)</param>
        /// <returns>A sorszám adatok DataTable-ben</returns>
        public static DataTable GetNumbersFromUjegyke(string path)
        {
            // Returns every column of sorszam. Callers depend on whatever columns the file has, so
            // adding a column to the file changes the returned table.
            var connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=dBASE III;";

            // SQL lekérdezés a felméréshez: "SELECT * FROM sorszam"
            var sql = "SELECT * FROM sorszam";

            // An empty sorszam table gives a DataTable with its columns and zero rows, not null.
            return GetDataFromDbf(connectionString: connectionString, sql: sql);
        }

        /// <summary>
        /// Sorszám adatok kigyüjtése és betöltése DataTable-be
        /// </summary>
        /// <param name="path">Meghajtó, és mappa megadása (C:\path)</param>
        /// <returns>A sorszám adatok DataTable-ben</returns>
        public static DataTable GetNumbersFromWujegyke(string path)
        {
            // Csatlakozási sztring a felméréshez: Provider=vfpoledb;Data Source=F:\UJEGDAT\UJEGKE;
            var connectionString = "Provider=VFPOLEDB; Data Source=" + path;

            // SQL lekérdezés a felméréshez: "SELECT * FROM sorszam"
            var sql = "SELECT * FROM sorszam";

            // Same query as the Jet variant, but VFPOLEDB may report column types differently, so
            // callers should not assume the two tables match cell for cell.
            return GetDataFromDbf(connectionString: connectionString, sql: sql);
        }

        /// <summary>
        /// Sorszám adatok kigyüjtése és betöltése DataTable-be
        /// </summary>
        /// <param name="path">Meghajtó, és mappa megadása (C:\path)</param>
        /// <returns>A sorszám adatok DataTable-ben</returns>
        public static DataTable GetNumbersFromUjegysz(string path)
        {
            // Shares the Ujegyke reader, as the customer and invoice reads do.
            return Dbf.GetNumbersFromUjegyke(path);
        }


        /// <summary>
        /// Számla adatok kigyüjtése és betöltése DataTable-be
        /// </summary>
        /// <param name="path">Meghajtó, és mappa megadása (C:\path)</param>
        /// <returns>A számla adatok DataTable-ben</returns>
        public static DataTable GetInvoicesFromUjegyke(string path)
        {
            // Only szamla and azon are read. Here azon is not trimmed, while the FoxPro variant
            // trims it.
            var connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=dBASE III;";

            // SQL query a felméréshez: "SELECT szamla, azon FROM kisz"
            var sql = "SELECT szamla, azon FROM kisz";

            // The caller gets Jet's column types for szamla and azon as they come.
            return GetDataFromDbf(connectionString: connectionString, sql: sql);
        }

        /// <summary>
        /// Számla adatok kigyüjtése és betöltése DataTable-be
        /// </summary>
        /// <param name="path">Meghajtó, és mappa megadása (C:\path)</param>
        /// <returns>A számla adatok DataTable-ben</returns>
        public static DataTable GetInvoicesFromWujegyke(string path)
        {
            // Connection string a felméréshez: Provider=vfpoledb; Data Source=F:\UJEGDAT\UJEGKE
            var connectionString = "Provider=VFPOLEDB; Data Source=" + path;

            // SQL query a felméréshez: "SELECT szamla, azon FROM kisz"
            var sql = "SELECT szamla, azon FROM kisz";

            // The column name comes from GlobalStrings, so it must match the azon field that the
            // SELECT above returns, or the loop below throws on the first row.
            var dataTable = GetDataFromDbf(connectionString: connectionString, sql: sql);

            // Windows "W" memó mezőket rendesen trimelni kell,
            // mivel használ valami furcsa és szempontomból érdektelen szintaxist a végén,
            // ami memó mezőnél nem értelmes és más egyéb hibalehetőséget is hordoz magában foglalás szempontjából

            foreach (DataRow invoicesRow in dataTable.Rows)
            {
                // This turns DBNull into "" and removes trailing padding, the same as the customer
                // name trim.
                invoicesRow[GlobalStrings.AZON_COLUMN_NAME] = invoicesRow[GlobalStrings.AZON_COLUMN_NAME].ToString().TrimEnd();
            }

            // If there are no rows, the loop does nothing and the empty table is returned.
            return dataTable;
        }

        /// <summary>
        /// Számla adatok kigyüjtése és betöltése DataTable-be
        /// </summary>
        /// <param name="path">Meghajtó, és mappa megadása (C:\path)</param>
        /// <returns>A számla adatok DataTable-ben</returns>
        public static DataTable GetInvoicesFromUjegysz(string path)
        {
            // Shares the Ujegyke invoice reader.
            return Dbf.GetInvoicesFromUjegyke(path);
        }

        /// <summary>
        /// Árfolyam adatok kigyüjtése és betöltése DataTable-be
        /// </summary>
        /// <param name="path">Meghajtó, és mappa megadása (C:\path)</param>
        /// <returns>Az árfolyam adatok DataTable-ben</returns>
        public static DataTable GetExchangeRatesFromUjegyke(string path)
        {
            // The dBASE source keeps rates in karfoly with kbankkod and veteli1, while the FoxPro
            // source uses arfolyam with different columns. Callers must handle both shapes.
            var connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=dBASE III;";

            // SQL query a felméréshez: "SELECT kbankkod, penznem, arfdatum, veteli1 FROM karfoly"
            var sql = "SELECT kbankkod, penznem, arfdatum, veteli1 FROM karfoly";

            // No date filter or ordering is applied, so rows come back in whatever order the file
            // and provider give them.
            return GetDataFromDbf(connectionString: connectionString, sql: sql);
        }

        /// <summary>
        /// Árfolyam adatok kigyüjtése és betöltése DataTable-be
        /// </summary>
        /// <param name="path">Meghajtó, és mappa megadása (C:\path)</param>
        /// <returns>Az árfolyam adatok DataTable-ben</returns>
        public static DataTable GetExchangeRatesFromWujegyke(string path)
        {
            // Connection string a felméréshez: Provider=vfpoledb; Data Source=F:\UJEGDAT\UJEGKE
            var connectionString = "Provider=VFPOLEDB; Data Source=" + path;

            // SQL query a felméréshez: "SELECT penznem, arfdatum, bankkod, arfegys, arfolyam FROM arfolyam"
            var sql = "SELECT penznem, arfdatum, bankkod, arfegys, arfolyam FROM arfolyam";

            // This shape has an arfegys unit column that the dBASE query lacks. A rate read here
            // is for arfegys units of the currency, not necessarily for one unit.
            return GetDataFromDbf(connectionString: connectionString, sql: sql);
        }

        /// <summary>
        /// Deviza számla adatok kigyüjtése és betöltése DataTable-be
        /// </summary>
        /// <param name="path">Meghajtó, és mappa megadása (C:\path)</param>
        /// <returns>A deviza számla adatok DataTable-ben</returns>
        public static DataTable GetCurrencyInvoicesFromUjegyke(string path)
        {
            // Currency invoices come from kulkisz, with the same two columns as kisz.
            var connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=dBASE III;";

            // SQL query a felméréshez: "SELECT szamla, azon FROM kulkisz"
            var sql = "SELECT szamla, azon FROM kulkisz";

            // As with kisz, azon from the dBASE source is not trimmed.
            return GetDataFromDbf(connectionString: connectionString, sql: sql);
        }

        /// <summary>
        /// Deviza számla adatok kigyüjtése és betöltése DataTable-be
        /// </summary>
        /// <param name="path">Meghajtó, és mappa megadása (C:\path)</param>
        /// <returns>A deviza számla adatok DataTable-ben</returns>
        public static DataTable GetCurrencyInvoicesFromWujegyke(string path)
        {
            // Connection string a felméréshez: Provider=vfpoledb; Data Source=F:\UJEGDAT\UJEGKE
            var connectionString = "Provider=VFPOLEDB; Data Source=" + path;

            // SQL query a felméréshez: "SELECT szamla, azon FROM kulkisz"
            var sql = "SELECT szamla, azon FROM kulkisz";

            // Same trim as the domestic invoice reader, applied to kulkisz.
            var dataTable = GetDataFromDbf(connectionString: connectionString, sql: sql);

            // Windows "W" memó mezőket rendesen trimelni kell,
            // mivel használ valami furcsa és szempontomból érdektelen szintaxist a végén,
            // ami memó mezőnél nem értelmes és más egyéb hibalehetőséget is hordoz magában foglalás szempontjából

            foreach (DataRow invoicesRow in dataTable.Rows)
            {
                // DBNull becomes "" here as well.
                invoicesRow[GlobalStrings.AZON_COLUMN_NAME] = invoicesRow[GlobalStrings.AZON_COLUMN_NAME].ToString().TrimEnd();
            }

            // Rows are left modified and not accepted.
            return dataTable;
        }

        /// <summary>
        /// Adatok lekérdezése DataTable-be
        /// </summary>
        /// <param name="connectionString">Az adatbázis eléréséhez tartalmaznai kell az adatbázist lokálisan elérhető útvonalát</param>
        /// <param name="sql">Az SQL lekérdezés, amit végreha szeretnénk az adatbázison.</param>
        /// <returns>A visszatérő DataTable, ami az értékkészletünket tartalmazza</returns>
        private static DataTable GetDataFromDbf(string connectionString, string sql)
        {
            // Fill adds columns from the reader schema, so the table shape always follows the
            // SELECT list.
            var result = new DataTable();

            // Disposing the connection closes it even if Fill throws, so the .dbf files are not
            // left open by this process.
            using (var connection = new OleDbConnection(connectionString))
            {
                // Opening here makes a bad path or a missing provider fail at this call. Fill
                // would open and close the connection itself otherwise.
                connection.Open();
                // The command and adapter are disposed before the connection, in reverse order of
                // creation.
                using (var command = new OleDbCommand(sql, connection))
                {
                    // Fill keeps the connection in the state it found it, so the connection stays
                    // open until the outer using ends.
                    using (var adapter = new OleDbDataAdapter(command))
                    {
                        // fill the table with the data
                        adapter.Fill(result);
                    }
                }
            }

            // Any provider error propagates to the caller. No partial table is returned.
            return result;
        }


        /// <summary>
        /// Létrehozza az új kulcsos tábla alapértelmezett formátumát és feltölti azt adatokai.
        /// </summary>
        /// <param name="path">A táblát létrehozó függvény elérési útja</param>
        /// <param name="list">A táblát kitöltő adatokat tartalmazó lista</param>
        public static void CreateUjegykeFelvevoDbf(string path, List<Felvevo> list)
        {
            // This connection string has a space after "Data Source=", unlike the other writers.
            var connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source= " + path + ";Extended Properties=dBASE III;";
            // CREATE TABLE makes FELVEVO.DBF in the target folder. If that file already exists,
            // the statement throws before any row is written, so the caller must give an empty or
            // cleared folder.
            var sql = "CREATE TABLE FELVEVO (VSZ char(5), VSZNEV char(50), IRSZAM char(6), HELYSEG char(40), UTCA char(25), KOZTER char(15), HAZSZAM char(8), EPULET char(2), LEPCSO char(2), EMELET char(5), AJTO char(6), ADOSZAM char(11), JFIZMOD char(1), KESKAMJB char(1), FAX char(12), FOKSZAM char(8),EUADOSZ char(17))";
            // Jet OLE DB binds parameters by position, not by name. The @names here are
            // placeholders only; what matters is the order of the AddWithValue calls below.
            var insertSql = @"INSERT INTO FELVEVO (VSZ, VSZNEV, IRSZAM, HELYSEG, UTCA, KOZTER, HAZSZAM, EPULET, LEPCSO, EMELET, AJTO, ADOSZAM, JFIZMOD, KESKAMJB, FAX, FOKSZAM, EUADOSZ) VALUES (@VSZ, @VSZNEV, @IRSZAM, @HELYSEG, @UTCA, @KOZTER, @HAZSZAM, @EPULET, @LEPCSO, @EMELET, @AJTO, @ADOSZAM, @JFIZMOD, @KESKAMJB, @FAX, @FOKSZAM, @EUADOSZ)";

            // No transaction is used. Each INSERT is written as it runs, so a failure midway
            // leaves the file with the table and the rows written so far.
            using (var connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                // One command is reused for the CREATE and for every INSERT. CommandText and
                // Parameters are reset on each pass.
                using (var command = new OleDbCommand())
                {
                    command.Connection = connection;
                    command.CommandText = sql;
                    // The CREATE must run before the loop, since the INSERTs target the table it
                    // makes. An empty list still leaves an empty FELVEVO.DBF.
                    command.ExecuteNonQuery();

                    foreach (var felvevo in list)
                    {
                        // This is set on every pass, although only the first pass changes it from
                        // the CREATE text.
                        command.CommandText = insertSql;

                        // These must stay in the exact column order of insertSql. Swapping two
                        // lines silently puts the values into the wrong fields, because names are
                        // ignored.
                        command.Parameters.AddWithValue("VSZ", felvevo.Vsz);
                        command.Parameters.AddWithValue("VSZNEV", felvevo.Vsznev);
                        command.Parameters.AddWithValue("IRSZAM", felvevo.Irszam);
                        command.Parameters.AddWithValue("HELYSEG", felvevo.Helyseg);
                        command.Parameters.AddWithValue("UTCA", felvevo.Utca);
                        command.Parameters.AddWithValue("KOZTER", felvevo.Kozter);
                        command.Parameters.AddWithValue("HAZSZAM", felvevo.Hazszam);
                        command.Parameters.AddWithValue("EPULET", felvevo.Epulet);
                        command.Parameters.AddWithValue("LEPCSO", felvevo.Lepcso);
                        command.Parameters.AddWithValue("EMELET", felvevo.Emelet);
                        command.Parameters.AddWithValue("AJTO", felvevo.Ajto);
                        command.Parameters.AddWithValue("ADOSZAM", felvevo.Adoszam);
                        // The property is JFizmod with a capital F, but it feeds JFIZMOD. Only the
                        // position matters.
                        command.Parameters.AddWithValue("JFIZMOD", felvevo.JFizmod);
                        command.Parameters.AddWithValue("KESKAMJB", felvevo.Keskamjb);
                        command.Parameters.AddWithValue("FAX", felvevo.Fax);
                        command.Parameters.AddWithValue("FOKSZAM", felvevo.Fokszam);
                        command.Parameters.AddWithValue("EUADOSZ", felvevo.Euadosz);
                        // Field widths come from the CREATE above, for example VSZNEV char(50).
                        // This method does not shorten longer values itself.
                        command.ExecuteNonQuery();

                        // Without Clear, the next row would add 17 more parameters on top of the
                        // previous 17, and the placeholder count would no longer match.
                        command.Parameters.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Létrehozza az új kulcsos tábla alapértelmezett formátumát és feltölti azt adatokai.
        /// </summary>
        /// <param name="path">A táblát létrehozó függvény elérési útja</param>
        /// <param name="list">A táblát kitöltő adatokat tartalmazó lista</param>
        public static void CreateWujegykeFelvevoDbf(string path, List<Common.DbfStructure.Wujegyke.Felvevo> list)
        {
            // The FoxPro-source customer export differs from the dBASE one: VSZNEV is char(120),
            // UTCA char(40), AJTO char(4), KESKAMJB2 instead of KESKAMJB, and there is no EUADOSZ.
            var connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=dBASE III;";
            // The output file is still FELVEVO.DBF, so only one of the two customer layouts can
            // exist in one folder.
            var sql = "CREATE TABLE FELVEVO (VSZ char(5), VSZNEV char(120), IRSZAM char(6), HELYSEG char(40), UTCA char(40), KOZTER char(15), HAZSZAM char(8), EPULET char(2), LEPCSO char(2), EMELET char(5), AJTO char(4), ADOSZAM char(11), JFIZMOD char(1), KESKAMJB2 char(1), FAX char(12), FOKSZAM char(8))";
            // There are 16 positional placeholders. Their order must match the 16 AddWithValue
            // calls.
            var insertSql = @"INSERT INTO FELVEVO (VSZ, VSZNEV, IRSZAM, HELYSEG, UTCA, KOZTER, HAZSZAM, EPULET, LEPCSO, EMELET, AJTO, ADOSZAM, JFIZMOD, KESKAMJB2, FAX, FOKSZAM) VALUES (@VSZ, @VSZNEV, @IRSZAM, @HELYSEG, @UTCA, @KOZTER, @HAZSZAM, @EPULET, @LEPCSO, @EMELET, @AJTO, @ADOSZAM, @JFIZMOD, @KESKAMJB2, @FAX, @FOKSZAM)";

            using (var connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                using (var command = new OleDbCommand())
                {
                    command.Connection = connection;
                    command.CommandText = sql;
                    // An existing FELVEVO.DBF makes this throw, the same as in the dBASE writer.
                    command.ExecuteNonQuery();

                    foreach (var felvevo in list)
                    {
                        command.CommandText = insertSql;

                        command.Parameters.AddWithValue("VSZ", felvevo.Vsz);
                        command.Parameters.AddWithValue("VSZNEV", felvevo.Vsznev);
                        command.Parameters.AddWithValue("IRSZAM", felvevo.Irszam);
                        command.Parameters.AddWithValue("HELYSEG", felvevo.Helyseg);
                        command.Parameters.AddWithValue("UTCA", felvevo.Utca);
                        command.Parameters.AddWithValue("KOZTER", felvevo.Kozter);
                        command.Parameters.AddWithValue("HAZSZAM", felvevo.Hazszam);
                        command.Parameters.AddWithValue("EPULET", felvevo.Epulet);
                        command.Parameters.AddWithValue("LEPCSO", felvevo.Lepcso);
                        command.Parameters.AddWithValue("EMELET", felvevo.Emelet);
                        command.Parameters.AddWithValue("AJTO", felvevo.Ajto);
                        command.Parameters.AddWithValue("ADOSZAM", felvevo.Adoszam);
                        command.Parameters.AddWithValue("JFIZMOD", felvevo.JFizmod);
                        // This is Keskamjb2, in the fourteenth position to match KESKAMJB2.
                        command.Parameters.AddWithValue("KESKAMJB2", felvevo.Keskamjb2);
                        command.Parameters.AddWithValue("FAX", felvevo.Fax);
                        command.Parameters.AddWithValue("FOKSZAM", felvevo.Fokszam);
                        command.ExecuteNonQuery();

                        // This resets the parameters so that each row binds exactly 16 values.
                        command.Parameters.Clear();
                    }
                }
            }
        }


        /// <summary>
        /// Létrehozza az új kulcsos tábla alapértelmezett formátumát és feltölti azt adatokai.
        /// </summary>
        /// <param name="path">A táblát létrehozó függvény elérési útja</param>
        /// <param name="list">A táblát kitöltő adatokat tartalmazó lista</param>
        public static void CreateUjegyszFelvevoDbf(string path, List<Felvevo> list)
        {
            // The Ujegysz customer export uses the same FELVEVO layout as Ujegyke.
            Dbf.CreateUjegykeFelvevoDbf(path, list);
        }

        /// <summary>
        /// Létrehozza az új kulcsos tábla alapértelmezett formátumát és feltölti azt adatokai.
        /// </summary>
        /// <param name="path">A táblát létrehozó függvény elérési útja</param>
        /// <param name="list">A táblát kitöltő adatokat tartalmazó lista</param>
        public static void CreateUjegykeFelkiszDbf(string path, List<Felkisz> list)
        {
            // FELKISZ holds the domestic invoice headers with up to four VAT groups. Each group
            // uses AFAKODn, ALAPn, AFAn and AFAGYKODn.
            var connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=dBASE III;";
            // The amounts are decimal(11, 0), so whole units only. Any fraction in the source
            // values depends on Jet's conversion, because nothing here rounds them.
            var sql = "CREATE TABLE FELKISZ (SZAMLA char(7), VSZ char(5), VSZNEV char(30), AZON char(20), TELJDAT date, KIBDAT date, ESEDAT date, FIZMOD char(1), AFAKOD1 char(2), AFAKOD2 char(2), AFAKOD3 char(2), AFAKOD4 char(2), ALAP1 decimal(11, 0), ALAP2 decimal(11, 0), ALAP3 decimal(11, 0), ALAP4 decimal(11, 0), AFA1 decimal(11, 0), AFA2 decimal(11, 0), AFA3 decimal(11, 0), AFA4 decimal(11, 0), VEGOSSZ decimal(11, 0), AFAGYKOD1 char(2), AFAGYKOD2 char(2), AFAGYKOD3 char(2), AFAGYKOD4 char(2), KAMATSZAZ decimal(11, 0), KEREKIT decimal(2, 0), BOLT char(1), PTGSZTIP char(1))";
            // There are 29 positional placeholders, and KAMATSZAZ sits between AFAGYKOD4 and
            // KEREKIT. The calls below must keep that order.
            var insertSql = "INSERT INTO FELKISZ (SZAMLA, VSZ, VSZNEV, AZON, TELJDAT, KIBDAT, ESEDAT, FIZMOD, AFAKOD1, AFAKOD2, AFAKOD3, AFAKOD4, ALAP1, ALAP2, ALAP3, ALAP4, AFA1, AFA2, AFA3, AFA4, VEGOSSZ, AFAGYKOD1, AFAGYKOD2, AFAGYKOD3, AFAGYKOD4, KAMATSZAZ, KEREKIT, BOLT, PTGSZTIP) VALUES (@SZAMLA, @VSZ, @VSZNEV, @AZON, @TELJDAT, @KIBDAT, @ESEDAT, @FIZMOD, @AFAKOD1, @AFAKOD2, @AFAKOD3, @AFAKOD4, @ALAP1, @ALAP2, @ALAP3, @ALAP4, @AFA1, @AFA2, @AFA3, @AFA4, @VEGOSSZ, @AFAGYKOD1, @AFAGYKOD2, @AFAGYKOD3, @AFAGYKOD4, @KAMATSZAZ, @KEREKIT, @BOLT, @PTGSZTIP)";

            using (var connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                using (var command = new OleDbCommand())
                {
                    command.Connection = connection;
                    command.CommandText = sql;
                    // An existing FELKISZ.DBF makes this throw, and no rows are written.
                    command.ExecuteNonQuery();

                    foreach (var felkisz in list)
                    {
                        command.CommandText = insertSql;

                        command.Parameters.AddWithValue("SZAMLA", felkisz.Szamla);
                        command.Parameters.AddWithValue("VSZ", felkisz.Vsz);
                        command.Parameters.AddWithValue("VSZNEV", felkisz.Vsznev);
                        command.Parameters.AddWithValue("AZON", felkisz.Azon);
                        // .Date drops the time of day, so only the calendar date goes into the
                        // dBASE date field. The same applies to KIBDAT and ESEDAT.
                        command.Parameters.AddWithValue("TELJDAT", felkisz.Teljdat.Date);
                        command.Parameters.AddWithValue("KIBDAT", felkisz.Kibdat.Date);
                        command.Parameters.AddWithValue("ESEDAT", felkisz.Esedat.Date);
                        command.Parameters.AddWithValue("FIZMOD", felkisz.Fizmod);
                        command.Parameters.AddWithValue("AFAKOD1", felkisz.Afakod1);
                        command.Parameters.AddWithValue("AFAKOD2", felkisz.Afakod2);
                        command.Parameters.AddWithValue("AFAKOD3", felkisz.Afakod3);
                        command.Parameters.AddWithValue("AFAKOD4", felkisz.Afakod4);
                        command.Parameters.AddWithValue("ALAP1", felkisz.Alap1);
                        command.Parameters.AddWithValue("ALAP2", felkisz.Alap2);
                        command.Parameters.AddWithValue("ALAP3", felkisz.Alap3);
                        command.Parameters.AddWithValue("ALAP4", felkisz.Alap4);
                        command.Parameters.AddWithValue("AFA1", felkisz.Afa1);
                        command.Parameters.AddWithValue("AFA2", felkisz.Afa2);
                        command.Parameters.AddWithValue("AFA3", felkisz.Afa3);
                        command.Parameters.AddWithValue("AFA4", felkisz.Afa4);
                        command.Parameters.AddWithValue("VEGOSSZ", felkisz.Vegossz);
                        command.Parameters.AddWithValue("AFAGYKOD1", felkisz.Afagykod1);
                        command.Parameters.AddWithValue("AFAGYKOD2", felkisz.Afagykod2);
                        command.Parameters.AddWithValue("AFAGYKOD3", felkisz.Afagykod3);
                        command.Parameters.AddWithValue("AFAGYKOD4", felkisz.Afagykod4);
                        // Kamatszaz is passed as double. This is the only value in the writers
                        // that is converted before binding. The column is decimal(11, 0), so any
                        // fraction is not kept by the column definition.
                        command.Parameters.AddWithValue("KAMATSZAZ", (double)felkisz.Kamatszaz);
                        // KEREKIT is decimal(2, 0), so it holds at most two digits, and one of
                        // them for a negative sign.
                        command.Parameters.AddWithValue("KEREKIT", felkisz.Kerekit);
                        command.Parameters.AddWithValue("BOLT", felkisz.Bolt);
                        command.Parameters.AddWithValue("PTGSZTIP", felkisz.Ptgsztip);
                        command.ExecuteNonQuery();

                        // This keeps the parameter count at 29 for each row.
                        command.Parameters.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Létrehozza az új kulcsos tábla alapértelmezett formátumát és feltölti azt adatokai.
        /// </summary>
        /// <param name="path">A táblát létrehozó függvény elérési útja</param>
        /// <param name="list">A táblát kitöltő adatokat tartalmazó lista</param>
        public static void CreateWujegykeFelkiszDbf(string path, List<Felkisz> list)
        {
            // The FoxPro-source invoice export has no KAMATSZAZ column. Otherwise it matches the
            // dBASE layout, and it takes the same Felkisz type.
            var connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=dBASE III;";
            var sql = "CREATE TABLE FELKISZ (SZAMLA char(7), VSZ char(5), VSZNEV char(30), AZON char(20), TELJDAT date, KIBDAT date, ESEDAT date, FIZMOD char(1), AFAKOD1 char(2), AFAKOD2 char(2), AFAKOD3 char(2), AFAKOD4 char(2), ALAP1 decimal(11, 0), ALAP2 decimal(11, 0), ALAP3 decimal(11, 0), ALAP4 decimal(11, 0), AFA1 decimal(11, 0), AFA2 decimal(11, 0), AFA3 decimal(11, 0), AFA4 decimal(11, 0), VEGOSSZ decimal(11, 0), AFAGYKOD1 char(2), AFAGYKOD2 char(2), AFAGYKOD3 char(2), AFAGYKOD4 char(2), KEREKIT decimal(2, 0), BOLT char(1), PTGSZTIP char(1))";
            // There are 28 placeholders. Kamatszaz from the list is not written anywhere in this
            // layout.
            var insertSql = "INSERT INTO FELKISZ (SZAMLA, VSZ, VSZNEV, AZON, TELJDAT, KIBDAT, ESEDAT, FIZMOD, AFAKOD1, AFAKOD2, AFAKOD3, AFAKOD4, ALAP1, ALAP2, ALAP3, ALAP4, AFA1, AFA2, AFA3, AFA4, VEGOSSZ, AFAGYKOD1, AFAGYKOD2, AFAGYKOD3, AFAGYKOD4, KEREKIT, BOLT, PTGSZTIP) VALUES (@SZAMLA, @VSZ, @VSZNEV, @AZON, @TELJDAT, @KIBDAT, @ESEDAT, @FIZMOD, @AFAKOD1, @AFAKOD2, @AFAKOD3, @AFAKOD4, @ALAP1, @ALAP2, @ALAP3, @ALAP4, @AFA1, @AFA2, @AFA3, @AFA4, @VEGOSSZ, @AFAGYKOD1, @AFAGYKOD2, @AFAGYKOD3, @AFAGYKOD4, @KEREKIT, @BOLT, @PTGSZTIP)";

            using (var connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                using (var command = new OleDbCommand())
                {
                    command.Connection = connection;
                    command.CommandText = sql;
                    // An existing FELKISZ.DBF makes this throw.
                    command.ExecuteNonQuery();

                    foreach (var felkisz in list)
                    {
                        command.CommandText = insertSql;

                        command.Parameters.AddWithValue("SZAMLA", felkisz.Szamla);
                        command.Parameters.AddWithValue("VSZ", felkisz.Vsz);
                        command.Parameters.AddWithValue("VSZNEV", felkisz.Vsznev);
                        command.Parameters.AddWithValue("AZON", felkisz.Azon);
                        // Time of day is dropped here as in the dBASE variant.
                        command.Parameters.AddWithValue("TELJDAT", felkisz.Teljdat.Date);
                        command.Parameters.AddWithValue("KIBDAT", felkisz.Kibdat.Date);
                        command.Parameters.AddWithValue("ESEDAT", felkisz.Esedat.Date);
                        command.Parameters.AddWithValue("FIZMOD", felkisz.Fizmod);
                        command.Parameters.AddWithValue("AFAKOD1", felkisz.Afakod1);
                        command.Parameters.AddWithValue("AFAKOD2", felkisz.Afakod2);
                        command.Parameters.AddWithValue("AFAKOD3", felkisz.Afakod3);
                        command.Parameters.AddWithValue("AFAKOD4", felkisz.Afakod4);
                        command.Parameters.AddWithValue("ALAP1", felkisz.Alap1);
                        command.Parameters.AddWithValue("ALAP2", felkisz.Alap2);
                        command.Parameters.AddWithValue("ALAP3", felkisz.Alap3);
                        command.Parameters.AddWithValue("ALAP4", felkisz.Alap4);
                        command.Parameters.AddWithValue("AFA1", felkisz.Afa1);
                        command.Parameters.AddWithValue("AFA2", felkisz.Afa2);
                        command.Parameters.AddWithValue("AFA3", felkisz.Afa3);
                        command.Parameters.AddWithValue("AFA4", felkisz.Afa4);
                        command.Parameters.AddWithValue("VEGOSSZ", felkisz.Vegossz);
                        command.Parameters.AddWithValue("AFAGYKOD1", felkisz.Afagykod1);
                        command.Parameters.AddWithValue("AFAGYKOD2", felkisz.Afagykod2);
                        command.Parameters.AddWithValue("AFAGYKOD3", felkisz.Afagykod3);
                        command.Parameters.AddWithValue("AFAGYKOD4", felkisz.Afagykod4);
                        // KEREKIT follows AFAGYKOD4 directly here, because KAMATSZAZ is absent.
                        command.Parameters.AddWithValue("KEREKIT", felkisz.Kerekit);
                        command.Parameters.AddWithValue("BOLT", felkisz.Bolt);
                        command.Parameters.AddWithValue("PTGSZTIP", felkisz.Ptgsztip);
                        command.ExecuteNonQuery();

                        // This keeps 28 parameters per row.
                        command.Parameters.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Létrehozza az új kulcsos tábla alapértelmezett formátumát és feltölti azt adatokai.
        /// </summary>
        /// <param name="path">A táblát létrehozó függvény elérési útja</param>
        /// <param name="list">A táblát kitöltő adatokat tartalmazó lista</param>
        public static void CreateUjegyszFelkiszDbf(string path, List<Felkisz> list)
        {
            // The Ujegysz invoice export uses the Ujegyke layout, including KAMATSZAZ.
            Dbf.CreateUjegykeFelkiszDbf(path, list);
        }


        /// <summary>
        /// Létrehozza az új kulcsos tábla alapértelmezett formátumát és feltölti azt adatokai.
        /// </summary>
        /// <param name="path">A táblát létrehozó függvény elérési útja</param>
        /// <param name="list">A táblát kitöltő adatokat tartalmazó lista</param>
        public static void CreateUjegykeFelkulkDbf(string path, List<Common.DbfStructure.Ujegyke.Felkulk> list)
        {
            // FELKULK holds the currency invoice headers. The DEV amounts have two decimals, and
            // VEGOFT is a whole-unit total next to the currency VEGOSSZ.
            var connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=dBASE III;";
            // ARFOLYAM decimal(8, 2) with ARFEGYS decimal(4, 0) stores a rate together with the
            // unit it applies to. For example, 31.25 with ARFEGYS 100 is a rate of 31.25 for 100
            // currency units.
            var sql = "CREATE TABLE FELKULK (SZAMLA char(7), VSZ char(5), VSZNEV char(30), AZON char(20), TELJDAT date, KIBDAT date, ESEDAT date, FIZMOD char(1), BANKKOD char(5), PENZNEM char(3), ARFOLYAM decimal(8, 2), ARFEGYS decimal(4, 0), EZBELF char(1), AFAKOD1 char(2), AFAKOD2 char(2), AFAKOD3 char(2), AFAKOD4 char(2), DEVALAP1 decimal(12, 2), DEVALAP2 decimal(12, 2), DEVALAP3 decimal(12, 2), DEVALAP4 decimal(12, 2), DEVAFA1 decimal(12, 2), DEVAFA2 decimal(12, 2), DEVAFA3 decimal(12, 2), DEVAFA4 decimal(12, 2), VEGOFT decimal(11, 0), VEGOSSZ decimal(12, 2))";
            // There are 27 positional placeholders. Their order must match the calls below.
            var insertSql = "INSERT INTO FELKULK (SZAMLA, VSZ, VSZNEV, AZON, TELJDAT, KIBDAT, ESEDAT, FIZMOD, BANKKOD, PENZNEM, ARFOLYAM, ARFEGYS, EZBELF, AFAKOD1, AFAKOD2, AFAKOD3, AFAKOD4, DEVALAP1, DEVALAP2, DEVALAP3, DEVALAP4, DEVAFA1, DEVAFA2, DEVAFA3, DEVAFA4, VEGOFT, VEGOSSZ) VALUES (@SZAMLA, @VSZ, @VSZNEV, @AZON, @TELJDAT, @KIBDAT, @ESEDAT, @FIZMOD, @BANKKOD, @PENZNEM, @ARFOLYAM, @ARFEGYS, @EZBELF, @AFAKOD1, @AFAKOD2, @AFAKOD3, @AFAKOD4, @DEVALAP1, @DEVALAP2, @DEVALAP3, @DEVALAP4, @DEVAFA1, @DEVAFA2, @DEVAFA3, @DEVAFA4, @VEGOFT, @VEGOSSZ)";

            using (var connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                using (var command = new OleDbCommand())
                {
                    command.Connection = connection;
                    command.CommandText = sql;
                    // An existing FELKULK.DBF makes this throw.
                    command.ExecuteNonQuery();

                    foreach (var felkulk in list)
                    {
                        command.CommandText = insertSql;

                        command.Parameters.AddWithValue("SZAMLA", felkulk.Szamla);
                        command.Parameters.AddWithValue("VSZ", felkulk.Vsz);
                        command.Parameters.AddWithValue("VSZNEV", felkulk.Vsznev);
                        command.Parameters.AddWithValue("AZON", felkulk.Azon);
                        // Unlike FELKISZ, the dates are passed without .Date, so any time part
                        // reaches the provider as is.
                        command.Parameters.AddWithValue("TELJDAT", felkulk.Teljdat);
                        command.Parameters.AddWithValue("KIBDAT", felkulk.Kibdat);
                        command.Parameters.AddWithValue("ESEDAT", felkulk.Esedat);
                        command.Parameters.AddWithValue("FIZMOD", felkulk.Fizmod);
                        command.Parameters.AddWithValue("BANKKOD", felkulk.Bankkod);
                        command.Parameters.AddWithValue("PENZNEM", felkulk.Penznem);
                        // Arfolyam and Arfegys must stay next to each other in this order,
                        // matching ARFOLYAM and ARFEGYS.
                        command.Parameters.AddWithValue("ARFOLYAM", felkulk.Arfolyam);
                        command.Parameters.AddWithValue("ARFEGYS", felkulk.Arfegys);
                        command.Parameters.AddWithValue("EZBELF", felkulk.Ezbelf);
                        command.Parameters.AddWithValue("AFAKOD1", felkulk.Afakod1);
                        command.Parameters.AddWithValue("AFAKOD2", felkulk.Afakod2);
                        command.Parameters.AddWithValue("AFAKOD3", felkulk.Afakod3);
                        command.Parameters.AddWithValue("AFAKOD4", felkulk.Afakod4);
                        command.Parameters.AddWithValue("DEVALAP1", felkulk.Devalap1);
                        command.Parameters.AddWithValue("DEVALAP2", felkulk.Devalap2);
                        command.Parameters.AddWithValue("DEVALAP3", felkulk.Devalap3);
                        command.Parameters.AddWithValue("DEVALAP4", felkulk.Devalap4);
                        command.Parameters.AddWithValue("DEVAFA1", felkulk.Devafa1);
                        command.Parameters.AddWithValue("DEVAFA2", felkulk.Devafa2);
                        command.Parameters.AddWithValue("DEVAFA3", felkulk.Devafa3);
                        command.Parameters.AddWithValue("DEVAFA4", felkulk.Devafa4);
                        // VEGOFT comes before VEGOSSZ, and both are numeric. Swapping them would
                        // not raise an error; the values would just land in the wrong fields.
                        command.Parameters.AddWithValue("VEGOFT", felkulk.Vegoft);
                        command.Parameters.AddWithValue("VEGOSSZ", felkulk.Vegossz);
                        command.ExecuteNonQuery();

                        // This keeps 27 parameters per row.
                        command.Parameters.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Létrehozza az Wujegyke alapértelmezett formátumát és feltölti azt adatokai.
        /// </summary>
        /// <param name="path">A táblát létrehozó függvény elérési útja</param>
        /// <param name="list">A táblát kitöltő adatokat tartalmazó lista</param>
        public static void CreateWujegykeFelkulkDbf(string path, List<Common.DbfStructure.Wujegyke.Felkulk> list)
        {
            // This has the same FELKULK layout as the dBASE writer, but it takes the Wujegyke
            // Felkulk type.
            var connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=dBASE III;";
            // The output file is still FELKULK.DBF with identical columns, so the bookkeeping
            // import sees the same shape from either source.
            var sql = "CREATE TABLE FELKULK (SZAMLA char(7), VSZ char(5), VSZNEV char(30), AZON char(20), TELJDAT date, KIBDAT date, ESEDAT date, FIZMOD char(1), BANKKOD char(5), PENZNEM char(3), ARFOLYAM decimal(8, 2), ARFEGYS decimal(4, 0), EZBELF char(1), AFAKOD1 char(2), AFAKOD2 char(2), AFAKOD3 char(2), AFAKOD4 char(2), DEVALAP1 decimal(12, 2), DEVALAP2 decimal(12, 2), DEVALAP3 decimal(12, 2), DEVALAP4 decimal(12, 2), DEVAFA1 decimal(12, 2), DEVAFA2 decimal(12, 2), DEVAFA3 decimal(12, 2), DEVAFA4 decimal(12, 2), VEGOFT decimal(11, 0), VEGOSSZ decimal(12, 2))";
            var insertSql = "INSERT INTO FELKULK (SZAMLA, VSZ, VSZNEV, AZON, TELJDAT, KIBDAT, ESEDAT, FIZMOD, BANKKOD, PENZNEM, ARFOLYAM, ARFEGYS, EZBELF, AFAKOD1, AFAKOD2, AFAKOD3, AFAKOD4, DEVALAP1, DEVALAP2, DEVALAP3, DEVALAP4, DEVAFA1, DEVAFA2, DEVAFA3, DEVAFA4, VEGOFT, VEGOSSZ) VALUES (@SZAMLA, @VSZ, @VSZNEV, @AZON, @TELJDAT, @KIBDAT, @ESEDAT, @FIZMOD, @BANKKOD, @PENZNEM, @ARFOLYAM, @ARFEGYS, @EZBELF, @AFAKOD1, @AFAKOD2, @AFAKOD3, @AFAKOD4, @DEVALAP1, @DEVALAP2, @DEVALAP3, @DEVALAP4, @DEVAFA1, @DEVAFA2, @DEVAFA3, @DEVAFA4, @VEGOFT, @VEGOSSZ)";

            {
                using (var connection = new OleDbConnection(connectionString))
                {
                    connection.Open();
                    using (var command = new OleDbCommand())
                    {
                        command.Connection = connection;
                        command.CommandText = sql;
                        // An existing FELKULK.DBF makes this throw before any row is written.
                        command.ExecuteNonQuery();

                        foreach (var felkulk in list)
                        {
                            command.CommandText = insertSql;

                            command.Parameters.AddWithValue("SZAMLA", felkulk.Szamla);
                            command.Parameters.AddWithValue("VSZ", felkulk.Vsz);
                            command.Parameters.AddWithValue("VSZNEV", felkulk.Vsznev);
                            command.Parameters.AddWithValue("AZON", felkulk.Azon);
                            // Dates are passed without .Date, as in the dBASE FELKULK writer.
                            command.Parameters.AddWithValue("TELJDAT", felkulk.Teljdat);
                            command.Parameters.AddWithValue("KIBDAT", felkulk.Kibdat);
                            command.Parameters.AddWithValue("ESEDAT", felkulk.Esedat);
                            command.Parameters.AddWithValue("FIZMOD", felkulk.Fizmod);
                            command.Parameters.AddWithValue("BANKKOD", felkulk.Bankkod);
                            command.Parameters.AddWithValue("PENZNEM", felkulk.Penznem);
                            command.Parameters.AddWithValue("ARFOLYAM", felkulk.Arfolyam);
                            command.Parameters.AddWithValue("ARFEGYS", felkulk.Arfegys);
                            command.Parameters.AddWithValue("EZBELF", felkulk.Ezbelf);
                            command.Parameters.AddWithValue("AFAKOD1", felkulk.Afakod1);
                            command.Parameters.AddWithValue("AFAKOD2", felkulk.Afakod2);
                            command.Parameters.AddWithValue("AFAKOD3", felkulk.Afakod3);
                            command.Parameters.AddWithValue("AFAKOD4", felkulk.Afakod4);
                            command.Parameters.AddWithValue("DEVALAP1", felkulk.Devalap1);
                            command.Parameters.AddWithValue("DEVALAP2", felkulk.Devalap2);
                            command.Parameters.AddWithValue("DEVALAP3", felkulk.Devalap3);
                            command.Parameters.AddWithValue("DEVALAP4", felkulk.Devalap4);
                            command.Parameters.AddWithValue("DEVAFA1", felkulk.Devafa1);
                            command.Parameters.AddWithValue("DEVAFA2", felkulk.Devafa2);
                            command.Parameters.AddWithValue("DEVAFA3", felkulk.Devafa3);
                            command.Parameters.AddWithValue("DEVAFA4", felkulk.Devafa4);
                            command.Parameters.AddWithValue("VEGOFT", felkulk.Vegoft);
                            command.Parameters.AddWithValue("VEGOSSZ", felkulk.Vegossz);
                            command.ExecuteNonQuery();

                            // This resets the parameters so that each row binds 27 values.
                            command.Parameters.Clear();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Létrehozza az új kulcsos tábla alapértelmezett formátumát és feltölti azt adatokai.
        /// </summary>
        /// <param name="path">A táblát létrehozó függvény elérési útja</param>
        /// <param name="list">A táblát kitöltő adatokat tartalmazó lista</param>
        public static void CreateUjegykeFelnfDbf(string path, List<Common.DbfStructure.Ujegyke.Felnf> list)
        {
            // FELNF holds journal headers. BIZEV, HONAP and BIZDAT are two-character text fields,
            // not dates, so the caller supplies them already formatted.
            var connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=dBASE III;";
            // SZOVEG is char(25) here. The FoxPro-source variant uses char(40).
            var sql = "CREATE TABLE FELNF (NAPLO char(1), SORSZAM char(5), BIZEV char(2), HONAP char(2), BIZDAT char(2), BIZSZAM char(20), SZOVEG char(25), TELJDAT date, NFVSZ char(6))";
            // There are 9 positional placeholders, so the order of the calls below matters.
            var insertSql = "INSERT INTO FELNF(NAPLO, SORSZAM, BIZEV, HONAP, BIZDAT, BIZSZAM, SZOVEG, TELJDAT, NFVSZ) VALUES (@NAPLO, @SORSZAM, @BIZEV, @HONAP, @BIZDAT, @BIZSZAM, @SZOVEG, @TELJDAT, @NFVSZ)";

            using (var connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                using (var command = new OleDbCommand())
                {
                    command.Connection = connection;
                    command.CommandText = sql;
                    // An existing FELNF.DBF makes this throw.
                    command.ExecuteNonQuery();

                    foreach (var felnf in list)
                    {
                        command.CommandText = insertSql;

                        command.Parameters.AddWithValue("NAPLO", felnf.Naplo);
                        command.Parameters.AddWithValue("SORSZAM", felnf.Sorszam);
                        command.Parameters.AddWithValue("BIZEV", felnf.Bizev);
                        command.Parameters.AddWithValue("HONAP", felnf.Honap);
                        command.Parameters.AddWithValue("BIZDAT", felnf.Bizdat);
                        command.Parameters.AddWithValue("BIZSZAM", felnf.Bizszam);
                        command.Parameters.AddWithValue("SZOVEG", felnf.Szoveg);
                        // TELJDAT is passed without .Date, so any time part reaches the provider
                        // as is.
                        command.Parameters.AddWithValue("TELJDAT", felnf.Teljdat);
                        command.Parameters.AddWithValue("NFVSZ", felnf.Nfvsz);
                        command.ExecuteNonQuery();

                        // This keeps 9 parameters per row.
                        command.Parameters.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Létrehozza az új kulcsos Wujegyke alapértelmezett formátumát és feltölti azt adatokai.
        /// </summary>
        /// <param name="path">A táblát létrehozó függvény elérési útja</param>
        /// <param name="list">A táblát kitöltő adatokat tartalmazó lista</param>
        public static void
            CreateWujegykeFelnfDbf(string path,
                List<Common.DbfStructure.Wujegyke.Felnf> list)
        {
            // This is identical to the dBASE FELNF writer except for SZOVEG char(40). It takes the
            // Wujegyke Felnf type.
            var connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=dBASE III;";
            var sql = "CREATE TABLE FELNF (NAPLO char(1), SORSZAM char(5), BIZEV char(2), HONAP char(2), BIZDAT char(2), BIZSZAM char(20), SZOVEG char(40), TELJDAT date, NFVSZ char(6))";
            var insertSql = "INSERT INTO FELNF(NAPLO, SORSZAM, BIZEV, HONAP, BIZDAT, BIZSZAM, SZOVEG, TELJDAT, NFVSZ) VALUES (@NAPLO, @SORSZAM, @BIZEV, @HONAP, @BIZDAT, @BIZSZAM, @SZOVEG, @TELJDAT, @NFVSZ)";

            {
                using (var connection = new OleDbConnection(connectionString))
                {
                    connection.Open();
                    using (var command = new OleDbCommand())
                    {
                        command.Connection = connection;
                        command.CommandText = sql;
                        // An existing FELNF.DBF makes this throw.
                        command.ExecuteNonQuery();

                        foreach (var felnf in list)
                        {
                            command.CommandText = insertSql;

                            command.Parameters.AddWithValue("NAPLO", felnf.Naplo);
                            command.Parameters.AddWithValue("SORSZAM", felnf.Sorszam);
                            command.Parameters.AddWithValue("BIZEV", felnf.Bizev);
                            command.Parameters.AddWithValue("HONAP", felnf.Honap);
                            command.Parameters.AddWithValue("BIZDAT", felnf.Bizdat);
                            command.Parameters.AddWithValue("BIZSZAM", felnf.Bizszam);
                            command.Parameters.AddWithValue("SZOVEG", felnf.Szoveg);
                            command.Parameters.AddWithValue("TELJDAT", felnf.Teljdat);
                            command.Parameters.AddWithValue("NFVSZ", felnf.Nfvsz);
                            command.ExecuteNonQuery();

                            // This keeps 9 parameters per row.
                            command.Parameters.Clear();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Létrehozza az új kulcsos tábla alapértelmezett formátumát és feltölti azt adatokai.
        /// </summary>
        /// <param name="path">A táblát létrehozó függvény elérési útja</param>
        /// <param name="list">A táblát kitöltő adatokat tartalmazó lista</param>
        public static void CreateUjegykeFelntDbf(string path, List<Common.DbfStructure.Felnt> list)
        {
            // FELNT holds journal lines, linked to FELNF by NAPLO and SORSZAM. OSSZ is decimal(11,
            // 0), whole units only.
            var connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=dBASE III;";
            // There are 9 positional placeholders. ALAPAFA, AFAGYKOD and AFAKOD must keep this
            // order.
            var sql = "CREATE TABLE FELNT (NAPLO char(1), SORSZAM char(5), TK char(1), FOKSZAM char(8), OSSZ decimal(11, 0), ALAPAFA char(2), AFAGYKOD char(2), AFAKOD char(2), GYUJTO char(8))";
            var insertSql = "INSERT INTO FELNT(NAPLO, SORSZAM, TK, FOKSZAM, OSSZ, ALAPAFA, AFAGYKOD, AFAKOD, GYUJTO) VALUES (@NAPLO, @SORSZAM, @TK, @FOKSZAM, @OSSZ, @ALAPAFA, @AFAGYKOD, @AFAKOD, @GYUJTO)";

            using (var connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                using (var command = new OleDbCommand())
                {
                    command.Connection = connection;
                    command.CommandText = sql;
                    // An existing FELNT.DBF makes this throw.
                    command.ExecuteNonQuery();

                    foreach (var felnt in list)
                    {
                        command.CommandText = insertSql;

                        command.Parameters.AddWithValue("NAPLO", felnt.Naplo);
                        command.Parameters.AddWithValue("SORSZAM", felnt.Sorszam);
                        command.Parameters.AddWithValue("TK", felnt.TK);
                        command.Parameters.AddWithValue("FOKSZAM", felnt.Fokszam);
                        command.Parameters.AddWithValue("OSSZ", felnt.Ossz);
                        command.Parameters.AddWithValue("ALAPAFA", felnt.Alapafa);
                        command.Parameters.AddWithValue("AFAGYKOD", felnt.Afagykod);
                        command.Parameters.AddWithValue("AFAKOD", felnt.Afakod);
                        command.Parameters.AddWithValue("GYUJTO", felnt.Gyujto);
                        // Each line is written on its own, so a failure leaves the earlier lines
                        // in the file.
                        command.ExecuteNonQuery();

                        // This keeps 9 parameters per row.
                        command.Parameters.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Létrehozza az új kulcsos tábla alapértelmezett formátumát és feltölti azt adatokai.
        /// </summary>
        /// <param name="path">A táblát létrehozó függvény elérési útja</param>
        /// <param name="list">A táblát kitöltő adatokat tartalmazó lista</param>
        public static void CreateWujegykeFelntDbf(string path, List<Common.DbfStructure.Felnt> list)
        {
            // The dBASE and FoxPro sources share the same FELNT layout and type.
            var connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=dBASE III;";
            var sql = "CREATE TABLE FELNT (NAPLO char(1), SORSZAM char(5), TK char(1), FOKSZAM char(8), OSSZ decimal(11, 0), ALAPAFA char(2), AFAGYKOD char(2), AFAKOD char(2), GYUJTO char(8))";
            var insertSql = "INSERT INTO FELNT(NAPLO, SORSZAM, TK, FOKSZAM, OSSZ, ALAPAFA, AFAGYKOD, AFAKOD, GYUJTO) VALUES (@NAPLO, @SORSZAM, @TK, @FOKSZAM, @OSSZ, @ALAPAFA, @AFAGYKOD, @AFAKOD, @GYUJTO)";

            {
                using (var connection = new OleDbConnection(connectionString))
                {
                    connection.Open();
                    using (var command = new OleDbCommand())
                    {
                        command.Connection = connection;
                        command.CommandText = sql;
                        // An existing FELNT.DBF makes this throw.
                        command.ExecuteNonQuery();

                        foreach (var felnt in list)
                        {
                            command.CommandText = insertSql;

                            command.Parameters.AddWithValue("NAPLO", felnt.Naplo);
                            command.Parameters.AddWithValue("SORSZAM", felnt.Sorszam);
                            command.Parameters.AddWithValue("TK", felnt.TK);
                            command.Parameters.AddWithValue("FOKSZAM", felnt.Fokszam);
                            command.Parameters.AddWithValue("OSSZ", felnt.Ossz);
                            command.Parameters.AddWithValue("ALAPAFA", felnt.Alapafa);
                            command.Parameters.AddWithValue("AFAGYKOD", felnt.Afagykod);
                            command.Parameters.AddWithValue("AFAKOD", felnt.Afakod);
                            command.Parameters.AddWithValue("GYUJTO", felnt.Gyujto);
                            command.ExecuteNonQuery();

                            // This keeps 9 parameters per row.
                            command.Parameters.Clear();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Létrehozza az új kulcsos tábla alapértelmezett formátumát és feltölti azt adatokai.
        /// A felhasználás tétele, hogy a banki transzfer azonos fájlokat és formátumot igényel mindkét lehetséges
        /// adatbázis típusnál (Régi kulcsos, új kulcsos).
        /// </summary>
        /// <param name="path">A táblát létrehozó függvény elérési útja</param>
        /// <param name="list">A táblát kitöltő adatokat tartalmazó lista</param>
        public static void CreateUjegykeFelnfDbfBankExport(string path, List<Common.DbfStructure.Ujegyke.Felnf> list)
        {
            // The bank export FELNF has no TELJDAT or NFVSZ. It still writes a file named
            // FELNF.DBF, so it cannot share a folder with the full FELNF export.
            var connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=dBASE III;";
            // SZOVEG is char(25) here, the same as in the dBASE journal export.
            var sql = "CREATE TABLE FELNF (NAPLO char(1), SORSZAM char(5), BIZEV char(2), HONAP char(2), BIZDAT char(2), BIZSZAM char(20), SZOVEG char(25))";
            // There are 7 positional placeholders.
            var insertSql = "INSERT INTO FELNF(NAPLO, SORSZAM, BIZEV, HONAP, BIZDAT, BIZSZAM, SZOVEG) VALUES (@NAPLO, @SORSZAM, @BIZEV, @HONAP, @BIZDAT, @BIZSZAM, @SZOVEG)";

            using (var connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                using (var command = new OleDbCommand())
                {
                    command.Connection = connection;
                    command.CommandText = sql;
                    // An existing FELNF.DBF, including one from the full export, makes this throw.
                    command.ExecuteNonQuery();

                    foreach (var felnf in list)
                    {
                        command.CommandText = insertSql;

                        command.Parameters.AddWithValue("NAPLO", felnf.Naplo);
                        command.Parameters.AddWithValue("SORSZAM", felnf.Sorszam);
                        command.Parameters.AddWithValue("BIZEV", felnf.Bizev);
                        command.Parameters.AddWithValue("HONAP", felnf.Honap);
                        command.Parameters.AddWithValue("BIZDAT", felnf.Bizdat);
                        command.Parameters.AddWithValue("BIZSZAM", felnf.Bizszam);
                        command.Parameters.AddWithValue("SZOVEG", felnf.Szoveg);
                        // Teljdat and Nfvsz on the items are ignored, because this layout has no
                        // columns for them.
                        command.ExecuteNonQuery();

                        // This keeps 7 parameters per row.
                        command.Parameters.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Létrehozza az új kulcsos tábla alapértelmezett formátumát és feltölti azt adatokai.
        /// A felhasználás tétele, hogy a banki transzfer azonos fájlokat és formátumot igényel mindkét lehetséges
        /// adatbázis típusnál (Régi kulcsos, új kulcsos).
        /// </summary>
        /// <param name="path">A táblát létrehozó függvény elérési útja</param>
        /// <param name="list">A táblát kitöltő adatokat tartalmazó lista</param>
        public static void CreateWujegykeFelnfDbfBankExport(string path, List<Common.DbfStructure.Ujegyke.Felnf> list)
        {
            // This takes the Ujegyke Felnf type even for the FoxPro source. The only difference
            // from the dBASE bank export is SZOVEG char(40).
            var connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=dBASE III;";
            // The output file is still FELNF.DBF, so the same folder rule applies as for the other
            // FELNF writers.
            var sql = "CREATE TABLE FELNF (NAPLO char(1), SORSZAM char(5), BIZEV char(2), HONAP char(2), BIZDAT char(2), BIZSZAM char(20), SZOVEG char(40))";
            var insertSql = "INSERT INTO FELNF(NAPLO, SORSZAM, BIZEV, HONAP, BIZDAT, BIZSZAM, SZOVEG) VALUES (@NAPLO, @SORSZAM, @BIZEV, @HONAP, @BIZDAT, @BIZSZAM, @SZOVEG)";

            {
                using (var connection = new OleDbConnection(connectionString))
                {
                    connection.Open();
                    using (var command = new OleDbCommand())
                    {
                        command.Connection = connection;
                        command.CommandText = sql;
                        // An existing FELNF.DBF makes this throw.
                        command.ExecuteNonQuery();

                        foreach (var felnf in list)
                        {
                            command.CommandText = insertSql;

                            command.Parameters.AddWithValue("NAPLO", felnf.Naplo);
                            command.Parameters.AddWithValue("SORSZAM", felnf.Sorszam);
                            command.Parameters.AddWithValue("BIZEV", felnf.Bizev);
                            command.Parameters.AddWithValue("HONAP", felnf.Honap);
                            command.Parameters.AddWithValue("BIZDAT", felnf.Bizdat);
                            command.Parameters.AddWithValue("BIZSZAM", felnf.Bizszam);
                            command.Parameters.AddWithValue("SZOVEG", felnf.Szoveg);
                            command.ExecuteNonQuery();

                            // This keeps 7 parameters per row.
                            command.Parameters.Clear();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Létrehozza az új kulcsos tábla alapértelmezett formátumát és feltölti azt adatokai.
        /// A felhasználás tétele, hogy a banki transzfer azonos fájlokat és formátumot igényel mindkét lehetséges
        /// adatbázis típusnál (Régi kulcsos, új kulcsos).
        /// </summary>
        /// <param name="path">A táblát létrehozó függvény elérési útja</param>
        /// <param name="list">A táblát kitöltő adatokat tartalmazó lista</param>
        public static void CreateUjegykeFelntDbfBankExport(string path, List<Common.DbfStructure.Felnt> list)
        {
            // The bank export FELNT keeps only NAPLO, SORSZAM, TK, FOKSZAM and OSSZ. The VAT and
            // GYUJTO values on the items are not written.
            var connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=dBASE III;";
            // The output file is still FELNT.DBF, which clashes with the full FELNT export in the
            // same folder.
            var sql = "CREATE TABLE FELNT (NAPLO char(1), SORSZAM char(5), TK char(1), FOKSZAM char(8), OSSZ decimal(11, 0))";
            var insertSql = "INSERT INTO FELNT(NAPLO, SORSZAM, TK, FOKSZAM, OSSZ) VALUES (@NAPLO, @SORSZAM, @TK, @FOKSZAM, @OSSZ)";

            using (var connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                using (var command = new OleDbCommand())
                {
                    command.Connection = connection;
                    command.CommandText = sql;
                    // An existing FELNT.DBF makes this throw.
                    command.ExecuteNonQuery();

                    foreach (var felnt in list)
                    {
                        command.CommandText = insertSql;

                        command.Parameters.AddWithValue("NAPLO", felnt.Naplo);
                        command.Parameters.AddWithValue("SORSZAM", felnt.Sorszam);
                        command.Parameters.AddWithValue("TK", felnt.TK);
                        command.Parameters.AddWithValue("FOKSZAM", felnt.Fokszam);
                        command.Parameters.AddWithValue("OSSZ", felnt.Ossz);
                        command.ExecuteNonQuery();

                        // This keeps 5 parameters per row.
                        command.Parameters.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Létrehozza az új kulcsos tábla alapértelmezett formátumát és feltölti azt adatokai.
        /// A felhasználás tétele, hogy a banki transzfer azonos fájlokat és formátumot igényel mindkét lehetséges
        /// adatbázis típusnál (Régi kulcsos, új kulcsos).
        /// </summary>
        /// <param name="path">A táblát létrehozó függvény elérési útja</param>
        /// <param name="list">A táblát kitöltő adatokat tartalmazó lista</param>
        public static void CreateWujegykeFelntDbfBankExport(string path, List<Common.DbfStructure.Felnt> list)
        {
            // This is identical to the dBASE bank FELNT export, so both sources give the same
            // file.
            var connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=dBASE III;";
            var sql = "CREATE TABLE FELNT (NAPLO char(1), SORSZAM char(5), TK char(1), FOKSZAM char(8), OSSZ decimal(11, 0))";
            var insertSql = "INSERT INTO FELNT(NAPLO, SORSZAM, TK, FOKSZAM, OSSZ) VALUES (@NAPLO, @SORSZAM, @TK, @FOKSZAM, @OSSZ)";

            {
                using (var connection = new OleDbConnection(connectionString))
                {
                    connection.Open();
                    using (var command = new OleDbCommand())
                    {
                        command.Connection = connection;
                        command.CommandText = sql;
                        // An existing FELNT.DBF makes this throw.
                        command.ExecuteNonQuery();

                        foreach (var felnt in list)
                        {
                            command.CommandText = insertSql;

                            command.Parameters.AddWithValue("NAPLO", felnt.Naplo);
                            command.Parameters.AddWithValue("SORSZAM", felnt.Sorszam);
                            command.Parameters.AddWithValue("TK", felnt.TK);
                            command.Parameters.AddWithValue("FOKSZAM", felnt.Fokszam);
                            command.Parameters.AddWithValue("OSSZ", felnt.Ossz);
                            command.ExecuteNonQuery();

                            // This keeps 5 parameters per row.
                            command.Parameters.Clear();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Létrehozza az új kulcsos tábla alapértelmezett formátumát és feltölti azt adatokai.
        /// </summary>
        /// <param name="path">A táblát létrehozó függvény elérési útja</param>
        /// <param name="list">A táblát kitöltő adatokat tartalmazó lista</param>
        public static void CreateFelfokDbf(string path, List<Felfok> list)
        {
            // FELFOK is the ledger account list. FOKSZAM char(8) matches the FOKSZAM width in
            // FELNT and FELVEVO.
            var connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=dBASE III;";
            // This writer is shared by both sources and has no Ujegyke or Wujegyke variant.
            var sql = "CREATE TABLE FELFOK (FOKSZAM char(8), FOKNEV char(50), KONYVEL char(1))";
            var insertSql = "INSERT INTO FELFOK (FOKSZAM, FOKNEV, KONYVEL) VALUES (@FOKSZAM, @FOKNEV, @KONYVEL)";

            using (var connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                using (var command = new OleDbCommand())
                {
                    command.Connection = connection;
                    command.CommandText = sql;
                    // An existing FELFOK.DBF makes this throw. An empty list leaves an empty
                    // table.
                    command.ExecuteNonQuery();

                    foreach (var felfok in list)
                    {
                        command.CommandText = insertSql;

                        command.Parameters.AddWithValue("FOKSZAM", felfok.Fokszam);
                        command.Parameters.AddWithValue("FOKNEV", felfok.Foknev);
                        command.Parameters.AddWithValue("KONYVEL", felfok.Konyvel);
                        // Three positional values, in the order FOKSZAM, FOKNEV, KONYVEL.
                        command.ExecuteNonQuery();

                        // This keeps 3 parameters per row.
                        command.Parameters.Clear();
                    }
                }
            }
        }
    }
}
