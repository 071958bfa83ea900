using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/2013/szamla")]
public class vegosszeg_tipus
{
    private decimal nettoarosszField;

    private decimal afaertekosszField;

    private decimal bruttoarosszField;

    /// <remarks/>
    public decimal nettoarossz
    {
        get
        {
            return this.nettoarosszField;
        }
        set
        {
            this.nettoarosszField = value;
        }
    }

    /// <remarks/>
    public decimal afaertekossz
    {
        get
        {
            return this.afaertekosszField;
        }
        set
        {
            this.afaertekosszField = value;
        }
    }

    /// <remarks/>
    public decimal bruttoarossz
    {
        get
        {
            return this.bruttoarosszField;
        }
        set
        {
            this.bruttoarosszField = value;
        }
    }
}
