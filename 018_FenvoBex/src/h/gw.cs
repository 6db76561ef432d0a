/*
 * Each static method returns one string by the same two-step lookup: it reads the ahk entry at a
 * fixed index and, only when that entry is null, returns the result of ahl called with that index
 * and two further numbers. Indexes run from 8715 to 8813 in declaration order, one per method, so
 * no two methods here read the same entry. Across the calls, each second argument equals the
 * previous call's second argument plus its third, so the calls chain without gaps from 199229 to
 * 200693. The methods share only the ahk and ahl members and take no input.
 */
using System;

namespace h
{
    internal partial class gw
    {
        public static global::System.String nfw()
        {
            // When the ahk entry at 8715 is non-null it is returned at once and ahl is not called,
            // so the second and third arguments then have no effect.
            return ahk[8715] ?? ahl(8715, 199229, 4);
        }

        public static global::System.String nfx()
        {
            // 199233 is 199229 + 4, the previous call's second and third arguments added.
            return ahk[8716] ?? ahl(8716, 199233, 18);
        }

        public static global::System.String nfy()
        {
            return ahk[8717] ?? ahl(8717, 199251, 16);
        }

        public static global::System.String nfz()
        {
            return ahk[8718] ?? ahl(8718, 199267, 4);
        }

        public static global::System.String nga()
        {
            return ahk[8719] ?? ahl(8719, 199271, 4);
        }

        public static global::System.String ngb()
        {
            return ahk[8720] ?? ahl(8720, 199275, 4);
        }

        public static global::System.String ngc()
        {
            return ahk[8721] ?? ahl(8721, 199279, 4);
        }

        public static global::System.String ngd()
        {
            return ahk[8722] ?? ahl(8722, 199283, 4);
        }

        public static global::System.String nge()
        {
            return ahk[8723] ?? ahl(8723, 199287, 4);
        }

        public static global::System.String ngf()
        {
            return ahk[8724] ?? ahl(8724, 199291, 4);
        }

        public static global::System.String ngg()
        {
            return ahk[8725] ?? ahl(8725, 199295, 4);
        }

        public static global::System.String ngh()
        {
            return ahk[8726] ?? ahl(8726, 199299, 4);
        }

        public static global::System.String ngi()
        {
            // A third argument of 3 here means the next method starts at 199303 + 3 = 199306.
            return ahk[8727] ?? ahl(8727, 199303, 3);
        }

        public static global::System.String ngj()
        {
            // 199306 + 9 = 199315, the second argument of the next method.
            return ahk[8728] ?? ahl(8728, 199306, 9);
        }

        public static global::System.String ngk()
        {
            return ahk[8729] ?? ahl(8729, 199315, 4);
        }

        public static global::System.String ngl()
        {
            return ahk[8730] ?? ahl(8730, 199319, 8);
        }

        public static global::System.String ngm()
        {
            return ahk[8731] ?? ahl(8731, 199327, 7);
        }

        public static global::System.String ngn()
        {
            // Two calls in a row with 7: 199334 + 7 = 199341, then 199341 + 8 = 199349.
            return ahk[8732] ?? ahl(8732, 199334, 7);
        }

        public static global::System.String ngo()
        {
            return ahk[8733] ?? ahl(8733, 199341, 8);
        }

        public static global::System.String ngp()
        {
            return ahk[8734] ?? ahl(8734, 199349, 7);
        }

        public static global::System.String ngq()
        {
            return ahk[8735] ?? ahl(8735, 199356, 7);
        }

        public static global::System.String ngr()
        {
            return ahk[8736] ?? ahl(8736, 199363, 7);
        }

        public static global::System.String ngs()
        {
            return ahk[8737] ?? ahl(8737, 199370, 8);
        }

        public static global::System.String ngt()
        {
            return ahk[8738] ?? ahl(8738, 199378, 8);
        }

        public static global::System.String ngu()
        {
            // The 53 here is the largest third argument so far; the next call starts at 199386 +
            // 53 = 199439.
            return ahk[8739] ?? ahl(8739, 199386, 53);
        }

        public static global::System.String ngv()
        {
            return ahk[8740] ?? ahl(8740, 199439, 8);
        }

        public static global::System.String ngw()
        {
            return ahk[8741] ?? ahl(8741, 199447, 19);
        }

        public static global::System.String ngx()
        {
            return ahk[8742] ?? ahl(8742, 199466, 13);
        }

        public static global::System.String ngy()
        {
            return ahk[8743] ?? ahl(8743, 199479, 19);
        }

        public static global::System.String ngz()
        {
            // The third arguments from ngw to nhe alternate between 19 or 20 and 13, and the chain
            // still holds: 199498 + 13 = 199511.
            return ahk[8744] ?? ahl(8744, 199498, 13);
        }

