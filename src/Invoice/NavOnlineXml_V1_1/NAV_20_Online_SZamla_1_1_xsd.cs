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
    public class InvoiceReferenceType
    {

        private string originalInvoiceNumberField;

        private DateTime modificationIssueDateField;

        private DateTime modificationTimestampField;

        private string lastModificationReferenceField;

        private bool modifyWithoutMasterField;

        public InvoiceReferenceType()
        {
            this.modifyWithoutMasterField = false;
        }

        public string originalInvoiceNumber
        {
            get
            {
                return this.originalInvoiceNumberField;
            }
            set
            {
                this.originalInvoiceNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public DateTime modificationIssueDate
        {
            get
            {
                return this.modificationIssueDateField;
            }
            set
            {
                this.modificationIssueDateField = value;
            }
        }

        public DateTime modificationTimestamp
        {
            get
            {
                return this.modificationTimestampField;
            }
            set
            {
                this.modificationTimestampField = value;
            }
        }

        public string lastModificationReference
        {
            get
            {
                return this.lastModificationReferenceField;
            }
            set
            {
                this.lastModificationReferenceField = value;
            }
        }

        public bool modifyWithoutMaster
        {
            get
            {
                return this.modifyWithoutMasterField;
            }
            set
            {
                this.modifyWithoutMasterField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/OSA/1.0/data")]
    public class InvoiceExchangeType
    {

        private InvoiceReferenceType invoiceReferenceField;

        private InvoiceHeadType invoiceHeadField;

        private LineType[] invoiceLinesField;

        private ProductFeeSummaryType[] productFeeSummaryField;

        private SummaryType invoiceSummaryField;

        public InvoiceReferenceType invoiceReference
        {
            get
            {
                return this.invoiceReferenceField;
            }
            set
            {
                this.invoiceReferenceField = value;
            }
        }

        public InvoiceHeadType invoiceHead
        {
            get
            {
                return this.invoiceHeadField;
            }
            set
            {
                this.invoiceHeadField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("line", IsNullable = false)]
        public LineType[] invoiceLines
        {
            get
            {
                return this.invoiceLinesField;
            }
            set
            {
                this.invoiceLinesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("productFeeSummary")]
        public ProductFeeSummaryType[] productFeeSummary
        {
            get
            {
                return this.productFeeSummaryField;
            }
            set
            {
                this.productFeeSummaryField = value;
            }
        }

        public SummaryType invoiceSummary
        {
            get
            {
                return this.invoiceSummaryField;
            }
            set
            {
                this.invoiceSummaryField = value;
            }
        }
    }
}
