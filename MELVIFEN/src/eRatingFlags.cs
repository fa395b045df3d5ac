/*
 * Rating bit flags, one bit per grade, with IG, HY and All combining them.
 */
using System;

namespace MELVIFEN
{
    [Flags]
    public enum eRatingFlags
    {
        /// <summary>
        /// Worked values: IG = 0x0F, HY = 0x3F0 and All = 0x7FF, which covers every single-grade
        /// bit.
        /// </summary>
        None = 0, AAA=0x01, AA = 0x02, A = 0x04, BBB = 0x08, BB = 0x10, B = 0x20, CCC = 0x40, CC = 0x80, C = 0x100, D = 0x200, NR = 0x400, IG = AAA | AA | A | BBB, HY = BB | B | CCC | CC | C | D, All = IG | HY | NR
    }
}
