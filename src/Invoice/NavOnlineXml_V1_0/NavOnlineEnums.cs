using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Converter.Invoice.NavOnlineXml_V1_0
{
    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [XmlType(Namespace = "http://schemas.nav.gov.hu/OSA/1.0/data")]
    public enum AnnulmentCodeType
    {
        ERRATIC_DATA,
        ERRATIC_INVOICE_NUMBER,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [XmlType(Namespace = "http://schemas.nav.gov.hu/OSA/1.0/data")]
    public enum InvoiceAppearanceType
    {
        PAPER,
        ELECTRONIC,
        EDI,
        UNKNOWN,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [XmlType(Namespace = "http://schemas.nav.gov.hu/OSA/1.0/data")]
    public enum PaymentMethodType
    {
        TRANSFER,
        CASH,
        CARD,
        VOUCHER,
        OTHER,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [XmlType(Namespace = "http://schemas.nav.gov.hu/OSA/1.0/data", IncludeInSchema = false)]
    public enum ItemChoiceType1
    {
        marginSchemeNoVat,
        marginSchemeVat,
        vatDomesticReverseCharge,
        vatExemption,
        vatOutOfScope,
        vatPercentage,
    }
}
