namespace Converter.Invoice.NavOnlineXml_V1_1
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/OSA/1.0/data")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.nav.gov.hu/OSA/1.0/data", IsNullable = false)]
    public class NavOnlineInvoices
    {

        private InvoiceExchangeType[] navOnlineInvoiceField;

        [System.Xml.Serialization.XmlElementAttribute("NavOnlineInvoice")]
        public InvoiceExchangeType[] NavOnlineInvoice
        {
            get
            {
                return this.navOnlineInvoiceField;
            }
            set
            {
                this.navOnlineInvoiceField = value;
            }
        }
    }
}
