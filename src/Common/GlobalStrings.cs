/*
 * Holds the fixed strings and two integers shared across the converter: column names of the SQL CE
 * tables and of in-memory DataTables, DBF file and folder names, grid header captions, code values
 * written to DBF rows, and file-dialog filters. Every member is const, and C# substitutes a
 * const's value at each place it is used when that code is built. So after a value changes, every
 * project that uses this class must be rebuilt to see the new value. No member holds state, and
 * nothing here depends on the order of calls.
 */
namespace Converter.Common
{
    /// <summary>
    /// A static class, so it is never instantiated. Within each group the constants are sorted by
    /// identifier in ordinal string order, which is why a _5 entry follows the _27 entry.
    /// </summary>
    public static class GlobalStrings
    {
        // SQL CE table Beallitasok
        public const string ACCOUNTING_SOFTWARE_TYPE_COLUMN_NAME = "KonyveloProgramTipusa";
        /// <summary>
        /// Each value in this block is the column name itself. Renaming an identifier changes
        /// nothing at runtime, but editing a value makes the code address a different column.
        /// </summary>
        public const string CHECK_UPDATE_COLUMN_NAME = "FrissitesEllenorzes";
        public const string CODES_FOR_INTERNET_BUYERS_COLUMN_NAME = "InternetesVevokKodja";
        public const string DEFAULT_INTEREST_COLUMN_NAME = "KesedelmiKamat";
        public const string DRIVE_COLUMN_NAME = "Meghajto";
        public const string XML_ADDED_WITH_CUSTOMER_COLUMN_NAME = "VevokoddalBovitettXml";

