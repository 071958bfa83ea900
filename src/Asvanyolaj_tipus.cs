using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/2013/szamla")]
public class asvanyolaj_tipus
{
    private decimal homersekletField;

    private bool homersekletFieldSpecified;

    private decimal tomegField;

    private bool tomegFieldSpecified;

    private string tomeg_mertField;

    private decimal surusegField;

    private bool surusegFieldSpecified;

    private string suruseg_mertField;

    private decimal terfogatField;

    private bool terfogatFieldSpecified;

    private string terfogat_mertField;

    private string minosegField;

    private string tanusitasField;

    /// <remarks/>
    public decimal homerseklet
    {
        get
        {
            return this.homersekletField;
        }
        set
        {
            this.homersekletField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool homersekletSpecified
    {
        get
        {
            return this.homersekletFieldSpecified;
        }
        set
        {
            this.homersekletFieldSpecified = value;
        }
    }

    /// <remarks/>
    public decimal tomeg
    {
        get
        {
            return this.tomegField;
        }
        set
        {
            this.tomegField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool tomegSpecified
    {
        get
        {
            return this.tomegFieldSpecified;
        }
        set
        {
            this.tomegFieldSpecified = value;
        }
    }

    /// <remarks/>
    public string tomeg_mert
    {
        get
        {
            return this.tomeg_mertField;
        }
        set
        {
            this.tomeg_mertField = value;
        }
    }

    /// <remarks/>
    public decimal suruseg
    {
        get
        {
            return this.surusegField;
        }
        set
        {
            this.surusegField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool surusegSpecified
    {
        get
        {
            return this.surusegFieldSpecified;
        }
        set
        {
            this.surusegFieldSpecified = value;
        }
    }

    /// <remarks/>
    public string suruseg_mert
    {
        get
        {
            return this.suruseg_mertField;
        }
        set
        {
            this.suruseg_mertField = value;
        }
    }

    /// <remarks/>
    public decimal terfogat
    {
        get
        {
            return this.terfogatField;
        }
        set
        {
            this.terfogatField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool terfogatSpecified
    {
        get
        {
            return this.terfogatFieldSpecified;
        }
        set
        {
            this.terfogatFieldSpecified = value;
        }
    }

    /// <remarks/>
    public string terfogat_mert
    {
        get
        {
            return this.terfogat_mertField;
        }
        set
        {
            this.terfogat_mertField = value;
        }
    }

    /// <remarks/>
    public string minoseg
    {
        get
        {
            return this.minosegField;
        }
        set
        {
            this.minosegField = value;
        }
    }

    /// <remarks/>
    public string tanusitas
    {
        get
        {
            return this.tanusitasField;
        }
        set
        {
            this.tanusitasField = value;
        }
    }
}
