/*
 * Describes one rule record: a column to inspect, an action code and a value to compare, a
 * transaction type, a ledger account and an owning company id.
 */
using System;

namespace Converter.Bank
{
    public class Condition
    {
        /// <summary>
        /// The codes are one-character strings, and CONTANS has the same text as
        /// TransactionTypes.DEBIT, so compare a field only against the set it belongs to.
        /// </summary>
        public static class ActionTypes { 
            public const string CONTANS = "t";
            public const string EQUAL = "=";
            public const string STARTS_WITH = "k";
            public const string ENDS_WITH = "v";
        }

        public static class TransactionTypes
        {
            public const string CREDIT = "j";
            public const string DEBIT = "t";
        }

        public Condition()
        {
            // Only CompanyId starts as an empty string; every other property stays null until it
            // is set.
            CompanyId = "";
        }

        public string ColumnName { get; set; }

        public string Action { get; set; }

        public string Value { get; set; }

        public string TransactionType { get; set; }

        public string LedgerAccount { get; set; }

        public string CompanyId { get; set; }
    }
}
