using System;
using System.Reflection;
using System.Windows.Forms;

namespace Converter.Tests
{
    /// <summary>
    /// Edits a grid cell as a user does: the grid begins the edit, its editing control gets the
    /// text (or the checkbox its tick), and the Enter key ends the edit as the grid ends it.
    /// </summary>
    internal static class GridEdit
    {
        public static void Type(DataGridViewCell cell, string text) => Edit(cell, grid => grid.EditingControl.Text = text);

        public static void Tick(DataGridViewCell cell, bool value) => Edit(cell, grid =>
        {
            ((IDataGridViewEditingCell)cell).EditingCellFormattedValue = value;
            grid.NotifyCurrentCellDirty(true);
        });

        private static void Edit(DataGridViewCell cell, Action<DataGridView> change)
        {
            DataGridView grid = cell.DataGridView;
            grid.CurrentCell = cell;
            grid.BeginEdit(true);
            change(grid);
            typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { Keys.Enter });
            Application.DoEvents();
        }
    }
}
