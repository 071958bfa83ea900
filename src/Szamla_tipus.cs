using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/2013/szamla")]
public class szamla_tipus
{
    private vevo_tipus vevoField;

    private fejlec_tipus fejlecField;

    private nem_kotelezo_tipus nem_kotelezoField;

    private osszesites_tipus osszesitesField;

    /// <remarks/>
    public vevo_tipus vevo
    {
        get
        {
            return this.vevoField;
        }
        set
        {
            this.vevoField = value;
        }
    }

    /// <remarks/>
    public fejlec_tipus fejlec
    {
        get
        {
            return this.fejlecField;
        }
        set
        {
            this.fejlecField = value;
        }
    }

    /// <remarks/>
    public nem_kotelezo_tipus nem_kotelezo
    {
        get
        {
            return this.nem_kotelezoField;
        }
        set
        {
            this.nem_kotelezoField = value;
        }
    }

    /// <remarks/>
    public osszesites_tipus osszesites
    {
        get
        {
            return this.osszesitesField;
        }
        set
        {
            this.osszesitesField = value;
        }
    }
}
