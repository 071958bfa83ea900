/*
 * Holds program-wide settings read from the first row of a settings DataTable. The constructor
 * that takes a table and UpdateSettings fill the same properties the same way: a numeric column is
 * mapped to an AccountingSoftwareType, and the other columns are copied as they are.
 * UpdateSettings refreshes an existing instance in place.
 */
using System.Data;
namespace Converter.Common
{
    public class GlobalSettings
    {
        /// <summary>
        /// Leaves every property at its type default (null strings, false, 0, the enum's zero
        /// value) until UpdateSettings or the setters fill it.
        /// </summary>
        public GlobalSettings()
        {}
        public GlobalSettings(DataTable dt)
        {
            // Only row 0 is read and any later rows are ignored. An empty table makes Rows[0]
            // throw before any property is set.
            switch (dt.Rows[0].Field<int>(GlobalStrings.ACCOUNTING_SOFTWARE_TYPE_COLUMN_NAME))
            {
                case 1:
                    this.AccountingSoftwareType = AccountingSoftwareType.UJEGYKE;
                    break;
                case 2:
                    this.AccountingSoftwareType = AccountingSoftwareType.WUJEGYKE;
                    break;
                case 3:
                    this.AccountingSoftwareType = AccountingSoftwareType.UJEGYSZ;
                    break;
                // Any code outside 1 to 3, for example 0 or 7, is treated like 1 and gives
                // UJEGYKE.
                default:
                    this.AccountingSoftwareType = AccountingSoftwareType.UJEGYKE;
                    break;
            }
            this.Drive = dt.Rows[0].Field<string>(GlobalStrings.DRIVE_COLUMN_NAME);
            // Field<T> throws on a DBNull cell for the bool and decimal columns, while the string
            // columns just become null.
            this.IsCheckUpdate = dt.Rows[0].Field<bool>(GlobalStrings.CHECK_UPDATE_COLUMN_NAME);
            this.CodesForInternetCustomers =
                dt.Rows[0].Field<string>(GlobalStrings.CODES_FOR_INTERNET_BUYERS_COLUMN_NAME);
            this.XmlAddedWithCustomerCode =
                dt.Rows[0].Field<bool>(GlobalStrings.XML_ADDED_WITH_CUSTOMER_COLUMN_NAME);
            this.DefaultInterest = dt.Rows[0].Field<decimal>(GlobalStrings.DEFAULT_INTEREST_COLUMN_NAME);
        }
        /// <summary>
        /// Uses the same mapping and columns as the table constructor but overwrites this instance,
        /// so every holder of the reference sees the new values.
        /// </summary>
        public void UpdateSettings(DataTable dt)
        {
            switch (dt.Rows[0].Field<int>(GlobalStrings.ACCOUNTING_SOFTWARE_TYPE_COLUMN_NAME))
            {
                case 1:
                    this.AccountingSoftwareType = AccountingSoftwareType.UJEGYKE;
                    break;
                case 2:
                    this.AccountingSoftwareType = AccountingSoftwareType.WUJEGYKE;
                    break;
                case 3:
                    this.AccountingSoftwareType = AccountingSoftwareType.UJEGYSZ;
                    break;
                default:
                    this.AccountingSoftwareType = AccountingSoftwareType.UJEGYKE;
                    break;
            }
            this.Drive = dt.Rows[0].Field<string>(GlobalStrings.DRIVE_COLUMN_NAME);
            this.IsCheckUpdate = dt.Rows[0].Field<bool>(GlobalStrings.CHECK_UPDATE_COLUMN_NAME);
            this.CodesForInternetCustomers =
                dt.Rows[0].Field<string>(GlobalStrings.CODES_FOR_INTERNET_BUYERS_COLUMN_NAME);
            this.XmlAddedWithCustomerCode =
                dt.Rows[0].Field<bool>(GlobalStrings.XML_ADDED_WITH_CUSTOMER_COLUMN_NAME);
            this.DefaultInterest = dt.Rows[0].Field<decimal>(GlobalStrings.DEFAULT_INTEREST_COLUMN_NAME);
        }
        public AccountingSoftwareType AccountingSoftwareType { get; set; }

        //Drive, ahova telepítve van a KGR program
        public string Drive { get; set; }
        public bool IsCheckUpdate { get; set; }
        public string CodesForInternetCustomers { get; set; }
        public bool XmlAddedWithCustomerCode { get; set; }
        public decimal DefaultInterest { get; set; }
    }
}
