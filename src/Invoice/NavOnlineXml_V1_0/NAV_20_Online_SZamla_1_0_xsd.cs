namespace Converter.Invoice.NavOnlineXml_V1_0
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
    public class InvoiceExchangeType
    {

        private InvoiceHeadType invoiceHeadField;

        private SummaryType invoiceSummaryField;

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/OSA/1.0/data")]
    public class InvoiceHeadType
    {

        private CustomerInfoType customerInfoField;

        private InvoiceDataType invoiceDataField;

        public CustomerInfoType customerInfo
        {
            get
            {
                return this.customerInfoField;
            }
            set
            {
                this.customerInfoField = value;
            }
        }

        public InvoiceDataType invoiceData
        {
            get
            {
                return this.invoiceDataField;
            }
            set
            {
                this.invoiceDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/OSA/1.0/data")]
    public class CustomerInfoType
    {

        private TaxNumberType customerTaxNumberField;

        private string customerNameField;

        private AddressType customerAddressField;

        public TaxNumberType customerTaxNumber
        {
            get
            {
                return this.customerTaxNumberField;
            }
            set
            {
                this.customerTaxNumberField = value;
            }
        }

        public string customerName
        {
            get
            {
                return this.customerNameField;
            }
            set
            {
                this.customerNameField = value;
            }
        }

        public AddressType customerAddress
        {
            get
            {
                return this.customerAddressField;
            }
            set
            {
                this.customerAddressField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/OSA/1.0/data")]
    public class TaxNumberType
    {

        private string taxpayerIdField;

        private string vatCodeField;

        private string countyCodeField;

        public string taxpayerId
        {
            get
            {
                return this.taxpayerIdField;
            }
            set
            {
                this.taxpayerIdField = value;
            }
        }

        public string vatCode
        {
            get
            {
                return this.vatCodeField;
            }
            set
            {
                this.vatCodeField = value;
            }
        }

        public string countyCode
        {
            get
            {
                return this.countyCodeField;
            }
            set
            {
                this.countyCodeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/OSA/1.0/data")]
    public class AddressType
    {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("detailedAddress", typeof(DetailedAddressType))]
        [System.Xml.Serialization.XmlElementAttribute("simpleAddress", typeof(SimpleAddressType))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/OSA/1.0/data")]
    public class DetailedAddressType
    {

        private string postalCodeField;

        private string cityField;

        private string streetNameField;

        private string publicPlaceCategoryField;

        private string numberField;

        private string buildingField;

        private string staircaseField;

        private string floorField;

        private string doorField;

        public string postalCode
        {
            get
            {
                return this.postalCodeField;
            }
            set
            {
                this.postalCodeField = value;
            }
        }

        public string city
        {
            get
            {
                return this.cityField;
            }
            set
            {
                this.cityField = value;
            }
        }

        public string streetName
        {
            get
            {
                return this.streetNameField;
            }
            set
            {
                this.streetNameField = value;
            }
        }

        public string publicPlaceCategory
        {
            get
            {
                return this.publicPlaceCategoryField;
            }
            set
            {
                this.publicPlaceCategoryField = value;
            }
        }

        public string number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }

        public string building
        {
            get
            {
                return this.buildingField;
            }
            set
            {
                this.buildingField = value;
            }
        }

        public string staircase
        {
            get
            {
                return this.staircaseField;
            }
            set
            {
                this.staircaseField = value;
            }
        }

        public string floor
        {
            get
            {
                return this.floorField;
            }
            set
            {
                this.floorField = value;
            }
        }

        public string door
        {
            get
            {
                return this.doorField;
            }
            set
            {
                this.doorField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/OSA/1.0/data")]
    public class SimpleAddressType
    {

        private string postalCodeField;

        private string cityField;

        private string additionalAddressDetailField;

        public string postalCode
        {
            get
            {
                return this.postalCodeField;
            }
            set
            {
                this.postalCodeField = value;
            }
        }

        public string city
        {
            get
            {
                return this.cityField;
            }
            set
            {
                this.cityField = value;
            }
        }

        public string additionalAddressDetail
        {
            get
            {
                return this.additionalAddressDetailField;
            }
            set
            {
                this.additionalAddressDetailField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/OSA/1.0/data")]
    public class InvoiceDataType
    {

        private string invoiceNumberField;

        private DateTime invoiceIssueDateField;

        private DateTime invoiceDeliveryDateField;

        private PaymentMethodType paymentMethodField;

        private DateTime paymentDateField;

        public string invoiceNumber
        {
            get
            {
                return this.invoiceNumberField;
            }
            set
            {
                this.invoiceNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public DateTime invoiceIssueDate
        {
            get
            {
                return this.invoiceIssueDateField;
            }
            set
            {
                this.invoiceIssueDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public DateTime invoiceDeliveryDate
        {
            get
            {
                return this.invoiceDeliveryDateField;
            }
            set
            {
                this.invoiceDeliveryDateField = value;
            }
        }

        public PaymentMethodType paymentMethod
        {
            get
            {
                return this.paymentMethodField;
            }
            set
            {
                this.paymentMethodField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public DateTime paymentDate
        {
            get
            {
                return this.paymentDateField;
            }
            set
            {
                this.paymentDateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/OSA/1.0/data")]
    public class SummaryType
    {

        private object[] itemsField;

        private decimal invoiceGrossAmountField;

        [System.Xml.Serialization.XmlElementAttribute("summaryNormal", typeof(SummaryNormalType))]
        [System.Xml.Serialization.XmlElementAttribute("summarySimplified", typeof(SummarySimplifiedType))]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        public decimal invoiceGrossAmount
        {
            get
            {
                return this.invoiceGrossAmountField;
            }
            set
            {
                this.invoiceGrossAmountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/OSA/1.0/data")]
    public class SummaryNormalType
    {

        private SummaryByVatRateType[] summaryByVatRateField;

        private decimal invoiceNetAmountField;

        private decimal invoiceVatAmountField;

        [System.Xml.Serialization.XmlElementAttribute("summaryByVatRate")]
        public SummaryByVatRateType[] summaryByVatRate
        {
            get
            {
                return this.summaryByVatRateField;
            }
            set
            {
                this.summaryByVatRateField = value;
            }
        }

        public decimal invoiceNetAmount
        {
            get
            {
                return this.invoiceNetAmountField;
            }
            set
            {
                this.invoiceNetAmountField = value;
            }
        }

        public decimal invoiceVatAmount
        {
            get
            {
                return this.invoiceVatAmountField;
            }
            set
            {
                this.invoiceVatAmountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/OSA/1.0/data")]
    public class SummarySimplifiedType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/OSA/1.0/data")]
    public class SummaryByVatRateType
    {

        private VatRateType vatRateField;

        private decimal vatRateNetAmountField;

        private decimal vatRateVatAmountField;

        private decimal vatRateGrossAmountField;

        public VatRateType vatRate
        {
            get
            {
                return this.vatRateField;
            }
            set
            {
                this.vatRateField = value;
            }
        }

        public decimal vatRateNetAmount
        {
            get
            {
                return this.vatRateNetAmountField;
            }
            set
            {
                this.vatRateNetAmountField = value;
            }
        }

        public decimal vatRateVatAmount
        {
            get
            {
                return this.vatRateVatAmountField;
            }
            set
            {
                this.vatRateVatAmountField = value;
            }
        }

        public decimal vatRateGrossAmount
        {
            get
            {
                return this.vatRateGrossAmountField;
            }
            set
            {
                this.vatRateGrossAmountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/OSA/1.0/data")]
    public class VatRateType
    {

        private object itemField;

        private ItemChoiceType1 itemElementNameField;

        [System.Xml.Serialization.XmlElementAttribute("marginSchemeNoVat", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("marginSchemeVat", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("vatDomesticReverseCharge", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("vatExemption", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("vatOutOfScope", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("vatPercentage", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }
    }
}
