using System;
using System.Data;
using System.Windows.Forms;

namespace Converter.Common
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Sets the non-public DoubleBuffered property through reflection to cut down flicker when
        /// the panel repaints.
        /// </summary>
        public static void DoubleBuffered(this TableLayoutPanel panel, bool setting)
        {
            Type panelType = panel.GetType();
            System.Reflection.PropertyInfo pi = panelType.GetProperty("DoubleBuffered",
          System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            pi.SetValue(panel, setting, null);
        }

        public static void DoubleBuffered(this DataGridView dgv, bool setting)
        {
            Type dgvtype = dgv.GetType();
            System.Reflection.PropertyInfo pi = dgvtype.GetProperty("DoubleBuffered",
          System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            pi.SetValue(dgv, setting, null);
        }

        /// <summary>
        /// Mono's grid writes an edited value straight into its row, so a filtered view drops the
        /// row while the grid still works on it, and the rows that slide up get the same value.
        /// There the value is held in a row edit until the edit ends, then written once the grid
        /// has finished; the row then leaves the view. .NET keeps the row by itself.
        /// </summary>
        public static void KeepEditedRowInView(this DataGridView dgv)
        {
            if (Type.GetType("Mono.Runtime") == null)
            {
                return;
            }

            dgv.CellBeginEdit += (sender, e) => ((DataRowView)dgv.Rows[e.RowIndex].DataBoundItem).BeginEdit();
            dgv.CellEndEdit += (sender, e) =>
            {
                DataRowView row = (DataRowView)dgv.Rows[e.RowIndex].DataBoundItem;
                string column = dgv.Columns[e.ColumnIndex].DataPropertyName;
                object value = row[column];

                // The grid moves the binding position after this, which would end the row edit.
                row.CancelEdit();
                dgv.BeginInvoke((Action)(() => row[column] = value));
            };
        }
    }
}
