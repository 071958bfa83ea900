using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/2013/szamla")]
public class afarovat_tipus
{
    private decimal nettoarField;

    private decimal adokulcsField;

    private decimal adoertekField;

    private decimal bruttoarField;

    /// <remarks/>
    public decimal nettoar
    {
        get
        {
            return this.nettoarField;
        }
        set
        {
            this.nettoarField = value;
        }
    }

    /// <remarks/>
    public decimal adokulcs
    {
        get
        {
            return this.adokulcsField;
        }
        set
        {
            this.adokulcsField = value;
        }
    }

    /// <remarks/>
    public decimal adoertek
    {
        get
        {
            return this.adoertekField;
        }
        set
        {
            this.adoertekField = value;
        }
    }

    /// <remarks/>
    public decimal bruttoar
    {
        get
        {
            return this.bruttoarField;
        }
        set
        {
            this.bruttoarField = value;
        }
    }
}