        // SQL CE table Allandok, base
        public const string ADVANCE_LEDGER_ACCOUNT_COLUMN_NAME = "ElolegFokonyviSzama";
        /// <summary>
        /// Ledger-account columns here end in FokonyviSzama and journal columns in Naplo. Each one
        /// pairs a Hungarian column name with an English identifier.
        /// </summary>
        public const string BANK_CARD_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME = "BankkartyaArbevetelFokonyviSzama";
        public const string BARION_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME = "BarionArbevetelFokonyviSzama";
        /// <summary>
        /// This value reads Fokonyi rather than Fokonyvi like its neighbours. The value is the
        /// column name used against the table, so changing its spelling changes which column is
        /// addressed.
        /// </summary>
        public const string BARTER_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME = "BarterArbevetelFokonyiSzama";
        public const string BILLS_FOR_COLLECTION_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME = "InkasszoArbevetelFokonyviSzama";
        public const string CASH_ON_DELIVERY_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME = "UtanvetArbevetelFokonyviSzama";
        public const string CASH_ON_HAND_JOURNAL_COLUMN_NAME = "PenztarNaplo";
        public const string CASH_ON_HAND_LEDGER_ACCOUNT_COLUMN_NAME = "PenztarFokonyviSzama";
        public const string CASH_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME = "KeszpenzArbevetelFokonyviSzama";
        public const string CHEQUE_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME = "CsekkArbevetelFokonyviSzama";
        public const string COMPENSATION_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME = "KompenzacioArbevetelFokonyviSzama";
        public const string CREDIT_CARD_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME = "HitelkartyaArbevetelFokonyviSzama";
        public const string CUSTOMER_JOURNAL_COLUMN_NAME = "VevoNaplo";
        public const string CUSTOMER_LEDGER_ACCOUNT_COLUMN_NAME = "BelfoldiVevokFokonyviSzama";
        public const string DEFERRED_CASH_PAY_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME = "HalasztottKpArbevetelFokonyviSzama";
        /// <summary>
        /// There is one collector column for each of the four rates 0, 18, 27 and 5. These are the
        /// same rates that the PCT_*_VAT_RATE constants further down use.
        /// </summary>
        public const string GYUJTO_0_COLUMN_NAME = "Gyujto_0";
        public const string GYUJTO_18_COLUMN_NAME = "Gyujto_18";
        public const string GYUJTO_27_COLUMN_NAME = "Gyujto_27";
        public const string GYUJTO_5_COLUMN_NAME = "Gyujto_5";
        public const string NEGATIVE_ROUNDING_LEDGER_ACCOUNT_COLUMN_NAME = "KerekitesVesztesegFokonyviSzama";
        public const string OTHER_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME = "EgyebArbevetelFokonyviSzama";
        public const string PAYPAL_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME = "PayPalArbevetelFokonyviSzama";
        public const string POSITIVE_ROUNDING_LEDGER_ACCOUNT_COLUMN_NAME = "KerekitesNyeresegFokonyviSzama";
        /// <summary>
        /// The rate-specific revenue columns follow the pattern
        /// Arbevetel_&lt;rate&gt;_FokonyviSzama, for example Arbevetel_27_FokonyviSzama for rate
        /// 27.
        /// </summary>
        public const string REVENUE_0_LEDGER_ACCOUNT_COLUMN_NAME = "Arbevetel_0_FokonyviSzama";
        public const string REVENUE_18_LEDGER_ACCOUNT_COLUMN_NAME = "Arbevetel_18_FokonyviSzama";
        public const string REVENUE_27_LEDGER_ACCOUNT_COLUMN_NAME = "Arbevetel_27_FokonyviSzama";
        public const string REVENUE_5_LEDGER_ACCOUNT_COLUMN_NAME = "Arbevetel_5_FokonyviSzama";
        public const string SZEP_CARD_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME = "SzepKartyaArbevetelFokonyviSzama";
        public const string TRANSFER_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME = "AtutalasArbevetelFokonyviSzama";
        /// <summary>
        /// VAT ledger-account columns exist only for rates 18, 27 and 5, plus the rate-less
        /// AfaFokonyviSzama. There is no Afa_0 column.
        /// </summary>
        public const string VAT_18_LEDGER_ACCOUNT_COLUMN_NAME = "Afa_18_FokonyviSzama";
        public const string VAT_27_LEDGER_ACCOUNT_COLUMN_NAME = "Afa_27_FokonyviSzama";
        public const string VAT_5_LEDGER_ACCOUNT_COLUMN_NAME = "Afa_5_FokonyviSzama";
        public const string VAT_LEDGER_ACCOUNT_COLUMN_NAME = "AfaFokonyviSzama";
        public const string VOUCHER_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME = "UtalvanyArbevetelFokonyviSzama";

