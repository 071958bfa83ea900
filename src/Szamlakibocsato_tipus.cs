using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/2013/szamla")]
public class szamlakibocsato_tipus
{
    private string adoszamField;

    private string kozadoszamField;

    private bool kisadozoField;

    private bool kisadozoFieldSpecified;

    private string nevField;

    private cim_tipus cimField;

    private bool egyeni_vallalkozoField;

    private bool egyeni_vallalkozoFieldSpecified;

    private string ev_nyilv_tart_szamField;

    private string ev_neveField;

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
    public bool kisadozo
    {
        get
        {
            return this.kisadozoField;
        }
        set
        {
            this.kisadozoField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool kisadozoSpecified
    {
        get
        {
            return this.kisadozoFieldSpecified;
        }
        set
        {
            this.kisadozoFieldSpecified = value;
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

    /// <remarks/>
    public bool egyeni_vallalkozo
    {
        get
        {
            return this.egyeni_vallalkozoField;
        }
        set
        {
            this.egyeni_vallalkozoField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool egyeni_vallalkozoSpecified
    {
        get
        {
            return this.egyeni_vallalkozoFieldSpecified;
        }
        set
        {
            this.egyeni_vallalkozoFieldSpecified = value;
        }
    }

    /// <remarks/>
    public string ev_nyilv_tart_szam
    {
        get
        {
            return this.ev_nyilv_tart_szamField;
        }
        set
        {
            this.ev_nyilv_tart_szamField = value;
        }
    }

    /// <remarks/>
    public string ev_neve
    {
        get
        {
            return this.ev_neveField;
        }
        set
        {
            this.ev_neveField = value;
        }
    }
}
