/*
 * The target accounting software; it is passed to Util.SubText to shape row texts.
 */
namespace Converter.Common
{
    public enum AccountingSoftwareType
    {
        UJEGYKE = 1,
        WUJEGYKE = 2,
        UJEGYSZ = 3,
    }
}
