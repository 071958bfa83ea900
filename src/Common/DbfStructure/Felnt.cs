namespace Converter.Common.DbfStructure
{
    /// <summary>
    /// One posting line of FELNT. It is linked to its FELNF entry by Naplo and Sorszam. The
    /// builders set every field, and the values are written as they are: the builders give codes
    /// that already fit the field widths.
    /// </summary>
    public class Felnt
    {
        public string Naplo { get; set; }

        public string Sorszam { get; set; }

        /// <summary>
        /// "T" for the debit side, "K" for the credit side.
        /// </summary>
        public string TK { get; set; }

        public string Fokszam { get; set; }

        public decimal Ossz { get; set; }

        /// <summary>
        /// "FA" for a VAT base line, "FF" for a VAT line, empty for a line with no VAT data.
        /// </summary>
        public string Alapafa { get; set; }

        public string Afagykod { get; set; }

        public string Afakod { get; set; }

        public string Gyujto { get; set; }
    }
}