        // SQL CE table Allandok, columns added by UpdateDatabaseToVersion2/3
        public const string ADVANCES_RECEIVED_FROM_DOMESTIC_SALES_0PCT_LA_COLUMN_NAME = "BelfoldiEloleg_0_FokonyviSzama";
        /// <summary>
        /// According to the block heading, these columns come from UpdateDatabaseToVersion2/3, so a
        /// database that has not been through those updates has none of them.
        /// </summary>
        public const string ADVANCES_RECEIVED_FROM_DOMESTIC_SALES_18PCT_LA_COLUMN_NAME = "BelfoldiEloleg_18_FokonyviSzama";
        public const string ADVANCES_RECEIVED_FROM_DOMESTIC_SALES_27PCT_LA_COLUMN_NAME = "BelfoldiEloleg_27_FokonyviSzama";
        public const string ADVANCES_RECEIVED_FROM_DOMESTIC_SALES_5PCT_LA_COLUMN_NAME = "BelfoldiEloleg_5_FokonyviSzama";
        public const string ADVANCES_RECEIVED_FROM_EU_SALES_LA_COLUMN_NAME = "EUErtekesitesElolegFokonyviSzama";
        public const string ADVANCES_RECEIVED_FROM_EU_SERVICE_DELIVERY_LA_COLUMN_NAME = "EUSzolgaltatasElolegFokonyviSzama";
        public const string ADVANCES_RECEIVED_FROM_EXPORT_SALES_LA_COLUMN_NAME = "ExportErtekesitesElolegFokonyviSzama";
        public const string ADVANCES_RECEIVED_FROM_EXPORT_SERVICE_DELIVERY_LA_COLUMN_NAME = "ExportSzolgaltatasElolegFokonyviSzama";
        public const string ADVANCE_0_LEDGER_ACCOUNT_COLUMN_NAME = "Eloleg_0_FokonyviSzama";
        public const string ADVANCE_18_LEDGER_ACCOUNT_COLUMN_NAME = "Eloleg_18_FokonyviSzama";
        public const string ADVANCE_27_LEDGER_ACCOUNT_COLUMN_NAME = "Eloleg_27_FokonyviSzama";
        public const string ADVANCE_5_LEDGER_ACCOUNT_COLUMN_NAME = "Eloleg_5_FokonyviSzama";
        public const string DOMESTIC_RECEIVABLES_IN_FOREIGN_CURRENCY_LA_COLUMN_NAME = "BelfoldiVevokDevizaFokonyviSzama";
        public const string FOREIGN_CUSTOMER_JOURNAL_COLUMN_NAME = "KulfoldiVevoNaplo";
        public const string FOREIGN_RECEIVABLES_HUF_LA_COLUMN_NAME = "KulfoldiVevokFtFokonyviSzama";
        public const string FOREIGN_RECEIVABLES_IN_FOREIGN_CURRENCY_LA_COLUMN_NAME = "KulfoldiVevokDevizaFokonyviSzama";
        public const string NET_REVENUE_FROM_DOMESTIC_SALES_0PCT_LA_COLUMN_NAME = "BelfoldiArbevetel_0_FokonyviSzama";
        /// <summary>
        /// The domestic collectors use BelfoldiGyujto_&lt;rate&gt;, separate from the base
        /// Gyujto_&lt;rate&gt; columns, so the two sets can hold different collectors for the same
        /// rate.
        /// </summary>
        public const string NET_REVENUE_FROM_DOMESTIC_SALES_0_PCT_COLLECTOR_COLUMN_NAME = "BelfoldiGyujto_0";
        public const string NET_REVENUE_FROM_DOMESTIC_SALES_18PCT_LA_COLUMN_NAME = "BelfoldiArbevetel_18_FokonyviSzama";
        public const string NET_REVENUE_FROM_DOMESTIC_SALES_18_PCT_COLLECTOR_COLUMN_NAME = "BelfoldiGyujto_18";
        public const string NET_REVENUE_FROM_DOMESTIC_SALES_27PCT_LA_COLUMN_NAME = "BelfoldiArbevetel_27_FokonyviSzama";
        public const string NET_REVENUE_FROM_DOMESTIC_SALES_27_PCT_COLLECTOR_COLUMN_NAME = "BelfoldiGyujto_27";
        public const string NET_REVENUE_FROM_DOMESTIC_SALES_5PCT_LA_COLUMN_NAME = "BelfoldiArbevetel_5_FokonyviSzama";
        public const string NET_REVENUE_FROM_DOMESTIC_SALES_5_PCT_COLLECTOR_COLUMN_NAME = "BelfoldiGyujto_5";
        /// <summary>
        /// Each of the four EU and export revenue kinds has one ledger-account column and one
        /// collector column, with no rate suffix.
        /// </summary>
        public const string NET_REVENUE_FROM_EU_SALES_COLLECTOR_COLUMN_NAME = "EUErtekesitesGyujto";
        public const string NET_REVENUE_FROM_EU_SALES_LA_COLUMN_NAME = "EUErtekesitesArbevetelFokonyviSzama";
        public const string NET_REVENUE_FROM_EU_SERVICE_DELIVERY_COLLECTOR_COLUMN_NAME = "EUSzolgaltatasGyujto";
        public const string NET_REVENUE_FROM_EU_SERVICE_DELIVERY_LA_COLUMN_NAME = "EUSzolgaltatasArbevetelFokonyviSzama";
        public const string NET_REVENUE_FROM_EXPORT_SALES_COLLECTOR_COLUMN_NAME = "ExportErtekesitesGyujto";
        public const string NET_REVENUE_FROM_EXPORT_SALES_LA_COLUMN_NAME = "ExportErtekesitesArbevetelFokonyviSzama";
        public const string NET_REVENUE_FROM_EXPORT_SERVICE_DELIVERY_COLLECTOR_COLUMN_NAME = "ExportSzolgaltatasGyujto";
        public const string NET_REVENUE_FROM_EXPORT_SERVICE_DELIVERY_LA_COLUMN_NAME = "ExportSzolgaltatasArbevetelFokonyviSzama";
        public const string PAYABLE_VAT_LA_COLUMN_NAME = "FizetendoAfaFokonyviSzama";

