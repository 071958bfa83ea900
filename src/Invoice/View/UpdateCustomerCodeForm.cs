/*
 * Lets the user choose which invoices get the customer code of one accounting-program customer
 * row. Only invoices that are to be sent and whose company name equals the name in the import
 * grid's current row are offered. On load the form shows that customer's code, name and address
 * and fills a checkbox grid from the import table. Confirming writes the code into every
 * import-table row whose invoice number matches a ticked grid row, while cancelling changes
 * nothing. The FormClosing handler refuses every close, so both exits unhook it before calling
 * Close.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using log4net;


namespace Converter.Invoice.View
{
    public partial class UpdateCustomerCodeForm : Form
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The import control, the customer row supplying the code and the parameters holding
        /// ImportDataTable are fixed at construction and read throughout.
        /// </summary>
        private readonly InvoiceImportUserControl userControl;
        private readonly DataGridViewRow customerRow;
        private readonly InvoiceExportParameters exportParameter;

        public UpdateCustomerCodeForm(InvoiceImportUserControl userControl, DataGridViewRow customerRow, InvoiceExportParameters exportParameter)
        {
            InitializeComponent();
            this.userControl = userControl ?? throw new ArgumentNullException(nameof(userControl));
            this.customerRow = customerRow ?? throw new ArgumentNullException(nameof(customerRow));
            this.exportParameter = exportParameter ?? throw new ArgumentNullException(nameof(exportParameter));
        }

        private void UpdateCustomerCodeForm_Load(object sender, EventArgs e)
        {
            log.Info(this.GetType() + " betöltése");

            // The customer's code, name and address are read from this row's cells by column name,
            // and the address joins five cells with single spaces.
            vevokodLabel.Text = "Vevő kódja: " + customerRow.Cells["vsz"].Value.ToString();
            cegnevLabel.Text = "Cégnév: " + customerRow.Cells["vsznev"].Value.ToString();
            cimLabel.Text = "Cím: " + customerRow.Cells["irszam"].Value.ToString() + " " + customerRow.Cells["helyseg"].Value.ToString() + " " + customerRow.Cells["utca"].Value.ToString() + " " + customerRow.Cells["kozter"].Value.ToString() + " " + customerRow.Cells["hazszam"].Value.ToString();

            // Focus starts on the grid, so Space can toggle the first selected row straight away.
            ActiveControl = vevonevSzerintSzurtSzamlakDGV;
            FeltoltVevonevSzerintSzurtSzamlakDGV();
            // Subscribing only after the grid is filled keeps the row colouring handler out of the
            // initial load.
            vevonevSzerintSzurtSzamlakDGV.CellValueChanged += VevonevSzerintSzurtSzamlakDGV_CellValueChanged;
        }

        private void FeltoltVevonevSzerintSzurtSzamlakDGV()
        {
            foreach (System.Data.DataRow sor in exportParameter.ImportDataTable.Rows)
            {
                var kuldendoSzamlaEB = !(bool)sor["NemKerulFeladasba"];
                // string.Equals(object) is true only when the current import row's cell holds a
                // string with exactly the same characters.
                var aktualisCegnev = sor["Cegnev"].ToString().Equals(userControl.DgvImport.CurrentRow.Cells["Cegnev"].Value);
                if (kuldendoSzamlaEB && aktualisCegnev)
                {
                    var cim = sor["Iranyitoszam"].ToString() + " " + sor["Telepules"].ToString() + " " + sor["KozteruletNeve"].ToString() + " " + sor["KozteruletJellege"].ToString() + " " + sor["Hazszam"].ToString();
                    // Values map by position onto the four columns: unticked checkbox, invoice
                    // number, name, address.
                    vevonevSzerintSzurtSzamlakDGV.Rows.Add(false, sor["Szamlasorszam"].ToString(), sor["Cegnev"].ToString(), cim);
                }
            }
        }

        private void BtnUpdateCustomerCodes_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow sorDGV in vevonevSzerintSzurtSzamlakDGV.Rows)
            {
                // Each row was added with a bool false, so the cast holds unless the user changed
                // it to another bool.
                var megjeloltSzamla = (bool)sorDGV.Cells["frissitheto_szamla"].Value;
                if (megjeloltSzamla)
                {
                    var szamlaszam = sorDGV.Cells["szamlasorszam"].Value.ToString();
                    BeallitMegjeloltSzamlaknalVevokod(szamlaszam);
                }
            }
            log.Info($"{GetType()} bezárása");
            FormClosing -= UpdateCustomerCodeForm_FormClosing;
            Close();
        }

        private void BeallitMegjeloltSzamlaknalVevokod(string szamlasorszam)
        {
            foreach (System.Data.DataRow sor in exportParameter.ImportDataTable.Rows)
            {
                // Matching is by invoice number text across the whole table, so every row sharing
                // the number is updated, including rows not offered in the grid.
                if (sor["Szamlasorszam"].ToString().Equals(szamlasorszam))
                {
                    // The raw cell value is copied, not its string form.
                    sor["Vevokod"] = customerRow.Cells["vsz"].Value;
                }
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        private void CloseForm()
        {
            log.Info(this.GetType().Name + " bezárása");
            FormClosing -= UpdateCustomerCodeForm_FormClosing;
            Close();
        }

        private void UpdateCustomerCodeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While subscribed, this blocks every close, including Alt+F4.
            e.Cancel = true;
        }

        private void UpdateCustomerCodeForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys before the grid does. Routing them through
            // PerformClick gives keyboard and mouse one code path.
            if (e.Control && e.KeyCode == Keys.Enter)
            {
                btnUpdateCustomerCodes.PerformClick();
            }
            else if (e.Control && e.KeyCode == Keys.M)
            {
                btnMarkAllRows.PerformClick();
            }
        }

        private void VevonevSzerintSzurtSzamlakDGV_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // With MultiSelect off and full-row selection, SelectedRows[0] is the single selected
            // row. It turns Cornsilk when ticked and White otherwise.
            var kivalasztottSor = vevonevSzerintSzurtSzamlakDGV.SelectedRows[0];
            var frissitendoSzamla = (bool)kivalasztottSor.Cells["frissitheto_szamla"].Value;
            if (frissitendoSzamla)
            {
                kivalasztottSor.DefaultCellStyle.BackColor = Color.Cornsilk;
            }
            else
            {
                kivalasztottSor.DefaultCellStyle.BackColor = Color.White;
            }
        }

        private void VevonevSzerintSzurtSzamlakDGV_KeyDown(object sender, KeyEventArgs e)
        {
            // With no row selected (an empty grid, or the row deselected by Ctrl+click) nothing is marked.
            if (e.KeyCode == Keys.Space && vevonevSzerintSzurtSzamlakDGV.SelectedRows.Count > 0)
            {
                var kivalasztottSor = vevonevSzerintSzurtSzamlakDGV.SelectedRows[0];
                // Writing the new value raises CellValueChanged, which then recolours the row.
                var frissitendoSzamla = (bool)kivalasztottSor.Cells["frissitheto_szamla"].Value;
                if (frissitendoSzamla)
                {
                    kivalasztottSor.Cells["frissitheto_szamla"].Value = false;
                }
                else
                {
                    kivalasztottSor.Cells["frissitheto_szamla"].Value = true;
                }
            }
        }

        private void BtnMarkAllRows_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow sorDGV in vevonevSzerintSzurtSzamlakDGV.Rows)
            {
                // The colour is set here for every row because the change handler only recolours
                // the selected one.
                sorDGV.Cells["frissitheto_szamla"].Value = true;
                sorDGV.DefaultCellStyle.BackColor = Color.Cornsilk;
            }
        }
    }
}
