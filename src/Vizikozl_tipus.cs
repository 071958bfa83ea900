using System;
using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/2013/szamla")]
public class vizikozl_tipus
{
    private decimal hajo_hosszField;

    private bool hajo_hosszFieldSpecified;

    private string vizitevField;

    private System.DateTime forgba_datumField;

    private bool forgba_datumFieldSpecified;

    private decimal hajozott_oraField;

    private bool hajozott_oraFieldSpecified;

    /// <remarks/>
    public decimal hajo_hossz
    {
        get
        {
            return this.hajo_hosszField;
        }
        set
        {
            this.hajo_hosszField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool hajo_hosszSpecified
    {
        get
        {
            return this.hajo_hosszFieldSpecified;
        }
        set
        {
            this.hajo_hosszFieldSpecified = value;
        }
    }

    /// <remarks/>
    public string vizitev
    {
        get
        {
            return this.vizitevField;
        }
        set
        {
            this.vizitevField = value;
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
    public decimal hajozott_ora
    {
        get
        {
            return this.hajozott_oraField;
        }
        set
        {
            this.hajozott_oraField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool hajozott_oraSpecified
    {
        get
        {
            return this.hajozott_oraFieldSpecified;
        }
        set
        {
            this.hajozott_oraFieldSpecified = value;
        }
    }
}
