using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.nav.gov.hu/2013/szamla")]
public class termek_szolgaltatas_tetelek_tipus
{
    private string termeknevField;

    private string gyujto_szla_csoportField;

    private eloleg_tipus elolegField;

    private bool elolegFieldSpecified;

    private string besorszamField;

    private decimal mennyField;

    private string mertekegysField;

    private bool kozv_szolgaltatasField;

    private bool kozv_szolgaltatasFieldSpecified;

    private decimal nettoarField;

    private bool nettoarFieldSpecified;

    private decimal nettoegysarField;

    private bool nettoegysarFieldSpecified;

    private decimal dohany_arField;

    private bool dohany_arFieldSpecified;

    private decimal adokulcsField;

    private bool adokulcsFieldSpecified;

    private decimal adoertekField;

    private bool adoertekFieldSpecified;

    private decimal szazalekertekField;

    private bool szazalekertekFieldSpecified;

    private decimal bruttoarField;

    private bool bruttoarFieldSpecified;

    private decimal arengedmField;

    private bool arengedmFieldSpecified;

    private decimal vellenertekField;

    private bool vellenertekFieldSpecified;

    private decimal vkozteherField;

    private bool vkozteherFieldSpecified;

    private decimal vktgField;

    private bool vktgFieldSpecified;

    private decimal vkistagField;

    private bool vkistagFieldSpecified;

    private kozl_eszk_inf_tipus kozl_eszk_infField;

    private asvanyolaj_tipus asvanyolajField;

    /// <remarks/>
    public string termeknev
    {
        get
        {
            return this.termeknevField;
        }
        set
        {
            this.termeknevField = value;
        }
    }

    /// <remarks/>
    public string gyujto_szla_csoport
    {
        get
        {
            return this.gyujto_szla_csoportField;
        }
        set
        {
            this.gyujto_szla_csoportField = value;
        }
    }

    /// <remarks/>
    public eloleg_tipus eloleg
    {
        get
        {
            return this.elolegField;
        }
        set
        {
            this.elolegField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool elolegSpecified
    {
        get
        {
            return this.elolegFieldSpecified;
        }
        set
        {
            this.elolegFieldSpecified = value;
        }
    }

    /// <remarks/>
    public string besorszam
    {
        get
        {
            return this.besorszamField;
        }
        set
        {
            this.besorszamField = value;
        }
    }

    /// <remarks/>
    public decimal menny
    {
        get
        {
            return this.mennyField;
        }
        set
        {
            this.mennyField = value;
        }
    }

    /// <remarks/>
    public string mertekegys
    {
        get
        {
            return this.mertekegysField;
        }
        set
        {
            this.mertekegysField = value;
        }
    }

    /// <remarks/>
    public bool kozv_szolgaltatas
    {
        get
        {
            return this.kozv_szolgaltatasField;
        }
        set
        {
            this.kozv_szolgaltatasField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool kozv_szolgaltatasSpecified
    {
        get
        {
            return this.kozv_szolgaltatasFieldSpecified;
        }
        set
        {
            this.kozv_szolgaltatasFieldSpecified = value;
        }
    }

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
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool nettoarSpecified
    {
        get
        {
            return this.nettoarFieldSpecified;
        }
        set
        {
            this.nettoarFieldSpecified = value;
        }
    }

    /// <remarks/>
    public decimal nettoegysar
    {
        get
        {
            return this.nettoegysarField;
        }
        set
        {
            this.nettoegysarField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool nettoegysarSpecified
    {
        get
        {
            return this.nettoegysarFieldSpecified;
        }
        set
        {
            this.nettoegysarFieldSpecified = value;
        }
    }

    /// <remarks/>
    public decimal dohany_ar
    {
        get
        {
            return this.dohany_arField;
        }
        set
        {
            this.dohany_arField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dohany_arSpecified
    {
        get
        {
            return this.dohany_arFieldSpecified;
        }
        set
        {
            this.dohany_arFieldSpecified = value;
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
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool adokulcsSpecified
    {
        get
        {
            return this.adokulcsFieldSpecified;
        }
        set
        {
            this.adokulcsFieldSpecified = value;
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
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool adoertekSpecified
    {
        get
        {
            return this.adoertekFieldSpecified;
        }
        set
        {
            this.adoertekFieldSpecified = value;
        }
    }

    /// <remarks/>
    public decimal szazalekertek
    {
        get
        {
            return this.szazalekertekField;
        }
        set
        {
            this.szazalekertekField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool szazalekertekSpecified
    {
        get
        {
            return this.szazalekertekFieldSpecified;
        }
        set
        {
            this.szazalekertekFieldSpecified = value;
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

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bruttoarSpecified
    {
        get
        {
            return this.bruttoarFieldSpecified;
        }
        set
        {
            this.bruttoarFieldSpecified = value;
        }
    }

    /// <remarks/>
    public decimal arengedm
    {
        get
        {
            return this.arengedmField;
        }
        set
        {
            this.arengedmField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool arengedmSpecified
    {
        get
        {
            return this.arengedmFieldSpecified;
        }
        set
        {
            this.arengedmFieldSpecified = value;
        }
    }

    /// <remarks/>
    public decimal vellenertek
    {
        get
        {
            return this.vellenertekField;
        }
        set
        {
            this.vellenertekField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool vellenertekSpecified
    {
        get
        {
            return this.vellenertekFieldSpecified;
        }
        set
        {
            this.vellenertekFieldSpecified = value;
        }
    }

    /// <remarks/>
    public decimal vkozteher
    {
        get
        {
            return this.vkozteherField;
        }
        set
        {
            this.vkozteherField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool vkozteherSpecified
    {
        get
        {
            return this.vkozteherFieldSpecified;
        }
        set
        {
            this.vkozteherFieldSpecified = value;
        }
    }

    /// <remarks/>
    public decimal vktg
    {
        get
        {
            return this.vktgField;
        }
        set
        {
            this.vktgField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool vktgSpecified
    {
        get
        {
            return this.vktgFieldSpecified;
        }
        set
        {
            this.vktgFieldSpecified = value;
        }
    }

    /// <remarks/>
    public decimal vkistag
    {
        get
        {
            return this.vkistagField;
        }
        set
        {
            this.vkistagField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool vkistagSpecified
    {
        get
        {
            return this.vkistagFieldSpecified;
        }
        set
        {
            this.vkistagFieldSpecified = value;
        }
    }

    /// <remarks/>
    public kozl_eszk_inf_tipus kozl_eszk_inf
    {
        get
        {
            return this.kozl_eszk_infField;
        }
        set
        {
            this.kozl_eszk_infField = value;
        }
    }

    /// <remarks/>
    public asvanyolaj_tipus asvanyolaj
    {
        get
        {
            return this.asvanyolajField;
        }
        set
        {
            this.asvanyolajField = value;
        }
    }
}
