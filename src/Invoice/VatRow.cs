/*
 * Holds one VAT rate's net, VAT and gross amounts, with the rate kept as text.
 */
using System;

namespace Converter.Invoice
{
    public class VatRow
    {
        public decimal NetPrice { get; set; }
        public string VatRate { get; set; }
        public decimal VatValue { get; set; }
        public decimal GrossPrice { get; set; }
    }
}
