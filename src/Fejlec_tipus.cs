using System;
using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/2013/szamla")]
public class fejlec_tipus
{
    private string szlasorszamField;

    private System.DateTime szladatumField;

    private System.DateTime teljdatumField;

    /// <remarks/>
    public string szlasorszam
    {
        get
        {
            return this.szlasorszamField;
        }
        set
        {
            this.szlasorszamField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
    public System.DateTime szladatum
    {
        get
        {
            return this.szladatumField;
        }
        set
        {
            this.szladatumField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
    public System.DateTime teljdatum
    {
        get
        {
            return this.teljdatumField;
        }
        set
        {
            this.teljdatumField = value;
        }
    }
}
