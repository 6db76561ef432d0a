/*
 * Serves a fixed table of strings whose UTF-8 bytes sit back to back in the shared byte array e,
 * decoding each one only on its first request. Each public accessor reads its own slot in the
 * cache array f, numbered 0 through 399. When that slot is still null, the accessor calls g with
 * the slot number and the byte offset and byte length of its slice. g decodes the slice, stores
 * the result in the slot and returns it, and later calls for that slot return the cached string
 * without reading e again. Both arrays must be assigned before any accessor runs.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace a {
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    partial class b {
        /// <summary>
        /// Holds the encoded text of all entries joined with no separators or length prefixes, so
        /// an entry can only be found through the offset and length written into its accessor. This
        /// declaration gives it no initializer, and GetString throws ArgumentNullException if an
        /// accessor reaches g while it is null. The slice read by oy ends at byte 14332 + 68 =
        /// 14400, so that accessor needs an array of at least 14400 bytes.
        /// </summary>
        internal static byte[] e;

        /// <summary>
        /// Cache of decoded strings with one slot per accessor, where null means the entry has not
        /// been decoded yet. Slot numbers run from 0 to 399, so the array needs at least 400
        /// elements. An accessor whose slot lies past the end throws IndexOutOfRangeException on
        /// the read, before g is reached. This declaration gives the field no initializer, so it
        /// must be assigned before the first accessor call. Assigning a fresh array empties the
        /// cache, and each entry is then decoded again on its next request.
        /// </summary>
        internal static string[] f;

        /// <summary>
        /// Decodes one entry and fills its cache slot, taking all three arguments unchanged from
        /// the calling accessor. Offset and length count bytes in e, not characters. Nothing here
        /// checks whether the slot is already filled, so the caller's null test is what limits
        /// decoding to once per entry. If two threads reach an empty slot together, both decode the
        /// same bytes and both write. The two strings are equal in content, but the callers may
        /// hold different instances.
        /// </summary>
        static string g(int index, int offset, int length) {
            // The default Encoding.UTF8 replaces invalid byte sequences with U+FFFD instead of
            // throwing. An offset that lands inside a multi-byte character therefore yields
            // replacement characters rather than an error. An offset or length that runs past the
            // end of e throws ArgumentOutOfRangeException and leaves the slot null, so the next
            // call decodes again.
            string value = Encoding.UTF8.GetString(e, offset, length);
            // Storing before returning is what turns later calls into plain array reads. A
            // zero-length slice would store an empty string, which is not null and would also stay
            // cached. If e changes after this write, the slot keeps the old text until f is
            // replaced.
            f[index] = value;
            // The caller receives the same reference that was just cached, so later callers share
            // this instance, apart from the concurrent case described above.
            return value;
        }

        /// <summary>
        /// Slot 0 covers bytes 0 through 22: offset 0 with length 23 stops just before byte 23. The
        /// ?? operator calls g only while the slot is null, and once the slot is filled the call
        /// costs a single array read. Each accessor below has this same shape. Its slot number must
        /// differ from every other accessor's, because two accessors sharing a slot would both
        /// return whichever text was decoded first.
        /// </summary>
        public static string h() => f[0] ?? g(0, 0, 23);

        /// <summary>
        /// Starts at byte 23, where slot 0's 23 bytes end, and runs 20 bytes to byte 42. Changing
        /// the length of an entry means shifting the offsets of the entries packed after it.
        /// Otherwise their slices overlap or leave gaps.
        /// </summary>
        public static string i() => f[1] ?? g(1, 23, 20);

        /// <summary>
        /// Offset 43 = 23 + 20 continues the packing. A length of 18 gives 18 characters only if
        /// every byte is a single-byte character, and fewer otherwise.
        /// </summary>
        public static string j() => f[2] ?? g(2, 43, 18);

        public static string k() => f[3] ?? g(3, 61, 25);

        public static string l() => f[4] ?? g(4, 86, 32);

        public static string m() => f[5] ?? g(5, 118, 22);

        public static string n() => f[6] ?? g(6, 140, 29);

        public static string o() => f[7] ?? g(7, 169, 27);

        public static string p() => f[8] ?? g(8, 196, 34);

        public static string q() => f[9] ?? g(9, 230, 24);

        public static string r() => f[10] ?? g(10, 254, 31);

        public static string s() => f[11] ?? g(11, 285, 26);

        public static string t() => f[12] ?? g(12, 311, 28);

        public static string u() => f[13] ?? g(13, 339, 25);

        public static string v() => f[14] ?? g(14, 364, 24);

        public static string w() => f[15] ?? g(15, 388, 31);

        public static string x() => f[16] ?? g(16, 419, 25);

        public static string y() => f[17] ?? g(17, 444, 28);

        public static string z() => f[18] ?? g(18, 472, 20);

        public static string aa() => f[19] ?? g(19, 492, 24);

        public static string ab() => f[20] ?? g(20, 516, 28);

        public static string ac() => f[21] ?? g(21, 544, 20);

        public static string ad() => f[22] ?? g(22, 564, 27);

        public static string ae() => f[23] ?? g(23, 591, 27);

        public static string af() => f[24] ?? g(24, 618, 26);

        public static string ag() => f[25] ?? g(25, 644, 25);

        public static string ah() => f[26] ?? g(26, 669, 18);

        public static string ai() => f[27] ?? g(27, 687, 27);

        public static string aj() => f[28] ?? g(28, 714, 29);

        public static string ak() => f[29] ?? g(29, 743, 23);

        public static string al() => f[30] ?? g(30, 766, 29);

        public static string am() => f[31] ?? g(31, 795, 28);

        public static string an() => f[32] ?? g(32, 823, 31);

        public static string ao() => f[33] ?? g(33, 854, 24);

        public static string ap() => f[34] ?? g(34, 878, 24);

        public static string aq() => f[35] ?? g(35, 902, 31);

        public static string ar() => f[36] ?? g(36, 933, 33);

        /// <summary>
        /// The name jumps from ar to at, yet the slot only moves from 36 to 37 and the offset
        /// follows on as 933 + 33 = 966. A gap in the names is therefore not a gap in the table.
        /// The slot number, not the name, ties an accessor to its cache entry.
        /// </summary>
        public static string at() => f[37] ?? g(37, 966, 34);

        public static string au() => f[38] ?? g(38, 1000, 34);

        public static string av() => f[39] ?? g(39, 1034, 18);

        public static string aw() => f[40] ?? g(40, 1052, 23);

        /// <summary>
        /// Offset 1075 = 1052 + 23 follows aw. This 46-byte slice is about twice the length of the
        /// ones before it, and the next entry starts at 1075 + 46 = 1121.
        /// </summary>
        public static string ax() => f[41] ?? g(41, 1075, 46);

        public static string ay() => f[42] ?? g(42, 1121, 45);

        public static string az() => f[43] ?? g(43, 1166, 43);

        public static string ba() => f[44] ?? g(44, 1209, 46);

        public static string bb() => f[45] ?? g(45, 1255, 41);

        public static string bc() => f[46] ?? g(46, 1296, 44);

        public static string bd() => f[47] ?? g(47, 1340, 35);

        public static string be() => f[48] ?? g(48, 1375, 43);

        public static string bf() => f[49] ?? g(49, 1418, 40);

        public static string bg() => f[50] ?? g(50, 1458, 46);

        public static string bh() => f[51] ?? g(51, 1504, 38);

        public static string bi() => f[52] ?? g(52, 1542, 41);

        public static string bj() => f[53] ?? g(53, 1583, 35);

        public static string bk() => f[54] ?? g(54, 1618, 36);

        public static string bl() => f[55] ?? g(55, 1654, 39);

        public static string bm() => f[56] ?? g(56, 1693, 27);

        public static string bn() => f[57] ?? g(57, 1720, 30);

        public static string bo() => f[58] ?? g(58, 1750, 46);

        public static string bp() => f[59] ?? g(59, 1796, 27);

        public static string bq() => f[60] ?? g(60, 1823, 31);

        public static string br() => f[61] ?? g(61, 1854, 30);

        public static string bs() => f[62] ?? g(62, 1884, 30);

        public static string bt() => f[63] ?? g(63, 1914, 26);

        public static string bu() => f[64] ?? g(64, 1940, 28);

        public static string bv() => f[65] ?? g(65, 1968, 26);

        /// <summary>
        /// 60 bytes at offset 1994 = 1968 + 26. A 60-byte entry costs one cache slot, the same as a
        /// 9-byte one.
        /// </summary>
        public static string bw() => f[66] ?? g(66, 1994, 60);

        public static string bx() => f[67] ?? g(67, 2054, 54);

        /// <summary>
        /// The names skip from bx to bz, while the slot goes from 67 to 68 and the offset is 2054 +
        /// 54 = 2108.
        /// </summary>
        public static string bz() => f[68] ?? g(68, 2108, 56);

        public static string ca() => f[69] ?? g(69, 2164, 40);

        public static string cb() => f[70] ?? g(70, 2204, 65);

        public static string cc() => f[71] ?? g(71, 2269, 35);

        public static string cd() => f[72] ?? g(72, 2304, 31);

        public static string ce() => f[73] ?? g(73, 2335, 54);

        public static string cf() => f[74] ?? g(74, 2389, 47);

        public static string cg() => f[75] ?? g(75, 2436, 48);

        public static string ch() => f[76] ?? g(76, 2484, 46);

        public static string ci() => f[77] ?? g(77, 2530, 58);

        public static string cj() => f[78] ?? g(78, 2588, 63);

        public static string ck() => f[79] ?? g(79, 2651, 54);

        public static string cl() => f[80] ?? g(80, 2705, 54);

        public static string cm() => f[81] ?? g(81, 2759, 55);

        public static string cn() => f[82] ?? g(82, 2814, 32);

        public static string co() => f[83] ?? g(83, 2846, 41);

        public static string cp() => f[84] ?? g(84, 2887, 35);

        public static string cq() => f[85] ?? g(85, 2922, 23);

        public static string cr() => f[86] ?? g(86, 2945, 26);

        public static string cs() => f[87] ?? g(87, 2971, 43);

        public static string ct() => f[88] ?? g(88, 3014, 27);

        public static string cu() => f[89] ?? g(89, 3041, 27);

        public static string cv() => f[90] ?? g(90, 3068, 27);

        public static string cw() => f[91] ?? g(91, 3095, 62);

        public static string cx() => f[92] ?? g(92, 3157, 57);

        public static string cy() => f[93] ?? g(93, 3214, 57);

        public static string cz() => f[94] ?? g(94, 3271, 26);

        public static string da() => f[95] ?? g(95, 3297, 30);

        public static string db() => f[96] ?? g(96, 3327, 30);

        public static string dc() => f[97] ?? g(97, 3357, 39);

        public static string dd() => f[98] ?? g(98, 3396, 26);

        public static string de() => f[99] ?? g(99, 3422, 34);

        /// <summary>
        /// Slot 100 starts at byte 3456, which is 3422 + 34 after slot 99. The names carry no
        /// number, so to find a given slot, read the index argument rather than counting methods
        /// from the top.
        /// </summary>
        public static string df() => f[100] ?? g(100, 3456, 33);

        public static string dg() => f[101] ?? g(101, 3489, 21);

        public static string dh() => f[102] ?? g(102, 3510, 33);

        public static string di() => f[103] ?? g(103, 3543, 37);

        public static string dj() => f[104] ?? g(104, 3580, 36);

        public static string dk() => f[105] ?? g(105, 3616, 64);

        public static string dl() => f[106] ?? g(106, 3680, 67);

        public static string dm() => f[107] ?? g(107, 3747, 19);

        public static string dn() => f[108] ?? g(108, 3766, 36);

        /// <summary>
        /// The names skip from dn to dp, while the slot goes from 108 to 109 and the offset is 3766
        /// + 36 = 3802.
        /// </summary>
        public static string dp() => f[109] ?? g(109, 3802, 32);

        public static string dq() => f[110] ?? g(110, 3834, 35);

        public static string dr() => f[111] ?? g(111, 3869, 34);

        public static string ds() => f[112] ?? g(112, 3903, 39);

        public static string dt() => f[113] ?? g(113, 3942, 32);

        public static string du() => f[114] ?? g(114, 3974, 32);

        public static string dv() => f[115] ?? g(115, 4006, 41);

        public static string dw() => f[116] ?? g(116, 4047, 31);

        public static string dx() => f[117] ?? g(117, 4078, 40);

        public static string dy() => f[118] ?? g(118, 4118, 30);

        public static string dz() => f[119] ?? g(119, 4148, 29);

        public static string ea() => f[120] ?? g(120, 4177, 28);

        public static string eb() => f[121] ?? g(121, 4205, 26);

        public static string ec() => f[122] ?? g(122, 4231, 31);

        public static string ed() => f[123] ?? g(123, 4262, 37);

        public static string ee() => f[124] ?? g(124, 4299, 21);

        public static string ef() => f[125] ?? g(125, 4320, 29);

        public static string eg() => f[126] ?? g(126, 4349, 45);

        public static string eh() => f[127] ?? g(127, 4394, 45);

        public static string ei() => f[128] ?? g(128, 4439, 43);

        public static string ej() => f[129] ?? g(129, 4482, 25);

        public static string ek() => f[130] ?? g(130, 4507, 32);

        public static string el() => f[131] ?? g(131, 4539, 51);

        /// <summary>
        /// Slots 132 through 135 each hold 18 bytes, at offsets 4590, 4608, 4626 and 4644, each 18
        /// past the one before. Equal lengths do not mean shared storage: each entry has its own
        /// slice and its own cache slot.
        /// </summary>
        public static string em() => f[132] ?? g(132, 4590, 18);

        public static string en() => f[133] ?? g(133, 4608, 18);

        public static string eo() => f[134] ?? g(134, 4626, 18);

        public static string ep() => f[135] ?? g(135, 4644, 18);

        public static string eq() => f[136] ?? g(136, 4662, 59);

        public static string er() => f[137] ?? g(137, 4721, 27);

        public static string es() => f[138] ?? g(138, 4748, 21);

        public static string et() => f[139] ?? g(139, 4769, 20);

        public static string eu() => f[140] ?? g(140, 4789, 62);

        public static string ev() => f[141] ?? g(141, 4851, 47);

        public static string ew() => f[142] ?? g(142, 4898, 50);

        public static string ex() => f[143] ?? g(143, 4948, 51);

        public static string ey() => f[144] ?? g(144, 4999, 24);

        public static string ez() => f[145] ?? g(145, 5023, 30);

        public static string fa() => f[146] ?? g(146, 5053, 24);

        public static string fb() => f[147] ?? g(147, 5077, 24);

        public static string fc() => f[148] ?? g(148, 5101, 38);

        public static string fd() => f[149] ?? g(149, 5139, 45);

        public static string fe() => f[150] ?? g(150, 5184, 45);

        public static string ff() => f[151] ?? g(151, 5229, 47);

        public static string fg() => f[152] ?? g(152, 5276, 34);

        public static string fh() => f[153] ?? g(153, 5310, 28);

        public static string fi() => f[154] ?? g(154, 5338, 41);

        public static string fj() => f[155] ?? g(155, 5379, 30);

        public static string fk() => f[156] ?? g(156, 5409, 44);

        public static string fl() => f[157] ?? g(157, 5453, 44);

        public static string fm() => f[158] ?? g(158, 5497, 24);

        public static string fn() => f[159] ?? g(159, 5521, 49);

        public static string fo() => f[160] ?? g(160, 5570, 31);

        public static string fp() => f[161] ?? g(161, 5601, 18);

        public static string fq() => f[162] ?? g(162, 5619, 24);

        /// <summary>
        /// A 10-byte slice starting at 5643 = 5619 + 24. Short entries in this stretch still take a
        /// full cache slot each.
        /// </summary>
        public static string fr() => f[163] ?? g(163, 5643, 10);

        public static string fs() => f[164] ?? g(164, 5653, 12);

        public static string ft() => f[165] ?? g(165, 5665, 18);

        public static string fu() => f[166] ?? g(166, 5683, 16);

        public static string fv() => f[167] ?? g(167, 5699, 13);

        public static string fw() => f[168] ?? g(168, 5712, 14);

        public static string fx() => f[169] ?? g(169, 5726, 16);

        public static string fy() => f[170] ?? g(170, 5742, 13);

        public static string fz() => f[171] ?? g(171, 5755, 18);

        public static string ga() => f[172] ?? g(172, 5773, 22);

        public static string gb() => f[173] ?? g(173, 5795, 16);

        public static string gc() => f[174] ?? g(174, 5811, 14);

        public static string gd() => f[175] ?? g(175, 5825, 17);

        public static string ge() => f[176] ?? g(176, 5842, 13);

        public static string gf() => f[177] ?? g(177, 5855, 12);

        public static string gg() => f[178] ?? g(178, 5867, 13);

        public static string gh() => f[179] ?? g(179, 5880, 12);

        public static string gi() => f[180] ?? g(180, 5892, 15);

        public static string gj() => f[181] ?? g(181, 5907, 22);

        public static string gk() => f[182] ?? g(182, 5929, 16);

        public static string gl() => f[183] ?? g(183, 5945, 11);

        public static string gm() => f[184] ?? g(184, 5956, 17);

        public static string gn() => f[185] ?? g(185, 5973, 20);

        public static string go() => f[186] ?? g(186, 5993, 13);

        public static string gp() => f[187] ?? g(187, 6006, 18);

        public static string gq() => f[188] ?? g(188, 6024, 18);

        public static string gr() => f[189] ?? g(189, 6042, 14);

        public static string gs() => f[190] ?? g(190, 6056, 26);

        public static string gt() => f[191] ?? g(191, 6082, 19);

        public static string gu() => f[192] ?? g(192, 6101, 18);

        public static string gv() => f[193] ?? g(193, 6119, 17);

        public static string gw() => f[194] ?? g(194, 6136, 19);

        public static string gx() => f[195] ?? g(195, 6155, 11);

        public static string gy() => f[196] ?? g(196, 6166, 11);

        public static string gz() => f[197] ?? g(197, 6177, 28);

        public static string ha() => f[198] ?? g(198, 6205, 11);

        public static string hb() => f[199] ?? g(199, 6216, 12);

        public static string hc() => f[200] ?? g(200, 6228, 14);

        public static string hd() => f[201] ?? g(201, 6242, 14);

        public static string he() => f[202] ?? g(202, 6256, 12);

        public static string hf() => f[203] ?? g(203, 6268, 13);

        public static string hg() => f[204] ?? g(204, 6281, 11);

        public static string hh() => f[205] ?? g(205, 6292, 13);

        public static string hi() => f[206] ?? g(206, 6305, 13);

        public static string hj() => f[207] ?? g(207, 6318, 21);

        public static string hk() => f[208] ?? g(208, 6339, 25);

        public static string hl() => f[209] ?? g(209, 6364, 21);

        public static string hm() => f[210] ?? g(210, 6385, 18);

        public static string hn() => f[211] ?? g(211, 6403, 24);

        public static string ho() => f[212] ?? g(212, 6427, 10);

        public static string hp() => f[213] ?? g(213, 6437, 16);

        public static string hq() => f[214] ?? g(214, 6453, 45);

        public static string hr() => f[215] ?? g(215, 6498, 13);

        public static string hs() => f[216] ?? g(216, 6511, 13);

        public static string ht() => f[217] ?? g(217, 6524, 11);

        public static string hu() => f[218] ?? g(218, 6535, 22);

        public static string hv() => f[219] ?? g(219, 6557, 26);

        public static string hw() => f[220] ?? g(220, 6583, 18);

        public static string hx() => f[221] ?? g(221, 6601, 19);

        public static string hy() => f[222] ?? g(222, 6620, 19);

        public static string hz() => f[223] ?? g(223, 6639, 21);

        /// <summary>
        /// A 9-byte slice at 6660 = 6639 + 21, so it decodes to at most 9 characters.
        /// </summary>
        public static string ia() => f[224] ?? g(224, 6660, 9);

        public static string ib() => f[225] ?? g(225, 6669, 18);

        public static string ic() => f[226] ?? g(226, 6687, 22);

        public static string id() => f[227] ?? g(227, 6709, 12);

        public static string ie() => f[228] ?? g(228, 6721, 18);

        public static string ig() => f[229] ?? g(229, 6739, 15);

        public static string ih() => f[230] ?? g(230, 6754, 18);

        public static string ii() => f[231] ?? g(231, 6772, 20);

        public static string ij() => f[232] ?? g(232, 6792, 12);

        public static string ik() => f[233] ?? g(233, 6804, 19);

        public static string il() => f[234] ?? g(234, 6823, 15);

        public static string im() => f[235] ?? g(235, 6838, 14);

        public static string io() => f[236] ?? g(236, 6852, 23);

        public static string ip() => f[237] ?? g(237, 6875, 18);

        public static string iq() => f[238] ?? g(238, 6893, 13);

        public static string ir() => f[239] ?? g(239, 6906, 11);

        /// <summary>
        /// The names skip from ir to it, while the slot goes from 239 to 240 and the offset is 6906
        /// + 11 = 6917.
        /// </summary>
        public static string it() => f[240] ?? g(240, 6917, 15);

        public static string iu() => f[241] ?? g(241, 6932, 13);

        public static string iv() => f[242] ?? g(242, 6945, 13);

        public static string iw() => f[243] ?? g(243, 6958, 21);

        public static string ix() => f[244] ?? g(244, 6979, 15);

        public static string iy() => f[245] ?? g(245, 6994, 22);

        public static string iz() => f[246] ?? g(246, 7016, 16);

        public static string ja() => f[247] ?? g(247, 7032, 11);

        public static string jb() => f[248] ?? g(248, 7043, 18);

        public static string jc() => f[249] ?? g(249, 7061, 11);

        public static string jd() => f[250] ?? g(250, 7072, 16);

        public static string je() => f[251] ?? g(251, 7088, 12);

        public static string jf() => f[252] ?? g(252, 7100, 9);

        public static string jg() => f[253] ?? g(253, 7109, 25);

        public static string jh() => f[254] ?? g(254, 7134, 31);

        public static string ji() => f[255] ?? g(255, 7165, 22);

        public static string jj() => f[256] ?? g(256, 7187, 9);

        public static string jk() => f[257] ?? g(257, 7196, 15);

        public static string jl() => f[258] ?? g(258, 7211, 15);

        public static string jm() => f[259] ?? g(259, 7226, 10);

        public static string jn() => f[260] ?? g(260, 7236, 16);

        public static string jo() => f[261] ?? g(261, 7252, 12);

        public static string jp() => f[262] ?? g(262, 7264, 20);

        public static string jq() => f[263] ?? g(263, 7284, 14);

        public static string jr() => f[264] ?? g(264, 7298, 14);

        public static string js() => f[265] ?? g(265, 7312, 20);

        public static string jt() => f[266] ?? g(266, 7332, 16);

        public static string ju() => f[267] ?? g(267, 7348, 26);

        public static string jv() => f[268] ?? g(268, 7374, 22);

        public static string jw() => f[269] ?? g(269, 7396, 58);

        /// <summary>
        /// 55 bytes at 7454 = 7396 + 58. In this stretch the lengths rise from the teens into the
        /// 40s to 70s, but the offsets stay packed.
        /// </summary>
        public static string jx() => f[270] ?? g(270, 7454, 55);

        public static string jy() => f[271] ?? g(271, 7509, 45);

        public static string jz() => f[272] ?? g(272, 7554, 50);

        public static string ka() => f[273] ?? g(273, 7604, 33);

        public static string kb() => f[274] ?? g(274, 7637, 43);

        /// <summary>
        /// 70 bytes at offset 7680 = 7637 + 43, and the next entry begins at 7680 + 70 = 7750.
        /// </summary>
        public static string kc() => f[275] ?? g(275, 7680, 70);

        public static string kd() => f[276] ?? g(276, 7750, 54);

        public static string ke() => f[277] ?? g(277, 7804, 66);

        public static string kf() => f[278] ?? g(278, 7870, 59);

        public static string kg() => f[279] ?? g(279, 7929, 61);

        public static string kh() => f[280] ?? g(280, 7990, 56);

        public static string ki() => f[281] ?? g(281, 8046, 59);

        public static string kj() => f[282] ?? g(282, 8105, 61);

        public static string kk() => f[283] ?? g(283, 8166, 52);

        public static string kl() => f[284] ?? g(284, 8218, 55);

        public static string km() => f[285] ?? g(285, 8273, 58);

        public static string kn() => f[286] ?? g(286, 8331, 55);

        public static string ko() => f[287] ?? g(287, 8386, 58);

        public static string kp() => f[288] ?? g(288, 8444, 49);

        public static string kq() => f[289] ?? g(289, 8493, 69);

        public static string kr() => f[290] ?? g(290, 8562, 61);

        public static string ks() => f[291] ?? g(291, 8623, 65);

        public static string kt() => f[292] ?? g(292, 8688, 67);

        public static string ku() => f[293] ?? g(293, 8755, 52);

        public static string kv() => f[294] ?? g(294, 8807, 58);

        public static string kw() => f[295] ?? g(295, 8865, 46);

        public static string kx() => f[296] ?? g(296, 8911, 64);

        public static string ky() => f[297] ?? g(297, 8975, 48);

        public static string kz() => f[298] ?? g(298, 9023, 58);

        public static string la() => f[299] ?? g(299, 9081, 55);

        public static string lb() => f[300] ?? g(300, 9136, 61);

        public static string lc() => f[301] ?? g(301, 9197, 63);

        public static string ld() => f[302] ?? g(302, 9260, 47);

        public static string le() => f[303] ?? g(303, 9307, 49);

        public static string lf() => f[304] ?? g(304, 9356, 52);

        public static string lg() => f[305] ?? g(305, 9408, 52);

        public static string lh() => f[306] ?? g(306, 9460, 54);

        public static string li() => f[307] ?? g(307, 9514, 49);

        public static string lj() => f[308] ?? g(308, 9563, 46);

        public static string lk() => f[309] ?? g(309, 9609, 53);

        public static string ll() => f[310] ?? g(310, 9662, 62);

        public static string lm() => f[311] ?? g(311, 9724, 62);

        public static string ln() => f[312] ?? g(312, 9786, 68);

        public static string lo() => f[313] ?? g(313, 9854, 61);

        public static string lp() => f[314] ?? g(314, 9915, 63);

        public static string lq() => f[315] ?? g(315, 9978, 66);

        /// <summary>
        /// Offsets pass 10000 here, at 9978 + 66 = 10044. They stay far below the largest int, so
        /// the int parameters of g hold them without overflow.
        /// </summary>
        public static string lr() => f[316] ?? g(316, 10044, 57);

        public static string ls() => f[317] ?? g(317, 10101, 46);

        public static string lt() => f[318] ?? g(318, 10147, 33);

        public static string lu() => f[319] ?? g(319, 10180, 54);

        public static string lv() => f[320] ?? g(320, 10234, 56);

        public static string lw() => f[321] ?? g(321, 10290, 56);

        public static string lx() => f[322] ?? g(322, 10346, 61);

        public static string ly() => f[323] ?? g(323, 10407, 58);

        public static string lz() => f[324] ?? g(324, 10465, 58);

        public static string ma() => f[325] ?? g(325, 10523, 57);

        public static string mb() => f[326] ?? g(326, 10580, 34);

        public static string mc() => f[327] ?? g(327, 10614, 35);

        public static string md() => f[328] ?? g(328, 10649, 35);

        public static string me() => f[329] ?? g(329, 10684, 39);

        public static string mf() => f[330] ?? g(330, 10723, 43);

        public static string mg() => f[331] ?? g(331, 10766, 34);

        public static string mh() => f[332] ?? g(332, 10800, 42);

        public static string mi() => f[333] ?? g(333, 10842, 32);

        public static string mj() => f[334] ?? g(334, 10874, 31);

        public static string mk() => f[335] ?? g(335, 10905, 40);

        public static string ml() => f[336] ?? g(336, 10945, 47);

        public static string mm() => f[337] ?? g(337, 10992, 56);

        public static string mn() => f[338] ?? g(338, 11048, 55);

        public static string mo() => f[339] ?? g(339, 11103, 58);

        public static string mp() => f[340] ?? g(340, 11161, 56);

        public static string mq() => f[341] ?? g(341, 11217, 55);

        public static string mr() => f[342] ?? g(342, 11272, 31);

        public static string ms() => f[343] ?? g(343, 11303, 51);

        public static string mt() => f[344] ?? g(344, 11354, 57);

        public static string mu() => f[345] ?? g(345, 11411, 29);

        public static string mv() => f[346] ?? g(346, 11440, 53);

        public static string mw() => f[347] ?? g(347, 11493, 60);

        public static string mx() => f[348] ?? g(348, 11553, 42);

        public static string my() => f[349] ?? g(349, 11595, 45);

        public static string mz() => f[350] ?? g(350, 11640, 45);

        public static string na() => f[351] ?? g(351, 11685, 41);

        public static string nb() => f[352] ?? g(352, 11726, 44);

        public static string nc() => f[353] ?? g(353, 11770, 40);

        public static string nd() => f[354] ?? g(354, 11810, 29);

        public static string ne() => f[355] ?? g(355, 11839, 48);

        public static string nf() => f[356] ?? g(356, 11887, 51);

        public static string ng() => f[357] ?? g(357, 11938, 46);

        public static string nh() => f[358] ?? g(358, 11984, 49);

        public static string ni() => f[359] ?? g(359, 12033, 51);

        public static string nj() => f[360] ?? g(360, 12084, 54);

        public static string nk() => f[361] ?? g(361, 12138, 35);

        public static string nl() => f[362] ?? g(362, 12173, 32);

        public static string nm() => f[363] ?? g(363, 12205, 42);

        public static string nn() => f[364] ?? g(364, 12247, 63);

        public static string no() => f[365] ?? g(365, 12310, 34);

        public static string np() => f[366] ?? g(366, 12344, 38);

        public static string nq() => f[367] ?? g(367, 12382, 33);

        public static string nr() => f[368] ?? g(368, 12415, 43);

        public static string ns() => f[369] ?? g(369, 12458, 40);

        public static string nt() => f[370] ?? g(370, 12498, 35);

        public static string nu() => f[371] ?? g(371, 12533, 77);

        /// <summary>
        /// 79 bytes at 12610 = 12533 + 77. The slice ends at byte 12688, and nw begins at 12689.
        /// </summary>
        public static string nv() => f[372] ?? g(372, 12610, 79);

        public static string nw() => f[373] ?? g(373, 12689, 73);

        public static string nx() => f[374] ?? g(374, 12762, 74);

        public static string ny() => f[375] ?? g(375, 12836, 76);

        public static string nz() => f[376] ?? g(376, 12912, 73);

        public static string oa() => f[377] ?? g(377, 12985, 58);

        public static string ob() => f[378] ?? g(378, 13043, 69);

        public static string oc() => f[379] ?? g(379, 13112, 56);

        public static string od() => f[380] ?? g(380, 13168, 61);

        public static string oe() => f[381] ?? g(381, 13229, 72);

        public static string of() => f[382] ?? g(382, 13301, 68);

        public static string og() => f[383] ?? g(383, 13369, 64);

        public static string oh() => f[384] ?? g(384, 13433, 63);

        public static string oi() => f[385] ?? g(385, 13496, 50);

        public static string oj() => f[386] ?? g(386, 13546, 47);

        public static string ok() => f[387] ?? g(387, 13593, 43);

        public static string ol() => f[388] ?? g(388, 13636, 71);

        public static string om() => f[389] ?? g(389, 13707, 61);

        public static string oo() => f[390] ?? g(390, 13768, 61);

        public static string op() => f[391] ?? g(391, 13829, 65);

        public static string oq() => f[392] ?? g(392, 13894, 69);

        /// <summary>
        /// The names skip from oq to os, while the slot goes from 392 to 393 and the offset is
        /// 13894 + 69 = 13963.
        /// </summary>
        public static string os() => f[393] ?? g(393, 13963, 59);

        public static string ot() => f[394] ?? g(394, 14022, 57);

        public static string ou() => f[395] ?? g(395, 14079, 66);

        public static string ov() => f[396] ?? g(396, 14145, 59);

        public static string ow() => f[397] ?? g(397, 14204, 58);

        public static string ox() => f[398] ?? g(398, 14262, 70);

        /// <summary>
        /// The last slot, 399, reads bytes 14332 through 14399. Decoding it needs e to hold at
        /// least 14400 bytes and f to have at least 400 slots. A new entry appended after this one
        /// would take slot 400 and offset 14400 to keep the packing, and both arrays would have to
        /// grow to match.
        /// </summary>
        public static string oy() => f[399] ?? g(399, 14332, 68);
    }
}
