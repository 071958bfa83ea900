using System;
using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/2013/szamla")]
public class foldikozl_tipus
{
    private decimal hengerurField;

    private bool hengerurFieldSpecified;

    private decimal teljesitmenyField;

    private bool teljesitmenyFieldSpecified;

    private System.DateTime forgba_datumField;

    private bool forgba_datumFieldSpecified;

    private decimal futottkmField;

    private bool futottkmFieldSpecified;

    /// <remarks/>
    public decimal hengerur
    {
        get
        {
            return this.hengerurField;
        }
        set
        {
            this.hengerurField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool hengerurSpecified
    {
        get
        {
            return this.hengerurFieldSpecified;
        }
        set
        {
            this.hengerurFieldSpecified = value;
        }
    }

    /// <remarks/>
    public decimal teljesitmeny
    {
        get
        {
            return this.teljesitmenyField;
        }
        set
        {
            this.teljesitmenyField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool teljesitmenySpecified
    {
        get
        {
            return this.teljesitmenyFieldSpecified;
        }
        set
        {
            this.teljesitmenyFieldSpecified = value;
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
    public decimal futottkm
    {
        get
        {
            return this.futottkmField;
        }
        set
        {
            this.futottkmField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool futottkmSpecified
    {
        get
        {
            return this.futottkmFieldSpecified;
        }
        set
        {
            this.futottkmFieldSpecified = value;
        }
    }
}
