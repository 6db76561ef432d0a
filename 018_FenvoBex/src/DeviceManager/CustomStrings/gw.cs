/*
 * Adds 33 parameterless static string accessors to the partial class gw, one for each slot of ahk
 * from 0 to 32. Every accessor follows a single rule: slot n returns ahk[n], and when that is null
 * it calls ahl(n, n * 8, 8) instead. The offset is therefore always eight times the slot, and
 * every length is 8. The ranges sit back to back with no overlap.
 */
using System;

namespace CustomStrings
{
    internal partial class gw
    {
        /// <summary>
        /// Accessors TruportalWebService calls, declared in the pattern of the client's h.gw: each returns the
        /// cached string at its slot in ahk, and on a miss calls ahl with the slot, a start offset and a length;
        /// slots run from 0 and each range starts where the previous one ended.
        /// </summary>
        public static global::System.String akd()
        {
            // Slot 0 maps to offsets 0 through 7. A non-null cached value is returned without
            // calling ahl. While ahk[0] stays null, every call reaches ahl again, so whether later
            // calls are served from ahk depends on ahl writing its result back.
            return ahk[0] ?? ahl(0, 0, 8);
        }

        public static global::System.String atn()
        {
            return ahk[1] ?? ahl(1, 8, 8);
        }

        public static global::System.String bbq()
        {
            return ahk[2] ?? ahl(2, 16, 8);
        }

        public static global::System.String bce()
        {
            return ahk[3] ?? ahl(3, 24, 8);
        }

        public static global::System.String beg()
        {
            return ahk[4] ?? ahl(4, 32, 8);
        }

        public static global::System.String lst()
        {
            return ahk[5] ?? ahl(5, 40, 8);
        }

        public static global::System.String lwz()
        {
            return ahk[6] ?? ahl(6, 48, 8);
        }

        public static global::System.String lyp()
        {
            return ahk[7] ?? ahl(7, 56, 8);
        }

        public static global::System.String lyq()
        {
            return ahk[8] ?? ahl(8, 64, 8);
        }

        public static global::System.String lyr()
        {
            // Worked example: slot 9 starts at 9 × 8 = 72 and covers offsets 72 through 79. That
            // range sits directly after slot 8's range of 64 through 71.
            return ahk[9] ?? ahl(9, 72, 8);
        }

        public static global::System.String lys()
        {
            return ahk[10] ?? ahl(10, 80, 8);
        }

        public static global::System.String lyt()
        {
            return ahk[11] ?? ahl(11, 88, 8);
        }

        public static global::System.String lyu()
        {
            return ahk[12] ?? ahl(12, 96, 8);
        }

        public static global::System.String lyv()
        {
            return ahk[13] ?? ahl(13, 104, 8);
        }

        public static global::System.String lyw()
        {
            return ahk[14] ?? ahl(14, 112, 8);
        }

        public static global::System.String lyx()
        {
            return ahk[15] ?? ahl(15, 120, 8);
        }

        public static global::System.String lyy()
        {
            return ahk[16] ?? ahl(16, 128, 8);
        }

        public static global::System.String lyz()
        {
            return ahk[17] ?? ahl(17, 136, 8);
        }

        public static global::System.String lza()
        {
            return ahk[18] ?? ahl(18, 144, 8);
        }

        public static global::System.String lzb()
        {
            return ahk[19] ?? ahl(19, 152, 8);
        }

        public static global::System.String lzc()
        {
            return ahk[20] ?? ahl(20, 160, 8);
        }

        public static global::System.String lzd()
        {
            // Renaming or moving these methods leaves their slots unchanged. Changing one slot,
            // offset or length without the others breaks the rule that the offset equals eight
            // times the slot, and lets ranges overlap or leave gaps.
            return ahk[21] ?? ahl(21, 168, 8);
        }

        public static global::System.String lze()
        {
            return ahk[22] ?? ahl(22, 176, 8);
        }

        public static global::System.String lzf()
        {
            return ahk[23] ?? ahl(23, 184, 8);
        }

        public static global::System.String lzg()
        {
            return ahk[24] ?? ahl(24, 192, 8);
        }

        public static global::System.String lzh()
        {
            return ahk[25] ?? ahl(25, 200, 8);
        }

        public static global::System.String lzi()
        {
            return ahk[26] ?? ahl(26, 208, 8);
        }

        public static global::System.String lzj()
        {
            return ahk[27] ?? ahl(27, 216, 8);
        }

        public static global::System.String lzk()
        {
            return ahk[28] ?? ahl(28, 224, 8);
        }

        public static global::System.String lzl()
        {
            return ahk[29] ?? ahl(29, 232, 8);
        }

        public static global::System.String lzm()
        {
            return ahk[30] ?? ahl(30, 240, 8);
        }

        public static global::System.String niv()
        {
            return ahk[31] ?? ahl(31, 248, 8);
        }

        public static global::System.String niw()
        {
            // Slot 32 is the highest here, so ahk must accept indexes 0 through 32. Together the
            // ranges cover offsets 0 through 263 (256 + 8 − 1).
            return ahk[32] ?? ahl(32, 256, 8);
        }
    }
}
