using System;
using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/2013/szamla")]
public class nem_kotelezo_tipus
{
    private System.DateTime fiz_hataridoField;

    private string fiz_modField;

    private string penznemField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
    public System.DateTime fiz_hatarido
    {
        get
        {
            return this.fiz_hataridoField;
        }
        set
        {
            this.fiz_hataridoField = value;
        }
    }

    /// <remarks/>
    public string fiz_mod
    {
        get
        {
            return this.fiz_modField;
        }
        set
        {
            this.fiz_modField = value;
        }
    }

    /// <remarks/>
    public string penznem
    {
        get
        {
            return this.penznemField;
        }
        set
        {
            this.penznemField = value;
        }
    }
}
