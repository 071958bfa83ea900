using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/2013/szamla")]
[System.Xml.Serialization.XmlRootAttribute("szamlak", Namespace = "http://schemas.nav.gov.hu/2013/szamla", IsNullable = false)]
public class szamlak_tipus
{
    private szamla_tipus[] szamlaField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("szamla")]
    public szamla_tipus[] szamla
    {
        get
        {
            return this.szamlaField;
        }
        set
        {
            this.szamlaField = value;
        }
    }
}
