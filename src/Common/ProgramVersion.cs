/*
 * Edition levels as flags, where FREE is zero, the empty flag set.
 */
using System;

namespace Converter.Common
{
    [Flags]
    public enum ProgramVersion
    {
        FREE = 0,
        STANDARD = 1,
        PLUS = 2,
    }
}
