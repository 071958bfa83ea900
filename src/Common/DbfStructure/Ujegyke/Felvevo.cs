/*
 * Gathers a customer's name, address and tax data from one of three sources and returns each value
 * cut to a fixed maximum length. The constructors copy the source values through the setters,
 * which store them unchanged. Trimming happens only when a value is read, so the full text stays
 * in the protected fields. Each getter reads the length of its stored value, so a null coming from
 * the source makes that property throw when it is read. Vsznev, Utca, Ajto and Keskamjb are
 * virtual, letting derived types change their limits or values.
 */
using System;
using Converter.Common.DbfStructure.Ujegyke;
using Converter.Invoice;

namespace Converter.Common.DbfStructure.Ujegyke
{
    public class Felvevo
    {
        protected string vsznev;
        protected string irszam;
        protected string helyseg;
        protected string utca;
        protected string kozter;
        protected string hazszam;
        protected string epulet;
        protected string lepcso;
        protected string emelet;
        protected string ajto;
        protected string adoszam;
        /// <summary>
        /// Defaults to empty so that Euadosz can still be read when a constructor leaves it unset,
        /// as the Customer constructor does.
        /// </summary>
        protected string euadosz = string.Empty;
        /// <summary>
        /// Also starts empty; only the two row constructors overwrite it, using the row's Temp
        /// value.
        /// </summary>
        protected string fax = "";
        protected string fokszam = "";
        /// <summary>
        /// A separate auto-property that defaults to empty and is set by none of the constructors.
        /// </summary>
        public string Fokszam { get; set; } = "";

        /// <summary>
        /// Maps an invoice row; the EU tax number is forced to empty here.
        /// </summary>
        public Felvevo(InvoiceImportDataTableRow row)
        {
            this.Vsz = row.CustomerCode;
            this.Vsznev = row.CompanyName;
            this.Irszam = row.ZipCode;
            this.Helyseg = row.City;
            this.Utca = row.StreetName;
            this.Kozter = row.StreetType;
            this.Hazszam = row.StreetNumber;
            this.Epulet = row.Building;
            this.Lepcso = row.Staircase;
            this.Emelet = row.Floor;
            this.Ajto = row.Door;
            this.Adoszam = row.TaxNumber;
            this.Fax = row.Temp;
            this.Euadosz = string.Empty;
        }

        /// <summary>
        /// Uses the same mapping as the invoice row constructor, except that the EU tax number
        /// comes from the row.
        /// </summary>
        public Felvevo(CurrencyInvoiceImportDataTableRow row)
        {
            this.Vsz = row.CustomerCode;
            this.Vsznev = row.CompanyName;
            this.Irszam = row.ZipCode;
            this.Helyseg = row.City;
            this.Utca = row.StreetName;
            this.Kozter = row.StreetType;
            this.Hazszam = row.StreetNumber;
            this.Epulet = row.Building;
            this.Lepcso = row.Staircase;
            this.Emelet = row.Floor;
            this.Ajto = row.Door;
            this.Adoszam = row.TaxNumber;
            this.Fax = row.Temp;
            this.Euadosz = row.EUVatNumber;
        }

        /// <summary>
        /// Maps a Customer, with OtherId going into Vsz. Fax and Euadosz keep their empty defaults.
        /// </summary>
        public Felvevo(Customer vevo)
        {
            this.Vsz = vevo.OtherId;
            this.Vsznev = vevo.Name;
            this.Irszam = vevo.ZipCode;
            this.Helyseg = vevo.City;
            this.Utca = vevo.StreetName;
            this.Kozter = vevo.StreetType;
            this.Hazszam = vevo.StreetNumber;
            this.Epulet = vevo.Building;
            this.Lepcso = vevo.StairCase;
            this.Emelet = vevo.Floor;
            this.Ajto = vevo.Door;
            this.Adoszam = vevo.TaxNumber;
        }

        public string Vsz { get; set; }

        public virtual string Vsznev
        {
            get
            {
                // The limit comes from FieldsLength, and longer names keep only that many leading
                // characters.
                if (this.vsznev.Length <= FieldsLength.VSZNEV_FIELD_LENGTH_IN_UJEGYKE)
                {
                    return this.vsznev;
                }
                return this.vsznev.Substring(0, FieldsLength.VSZNEV_FIELD_LENGTH_IN_UJEGYKE);
            }
            set
            {
                this.vsznev = value;
            }
        }

