using System;
using System.Reflection;
using System.Windows.Forms;

namespace Converter.Tests
{
    /// <summary>
    /// Edits a grid cell as a user does: the grid begins the edit, its editing control gets the
    /// text (or the checkbox its tick, or a combo the item of that name), and the Enter key, or
    /// the key given, ends the edit as the grid ends it. With Keys.None the edit stays open until
    /// the next cell is made current, as a click on it does.
    /// </summary>
    internal static class GridEdit
    {
        public static void Type(DataGridViewCell cell, string text, Keys end = Keys.Enter) => Edit(cell, grid => grid.EditingControl.Text = text, end);

        public static void Tick(DataGridViewCell cell, bool value) => Edit(cell, grid =>
        {
            ((IDataGridViewEditingCell)cell).EditingCellFormattedValue = value;
            grid.NotifyCurrentCellDirty(true);
        });

        private static void Edit(DataGridViewCell cell, Action<DataGridView> change, Keys end = Keys.Enter)
        {
            DataGridView grid = cell.DataGridView;
            grid.CurrentCell = cell;
            grid.BeginEdit(true);
            change(grid);
            if (end != Keys.None)
            {
                typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { end });
            }
            Application.DoEvents();
        }
    }
}