        // SQL CE table Feltetelek
        public const string COLUMN_NAME = "Oszlop";
        /// <summary>
        /// Together with COLUMN_NAME on the line above, these name the six columns of Feltetelek.
        /// Despite its generic identifier, COLUMN_NAME is the Oszlop column of this table.
        /// </summary>
        public const string COMPANY_ID_COLUMN_NAME = "CegAzonosito";
        public const string CONDITION_COLUMN_NAME = "Feltetel";
        public const string LEDGER_ACCOUNT_COLUMN_NAME = "FokonyviSzam";
        public const string OPERATION_COLUMN_NAME = "Muvelet";
        public const string TRANSACTION_TYPE_COLUMN_NAME = "TranzakcioTipus";

        // Column names of DataTables read from the accounting program's DBF files
        public const string ADOSZAM_COLUMN_NAME = "adoszam";
        /// <summary>
        /// The values in this block are all lowercase, unlike every other column-name group in the
        /// class.
        /// </summary>
        public const string AZON_COLUMN_NAME = "azon";
        public const string EUADOSZ_COLUMN_NAME = "euadosz";
        public const string FAX_COLUMN_NAME = "fax";
        public const string HAZSZAM_COLUMN_NAME = "hazszam";
        public const string HELYSEG_COLUMN_NAME = "helyseg";
        public const string IRSZAM_COLUMN_NAME = "irszam";
        public const string KOZTER_COLUMN_NAME = "kozter";
        public const string SZAMLA_COLUMN_NAME = "szamla";
        public const string UTCA_COLUMN_NAME = "utca";
        public const string VSZNEV_COLUMN_NAME = "vsznev";
        public const string VSZ_COLUMN_NAME = "vsz";

        // Export
        public const string FELFOK_DBF_FILE_NAME = "FELFOK.DBF";
        /// <summary>
        /// Every name here is upper case, with a base name of at most seven letters (FELKULK) plus
        /// .DBF, so each fits the 8.3 pattern.
        /// </summary>
        public const string FELKISZ_DBF_FILE_NAME = "FELKISZ.DBF";
        public const string FELKULK_DBF_FILE_NAME = "FELKULK.DBF";
        public const string FELNF_DBF_FILE_NAME = "FELNF.DBF";
        public const string FELNT_DBF_FILE_NAME = "FELNT.DBF";
        public const string FELVEVO_DBF_FILE_NAME = "FELVEVO.DBF";

