namespace Converter.Bank.Schemes
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    public class BkToCstmrAcctRptRptNtry {

        private sbyte ntryRefField;

        private BkToCstmrAcctRptRptNtryAmt amtField;

        private string cdtDbtIndField;

        private string stsField;

        private BkToCstmrAcctRptRptNtryBookgDt bookgDtField;

        private BkToCstmrAcctRptRptNtryValDt valDtField;

        private string acctSvcrRefField;

        private string bkTxCdField;

        private BkToCstmrAcctRptRptNtryNtryDtls ntryDtlsField;

        private sbyte idField;

        private bool idFieldSpecified;

        public sbyte NtryRef {
            get {
                return this.ntryRefField;
            }
            set {
                this.ntryRefField = value;
            }
        }

        public BkToCstmrAcctRptRptNtryAmt Amt {
            get {
                return this.amtField;
            }
            set {
                this.amtField = value;
            }
        }

        public string CdtDbtInd {
            get {
                return this.cdtDbtIndField;
            }
            set {
                this.cdtDbtIndField = value;
            }
        }

        public string Sts {
            get {
                return this.stsField;
            }
            set {
                this.stsField = value;
            }
        }

        public BkToCstmrAcctRptRptNtryBookgDt BookgDt {
            get {
                return this.bookgDtField;
            }
            set {
                this.bookgDtField = value;
            }
        }

        public BkToCstmrAcctRptRptNtryValDt ValDt {
            get {
                return this.valDtField;
            }
            set {
                this.valDtField = value;
            }
        }

        public string AcctSvcrRef {
            get {
                return this.acctSvcrRefField;
            }
            set {
                this.acctSvcrRefField = value;
            }
        }

        public string BkTxCd {
            get {
                return this.bkTxCdField;
            }
            set {
                this.bkTxCdField = value;
            }
        }

        public BkToCstmrAcctRptRptNtryNtryDtls NtryDtls {
            get {
                return this.ntryDtlsField;
            }
            set {
                this.ntryDtlsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    public class BkToCstmrAcctRptRptNtryAmt {

        private string ccyField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Ccy {
            get {
                return this.ccyField;
            }
            set {
                this.ccyField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    public class BkToCstmrAcctRptRptNtryBookgDt {

        private System.DateTime dtField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime Dt {
            get {
                return this.dtField;
            }
            set {
                this.dtField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    public class BkToCstmrAcctRptRptNtryValDt {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    public class BkToCstmrAcctRptRptNtryNtryDtls {

        private BkToCstmrAcctRptRptNtryNtryDtlsTxDtls txDtlsField;

        public BkToCstmrAcctRptRptNtryNtryDtlsTxDtls TxDtls {
            get {
                return this.txDtlsField;
            }
            set {
                this.txDtlsField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    public class BkToCstmrAcctRptRptNtryNtryDtlsTxDtls {

        private BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRefs refsField;

        private BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPties rltdPtiesField;

        private BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdAgts rltdAgtsField;

        private BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRmtInf rmtInfField;

        private BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdDts rltdDtsField;

        private string addtlTxInfField;

        public BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRefs Refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        public BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPties RltdPties {
            get {
                return this.rltdPtiesField;
            }
            set {
                this.rltdPtiesField = value;
            }
        }

        public BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdAgts RltdAgts {
            get {
                return this.rltdAgtsField;
            }
            set {
                this.rltdAgtsField = value;
            }
        }

        public BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRmtInf RmtInf {
            get {
                return this.rmtInfField;
            }
            set {
                this.rmtInfField = value;
            }
        }

        public BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdDts RltdDts {
            get {
                return this.rltdDtsField;
            }
            set {
                this.rltdDtsField = value;
            }
        }

        public string AddtlTxInf {
            get {
                return this.addtlTxInfField;
            }
            set {
                this.addtlTxInfField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    public class BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRefs {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    public class BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPties {

        private BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPtiesDbtr dbtrField;

        private BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPtiesDbtrAcct dbtrAcctField;

        private BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPtiesCdtr cdtrField;

        private BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPtiesCdtrAcct cdtrAcctField;

        public BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPtiesDbtr Dbtr {
            get {
                return this.dbtrField;
            }
            set {
                this.dbtrField = value;
            }
        }

        public BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPtiesDbtrAcct DbtrAcct {
            get {
                return this.dbtrAcctField;
            }
            set {
                this.dbtrAcctField = value;
            }
        }

        public BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPtiesCdtr Cdtr {
            get {
                return this.cdtrField;
            }
            set {
                this.cdtrField = value;
            }
        }

        public BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPtiesCdtrAcct CdtrAcct {
            get {
                return this.cdtrAcctField;
            }
            set {
                this.cdtrAcctField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    public class BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPtiesDbtr {

        private string nmField;

        public string Nm {
            get {
                return this.nmField;
            }
            set {
                this.nmField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    public class BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPtiesDbtrAcct {

        private BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPtiesDbtrAcctId idField;

        public BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPtiesDbtrAcctId Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    public class BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPtiesDbtrAcctId {

        private string iBANField;

        private BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPtiesDbtrAcctIdOthr othrField;

        public string IBAN {
            get {
                return this.iBANField;
            }
            set {
                this.iBANField = value;
            }
        }

        public BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPtiesDbtrAcctIdOthr Othr {
            get {
                return this.othrField;
            }
            set {
                this.othrField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    public class BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPtiesDbtrAcctIdOthr {

        private string idField;

        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    public class BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPtiesCdtr {

        private string nmField;

        public string Nm {
            get {
                return this.nmField;
            }
            set {
                this.nmField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    public class BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPtiesCdtrAcct {

        private BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPtiesCdtrAcctId idField;

        public BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPtiesCdtrAcctId Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    public class BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPtiesCdtrAcctId {

        private string iBANField;

        private BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPtiesCdtrAcctIdOthr othrField;

        public string IBAN {
            get {
                return this.iBANField;
            }
            set {
                this.iBANField = value;
            }
        }

        public BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPtiesCdtrAcctIdOthr Othr {
            get {
                return this.othrField;
            }
            set {
                this.othrField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    public class BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdPtiesCdtrAcctIdOthr {

        private string idField;

        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    public class BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdAgts {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    public class BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRmtInf {

        private string ustrdField;

        public string Ustrd {
            get {
                return this.ustrdField;
            }
            set {
                this.ustrdField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    public class BkToCstmrAcctRptRptNtryNtryDtlsTxDtlsRltdDts {
    }
}
