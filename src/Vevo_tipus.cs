using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/2013/szamla")]
public class vevo_tipus
{
    private string vevokodField;

    private string adoszamField;

    private string kozadoszamField;

    private string nevField;

    private cim_tipus cimField;

    /// <remarks/>
    public string vevokod
    {
        get
        {
            return this.vevokodField;
        }
        set
        {
            this.vevokodField = value;
        }
    }

    /// <remarks/>
    public string adoszam
    {
        get
        {
            return this.adoszamField;
        }
        set
        {
            this.adoszamField = value;
        }
    }

    /// <remarks/>
    public string kozadoszam
    {
        get
        {
            return this.kozadoszamField;
        }
        set
        {
            this.kozadoszamField = value;
        }
    }

    /// <remarks/>
    public string nev
    {
        get
        {
            return this.nevField;
        }
        set
        {
            this.nevField = value;
        }
    }

    /// <remarks/>
    public cim_tipus cim
    {
        get
        {
            return this.cimField;
        }
        set
        {
            this.cimField = value;
        }
    }
}
