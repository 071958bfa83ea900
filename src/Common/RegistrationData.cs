/*
 * Registration details laid out for marshaling to unmanaged memory, with the strings held in fixed
 * inline buffers.
 */
using System.Runtime.InteropServices;

namespace Converter.Common
{
    public struct RegistrationData
    {
        /// <summary>
        /// ByValTStr with SizeConst 41 marshals into a 41-character buffer that includes the
        /// terminator, so at most 40 characters fit.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string CompanyName;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string TaxNumber;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        public string Year;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        public string UniqueHWID;

        public ProgramVersion ProgramVersion;
    }
}
