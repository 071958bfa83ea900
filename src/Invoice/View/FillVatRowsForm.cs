using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Converter.Common;
using log4net;

namespace Converter.Invoice.View
{
    /// <summary>
    /// Edits the VAT rows of the invoice selected on the import screen: net, VAT and gross amount
    /// per rate, and for final invoices the net amount of the advance invoices already posted.
    /// </summary>
    public partial class FillVatRowsForm : Form
    {
        #region Fields

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly InvoiceImportUserControl userControl;
        private readonly bool isCurrency;
        private DataRow importRow;

        /// <summary>
        /// One line per rate; the columns are the rate label column, then net, VAT, gross and
        /// advance net, in the order of the text boxes in each line of textBoxes.
        /// </summary>
        private readonly string[,] columnNames =
        {
            { GlobalStrings.PCT_27_VAT_RATE_COLUMN_NAME, GlobalStrings.PCT_27_NET_PRICE_COLUMN_NAME,
                GlobalStrings.PCT_27_VAT_VALUE_COLUMN_NAME, GlobalStrings.PCT_27_GROSS_PRICE_COLUMN_NAME,
                GlobalStrings.PCT_27_NET_ADVANCE },
            { GlobalStrings.PCT_18_VAT_RATE_COLUMN_NAME, GlobalStrings.PCT_18_NET_PRICE_COLUMN_NAME,
                GlobalStrings.PCT_18_VAT_VALUE_COLUMN_NAME, GlobalStrings.PCT_18_GROSS_PRICE_COLUMN_NAME,
                GlobalStrings.PCT_18_NET_ADVANCE },
            { GlobalStrings.PCT_5_VAT_RATE_COLUMN_NAME, GlobalStrings.PCT_5_NET_PRICE_COLUMN_NAME,
                GlobalStrings.PCT_5_VAT_VALUE_COLUMN_NAME, GlobalStrings.PCT_5_GROSS_PRICE_COLUMN_NAME,
                GlobalStrings.PCT_5_NET_ADVANCE },
            { GlobalStrings.PCT_0_VAT_RATE_COLUMN_NAME, GlobalStrings.PCT_0_NET_PRICE_COLUMN_NAME,
                GlobalStrings.PCT_0_VAT_VALUE_COLUMN_NAME, GlobalStrings.PCT_0_GROSS_PRICE_COLUMN_NAME,
                GlobalStrings.PCT_0_NET_ADVANCE }
        };

        private readonly string[] vatRates =
        {
            GlobalStrings.PCT_27_VAT_RATE, GlobalStrings.PCT_18_VAT_RATE, GlobalStrings.PCT_5_VAT_RATE,
            GlobalStrings.PCT_0_VAT_RATE
        };

        private readonly string[] amountNames = { "nettó", "áfa", "bruttó", "előleg nettó" };

        private readonly TextBox[,] textBoxes;

        #endregion

        #region Constructors

        /// <summary>
        /// Forint amounts are kept in whole forints, currency amounts to two decimals.
        /// </summary>
        public FillVatRowsForm(InvoiceImportUserControl userControl, bool isCurrency)
        {
            InitializeComponent();
            this.userControl = userControl ?? throw new ArgumentNullException(nameof(userControl));
            this.isCurrency = isCurrency;

            textBoxes = new TextBox[,]
            {
                { tbxNet27, tbxVat27, tbxGross27, tbxAdvance27 },
                { tbxNet18, tbxVat18, tbxGross18, tbxAdvance18 },
                { tbxNet5, tbxVat5, tbxGross5, tbxAdvance5 },
                { tbxNet0, tbxVat0, tbxGross0, tbxAdvance0 }
            };
        }

        #endregion

        #region Event functions

        /// <summary>
        /// The controller opens the form only when a row is selected, so the first selected row
        /// of the import grid is the invoice edited here.
        /// </summary>
        private void FillVatRowsForm_Load(object sender, EventArgs e)
        {
            log.Info(GetType().Name + " megnyitása");

            importRow = ((DataRowView)userControl.DgvImport.SelectedRows[0].DataBoundItem).Row;

            lblInvoice.Text = string.Format("Számla sorszám: {0}    Cég neve: {1}\nNettó: {2}    Áfa: {3}    " +
                "Bruttó: {4}    Pénznem: {5}",
                importRow[GlobalStrings.INVOICE_NUMBER_COLUMN_NAME],
                importRow[GlobalStrings.COMPANY_NAME_COLUMN_NAME],
                FormatAmount(importRow.Field<decimal>(GlobalStrings.NET_TOTAL_COLUMN_NAME)),
                FormatAmount(importRow.Field<decimal>(GlobalStrings.VAT_TOTAL_COLUMN_NAME)),
                FormatAmount(importRow.Field<decimal>(GlobalStrings.GROSS_TOTAL_COLUMN_NAME)),
                importRow[GlobalStrings.CURRENCY_COLUMN_NAME]);

            for (int rate = 0; rate < vatRates.Length; rate++)
            {
                for (int amount = 0; amount < amountNames.Length; amount++)
                {
                    textBoxes[rate, amount].Text =
                        FormatAmount(importRow.Field<decimal>(columnNames[rate, amount + 1]));
                }
            }

            ActiveControl = tbxNet27;
        }

        /// <summary>
        /// Nothing is written until every box holds a number; an empty box counts as zero. A rate
        /// gets its rate label only when one of its amounts is not zero, because the export posts
        /// only the rates that have a label.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            var amounts = new decimal[vatRates.Length, amountNames.Length];
            for (int rate = 0; rate < vatRates.Length; rate++)
            {
                for (int amount = 0; amount < amountNames.Length; amount++)
                {
                    TextBox textBox = textBoxes[rate, amount];
                    string text = textBox.Text.Trim();
                    if (text.Length != 0 && !decimal.TryParse(text, out amounts[rate, amount]))
                    {
                        Util.ShowErrorMsgBox(string.Format("A(z) {0}%-os áfarovat {1} összege nem megfelelő!",
                            vatRates[rate], amountNames[amount]), "Hibás összeg!");
                        ActiveControl = textBox;
                        textBox.SelectAll();
                        return;
                    }
                    amounts[rate, amount] = Math.Round(amounts[rate, amount], isCurrency ? 2 : 0,
                        MidpointRounding.AwayFromZero);
                }
            }

            for (int rate = 0; rate < vatRates.Length; rate++)
            {
                bool hasAmount = false;
                for (int amount = 0; amount < amountNames.Length; amount++)
                {
                    importRow[columnNames[rate, amount + 1]] = amounts[rate, amount];
                    hasAmount |= amounts[rate, amount] != decimal.Zero;
                }
                importRow[columnNames[rate, 0]] = hasAmount ? vatRates[rate] : string.Empty;
            }
            importRow[GlobalStrings.IS_NOT_VAT_RECORD_COLUMN_NAME] = false;

            CloseForm();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        private void FillVatRowsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Blocks every close that does not go through CloseForm, which removes this handler
            // first.
            e.Cancel = true;
        }

        #endregion

        #region Methods

        private string FormatAmount(decimal amount)
        {
            return amount.ToString(isCurrency ? "0.00" : "0");
        }

        private void CloseForm()
        {
            log.Info(GetType().Name + " bezárása");
            FormClosing -= FillVatRowsForm_FormClosing;
            Close();
        }

        #endregion
    }
}
