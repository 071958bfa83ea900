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
}
