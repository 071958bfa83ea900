using System;
using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/2013/szamla")]
public class legikozl_tipus
{
    private decimal felsztomegField;

    private bool felsztomegFieldSpecified;

    private bool legikerField;

    private bool legikerFieldSpecified;

    private System.DateTime forgba_datumField;

    private bool forgba_datumFieldSpecified;

    private decimal repultoraField;

    private bool repultoraFieldSpecified;

    /// <remarks/>
    public decimal felsztomeg
    {
        get
        {
            return this.felsztomegField;
        }
        set
        {
            this.felsztomegField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool felsztomegSpecified
    {
        get
        {
            return this.felsztomegFieldSpecified;
        }
        set
        {
            this.felsztomegFieldSpecified = value;
        }
    }

    /// <remarks/>
    public bool legiker
    {
        get
        {
            return this.legikerField;
        }
        set
        {
            this.legikerField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool legikerSpecified
    {
        get
        {
            return this.legikerFieldSpecified;
        }
        set
        {
            this.legikerFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
    public System.DateTime forgba_datum
    {
        get
        {
            return this.forgba_datumField;
        }
        set
        {
            this.forgba_datumField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool forgba_datumSpecified
    {
        get
        {
            return this.forgba_datumFieldSpecified;
        }
        set
        {
            this.forgba_datumFieldSpecified = value;
        }
    }

    /// <remarks/>
    public decimal repultora
    {
        get
        {
            return this.repultoraField;
        }
        set
        {
            this.repultoraField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool repultoraSpecified
    {
        get
        {
            return this.repultoraFieldSpecified;
        }
        set
        {
            this.repultoraFieldSpecified = value;
        }
    }
}
