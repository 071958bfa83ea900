/*
 * Holds a customer's identity, address parts and tax identifiers as strings that never read as
 * null.
 */
using System;

namespace Converter.Invoice
{
    public class Customer
    {
        /// <summary>
        /// Every field starts as an empty string, and each getter below turns a stored null back
        /// into one, so setting TaxNumber = null still reads as "". The IsNullOrWhiteSpace checks
        /// in CurrencyInvoice therefore never get a null from this class.
        /// </summary>
        private string id = "";
        private string name = "";
        private string zipCode = "";
        private string city = "";
        private string streetName = "";
        private string streetType = "";
        private string streetNumber = "";
        private string building = "";
        private string stairCase = "";
        private string floor = "";
        private string door = "";
        private string taxNumber = "";
        private string otherId = "";
        private string euVatNumber = "";

        /// <summary>
        /// Setters store the value as given, null included; only the getter substitutes the empty
        /// string.
        /// </summary>
        public string Id { get { return id ?? ""; } set { id = value; } }
        public string Name { get { return name ?? ""; } set { name = value; } }
        public string ZipCode { get { return zipCode ?? ""; } set { zipCode = value; } }
        public string City { get { return city ?? ""; } set { city = value; } }
        public string StreetName { get { return streetName ?? ""; } set { streetName = value; } }
        public string StreetType { get { return streetType ?? ""; } set { streetType = value; } }
        public string StreetNumber { get { return streetNumber ?? ""; } set { streetNumber = value; } }
        public string Building { get { return building ?? ""; } set { building = value; } }
        public string StairCase { get { return stairCase ?? ""; } set { stairCase = value; } }
        public string Floor { get { return floor ?? ""; } set { floor = value; } }
        public string Door { get { return door ?? ""; } set { door = value; } }
        public string TaxNumber { get { return taxNumber ?? ""; } set { taxNumber = value; } }
        public string OtherId { get { return otherId ?? ""; } set { otherId = value; } }
        /// <summary>
        /// CurrencyInvoice checks this alongside TaxNumber to choose between the member-state,
        /// third-country and domestic invoice types.
        /// </summary>
        public string EuVatNumber { get { return euVatNumber ?? ""; } set { euVatNumber = value; } }
    }
}