        public string Irszam
        {
            get
            {
                // For example, "1234567" reads back as "123456", while shorter values pass through
                // as they are.
                if (this.irszam.Length <= 6)
                {
                    return this.irszam;
                }
                return this.irszam.Substring(0, 6);
            }
            set
            {
                this.irszam = value;
            }
        }

        public string Helyseg
        {
            get
            {
                // Town names longer than 40 characters keep only their first 40.
                if (this.helyseg.Length <= 40)
                {
                    return this.helyseg;
                }
                return this.helyseg.Substring(0, 40);
            }
            set
            {
                this.helyseg = value;
            }
        }

        public virtual string Utca
        {
            get
            {
                // Street names are cut to 25 characters, and the public-space type below to 15.
                if (this.utca.Length <= 25)
                {
                    return this.utca;
                }
                return this.utca.Substring(0, 25);
            }
            set
            {
                this.utca = value;
            }
        }

        public string Kozter
        {
            get
            {
                if (this.kozter.Length <= 15)
                {
                    return this.kozter;
                }
                return this.kozter.Substring(0, 15);
            }
            set
            {
                this.kozter = value;
            }
        }

        public string Hazszam
        {
            get
            {
                // For example, "12/A-3456B" (10 characters) reads back as "12/A-345".
                if (this.hazszam.Length <= 8)
                {
                    return this.hazszam;
                }
                return this.hazszam.Substring(0, 8);
            }
            set
            {
                this.hazszam = value;
            }
        }

        public string Epulet
        {
            get
            {
                // Building, and staircase below, keep at most two characters, so "ABC" reads as
                // "AB".
                if (this.epulet.Length <= 2)
                {
                    return this.epulet;
                }
                return this.epulet.Substring(0, 2);
            }
            set
            {
                this.epulet = value;
            }
        }

        public string Lepcso
        {
            get
            {
                if (this.lepcso.Length <= 2)
                {
                    return this.lepcso;
                }
                return this.lepcso.Substring(0, 2);
            }
            set
            {
                this.lepcso = value;
            }
        }

        public string Emelet
        {
            get
            {
                // Floor values longer than 5 characters are truncated.
                if (this.emelet.Length <= 5)
                {
                    return this.emelet;
                }
                return this.emelet.Substring(0, 5);
            }
            set
            {
                this.emelet = value;
            }
        }

        public virtual string Ajto
        {
            get
            {
                // Door values keep at most 6 characters.
                if (this.ajto.Length <= 6)
                {
                    return this.ajto;
                }
                return this.ajto.Substring(0, 6);
            }
            set
            {
                this.ajto = value;
            }
        }

        public string Adoszam
        {
            get
            {
                // Hyphens are removed and written back to the field on every read, so the stored
                // value changes after the first get. For example, "12345678-1-42" becomes
                // "12345678142", which is exactly 11 characters and is returned whole.
                this.adoszam = this.adoszam.Replace("-", "");
                if (this.adoszam.Length <= 11)
                {
                    return this.adoszam;
                }
                return this.adoszam.Substring(0, 11);
            }
            set
            {
                this.adoszam = value;
            }
        }

        public string Euadosz
        {
            get
            {
                // The EU tax number is kept as is; hyphens are not removed, and it is only cut to
                // 17 characters.
                if (this.euadosz.Length <= 17)
                {
                    return this.euadosz;
                }
                return this.euadosz.Substring(0, 17);
            }
            set
            {
                this.euadosz = value;
            }
        }

        public string Fax
        {
            get
            {
                // Fax values longer than 12 characters are truncated.
                if (this.fax.Length <= 12)
                {
                    return this.fax;
                }
                return this.fax.Substring(0, 12);
            }
            set
            {
                this.fax = value;
            }
        }

        public string JFizmod
        {
            // Always returns this fixed value, whatever the source; there is no setter.
            get
            {
                return "2";
            }
        }

        public virtual string Keskamjb
        {
            // Returns a constant code; because the property is virtual, a derived type can return
            // another code.
            get
            {
                return "P";
            }
        }
    }
}