        // Invoice import DataTable column names
        public const string BUILDING_COLUMN_NAME = "Epulet";
        /// <summary>
        /// The nine address columns (Iranyitoszam, Telepules, KozteruletNeve, KozteruletJellege,
        /// Hazszam, Epulet, Lepcsohaz, Emelet, Ajto) are spread through this sorted block instead
        /// of sitting together.
        /// </summary>
        public const string CITY_COLUMN_NAME = "Telepules";
        public const string COMPANY_NAME_COLUMN_NAME = "Cegnev";
        public const string CURRENCY_COLUMN_NAME = "Penznem";
        public const string CURRENCY_INVOICE_TYPE_COLUMN_NAME = "SzamlaJellege";
        public const string CUSTOMER_CODE_COLUMN_NAME = "Vevokod";
        public const string DOOR_COLUMN_NAME = "Ajto";
        public const string EU_VAT_NUMBER_COLUMN_NAME = "KozossegiAdoszam";
        public const string EXCHANGE_RATE_COLUMN_NAME = "Arfolyam";
        public const string EXPIRY_DATE_COLUMN_NAME = "FizetesiHatarido";
        public const string FLOOR_COLUMN_NAME = "Emelet";
        public const string FULFILLMENT_DATE_COLUMN_NAME = "TeljesitesDatuma";
        public const string GROSS_TOTAL_COLUMN_NAME = "BruttoOsszesen";
        public const string INVOICE_NUMBER_COLUMN_NAME = "Szamlasorszam";
        public const string INVOICE_TYPE_COLUMN_NAME = "SzamlaTipus";
        public const string ISSUE_DATE_COLUMN_NAME = "KiallitasDatuma";
        public const string IS_NOT_EXPORT_COLUMN_NAME = "NemKerulFeladasba";
        public const string IS_NOT_VAT_RECORD_COLUMN_NAME = "NincsAfarovat";
        public const string METHOD_OF_PAYMENT_COLUMN_NAME = "FizetesiMod";
        public const string NET_TOTAL_COLUMN_NAME = "NettoOsszesen";
        /// <summary>
        /// The five per-rate columns differ only by their rate suffix; for example, rate 18 gives
        /// Brutto18, ElolegNetto18, Netto18, AfaKulcs18 and Afa18.
        /// </summary>
        public const string PCT_0_GROSS_PRICE_COLUMN_NAME = "Brutto0";
        /// <summary>
        /// The net-advance identifiers lack the _COLUMN_NAME suffix, but they are column names just
        /// like their neighbours.
        /// </summary>
        public const string PCT_0_NET_ADVANCE = "ElolegNetto0";
        public const string PCT_0_NET_PRICE_COLUMN_NAME = "Netto0";
        public const string PCT_0_VAT_RATE_COLUMN_NAME = "AfaKulcs0";
        public const string PCT_0_VAT_VALUE_COLUMN_NAME = "Afa0";
        public const string PCT_18_GROSS_PRICE_COLUMN_NAME = "Brutto18";
        public const string PCT_18_NET_ADVANCE = "ElolegNetto18";
        public const string PCT_18_NET_PRICE_COLUMN_NAME = "Netto18";
        public const string PCT_18_VAT_RATE_COLUMN_NAME = "AfaKulcs18";
        public const string PCT_18_VAT_VALUE_COLUMN_NAME = "Afa18";
        public const string PCT_27_GROSS_PRICE_COLUMN_NAME = "Brutto27";
        public const string PCT_27_NET_ADVANCE = "ElolegNetto27";
        public const string PCT_27_NET_PRICE_COLUMN_NAME = "Netto27";
        public const string PCT_27_VAT_RATE_COLUMN_NAME = "AfaKulcs27";
        public const string PCT_27_VAT_VALUE_COLUMN_NAME = "Afa27";
        public const string PCT_5_GROSS_PRICE_COLUMN_NAME = "Brutto5";
        public const string PCT_5_NET_ADVANCE = "ElolegNetto5";
        public const string PCT_5_NET_PRICE_COLUMN_NAME = "Netto5";
        public const string PCT_5_VAT_RATE_COLUMN_NAME = "AfaKulcs5";
        public const string PCT_5_VAT_VALUE_COLUMN_NAME = "Afa5";
        public const string STAIRCASE_COLUMN_NAME = "Lepcsohaz";
        public const string STREET_NAME_COLUMN_NAME = "KozteruletNeve";
        public const string STREET_NUMBER_COLUMN_NAME = "Hazszam";
        public const string STREET_TYPE_COLUMN_NAME = "KozteruletJellege";
        public const string TAX_NUMBER_COLUMN_NAME = "Adoszam";
        public const string TEMP_COLUMN_NAME = "Temp";
        public const string VAT_TOTAL_COLUMN_NAME = "AfaOsszesen";
        public const string ZIP_CODE_COLUMN_NAME = "Iranyitoszam";

