namespace Converter.Common.DbfStructure
{
    /// <summary>
    /// One ledger account of FELFOK, made for the customer's own account when every customer gets
    /// a unique ledger account. The getter cuts the name to its field length, and the setter keeps
    /// the full value.
    /// </summary>
    public class Felfok
    {
        private string foknev;

        public Felfok(string fokszam, string foknev)
        {
            this.Fokszam = fokszam;
            this.Foknev = foknev;
        }

        public string Fokszam { get; set; }

        public string Foknev
        {
            get
            {
                if (this.foknev.Length <= 50)
                {
                    return this.foknev;
                }
                return this.foknev.Substring(0, 50);
            }
            set
            {
                this.foknev = value;
            }
        }

        /// <summary>
        /// Constant value with no setter: every account written here can be posted to.
        /// </summary>
        public string Konyvel
        {
            get
            {
                return "I";
            }
        }
    }
}