        public static global::System.String nha()
        {
            return ahk[8745] ?? ahl(8745, 199511, 20);
        }

        public static global::System.String nhb()
        {
            return ahk[8746] ?? ahl(8746, 199531, 13);
        }

        public static global::System.String nhc()
        {
            return ahk[8747] ?? ahl(8747, 199544, 20);
        }

        public static global::System.String nhd()
        {
            return ahk[8748] ?? ahl(8748, 199564, 13);
        }

        public static global::System.String nhe()
        {
            return ahk[8749] ?? ahl(8749, 199577, 20);
        }

        public static global::System.String nhf()
        {
            // 199597 + 5 = 199602, the second argument of nhg.
            return ahk[8750] ?? ahl(8750, 199597, 5);
        }

        public static global::System.String nhg()
        {
            return ahk[8751] ?? ahl(8751, 199602, 7);
        }

        public static global::System.String nhh()
        {
            return ahk[8752] ?? ahl(8752, 199609, 11);
        }

        public static global::System.String nhi()
        {
            return ahk[8753] ?? ahl(8753, 199620, 15);
        }

        public static global::System.String nhj()
        {
            return ahk[8754] ?? ahl(8754, 199635, 19);
        }

        public static global::System.String nhk()
        {
            // nhk to nhn take 2, 3, 2 and 3, stepping 199654 to 199656, 199659, 199661 and 199664.
            return ahk[8755] ?? ahl(8755, 199654, 2);
        }

        public static global::System.String nhl()
        {
            return ahk[8756] ?? ahl(8756, 199656, 3);
        }

        public static global::System.String nhm()
        {
            return ahk[8757] ?? ahl(8757, 199659, 2);
        }

        public static global::System.String nhn()
        {
            return ahk[8758] ?? ahl(8758, 199661, 3);
        }

        public static global::System.String nho()
        {
            // nho and nhp both take 35: 199664 + 35 = 199699, then + 35 = 199734.
            return ahk[8759] ?? ahl(8759, 199664, 35);
        }

        public static global::System.String nhp()
        {
            return ahk[8760] ?? ahl(8760, 199699, 35);
        }

        public static global::System.String nhq()
        {
            return ahk[8761] ?? ahl(8761, 199734, 19);
        }

        public static global::System.String nhr()
        {
            return ahk[8762] ?? ahl(8762, 199753, 23);
        }

        public static global::System.String nhs()
        {
            // 64 is the largest third argument in the class: 199776 + 64 = 199840.
            return ahk[8763] ?? ahl(8763, 199776, 64);
        }

        public static global::System.String nht()
        {
            return ahk[8764] ?? ahl(8764, 199840, 30);
        }

        public static global::System.String nhu()
        {
            return ahk[8765] ?? ahl(8765, 199870, 23);
        }

        public static global::System.String nhv()
        {
            return ahk[8766] ?? ahl(8766, 199893, 23);
        }

        public static global::System.String nhw()
        {
            return ahk[8767] ?? ahl(8767, 199916, 24);
        }

        public static global::System.String nhx()
        {
            // Three calls in a row take 24, moving from 199916 through 199940 and 199964 to
            // 199988.
            return ahk[8768] ?? ahl(8768, 199940, 24);
        }

        public static global::System.String nhy()
        {
            return ahk[8769] ?? ahl(8769, 199964, 24);
        }

        public static global::System.String nhz()
        {
            return ahk[8770] ?? ahl(8770, 199988, 29);
        }

        public static global::System.String nia()
        {
            return ahk[8771] ?? ahl(8771, 200017, 13);
        }

        public static global::System.String nib()
        {
            // Index 8772 is followed by 8773 in nid, and 200030 + 22 = 200052 links the two calls.
            return ahk[8772] ?? ahl(8772, 200030, 22);
        }

        public static global::System.String nid()
        {
            return ahk[8773] ?? ahl(8773, 200052, 5);
        }

        public static global::System.String nie()
        {
            return ahk[8774] ?? ahl(8774, 200057, 22);
        }

        public static global::System.String nif()
        {
            // nif, nig and nih each take 23: 200079, 200102, 200125, then 200148.
            return ahk[8775] ?? ahl(8775, 200079, 23);
        }

        public static global::System.String nig()
        {
            return ahk[8776] ?? ahl(8776, 200102, 23);
        }

        public static global::System.String nih()
        {
            return ahk[8777] ?? ahl(8777, 200125, 23);
        }

        public static global::System.String nii()
        {
            return ahk[8778] ?? ahl(8778, 200148, 11);
        }

        public static global::System.String nij()
        {
            // 200159 + 21 = 200180, the start of nik.
            return ahk[8779] ?? ahl(8779, 200159, 21);
        }