        // Bank import DataTable column names
        public const string AMOUNT_COLUMN_NAME = "Osszeg";
        /// <summary>
        /// Each of these seven bank columns has a caption in the header-text group below.
        /// </summary>
        public const string BANK_ACCOUNT_NUMBER_COLUMN_NAME = "Bankszamlaszam";
        public const string CONTRA_ACCOUNT_COLUMN_NAME = "Ellenszamla";
        public const string DATE_COLUMN_NAME = "Datum";
        public const string NARRATIVE_COLUMN_NAME = "Kozlemeny";
        public const string PARTNER_NAME_COLUMN_NAME = "PartnerNeve";
        public const string TEXT_COLUMN_NAME = "Szoveg";

        // DataGridView header texts
        public const string AMOUNT_COLUMN_HEADER_TEXT = "Összeg";
        /// <summary>
        /// Captions carry Hungarian accents, while the column-name constants are plain ASCII; for
        /// example, AMOUNT_COLUMN_NAME is Osszeg and its caption is Összeg.
        /// CONTRA_ACCOUNT_HEADER_TEXT leaves out the COLUMN_ part of the naming pattern.
        /// </summary>
        public const string BANK_ACCOUNT_NUMBER_COLUMN_HEADER_TEXT = "Bankszámlaszám";
        public const string CITY_COLUMN_HEADER_TEXT = "Település";
        public const string COMPANY_NAME_COLUMN_HEADER_TEXT = "Cég neve";
        public const string CONTRA_ACCOUNT_HEADER_TEXT = "Ellenszámla";
        public const string CURRENCY_COLUMN_HEADER_TEXT = "Pénznem";
        public const string CUSTOMER_CODE_COLUMN_HEADER_TEXT = "Vevő kódja";
        public const string DATE_COLUMN_HEADER_TEXT = "Dátum";
        public const string EU_VAT_NUMBER_COLUMN_HEADER_TEXT = "Közösségi adószám";
        public const string EXCHANGE_RATE_COLUMN_HEADER_TEXT = "Árfolyam";
        public const string FULFILLMENT_DATE_COLUMN_HEADER_TEXT = "Teljesítés dátuma";
        public const string GROSS_TOTAL_COLUMN_HEADER_TEXT = "Bruttó";
        public const string INVOICE_NUMBER_COLUMN_HEADER_TEXT = "Számla sorszám";
        public const string ISSUE_DATE_COLUMN_HEADER_TEXT = "Kiállítás dátuma";
        public const string NARRATIVE_COLUMN_HEADER_TEXT = "Közlemény";
        public const string NET_TOTAL_COLUMN_HEADER_TEXT = "Nettó";
        public const string PARTNER_NAME_COLUMN_HEADER_TEXT = "Partner neve";
        public const string STREET_NAME_COLUMN_HEADER_TEXT = "Közterület neve";
        public const string STREET_NUMBER_COLUMN_HEADER_TEXT = "Házszám";
        public const string STREET_TYPE_COLUMN_HEADER_TEXT = "Közterület jellege";
        public const string TAX_NUMBER_COLUMN_HEADER_TEXT = "Adószám";
        public const string TEXT_COLUMN_HEADER_TEXT = "Szöveg";
        public const string VAT_TOTAL_COLUMN_HEADER_TEXT = "Áfa";
        public const string ZIP_CODE_COLUMN_HEADER_TEXT = "Irányítószám";

