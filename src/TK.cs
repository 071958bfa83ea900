/*
 * A two-valued enum where T is zero and therefore the default.
 */
namespace Converter
{
    public enum TK
    {
        T = 0,
        K = 1,
    }
}