        public static global::System.String nik()
        {
            return ahk[8780] ?? ahl(8780, 200180, 12);
        }

        public static global::System.String nil()
        {
            return ahk[8781] ?? ahl(8781, 200192, 10);
        }

        public static global::System.String nim()
        {
            return ahk[8782] ?? ahl(8782, 200202, 22);
        }

        public static global::System.String nin()
        {
            return ahk[8783] ?? ahl(8783, 200224, 13);
        }

        public static global::System.String nio()
        {
            return ahk[8784] ?? ahl(8784, 200237, 20);
        }

        public static global::System.String nip()
        {
            // 200257 + 3 = 200260, the second argument of niq.
            return ahk[8785] ?? ahl(8785, 200257, 3);
        }

        public static global::System.String niq()
        {
            return ahk[8786] ?? ahl(8786, 200260, 14);
        }

        public static global::System.String nir()
        {
            return ahk[8787] ?? ahl(8787, 200274, 12);
        }

        public static global::System.String nis()
        {
            return ahk[8788] ?? ahl(8788, 200286, 8);
        }

        public static global::System.String nit()
        {
            // 200294 + 8 = 200302, then niu adds 7 to reach 200309.
            return ahk[8789] ?? ahl(8789, 200294, 8);
        }

        public static global::System.String niu()
        {
            return ahk[8790] ?? ahl(8790, 200302, 7);
        }

        public static global::System.String niv()
        {
            return ahk[8791] ?? ahl(8791, 200309, 8);
        }

        public static global::System.String niw()
        {
            return ahk[8792] ?? ahl(8792, 200317, 10);
        }

        public static global::System.String nix()
        {
            // A third argument of 59 moves the next start from 200327 to 200386.
            return ahk[8793] ?? ahl(8793, 200327, 59);
        }

        public static global::System.String niy()
        {
            return ahk[8794] ?? ahl(8794, 200386, 14);
        }

        public static global::System.String niz()
        {
            // The smallest third arguments here are 2, as in nhk, nhm and this call: 200400 + 2 =
            // 200402.
            return ahk[8795] ?? ahl(8795, 200400, 2);
        }

        public static global::System.String nja()
        {
            return ahk[8796] ?? ahl(8796, 200402, 4);
        }

        public static global::System.String njb()
        {
            // njb and nje both take 38: 200406 + 38 = 200444 and 200458 + 38 = 200496.
            return ahk[8797] ?? ahl(8797, 200406, 38);
        }

        public static global::System.String njc()
        {
            return ahk[8798] ?? ahl(8798, 200444, 8);
        }

        public static global::System.String njd()
        {
            return ahk[8799] ?? ahl(8799, 200452, 6);
        }

        public static global::System.String nje()
        {
            return ahk[8800] ?? ahl(8800, 200458, 38);
        }

        public static global::System.String njf()
        {
            return ahk[8801] ?? ahl(8801, 200496, 7);
        }

        public static global::System.String njg()
        {
            return ahk[8802] ?? ahl(8802, 200503, 6);
        }

        public static global::System.String njh()
        {
            // njh and njl both take 30: 200509 + 30 = 200539 and 200578 + 30 = 200608.
            return ahk[8803] ?? ahl(8803, 200509, 30);
        }

        public static global::System.String nji()
        {
            return ahk[8804] ?? ahl(8804, 200539, 6);
        }

        public static global::System.String njj()
        {
            return ahk[8805] ?? ahl(8805, 200545, 22);
        }

        public static global::System.String njk()
        {
            return ahk[8806] ?? ahl(8806, 200567, 11);
        }

        public static global::System.String njl()
        {
            // Inserting a method between two others breaks the chain unless the second arguments
            // after it shift by the new third argument.
            return ahk[8807] ?? ahl(8807, 200578, 30);
        }

        public static global::System.String njm()
        {
            return ahk[8808] ?? ahl(8808, 200608, 9);
        }

        public static global::System.String njn()
        {
            return ahk[8809] ?? ahl(8809, 200617, 8);
        }

        public static global::System.String njo()
        {
            return ahk[8810] ?? ahl(8810, 200625, 13);
        }

        public static global::System.String njp()
        {
            // 200638 + 4 = 200642, the start of njq.
            return ahk[8811] ?? ahl(8811, 200638, 4);
        }

        public static global::System.String njq()
        {
            return ahk[8812] ?? ahl(8812, 200642, 24);
        }

        public static global::System.String njr()
        {
            // The last call ends at 200666 + 27 = 200693, so the 99 calls from 8715 to 8813 span
            // 200693 − 199229 = 1464, the sum of all third arguments.
            return ahk[8813] ?? ahl(8813, 200666, 27);
        }
    }
}
