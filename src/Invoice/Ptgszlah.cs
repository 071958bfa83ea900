/*
 * A three-valued option numbered 0 to 2, with NOT as the default.
 */
namespace Converter.Invoice
{
    public enum Ptgszlah
    {
        NOT = 0,
        ALL = 1,
        ONLY_CASH = 2,
    }
}
