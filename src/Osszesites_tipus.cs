using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/2013/szamla")]
public class osszesites_tipus
{
    private afarovat_tipus[] afarovatField;

    private vegosszeg_tipus vegosszegField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("afarovat")]
    public afarovat_tipus[] afarovat
    {
        get
        {
            return this.afarovatField;
        }
        set
        {
            this.afarovatField = value;
        }
    }

    /// <remarks/>
    public vegosszeg_tipus vegosszeg
    {
        get
        {
            return this.vegosszegField;
        }
        set
        {
            this.vegosszegField = value;
        }
    }
}
