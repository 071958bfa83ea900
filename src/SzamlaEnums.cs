using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

[Serializable]
[GeneratedCode("xsd", "4.6.1055.0")]
[XmlType(Namespace = "http://schemas.nav.gov.hu/2013/szamla")]
public enum eloleg_tipus
{
    [XmlEnum("1")]
    Item1,
    [XmlEnum("2")]
    Item2,
}

[Serializable]
[GeneratedCode("xsd", "4.6.1055.0")]
[XmlType(Namespace = "http://schemas.nav.gov.hu/2013/szamla")]
public enum kulonb_szer_szab_tipus
{
    [XmlEnum("1")]
    Item1,
    [XmlEnum("2")]
    Item2,
    [XmlEnum("3")]
    Item3,
    [XmlEnum("4")]
    Item4,
}

[Serializable]
[GeneratedCode("xsd", "4.6.1055.0")]
[XmlType(Namespace = "http://schemas.nav.gov.hu/2013/szamla")]
public enum szlatipus_tipus
{
    [XmlEnum("1")]
    Item1,
    [XmlEnum("2")]
    Item2,
    [XmlEnum("3")]
    Item3,
    [XmlEnum("4")]
    Item4,
    [XmlEnum("5")]
    Item5,
    [XmlEnum("6")]
    Item6,
}