        // Code values stored in rows / written to DBF
        public const string ADVANCE_INVOICE_TYPE = "E";
        /// <summary>
        /// Invoice-type codes are single letters compared as strings. ADVANCE_INVOICE_TYPE and
        /// SALES_TO_MEMBER_STATE_INVOICE_TYPE both have the value E, so a test against either
        /// constant also matches the other meaning.
        /// </summary>
        public const string DOMESTIC_SALES_INVOICE_TYPE = "X";
        public const string FINAL_INVOICE_TYPE = "V";
        /// <summary>
        /// This is the ISO 4217 code of the Hungarian forint.
        /// </summary>
        public const string HUF_CURRENCY = "HUF";
        public const string NORMAL_INVOICE_TYPE = "N";
        /// <summary>
        /// The collector codes are strings so that leading zeros survive; as a number, 08 would
        /// become 8. Each rate has a normal code and a separate ELOLEG code, for example 07 and 45
        /// for rate 27.
        /// </summary>
        public const string PCT_0_AFAGYUJTO_KOD = "08";
        public const string PCT_0_ELOLEG_AFAGYUJTO_KOD = "46";
        /// <summary>
        /// The rate strings hold the bare number with no percent sign. They are what the revenue
        /// builders' BuildAfakod writes into Afakod; for example, RevenuePct27FelntItemBuilder
        /// writes "27".
        /// </summary>
        public const string PCT_0_VAT_RATE = "0";
        public const string PCT_18_AFAGYUJTO_KOD = "06";
        public const string PCT_18_ELOLEG_AFAGYUJTO_KOD = "E8";
        public const string PCT_18_VAT_RATE = "18";
        public const string PCT_27_AFAGYUJTO_KOD = "07";
        public const string PCT_27_ELOLEG_AFAGYUJTO_KOD = "45";
        public const string PCT_27_VAT_RATE = "27";
        public const string PCT_5_AFAGYUJTO_KOD = "05";
        public const string PCT_5_ELOLEG_AFAGYUJTO_KOD = "E5";
        public const string PCT_5_VAT_RATE = "5";
        /// <summary>
        /// Third-country and member-state codes are split into sales (I, E) and service delivery
        /// (J, S), the same split as the EU and export revenue columns of the Allandok block.
        /// </summary>
        public const string SALES_TO_3RD_COUNTRY_INVOICE_TYPE = "I";
        public const string SALES_TO_MEMBER_STATE_INVOICE_TYPE = "E";
        public const string SERVICE_DELIVERY_TO_3RD_COUNTRY_INVOICE_TYPE = "J";
        public const string SERVICE_DELIVERY_TO_MEMBER_STATE_INVOICE_TYPE = "S";

        // File dialog filters
        public const string CSV_FILE_FILTER = "CSV fájl (*.csv)|*.csv";
        /// <summary>
        /// Each filter follows the FileDialog pattern of a description and a wildcard separated by
        /// a pipe. Further pairs would be appended after another pipe.
        /// </summary>
        public const string XML_FILE_FILTER = "XML fájl (*.xml)|*.xml";

        // Accounting-program folder names
        public const string UJEGYKE_DIRECTORY_NAME = "UJEGYKE";
        /// <summary>
        /// Each value equals the prefix of its identifier, in upper case.
        /// </summary>
        public const string UJEGYSZ_DIRECTORY_NAME = "UJEGYSZ";
        public const string WUJEGYKE_DIRECTORY_NAME = "WUJEGYKE";

        // Numbers
        public const int UJEGYKE_TEXT_FIELD_LENGTH = 25;
        /// <summary>
        /// These are the only int members. By identifier, WUJEGYKE goes with 40 characters and
        /// UJEGYKE with 25, and UJEGYSZ has no length constant here.
        /// </summary>
        public const int WUJEGYKE_TEXT_FIELD_LENGTH = 40;
    }
}
