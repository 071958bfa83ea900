using System;
using System.Windows.Forms;

namespace Converter.Common
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Sets the non-public DoubleBuffered property through reflection to cut down flicker when
        /// the panel repaints.
        /// </summary>
        public static void DoubleBuffered(this TableLayoutPanel dgv, bool setting)
        {
            Type dgvtype = dgv.GetType();
            System.Reflection.PropertyInfo pi = dgvtype.GetProperty("DoubleBuffered",
          System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            pi.SetValue(dgv, setting, null);
        }

        public static void DoubleBuffered(this DataGridView dgv, bool setting)
        {
            Type dgvtype = dgv.GetType();
            System.Reflection.PropertyInfo pi = dgvtype.GetProperty("DoubleBuffered",
          System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            pi.SetValue(dgv, setting, null);
        }
    }
}
