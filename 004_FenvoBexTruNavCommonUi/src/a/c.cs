/*
 * Holds 213 UTF-8 strings packed end to end in one masked byte array, and hands each one out
 * through its own parameterless static accessor. The static constructor fills data and unmasks it
 * in place before any member can run, so every later read sees plain UTF-8 bytes. Each accessor
 * first checks its own slot in cache. Only on a miss does it call Decode with that slot index, a
 * start offset and a byte length; Decode turns the slice into a string, stores it in the slot and
 * returns it. After the first call, an accessor costs one array read and a null check, and nothing
 * in this class changes the bytes again.
 */
using System.Runtime.InteropServices;
namespace a
{
	/// <summary>
	/// The layout attribute governs instance fields, and every field this class declares is static,
	/// so all state lives in the two static arrays declared below the accessors.
	/// </summary>
	[StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
	internal class c
	{
		/// <summary>
		/// Turns bytes offset through offset+length-1 of the already unmasked data into a string,
		/// stores it in cache[index], then returns it, so the calling accessor's null check
		/// succeeds on every later call. length counts bytes, not characters: a slice holding
		/// multi-byte sequences yields fewer chars than its length. Encoding.UTF8 puts the
		/// replacement character U+FFFD in place of bytes that do not form valid UTF-8. A range
		/// running past the end of data instead throws ArgumentOutOfRangeException, and then
		/// nothing is cached, so the next call tries again.
		/// </summary>
		private static string Decode(int index, int offset, int length)
		{
			// Without the store on the next line, each accessor call would run this decode again
			// instead of returning the earlier result.
			string value=System.Text.Encoding.UTF8.GetString(data, offset, length);
			// index must be the same slot the calling accessor tests; with a different one, the
			// accessor would keep missing its own slot and overwrite another accessor's string. If
			// two threads make a first call together, both may decode and both write strings built
			// from the same bytes, and the later write is the one kept.
			cache[index]=value;
			return value;
		}
		public static string v()
		{
			// First slice of the table, bytes 0 to 11. The ?? operator returns the cached string
			// once the slot is non-null and calls Decode only while it is still null, which holds
			// from type initialisation until the first successful call.
			return cache[0]??Decode(0, 0, 12);
		}
		public static string w()
		{
			// Slices are laid out back to back: this one starts at 12, the previous offset 0 plus
			// its length 12, and covers bytes 12 to 18. A new accessor added at the end takes the
			// last offset plus the last length as its start, so no byte is read by two slices or
			// skipped.
			return cache[1]??Decode(1, 12, 7);
		}
		public static string z()
		{
			return cache[2]??Decode(2, 19, 7);
		}
		public static string aa()
		{
			// Worked from the accessor above: 19 + 7 = 26, and 28 bytes run through byte 53, so
			// the next slice starts at 54, as ab's call shows.
			return cache[3]??Decode(3, 26, 28);
		}
		public static string ab()
		{
			return cache[4]??Decode(4, 54, 6);
		}
		public static string ac()
		{
			return cache[5]??Decode(5, 60, 13);
		}
		public static string ad()
		{
			return cache[6]??Decode(6, 73, 15);
		}
		public static string ae()
		{
			return cache[7]??Decode(7, 88, 12);
		}
		public static string af()
		{
			return cache[8]??Decode(8, 100, 5);
		}
		public static string ag()
		{
			return cache[9]??Decode(9, 105, 20);
		}
		public static string ah()
		{
			// Slot 10 at offset 125: the slot index follows declaration order, while the offset
			// follows the byte lengths of all earlier slices, so the two numbers grow at different
			// rates and must each be kept in step separately.
			return cache[10]??Decode(10, 125, 22);
		}
		public static string ai()
		{
			return cache[11]??Decode(11, 147, 8);
		}
		public static string aj()
		{
			return cache[12]??Decode(12, 155, 13);
		}
		public static string ak()
		{
			return cache[13]??Decode(13, 168, 5);
		}
		public static string al()
		{
			return cache[14]??Decode(14, 173, 11);
		}
		public static string am()
		{
			return cache[15]??Decode(15, 184, 9);
		}
		public static string an()
		{
			return cache[16]??Decode(16, 193, 23);
		}
		public static string ao()
		{
			return cache[17]??Decode(17, 216, 22);
		}
		public static string ap()
		{
			return cache[18]??Decode(18, 238, 15);
		}
		public static string aq()
		{
			// This slice spans positions 253 to 277 and so crosses 256. The unmasking cast keeps
			// only the low byte of a position, so position 256 was unmasked with the same value as
			// position 0, namely 0 ^ 170 = 170.
			return cache[19]??Decode(19, 253, 25);
		}
		public static string ar()
		{
			return cache[20]??Decode(20, 278, 15);
		}
		public static string at()
		{
			return cache[21]??Decode(21, 293, 15);
		}
		public static string au()
		{
			return cache[22]??Decode(22, 308, 9);
		}
		public static string av()
		{
			return cache[23]??Decode(23, 317, 8);
		}
		public static string aw()
		{
			return cache[24]??Decode(24, 325, 14);
		}
		public static string ax()
		{
			return cache[25]??Decode(25, 339, 8);
		}
		public static string ay()
		{
			return cache[26]??Decode(26, 347, 14);
		}
		public static string az()
		{
			return cache[27]??Decode(27, 361, 6);
		}
		public static string ba()
		{
			return cache[28]??Decode(28, 367, 10);
		}
		public static string bb()
		{
			return cache[29]??Decode(29, 377, 15);
		}
		public static string bc()
		{
			return cache[30]??Decode(30, 392, 15);
		}
		public static string bd()
		{
			return cache[31]??Decode(31, 407, 5);
		}
		public static string be()
		{
			// Slot 32 reads 20 bytes from 412 through 431, and the next slot begins at 432 = 412 +
			// 20, so the chain of offsets stays contiguous here as everywhere else.
			return cache[32]??Decode(32, 412, 20);
		}
		public static string bf()
		{
			return cache[33]??Decode(33, 432, 22);
		}
		public static string bg()
		{
			return cache[34]??Decode(34, 454, 10);
		}
		public static string bh()
		{
			return cache[35]??Decode(35, 464, 6);
		}
		public static string bi()
		{
			return cache[36]??Decode(36, 470, 4);
		}
		public static string bj()
		{
			return cache[37]??Decode(37, 474, 8);
		}
		public static string bk()
		{
			return cache[38]??Decode(38, 482, 18);
		}
		public static string bl()
		{
			// Only three bytes are read; they decode to between one and three characters,
			// depending on whether they hold single-byte or multi-byte UTF-8 sequences.
			return cache[39]??Decode(39, 500, 3);
		}
		public static string bm()
		{
			return cache[40]??Decode(40, 503, 10);
		}
		public static string bn()
		{
			return cache[41]??Decode(41, 513, 13);
		}
		public static string bo()
		{
			// Slot 42 reads bytes 526 to 544; a change to this length would have to shift the
			// offset of every later accessor by the same amount to keep the slices aligned.
			return cache[42]??Decode(42, 526, 19);
		}
		public static string bp()
		{
			return cache[43]??Decode(43, 545, 16);
		}
		public static string bq()
		{
			return cache[44]??Decode(44, 561, 19);
		}
		public static string br()
		{
			return cache[45]??Decode(45, 580, 15);
		}
		public static string bs()
		{
			return cache[46]??Decode(46, 595, 19);
		}
		public static string bt()
		{
			return cache[47]??Decode(47, 614, 20);
		}
		public static string bu()
		{
			return cache[48]??Decode(48, 634, 13);
		}
		public static string bv()
		{
			return cache[49]??Decode(49, 647, 17);
		}
		public static string bw()
		{
			return cache[50]??Decode(50, 664, 21);
		}
		public static string bx()
		{
			return cache[51]??Decode(51, 685, 25);
		}
		public static string bz()
		{
			return cache[52]??Decode(52, 710, 17);
		}
		public static string ca()
		{
			return cache[53]??Decode(53, 727, 11);
		}
		public static string cb()
		{
			return cache[54]??Decode(54, 738, 5);
		}
		public static string cc()
		{
			// A zero length decodes to an empty string. It is non-null, so it is stored and then
			// served from cache just like longer strings. Because a zero-length slice consumes no
			// bytes, the next accessor starts at this same offset.
			return cache[55]??Decode(55, 743, 0);
		}
		public static string cd()
		{
			// Starts at 743, the offset the zero-length slot before it also uses, since 743 + 0 =
			// 743; it reads bytes 743 to 767, and the next slice starts at 768.
			return cache[56]??Decode(56, 743, 25);
		}
		public static string ce()
		{
			return cache[57]??Decode(57, 768, 27);
		}
		public static string cf()
		{
			return cache[58]??Decode(58, 795, 16);
		}
		public static string cg()
		{
			return cache[59]??Decode(59, 811, 6);
		}
		public static string ch()
		{
			return cache[60]??Decode(60, 817, 5);
		}
		public static string ci()
		{
			return cache[61]??Decode(61, 822, 21);
		}
		public static string cj()
		{
			return cache[62]??Decode(62, 843, 12);
		}
		public static string ck()
		{
			return cache[63]??Decode(63, 855, 27);
		}
		public static string cl()
		{
			return cache[64]??Decode(64, 882, 21);
		}
		public static string cm()
		{
			// 33 bytes from 903 run through 935, matching cn's start at 936.
			return cache[65]??Decode(65, 903, 33);
		}
		public static string cn()
		{
			return cache[66]??Decode(66, 936, 12);
		}
		public static string co()
		{
			return cache[67]??Decode(67, 948, 28);
		}
		public static string cp()
		{
			return cache[68]??Decode(68, 976, 22);
		}
		public static string cq()
		{
			return cache[69]??Decode(69, 998, 16);
		}
		public static string cr()
		{
			return cache[70]??Decode(70, 1014, 22);
		}
		public static string cs()
		{
			return cache[71]??Decode(71, 1036, 8);
		}
		public static string ct()
		{
			return cache[72]??Decode(72, 1044, 7);
		}
		public static string cu()
		{
			return cache[73]??Decode(73, 1051, 9);
		}
		public static string cv()
		{
			return cache[74]??Decode(74, 1060, 5);
		}
		public static string cw()
		{
			// A one-byte slice gives a one-character string; a byte below 128 maps to its ASCII
			// character, and a lone byte of 128 or more is not valid UTF-8 and comes back as
			// U+FFFD.
			return cache[75]??Decode(75, 1065, 1);
		}
		public static string cz()
		{
			return cache[76]??Decode(76, 1066, 14);
		}
		public static string da()
		{
			return cache[77]??Decode(77, 1080, 7);
		}
		public static string db()
		{
			return cache[78]??Decode(78, 1087, 17);
		}
		public static string dc()
		{
			return cache[79]??Decode(79, 1104, 19);
		}
		public static string dd()
		{
			return cache[80]??Decode(80, 1123, 12);
		}
		public static string de()
		{
			return cache[81]??Decode(81, 1135, 8);
		}
		public static string df()
		{
			return cache[82]??Decode(82, 1143, 12);
		}
		public static string dg()
		{
			return cache[83]??Decode(83, 1155, 15);
		}
		public static string dh()
		{
			return cache[84]??Decode(84, 1170, 5);
		}
		public static string di()
		{
			return cache[85]??Decode(85, 1175, 5);
		}
		public static string dj()
		{
			return cache[86]??Decode(86, 1180, 9);
		}
		public static string dk()
		{
			return cache[87]??Decode(87, 1189, 8);
		}
		public static string dl()
		{
			return cache[88]??Decode(88, 1197, 9);
		}
		public static string dm()
		{
			return cache[89]??Decode(89, 1206, 8);
		}
		public static string dn()
		{
			// Another one-byte slice, at 1214; the slot after it begins at 1215 = 1214 + 1.
			return cache[90]??Decode(90, 1214, 1);
		}
		public static string dp()
		{
			return cache[91]??Decode(91, 1215, 3);
		}
		public static string dq()
		{
			return cache[92]??Decode(92, 1218, 9);
		}
		public static string dr()
		{
			// Two bytes can decode to two ASCII characters or to one two-byte UTF-8 character, so
			// the returned string may have length 1 or 2.
			return cache[93]??Decode(93, 1227, 2);
		}
		public static string ds()
		{
			return cache[94]??Decode(94, 1229, 6);
		}
		public static string du()
		{
			return cache[95]??Decode(95, 1235, 4);
		}
		public static string dv()
		{
			return cache[96]??Decode(96, 1239, 13);
		}
		public static string dw()
		{
			return cache[97]??Decode(97, 1252, 8);
		}
		public static string dx()
		{
			return cache[98]??Decode(98, 1260, 2);
		}
		public static string dy()
		{
			return cache[99]??Decode(99, 1262, 7);
		}
		public static string dz()
		{
			return cache[100]??Decode(100, 1269, 8);
		}
		public static string ea()
		{
			return cache[101]??Decode(101, 1277, 1);
		}
		public static string eb()
		{
			return cache[102]??Decode(102, 1278, 7);
		}
		public static string ec()
		{
			return cache[103]??Decode(103, 1285, 2);
		}
		public static string ed()
		{
			return cache[104]??Decode(104, 1287, 9);
		}
		public static string ee()
		{
			return cache[105]??Decode(105, 1296, 4);
		}
		public static string ef()
		{
			return cache[106]??Decode(106, 1300, 15);
		}
		public static string eg()
		{
			return cache[107]??Decode(107, 1315, 9);
		}
		public static string eh()
		{
			return cache[108]??Decode(108, 1324, 4);
		}
		public static string ei()
		{
			return cache[109]??Decode(109, 1328, 11);
		}
		public static string ej()
		{
			return cache[110]??Decode(110, 1339, 7);
		}
		public static string ek()
		{
			return cache[111]??Decode(111, 1346, 7);
		}
		public static string el()
		{
			return cache[112]??Decode(112, 1353, 21);
		}
		public static string em()
		{
			// Reads 42 bytes, 1374 through 1415; the next accessor's offset 1416 is 1374 + 42.
			return cache[113]??Decode(113, 1374, 42);
		}
		public static string en()
		{
			return cache[114]??Decode(114, 1416, 10);
		}
		public static string eo()
		{
			return cache[115]??Decode(115, 1426, 10);
		}
		public static string ep()
		{
			return cache[116]??Decode(116, 1436, 12);
		}
		public static string eq()
		{
			return cache[117]??Decode(117, 1448, 15);
		}
		public static string er()
		{
			return cache[118]??Decode(118, 1463, 10);
		}
		public static string es()
		{
			return cache[119]??Decode(119, 1473, 11);
		}
		public static string et()
		{
			return cache[120]??Decode(120, 1484, 5);
		}
		public static string eu()
		{
			return cache[121]??Decode(121, 1489, 32);
		}
		public static string ev()
		{
			// Slot 122 reads 46 bytes from 1521 to 1566, and slot 123 starts at 1567 = 1521 + 46.
			return cache[122]??Decode(122, 1521, 46);
		}
		public static string ew()
		{
			return cache[123]??Decode(123, 1567, 44);
		}
		public static string ex()
		{
			// 51 bytes from 1611 run through 1661, matching ey's start at 1662.
			return cache[124]??Decode(124, 1611, 51);
		}
		public static string ey()
		{
			return cache[125]??Decode(125, 1662, 46);
		}
		public static string ez()
		{
			return cache[126]??Decode(126, 1708, 9);
		}
		public static string fa()
		{
			return cache[127]??Decode(127, 1717, 21);
		}
		public static string fb()
		{
			return cache[128]??Decode(128, 1738, 29);
		}
		public static string fc()
		{
			return cache[129]??Decode(129, 1767, 23);
		}
		public static string fd()
		{
			// Slot 130 covers bytes 1790 to 1824; in the unmasking loop these positions have low
			// bytes from 254 down through 0 to 32, because the position wraps past 1792 = 7 × 256.
			return cache[130]??Decode(130, 1790, 35);
		}
		public static string fe()
		{
			return cache[131]??Decode(131, 1825, 5);
		}
		public static string ff()
		{
			return cache[132]??Decode(132, 1830, 12);
		}
		public static string fg()
		{
			return cache[133]??Decode(133, 1842, 11);
		}
		public static string fh()
		{
			return cache[134]??Decode(134, 1853, 13);
		}
		public static string fi()
		{
			return cache[135]??Decode(135, 1866, 9);
		}
		public static string fj()
		{
			return cache[136]??Decode(136, 1875, 14);
		}
		public static string fk()
		{
			return cache[137]??Decode(137, 1889, 19);
		}
		public static string fl()
		{
			return cache[138]??Decode(138, 1908, 21);
		}
		public static string fm()
		{
			// Single byte at 1929, directly followed by fn's single byte at 1930, so each of the
			// two slots gets exactly one byte of its own.
			return cache[139]??Decode(139, 1929, 1);
		}
		public static string fn()
		{
			return cache[140]??Decode(140, 1930, 1);
		}
		public static string fo()
		{
			return cache[141]??Decode(141, 1931, 15);
		}
		public static string fp()
		{
			return cache[142]??Decode(142, 1946, 17);
		}
		public static string fq()
		{
			return cache[143]??Decode(143, 1963, 13);
		}
		public static string fr()
		{
			return cache[144]??Decode(144, 1976, 23);
		}
		public static string fs()
		{
			return cache[145]??Decode(145, 1999, 17);
		}
		public static string ft()
		{
			return cache[146]??Decode(146, 2016, 29);
		}
		public static string fu()
		{
			return cache[147]??Decode(147, 2045, 25);
		}
		public static string fv()
		{
			return cache[148]??Decode(148, 2070, 19);
		}
		public static string fw()
		{
			return cache[149]??Decode(149, 2089, 31);
		}
		public static string fx()
		{
			return cache[150]??Decode(150, 2120, 5);
		}
		public static string fy()
		{
			return cache[151]??Decode(151, 2125, 7);
		}
		public static string fz()
		{
			return cache[152]??Decode(152, 2132, 17);
		}
		public static string ga()
		{
			return cache[153]??Decode(153, 2149, 15);
		}
		public static string gb()
		{
			return cache[154]??Decode(154, 2164, 14);
		}
		public static string gc()
		{
			return cache[155]??Decode(155, 2178, 20);
		}
		public static string gd()
		{
			// Six bytes at 2198 through 2203; ge starts at 2204 with another six.
			return cache[156]??Decode(156, 2198, 6);
		}
		public static string ge()
		{
			return cache[157]??Decode(157, 2204, 6);
		}
		public static string gf()
		{
			return cache[158]??Decode(158, 2210, 18);
		}
		public static string gg()
		{
			return cache[159]??Decode(159, 2228, 14);
		}
		public static string gh()
		{
			return cache[160]??Decode(160, 2242, 22);
		}
		public static string gi()
		{
			return cache[161]??Decode(161, 2264, 16);
		}
		public static string gj()
		{
			return cache[162]??Decode(162, 2280, 28);
		}
		public static string gk()
		{
			return cache[163]??Decode(163, 2308, 11);
		}
		public static string gl()
		{
			return cache[164]??Decode(164, 2319, 13);
		}
		public static string gm()
		{
			return cache[165]??Decode(165, 2332, 14);
		}
		public static string gn()
		{
			return cache[166]??Decode(166, 2346, 11);
		}
		public static string go()
		{
			return cache[167]??Decode(167, 2357, 16);
		}
		public static string gp()
		{
			return cache[168]??Decode(168, 2373, 5);
		}
		public static string gq()
		{
			return cache[169]??Decode(169, 2378, 5);
		}
		public static string gr()
		{
			// One byte at 2383; gs takes the byte right after it at 2384, and gt then starts at
			// 2385.
			return cache[170]??Decode(170, 2383, 1);
		}
		public static string gs()
		{
			return cache[171]??Decode(171, 2384, 1);
		}
		public static string gt()
		{
			return cache[172]??Decode(172, 2385, 2);
		}
		public static string gu()
		{
			return cache[173]??Decode(173, 2387, 6);
		}
		public static string gv()
		{
			return cache[174]??Decode(174, 2393, 12);
		}
		public static string gw()
		{
			return cache[175]??Decode(175, 2405, 9);
		}
		public static string gx()
		{
			// Two bytes at 2414 and 2415, so the next slice begins at 2416.
			return cache[176]??Decode(176, 2414, 2);
		}
		public static string gy()
		{
			return cache[177]??Decode(177, 2416, 21);
		}
		public static string gz()
		{
			return cache[178]??Decode(178, 2437, 19);
		}
		public static string ha()
		{
			return cache[179]??Decode(179, 2456, 14);
		}
		public static string hb()
		{
			return cache[180]??Decode(180, 2470, 2);
		}
		public static string hc()
		{
			return cache[181]??Decode(181, 2472, 14);
		}
		public static string hd()
		{
			return cache[182]??Decode(182, 2486, 12);
		}
		public static string he()
		{
			return cache[183]??Decode(183, 2498, 7);
		}
		public static string hf()
		{
			return cache[184]??Decode(184, 2505, 13);
		}
		public static string hg()
		{
			return cache[185]??Decode(185, 2518, 18);
		}
		public static string hh()
		{
			return cache[186]??Decode(186, 2536, 15);
		}
		public static string hi()
		{
			return cache[187]??Decode(187, 2551, 15);
		}
		public static string hj()
		{
			return cache[188]??Decode(188, 2566, 8);
		}
		public static string hk()
		{
			// Slot 189 reads 30 bytes from 2574 through 2603; hl's offset 2604 confirms the chain.
			return cache[189]??Decode(189, 2574, 30);
		}
		public static string hl()
		{
			return cache[190]??Decode(190, 2604, 23);
		}
		public static string hm()
		{
			return cache[191]??Decode(191, 2627, 17);
		}
		public static string hn()
		{
			return cache[192]??Decode(192, 2644, 29);
		}
		public static string ho()
		{
			return cache[193]??Decode(193, 2673, 20);
		}
		public static string hp()
		{
			return cache[194]??Decode(194, 2693, 14);
		}
		public static string hq()
		{
			return cache[195]??Decode(195, 2707, 26);
		}
		public static string hr()
		{
			return cache[196]??Decode(196, 2733, 20);
		}
		public static string hs()
		{
			return cache[197]??Decode(197, 2753, 14);
		}
		public static string ht()
		{
			return cache[198]??Decode(198, 2767, 26);
		}
		public static string hu()
		{
			return cache[199]??Decode(199, 2793, 16);
		}
		public static string hv()
		{
			// Five bytes at 2809 through 2813, then hw begins at 2814.
			return cache[200]??Decode(200, 2809, 5);
		}
		public static string hw()
		{
			return cache[201]??Decode(201, 2814, 12);
		}
		public static string hx()
		{
			return cache[202]??Decode(202, 2826, 7);
		}
		public static string hy()
		{
			return cache[203]??Decode(203, 2833, 10);
		}
		public static string hz()
		{
			return cache[204]??Decode(204, 2843, 10);
		}
		public static string ia()
		{
			return cache[205]??Decode(205, 2853, 4);
		}
		public static string ib()
		{
			return cache[206]??Decode(206, 2857, 15);
		}
		public static string ic()
		{
			return cache[207]??Decode(207, 2872, 2);
		}
		public static string id()
		{
			// Slot 208 reads 20 bytes, 2874 through 2893, and ie starts at 2894.
			return cache[208]??Decode(208, 2874, 20);
		}
		public static string ie()
		{
			return cache[209]??Decode(209, 2894, 5);
		}
		public static string ig()
		{
			return cache[210]??Decode(210, 2899, 18);
		}
		public static string ih()
		{
			return cache[211]??Decode(211, 2917, 4);
		}
		public static string ii()
		{
			// Last slot: index 212 is the highest index the 213-element cache allows, and the
			// slice ends at byte 2929. Another accessor would need the array size raised, since
			// cache[213] would throw IndexOutOfRangeException.
			return cache[212]??Decode(212, 2921, 9);
		}
		/// <summary>
		/// Holds masked bytes only between the array assignment and the end of the unmasking loop.
		/// Every accessor runs after the static constructor has finished, so Decode always reads
		/// unmasked bytes. Strings already cached keep their value if the array's bytes are later
		/// changed, because nothing here clears cache.
		/// </summary>
		internal static byte[] data;
		/// <summary>
		/// One slot per accessor, indexed 0 to 212 in declaration order. Every slot starts null and
		/// is written only by Decode. This field initializer runs before the static constructor
		/// body, so the array already exists before any accessor can test it.
		/// </summary>
		internal static string[] cache=new string[213];
		/// <summary>
		/// C# runs this once, before the first access to any static member of c, so no accessor can
		/// see the masked bytes. If it throws, the type stays unusable, and every later access
		/// raises TypeInitializationException.
		/// </summary>
		static c()
		{
			// These bytes are stored masked and become UTF-8 only after the loop below, so a read
			// of data between this assignment and the end of that loop would yield the wrong text.
			data=new byte[]
			{
				231, 196, 198, 198, 128, 253, 217, 195, 214, 202, 205, 196, 197, 200, 202, 209, 223, 213, 204, 218, 
				209, 209, 200, 207, 221, 223, 214, 221, 217, 192, 248, 212, 243, 228, 253, 253, 222, 238, 226, 232, 
				238, 205, 225, 247, 239, 224, 229, 241, 245, 233, 213, 252, 240, 234, 200, 252, 250, 252, 253, 240, 
				216, 246, 226, 252, 141, 138, 156, 134, 156, 162, 137, 131, 151, 133, 140, 142, 145, 171, 133, 156, 
				149, 142, 140, 169, 159, 145, 153, 145, 188, 156, 132, 152, 144, 158, 145, 135, 135, 174, 166, 188, 
				175, 163, 173, 191, 175, 130, 172, 160, 180, 170, 146, 172, 191, 172, 189, 171, 129, 157, 176, 168, 
				183, 145, 191, 169, 231, 150, 184, 180, 88, 70, 126, 64, 75, 88, 73, 95, 125, 113, 69, 69, 
				97, 85, 69, 92, 120, 84, 64, 90, 86, 90, 95, 86, 112, 92, 72, 82, 94, 82, 87, 94, 
				72, 100, 112, 90, 99, 110, 96, 97, 97, 111, 111, 114, 99, 100, 104, 106, 105, 126, 71, 126, 
				108, 122, 121, 115, 113, 127, 127, 98, 115, 72, 102, 112, 14, 8, 7, 7, 26, 10, 20, 25, 
				47, 6, 14, 20, 35, 31, 20, 4, 20, 31, 39, 17, 17, 9, 25, 15, 17, 28, 30, 5, 
				19, 15, 0, 56, 47, 37, 61, 12, 54, 63, 45, 35, 38, 28, 45, 32, 47, 41, 32, 55, 
				53, 43, 7, 61, 49, 40, 50, 2, 51, 33, 34, 62, 33, 51, 38, 58, 218, 244, 204, 198, 
				217, 193, 243, 204, 208, 209, 207, 214, 249, 207, 205, 194, 210, 215, 209, 222, 214, 203, 245, 211, 
				198, 193, 197, 194, 223, 216, 218, 234, 203, 231, 233, 251, 227, 230, 226, 249, 240, 246, 243, 232, 
				233, 233, 219, 245, 251, 245, 253, 245, 210, 250, 250, 233, 209, 230, 226, 231, 243, 250, 245, 237, 
				131, 134, 129, 147, 139, 130, 141, 149, 139, 142, 137, 155, 131, 184, 131, 151, 159, 158, 150, 148, 
				151, 145, 149, 144, 155, 137, 149, 156, 159, 153, 157, 152, 163, 177, 173, 150, 169, 189, 169, 168, 
				172, 174, 175, 181, 175, 168, 170, 171, 181, 152, 176, 188, 189, 180, 158, 178, 170, 189, 191, 146, 
				190, 178, 183, 190, 104, 68, 80, 122, 67, 78, 64, 65, 77, 65, 74, 68, 69, 83, 123, 70, 
				85, 78, 86, 77, 87, 81, 91, 82, 70, 91, 85, 67, 68, 86, 80, 92, 101, 105, 125, 125, 
				122, 96, 98, 82, 113, 102, 108, 100, 101, 115, 97, 97, 104, 122, 124, 112, 113, 125, 105, 105, 
				102, 124, 126, 78, 99, 121, 103, 112, 6, 14, 11, 29, 11, 11, 62, 4, 5, 11, 20, 34, 
				19, 21, 18, 0, 9, 30, 25, 11, 29, 23, 8, 24, 10, 7, 5, 1, 41, 22, 6, 7, 
				37, 60, 61, 57, 17, 46, 62, 63, 45, 52, 31, 41, 47, 32, 44, 41, 51, 60, 48, 45, 
				40, 60, 61, 43, 59, 55, 53, 62, 9, 59, 59, 38, 217, 220, 193, 199, 202, 192, 219, 242, 
				204, 204, 210, 204, 199, 203, 211, 204, 212, 223, 215, 206, 225, 209, 211, 207, 223, 210, 220, 238, 
				209, 197, 209, 208, 228, 237, 228, 230, 249, 195, 237, 244, 237, 246, 244, 209, 231, 233, 225, 233, 
				171, 213, 249, 239, 221, 240, 242, 233, 247, 235, 228, 220, 243, 249, 225, 198, 158, 153, 129, 153, 
				157, 159, 128, 132, 150, 160, 143, 143, 146, 134, 141, 139, 159, 137, 201, 151, 159, 137, 190, 148, 
				134, 158, 145, 129, 180, 130, 128, 129, 165, 165, 129, 189, 171, 162, 129, 164, 161, 177, 175, 178, 
				169, 161, 176, 229, 137, 186, 182, 170, 254, 140, 185, 175, 187, 181, 188, 176, 180, 178, 184, 152, 
				79, 69, 93, 96, 90, 74, 65, 99, 67, 85, 73, 70, 71, 83, 75, 87, 119, 94, 86, 76, 
				119, 75, 89, 80, 83, 112, 88, 84, 85, 92, 118, 90, 114, 69, 103, 125, 103, 105, 101, 104, 
				112, 78, 101, 111, 115, 102, 70, 108, 110, 118, 121, 105, 92, 106, 104, 105, 125, 125, 94, 126, 
				98, 126, 114, 124, 15, 25, 37, 12, 0, 26, 0, 12, 0, 6, 12, 47, 9, 19, 13, 3, 
				19, 30, 10, 52, 27, 17, 9, 57, 27, 0, 0, 29, 23, 14, 32, 16, 50, 63, 56, 40, 
				32, 42, 32, 63, 45, 54, 46, 37, 5, 47, 33, 38, 49, 25, 55, 33, 16, 48, 40, 52, 
				52, 58, 53, 35, 27, 50, 58, 32, 196, 202, 222, 235, 199, 219, 193, 204, 210, 225, 213, 213, 
				210, 200, 202, 235, 213, 207, 209, 223, 215, 218, 206, 240, 215, 221, 197, 255, 217, 195, 221, 211, 
				227, 238, 250, 196, 235, 225, 249, 196, 246, 230, 237, 241, 231, 233, 225, 233, 171, 191, 236, 241, 
				247, 236, 210, 252, 228, 199, 255, 254, 250, 196, 224, 231, 131, 155, 187, 140, 158, 142, 158, 140, 
				150, 140, 146, 141, 135, 133, 129, 137, 190, 146, 139, 137, 146, 158, 133, 147, 147, 133, 178, 152, 
				130, 154, 149, 133, 136, 190, 188, 189, 161, 161, 137, 181, 178, 162, 174, 165, 232, 142, 169, 164, 
				189, 190, 182, 184, 168, 157, 181, 169, 191, 178, 160, 147, 163, 163, 160, 186, 68, 110, 80, 89, 
				79, 65, 72, 67, 67, 85, 98, 72, 82, 74, 69, 85, 120, 78, 76, 77, 81, 81, 121, 69, 
				66, 82, 94, 85, 24, 99, 91, 82, 109, 103, 109, 64, 99, 110, 107, 104, 114, 98, 110, 100, 
				106, 68, 108, 96, 121, 112, 125, 125, 112, 126, 106, 95, 123, 103, 125, 112, 102, 85, 97, 97, 
				30, 4, 6, 42, 6, 10, 15, 6, 7, 7, 78, 40, 11, 6, 3, 0, 20, 26, 14, 59, 
				23, 11, 17, 28, 2, 49, 5, 5, 2, 24, 26, 54, 34, 46, 43, 34, 43, 43, 2, 44, 
				52, 23, 47, 46, 42, 20, 48, 55, 51, 43, 17, 45, 59, 50, 17, 40, 33, 39, 112, 51, 
				51, 119, 53, 117, 233, 196, 197, 203, 193, 237, 195, 213, 225, 198, 204, 205, 226, 198, 208, 192, 
				238, 210, 213, 220, 234, 208, 216, 220, 203, 137, 144, 226, 222, 216, 195, 193, 229, 239, 233, 240, 
				218, 224, 232, 236, 251, 163, 237, 238, 232, 243, 236, 198, 251, 247, 253, 247, 250, 254, 238, 172, 
				233, 163, 237, 171, 237, 166, 233, 219, 139, 157, 172, 136, 154, 138, 184, 132, 143, 134, 176, 136, 
				133, 140, 129, 151, 185, 154, 148, 156, 144, 155, 153, 143, 166, 154, 157, 148, 178, 158, 135, 148, 
				168, 167, 173, 138, 175, 163, 169, 163, 166, 166, 178, 149, 175, 170, 161, 131, 181, 169, 181, 148, 
				191, 182, 178, 176, 141, 163, 185, 178, 162, 162, 166, 176, 104, 68, 80, 103, 79, 89, 110, 68, 
				86, 78, 65, 81, 100, 82, 80, 81, 85, 85, 87, 78, 80, 90, 78, 75, 83, 95, 69, 84, 
				82, 86, 64, 80, 67, 127, 109, 100, 125, 107, 109, 121, 103, 74, 116, 100, 107, 99, 118, 106, 
				106, 68, 124, 118, 105, 113, 125, 111, 96, 124, 103, 78, 99, 103, 57, 56, 90, 90, 1, 4, 
				15, 8, 9, 33, 11, 16, 20, 76, 87, 79, 10, 10, 20, 30, 81, 55, 49, 49, 57, 48, 
				29, 29, 4, 25, 53, 22, 24, 16, 36, 47, 41, 59, 44, 58, 56, 57, 45, 45, 15, 42, 
				9, 12, 0, 32, 60, 58, 45, 53, 42, 9, 57, 47, 33, 58, 63, 63, 107, 123, 29, 59, 
				220, 202, 196, 192, 202, 148, 140, 239, 195, 192, 203, 226, 201, 203, 203, 215, 252, 212, 214, 205, 
				252, 222, 223, 214, 213, 193, 223, 196, 216, 211, 253, 216, 235, 236, 237, 207, 225, 253, 233, 206, 
				237, 239, 239, 243, 210, 226, 252, 241, 200, 242, 255, 241, 234, 203, 243, 209, 247, 245, 228, 216, 
				251, 242, 217, 250, 142, 142, 184, 136, 138, 139, 133, 131, 133, 161, 129, 130, 141, 128, 150, 138, 
				143, 149, 156, 176, 147, 158, 155, 152, 190, 146, 137, 158, 131, 131, 185, 148, 190, 168, 160, 160, 
				160, 168, 236, 128, 173, 173, 180, 169, 133, 166, 168, 160, 180, 191, 185, 171, 254, 175, 174, 178, 
				162, 182, 162, 165, 175, 247, 186, 186, 94, 11, 78, 70, 91, 65, 72, 12, 113, 75, 79, 86, 
				110, 66, 69, 65, 95, 73, 107, 81, 81, 72, 122, 82, 93, 71, 85, 67, 101, 95, 91, 66, 
				93, 110, 109, 98, 106, 110, 117, 126, 81, 107, 111, 118, 81, 98, 97, 110, 116, 110, 117, 123, 
				123, 109, 111, 92, 98, 99, 117, 112, 100, 118, 122, 118, 15, 34, 6, 15, 1, 29, 1, 12, 
				22, 10, 15, 15, 34, 6, 16, 0, 9, 56, 23, 21, 18, 26, 31, 9, 27, 28, 30, 81, 
				1, 30, 0, 29, 106, 45, 39, 59, 35, 46, 56, 57, 39, 39, 96, 37, 39, 51, 33, 54, 
				116, 18, 54, 61, 55, 60, 61, 41, 55, 32, 112, 38, 51, 35, 60, 48, 216, 139, 220, 193, 
				203, 143, 196, 200, 195, 199, 197, 211, 134, 212, 204, 202, 207, 215, 220, 153, 220, 218, 156, 203, 
				219, 192, 217, 211, 218, 210, 154, 252, 228, 239, 225, 234, 239, 251, 233, 254, 162, 244, 229, 245, 
				238, 226, 246, 165, 237, 254, 253, 242, 250, 254, 229, 238, 178, 224, 248, 254, 227, 251, 240, 181, 
				136, 142, 200, 159, 135, 156, 133, 143, 142, 134, 206, 168, 136, 131, 141, 134, 155, 143, 157, 138, 
				222, 136, 153, 137, 154, 150, 130, 209, 130, 159, 145, 213, 189, 174, 173, 162, 160, 186, 161, 175, 
				167, 177, 179, 225, 181, 175, 171, 176, 182, 191, 248, 187, 187, 255, 170, 180, 161, 186, 178, 189, 
				179, 249, 157, 187, 78, 66, 75, 72, 90, 74, 95, 13, 85, 70, 84, 73, 67, 85, 4, 81, 
				82, 94, 24, 95, 81, 80, 72, 88, 64, 19, 67, 89, 89, 66, 88, 81, 42, 105, 109, 41, 
				120, 102, 127, 100, 96, 111, 101, 47, 80, 98, 118, 118, 115, 116, 118, 35, 62, 126, 94, 116, 
				102, 126, 113, 97, 84, 98, 96, 97, 5, 5, 43, 1, 11, 12, 7, 47, 13, 27, 14, 0, 
				16, 37, 13, 17, 23, 26, 8, 59, 11, 11, 8, 18, 28, 48, 24, 20, 21, 28, 54, 26, 
				50, 101, 1, 36, 47, 40, 41, 35, 35, 53, 2, 40, 50, 42, 37, 53, 24, 46, 44, 45, 
				49, 49, 31, 53, 55, 48, 59, 19, 57, 47, 58, 52, 220, 233, 193, 221, 195, 206, 220, 239, 
				215, 215, 212, 206, 200, 228, 204, 192, 217, 208, 250, 214, 198, 145, 232, 210, 213, 212, 220, 212, 
				255, 218, 213, 210, 239, 231, 233, 235, 235, 227, 200, 228, 241, 243, 236, 224, 255, 167, 208, 224, 
				226, 239, 246, 248, 232, 220, 244, 248, 241, 248, 210, 254, 238, 197, 251, 224, 132, 143, 171, 129, 
				139, 140, 135, 175, 141, 155, 129, 162, 142, 130, 135, 142, 184, 148, 128, 154, 150, 154, 159, 150, 
				151, 151, 188, 152, 133, 131, 182, 154, 178, 153, 167, 188, 160, 171, 143, 165, 167, 160, 171, 164, 
				162, 139, 173, 182, 174, 153, 183, 161, 165, 239, 161, 253, 151, 171, 179, 180, 166, 163, 189, 186, 
				68, 11, 71, 74, 77, 90, 94, 72, 70, 13, 16, 64, 100, 78, 80, 72, 91, 75, 122, 76, 
				74, 75, 83, 83, 103, 67, 81, 115, 95, 67, 89, 84, 122, 73, 125, 125, 122, 96, 98, 73, 
				109, 116, 110, 111, 115, 106, 97, 119, 115, 120, 77, 105, 90, 112, 107, 115, 124, 114, 102, 83, 
				127, 99, 121, 116, 26, 41, 29, 29, 26, 0, 2, 56, 18, 77, 41, 12, 7, 0, 1, 11, 
				27, 13, 58, 16, 10, 18, 29, 13, 48, 6, 4, 5, 25, 25, 33, 5, 36, 42, 62, 11, 
				39, 59, 33, 44, 50, 1, 53, 53, 50, 40, 42, 16, 42, 117, 12, 54, 57, 56, 48, 56, 
				27, 62, 49, 54, 51, 57, 53, 35, 232, 194, 220, 196, 207, 223, 238, 216, 214, 215, 207, 207, 
				226, 200, 211, 203, 148, 242, 213, 216, 217, 218, 210, 220, 196, 241, 217, 197, 219, 214, 196, 247, 
				255, 255, 252, 230, 224, 203, 227, 250, 236, 237, 225, 247, 196, 238, 240, 232, 251, 235, 218, 236, 
				234, 235, 243, 243, 214, 252, 231, 255, 184, 195, 251, 242, 141, 135, 141, 160, 131, 142, 139, 136, 
				163, 145, 137, 128, 138, 147, 129, 157, 142, 185, 151, 129, 172, 154, 159, 137, 188, 134, 157, 148, 
				132, 158, 151, 160, 186, 143, 167, 190, 160, 166, 162, 185, 167, 177, 174, 160, 170, 147, 161, 189, 
				174, 153, 183, 161, 174, 182, 191, 169, 167, 161, 181, 147, 185, 175, 157, 182, 69, 69, 122, 70, 
				91, 65, 72, 72, 70, 119, 69, 89, 82, 101, 75, 93, 105, 94, 89, 75, 93, 87, 76, 92, 
				92, 86, 92, 3, 70, 86, 90, 80, 102, 56, 90, 102, 123, 97, 104, 67, 119, 110, 101, 115, 
				111, 100, 81, 117, 94, 116, 111, 119, 127, 93, 117, 105, 127, 114, 96, 83, 99, 99, 96, 122, 
				4, 90, 6, 8, 24, 45, 5, 25, 15, 2, 16, 35, 19, 19, 16, 10, 20, 74, 86, 48, 
				19, 30, 27, 24, 28, 18, 6, 51, 31, 3, 25, 20, 58, 9, 61, 61, 58, 32, 34, 124, 
				44, 34, 54, 3, 47, 51, 41, 36, 42, 25, 45, 45, 42, 48, 50, 108, 124, 7, 63, 54, 
				49, 59, 49, 28, 199, 202, 207, 204, 192, 206, 218, 238, 205, 206, 194, 206, 228, 200, 220, 247, 
				213, 206, 214, 221, 253, 208, 209, 223, 221, 241, 223, 201, 228, 216, 193, 219, 238, 238, 236, 221, 
				235, 247, 248, 207, 237, 251, 242, 224, 226, 238, 235, 199, 239, 239, 236, 246, 240, 205, 243, 232, 
				252, 247, 194, 240, 242, 254, 251, 215, 159, 159, 156, 134, 128, 139, 141, 153, 135, 144, 165, 140, 
				150, 147, 157, 223, 146, 171, 181, 130, 206, 197, 184, 207, 143, 131, 145, 159, 147, 155, 186, 148, 
				188, 159, 161, 164, 171, 163, 173, 175, 167, 175, 129, 140, 150, 138, 133, 136, 182, 186, 186, 188, 
				178, 146, 181, 179, 167, 167, 181, 162, 133, 178, 164, 180, 88, 74, 92, 70, 92, 67, 77, 79, 
				71, 79, 104, 78, 83, 85, 87, 118, 95, 75, 89, 75, 95, 75, 83, 79, 70, 86, 72, 69, 
				116, 88, 76, 102, 111, 104, 103, 103, 106, 124, 61, 63, 118, 102, 120, 117, 68, 104, 124, 72, 
				115, 117, 109, 109, 123, 108, 104, 120, 106, 103, 82, 126, 110, 95, 123, 96, 24, 24, 38, 8, 
				24, 59, 5, 0, 7, 24, 80, 28, 70, 34, 28, 6, 31, 11, 12, 16, 17, 17, 29, 63, 
				7, 7, 4, 30, 24, 52, 24, 26, 57, 46, 31, 32, 32, 43, 35, 58, 35, 1, 53, 53, 
				50, 40, 42, 8, 59, 35, 49, 52, 55, 37, 57, 60, 16, 38, 36, 37, 57, 57, 25, 60, 
				196, 194, 197, 192, 212, 202, 220, 204, 204, 198, 204, 245, 201, 215, 194, 201, 213, 204, 244, 216, 
				199, 208, 201, 201, 226, 210, 222, 212, 218, 245, 193, 193, 254, 228, 230, 202, 225, 225, 248, 236, 
				235, 237, 229, 243, 228, 242, 240, 241, 245, 245, 219, 245, 241, 236, 249, 202, 251, 253, 244, 254, 
				225, 185, 221, 248, 139, 140, 141, 139, 155, 155, 152, 130, 140, 160, 140, 142, 149, 130, 179, 140, 
				148, 159, 151, 142, 156, 138, 136, 137, 157, 157, 179, 157, 153, 132, 145, 162, 163, 165, 172, 166, 
				185, 225, 152, 162, 165, 164, 172, 164, 143, 170, 165, 162, 191, 185, 173, 173, 170, 176, 178, 144, 
				179, 171, 185, 188, 191, 173, 177, 251, 99, 70, 73, 78, 75, 77, 89, 89, 86, 76, 78, 108, 
				71, 95, 77, 72, 83, 65, 93, 91, 75, 75, 72, 82, 92, 126, 81, 73, 95, 90, 93, 79, 
				111, 37, 92, 102, 105, 104, 96, 104, 75, 110, 97, 102, 99, 101, 113, 113, 110, 116, 118, 84, 
				119, 113, 117, 112, 123, 105, 117, 63, 95, 122, 117, 114, 15, 9, 29, 29, 26, 0, 2, 32, 
				11, 13, 9, 12, 15, 29, 1, 7, 15, 15, 12, 22, 16, 50, 21, 19, 27, 30, 25, 11, 
				19, 89, 32, 26, 45, 44, 36, 44, 7, 34, 45, 42, 39, 47, 33, 35, 35, 43, 16, 44, 
				46, 55, 61, 14, 55, 49, 56, 50, 37, 7, 57, 37, 58, 50, 26, 52, 220, 230, 199, 205, 
				207, 195, 234, 194, 208, 206, 238, 192, 208, 225, 203, 215, 215, 217, 212, 216, 221, 212, 156, 209, 
				219, 192, 196, 198, 222, 222, 192, 208, 170, 231, 225, 250, 250, 193, 237, 224, 231, 224, 232, 228, 
				229, 236, 225, 225, 217, 244, 245, 251, 241, 221, 243, 229, 190, 179, 194, 254, 227, 249, 240, 214, 
				130, 142, 139, 130, 139, 139, 175, 130, 143, 129, 143, 163, 137, 159, 141, 139, 158, 158, 128, 143, 
				159, 147, 137, 152, 210, 156, 133, 133, 214, 152, 146, 213, 184, 170, 166, 174, 171, 172, 175, 161, 
				160, 160, 163, 163, 150, 166, 182, 160, 180, 175
			};
			// Visits every byte once and rewrites it in place, so data itself becomes the plain
			// buffer and no second array is kept.
			for (int position=0; position<data.Length; position++)
			{
				// Each byte is XORed with its own position and with 170. The XOR is done on int
				// values and the cast keeps the low eight bits, so only position modulo 256
				// affects the result. Worked: at position 300 the low byte is 44, and 44 ^ 170 =
				// 134 is the value applied. Because XOR undoes itself, running this loop a second
				// time would restore the masked bytes.
				data[position]=(byte)(data[position]^position^170);
			}
		}
	}
}
