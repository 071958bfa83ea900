/*
 * Works out an invoice's sales type from its currency, its VAT total and which of the customer's
 * tax number and EU VAT number are filled. All the logic sits in the CurrencyInvoiceType getter,
 * which reads state inherited from Invoice and from its Customer.
 */
using Converter.Common;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Converter.Invoice
{
    public class CurrencyInvoice : Invoice
    {
        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
        private string currencyInvoiceType;
        /// <summary>
        /// Each path assigns the backing field before returning, so a value set through the setter
        /// is replaced on the next read.
        /// </summary>
        public string CurrencyInvoiceType
        {
            get
            {
                // After this check, HUF_CURRENCY invoices that reach the branches below have zero
                // VAT and a blank tax number.
                if (Currency == GlobalStrings.HUF_CURRENCY)
                {
                    if (VatTotal != 0M ||
                        !string.IsNullOrWhiteSpace(Customer.TaxNumber))
                    {
                        currencyInvoiceType = string.Empty;
                        return currencyInvoiceType;
                    }
                }

                if (Currency == GlobalStrings.HUF_CURRENCY &&
                    string.IsNullOrWhiteSpace(Customer.TaxNumber) &&
                    !string.IsNullOrWhiteSpace(Customer.EuVatNumber))
                {
                    currencyInvoiceType = GlobalStrings.SALES_TO_MEMBER_STATE_INVOICE_TYPE;
                }
                else
                {
                    // A null Currency also counts as not HUF_CURRENCY here.
                    if (Currency != GlobalStrings.HUF_CURRENCY &&
                        VatTotal != 0M)
                    {
                        currencyInvoiceType = GlobalStrings.DOMESTIC_SALES_INVOICE_TYPE;
                    }
                    else
                    {
                        if (Currency != GlobalStrings.HUF_CURRENCY &&
                            VatTotal == 0M &&
                            !string.IsNullOrWhiteSpace(Customer.TaxNumber))
                        {
                            currencyInvoiceType = GlobalStrings.DOMESTIC_SALES_INVOICE_TYPE;
                        }
                        else
                        {
                            // With no VAT and no tax number, a blank EU VAT number gives the
                            // third-country type and a filled one gives the member-state type.
                            if (Currency != GlobalStrings.HUF_CURRENCY &&
                                VatTotal == 0M &&
                                string.IsNullOrWhiteSpace(Customer.TaxNumber))
                            {
                                currencyInvoiceType = string.IsNullOrWhiteSpace(Customer.EuVatNumber) ?
                                    GlobalStrings.SALES_TO_3RD_COUNTRY_INVOICE_TYPE :
                                    GlobalStrings.SALES_TO_MEMBER_STATE_INVOICE_TYPE;
                            }
                            else
                            {
                                // Only a HUF_CURRENCY invoice with zero VAT and blank tax and EU
                                // VAT numbers reaches this branch.
                                currencyInvoiceType = string.Empty;
                            }
                        }

                    }
                }

                return currencyInvoiceType;
            }
            set
            {
                currencyInvoiceType = value;
            }
        }
    }

    
}
