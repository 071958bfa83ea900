using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/2013/szamla")]
public class cim_tipus
{
    private string iranyitoszamField;

    private string telepulesField;

    private string kozterulet_neveField;

    private string kozterulet_jellegeField;

    private string hazszamField;

    private string epuletField;

    private string lepcsohazField;

    private string szintField;

    private string ajtoField;

    /// <remarks/>
    public string iranyitoszam
    {
        get
        {
            return this.iranyitoszamField;
        }
        set
        {
            this.iranyitoszamField = value;
        }
    }

    /// <remarks/>
    public string telepules
    {
        get
        {
            return this.telepulesField;
        }
        set
        {
            this.telepulesField = value;
        }
    }

    /// <remarks/>
    public string kozterulet_neve
    {
        get
        {
            return this.kozterulet_neveField;
        }
        set
        {
            this.kozterulet_neveField = value;
        }
    }

    /// <remarks/>
    public string kozterulet_jellege
    {
        get
        {
            return this.kozterulet_jellegeField;
        }
        set
        {
            this.kozterulet_jellegeField = value;
        }
    }

    /// <remarks/>
    public string hazszam
    {
        get
        {
            return this.hazszamField;
        }
        set
        {
            this.hazszamField = value;
        }
    }

    /// <remarks/>
    public string epulet
    {
        get
        {
            return this.epuletField;
        }
        set
        {
            this.epuletField = value;
        }
    }

    /// <remarks/>
    public string lepcsohaz
    {
        get
        {
            return this.lepcsohazField;
        }
        set
        {
            this.lepcsohazField = value;
        }
    }

    /// <remarks/>
    public string szint
    {
        get
        {
            return this.szintField;
        }
        set
        {
            this.szintField = value;
        }
    }

    /// <remarks/>
    public string ajto
    {
        get
        {
            return this.ajtoField;
        }
        set
        {
            this.ajtoField = value;
        }
    }
}
