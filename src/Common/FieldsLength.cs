/*
 * Holds two fixed field-length limits as static read-only properties; the constructor does
 * nothing.
 */
using System.Windows.Forms;

namespace Converter.Common
{
    public class FieldsLength
    {
        public static int VSZNEV_FIELD_LENGTH_IN_WUJEGYKE { get; } = 120;

        public static int VSZNEV_FIELD_LENGTH_IN_UJEGYKE { get; } = 50;

        public FieldsLength()
        {
        }
    }
}
