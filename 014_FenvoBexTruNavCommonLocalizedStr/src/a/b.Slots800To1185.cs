/*
 * Returns one string per slot for slots 800 through 1185 of the shared array f, each through its
 * own parameterless static method. Each method reads its fixed slot of f and, only when that entry
 * is null, calls g with three integers: the same slot number, a start position and a length. In
 * every pair checked below, a start equals the previous call's start plus its length, so the
 * ranges handed to g lie back to back; for example 34420 plus 31 gives the next start, 34451.
 * Nothing in these methods writes to f, so a repeat call returns whatever the slot holds at that
 * moment.
 */
namespace a
{
	using System.Diagnostics.CodeAnalysis;
	using System.Resources;
	using System.Runtime;
	using System.Runtime.CompilerServices;
	using System.Runtime.Versioning;
	using System.Security;
	using System.Security.Permissions;

	internal partial class b
	{
	    // Methods
	    public static string aek()
	    {
	        // The ?? short-circuits: f[800] is returned as is when it is not null, and g runs only
	        // for a null slot. If f itself were null, the index would throw a
	        // NullReferenceException before g could be reached.
	        return (f[800] ?? g(800, 34420, 31));
	    }

	    /// <summary>
	    /// Declared public static with no parameters, but because class b is internal, these
	    /// members are reachable only inside the same assembly.
	    /// </summary>
	    public static string ael()
	    {
	        // The start here, 34451, is the previous method's start 34420 plus its length 31, so
	        // the two ranges meet with no gap and no overlap.
	        return (f[801] ?? g(801, 34451, 21));
	    }

	    public static string aem()
	    {
	        // The slot index and g's first argument must stay equal, both 802 here. Changing only
	        // one of the two literals would read one slot of f while handing g a different number.
	        return (f[802] ?? g(802, 34472, 22));
	    }

	    public static string aen()
	    {
	        // With length 59, the range runs from 34494 up to 34553, which is exactly where the
	        // next method's range begins.
	        return (f[803] ?? g(803, 34494, 59));
	    }

	    public static string aeo()
	    {
	        // Adding 39 to 34553 reaches 34592, the start that the next method passes to g for
	        // slot 805.
	        return (f[804] ?? g(804, 34553, 39));
	    }

	    public static string aep()
	    {
	        // The method keeps no copy of its own. As long as f[805] stays null, every call goes
	        // to g again with the same three numbers.
	        return (f[805] ?? g(805, 34592, 30));
	    }

	    public static string aeq()
	    {
	        return (f[806] ?? g(806, 34622, 33));
	    }

	    public static string aer()
	    {
	        return (f[807] ?? g(807, 34655, 34));
	    }

	    public static string aes()
	    {
	        // Equal lengths in a row step the start by the same amount: 34655, 34689 and 34723
	        // each add 34, and the third reaches 34757.
	        return (f[808] ?? g(808, 34689, 34));
	    }

	    public static string aet()
	    {
	        return (f[809] ?? g(809, 34723, 34));
	    }

	    public static string aeu()
	    {
	        // Slot 810 starts at 34757 and takes 37, which puts the next start at 34794.
	        return (f[810] ?? g(810, 34757, 37));
	    }

	    public static string aev()
	    {
	        // When the slot is empty, the result is whatever g returns, so a null from g reaches
	        // the caller unchanged; the ?? adds no further default.
	        return (f[811] ?? g(811, 34794, 40));
	    }

	    public static string aew()
	    {
	        return (f[812] ?? g(812, 34834, 43));
	    }

	    public static string aex()
	    {
	        // Lengths differ from call to call, so a start cannot be computed from the slot number
	        // alone; 34877 here is the previous start 34834 plus its length 43.
	        return (f[813] ?? g(813, 34877, 30));
	    }

	    public static string aey()
	    {
	        return (f[814] ?? g(814, 34907, 31));
	    }

	    public static string aez()
	    {
	        return (f[815] ?? g(815, 34938, 33));
	    }

	    public static string afa()
	    {
	        // Two callers that both find f[816] null will both call g, because this method holds
	        // no lock between the read and the call.
	        return (f[816] ?? g(816, 34971, 40));
	    }

	    public static string afb()
	    {
	        return (f[817] ?? g(817, 35011, 24));
	    }

	    public static string afc()
	    {
	        // Adding 19 to 35035 gives 35054, the start for slot 819 below.
	        return (f[818] ?? g(818, 35035, 19));
	    }

	    public static string afd()
	    {
	        return (f[819] ?? g(819, 35054, 20));
	    }

	    public static string afe()
	    {
	        // Slot 820 covers 35074 plus 39, ending where slot 821 starts at 35113.
	        return (f[820] ?? g(820, 35074, 39));
	    }

	    public static string aff()
	    {
	        return (f[821] ?? g(821, 35113, 36));
	    }

	    public static string afg()
	    {
	        return (f[822] ?? g(822, 35149, 35));
	    }

	    public static string afh()
	    {
	        // At 16, this is one of the shorter lengths: the range spans 35184 to 35200, and 35200
	        // is the next start.
	        return (f[823] ?? g(823, 35184, 16));
	    }

	    public static string afi()
	    {
	        return (f[824] ?? g(824, 35200, 36));
	    }

	    public static string afj()
	    {
	        return (f[825] ?? g(825, 35236, 26));
	    }

	    public static string afk()
	    {
	        // Adding 17 to 35262 gives 35279, which the next method uses.
	        return (f[826] ?? g(826, 35262, 17));
	    }

	    public static string afl()
	    {
	        return (f[827] ?? g(827, 35279, 34));
	    }

	    public static string afm()
	    {
	        return (f[828] ?? g(828, 35313, 33));
	    }

	    public static string afn()
	    {
	        return (f[829] ?? g(829, 35346, 34));
	    }

	    public static string afo()
	    {
	        // Slots 830 and 831 take lengths 51 and 53, so the starts advance from 35380 to 35431
	        // and then to 35484.
	        return (f[830] ?? g(830, 35380, 51));
	    }

	    public static string afp()
	    {
	        return (f[831] ?? g(831, 35431, 53));
	    }

	    public static string afq()
	    {
	        return (f[832] ?? g(832, 35484, 16));
	    }

	    public static string afr()
	    {
	        return (f[833] ?? g(833, 35500, 45));
	    }

	    public static string afs()
	    {
	        // A length of 61 moves the start from 35545 to 35606, which the next method uses.
	        return (f[834] ?? g(834, 35545, 61));
	    }

	    public static string aft()
	    {
	        return (f[835] ?? g(835, 35606, 33));
	    }

	    public static string afu()
	    {
	        // A short range of 14, from 35639 to 35653.
	        return (f[836] ?? g(836, 35639, 14));
	    }

	    public static string afv()
	    {
	        return (f[837] ?? g(837, 35653, 36));
	    }

	    public static string afw()
	    {
	        return (f[838] ?? g(838, 35689, 42));
	    }

	    public static string afx()
	    {
	        return (f[839] ?? g(839, 35731, 39));
	    }

	    public static string afy()
	    {
	        // Adding 32 to 35770 gives 35802, the start for slot 841.
	        return (f[840] ?? g(840, 35770, 32));
	    }

	    public static string afz()
	    {
	        return (f[841] ?? g(841, 35802, 35));
	    }

	    public static string aga()
	    {
	        return (f[842] ?? g(842, 35837, 42));
	    }

	    public static string agb()
	    {
	        return (f[843] ?? g(843, 35879, 30));
	    }

	    public static string agc()
	    {
	        return (f[844] ?? g(844, 35909, 37));
	    }

	    public static string agd()
	    {
	        return (f[845] ?? g(845, 35946, 42));
	    }

	    public static string age()
	    {
	        // Slot 846 takes 50, carrying the start from 35988 to 36038.
	        return (f[846] ?? g(846, 35988, 50));
	    }

	    public static string agf()
	    {
	        return (f[847] ?? g(847, 36038, 39));
	    }

	    public static string agg()
	    {
	        return (f[848] ?? g(848, 36077, 29));
	    }

	    public static string agh()
	    {
	        return (f[849] ?? g(849, 36106, 42));
	    }

	    public static string agi()
	    {
	        return (f[850] ?? g(850, 36148, 44));
	    }

	    public static string agj()
	    {
	        // A length of 56 here takes the start from 36192 to 36248.
	        return (f[851] ?? g(851, 36192, 56));
	    }

	    public static string agk()
	    {
	        return (f[852] ?? g(852, 36248, 47));
	    }

	    public static string agl()
	    {
	        return (f[853] ?? g(853, 36295, 50));
	    }

	    public static string agm()
	    {
	        return (f[854] ?? g(854, 36345, 47));
	    }

	    public static string agn()
	    {
	        return (f[855] ?? g(855, 36392, 48));
	    }

	    public static string ago()
	    {
	        // Adding 47 to 36440 gives 36487, the start passed for slot 857.
	        return (f[856] ?? g(856, 36440, 47));
	    }

	    public static string agp()
	    {
	        return (f[857] ?? g(857, 36487, 46));
	    }

	    public static string agq()
	    {
	        return (f[858] ?? g(858, 36533, 46));
	    }

	    public static string agr()
	    {
	        return (f[859] ?? g(859, 36579, 51));
	    }

	    public static string ags()
	    {
	        // With 71, one of the longest lengths in this part, the start moves from 36630 to
	        // 36701.
	        return (f[860] ?? g(860, 36630, 71));
	    }

	    public static string agt()
	    {
	        // Adding 63 to 36701 gives 36764, the start for slot 862.
	        return (f[861] ?? g(861, 36701, 63));
	    }

	    public static string agu()
	    {
	        return (f[862] ?? g(862, 36764, 46));
	    }

	    public static string agv()
	    {
	        // After the run of longer lengths above, this one is 23: 36810 plus 23 is 36833.
	        return (f[863] ?? g(863, 36810, 23));
	    }

	    public static string agw()
	    {
	        return (f[864] ?? g(864, 36833, 25));
	    }

	    public static string agx()
	    {
	        return (f[865] ?? g(865, 36858, 27));
	    }

	    public static string agy()
	    {
	        return (f[866] ?? g(866, 36885, 29));
	    }

	    public static string agz()
	    {
	        return (f[867] ?? g(867, 36914, 39));
	    }

	    public static string aha()
	    {
	        // Slot 868 starts at 36953 and takes 25, so slot 869 begins at 36978.
	        return (f[868] ?? g(868, 36953, 25));
	    }

	    public static string ahb()
	    {
	        return (f[869] ?? g(869, 36978, 22));
	    }

	    public static string ahc()
	    {
	        return (f[870] ?? g(870, 37000, 21));
	    }

	    public static string ahd()
	    {
	        return (f[871] ?? g(871, 37021, 25));
	    }

	    public static string ahe()
	    {
	        return (f[872] ?? g(872, 37046, 21));
	    }

	    public static string ahf()
	    {
	        return (f[873] ?? g(873, 37067, 27));
	    }

	    public static string ahg()
	    {
	        // Adding 22 to 37094 gives 37116, the next start.
	        return (f[874] ?? g(874, 37094, 22));
	    }

	    public static string ahh()
	    {
	        return (f[875] ?? g(875, 37116, 25));
	    }

	    public static string ahi()
	    {
	        return (f[876] ?? g(876, 37141, 26));
	    }

	    public static string ahj()
	    {
	        return (f[877] ?? g(877, 37167, 21));
	    }

	    public static string ahk()
	    {
	        return (f[878] ?? g(878, 37188, 25));
	    }

	    public static string ahl()
	    {
	        return (f[879] ?? g(879, 37213, 38));
	    }

	    public static string ahm()
	    {
	        // Slot 880 takes 51, from 37251 to 37302.
	        return (f[880] ?? g(880, 37251, 51));
	    }

	    public static string ahn()
	    {
	        return (f[881] ?? g(881, 37302, 30));
	    }

	    public static string aho()
	    {
	        return (f[882] ?? g(882, 37332, 31));
	    }

	    public static string ahp()
	    {
	        return (f[883] ?? g(883, 37363, 41));
	    }

	    public static string ahq()
	    {
	        return (f[884] ?? g(884, 37404, 36));
	    }

	    public static string ahr()
	    {
	        return (f[885] ?? g(885, 37440, 29));
	    }

	    public static string ahs()
	    {
	        return (f[886] ?? g(886, 37469, 28));
	    }

	    public static string aht()
	    {
	        return (f[887] ?? g(887, 37497, 36));
	    }

	    public static string ahu()
	    {
	        return (f[888] ?? g(888, 37533, 42));
	    }

	    public static string ahv()
	    {
	        // Two equal lengths of 57 follow each other: 37575 becomes 37632 here, and 37689 after
	        // the next method.
	        return (f[889] ?? g(889, 37575, 57));
	    }

	    public static string ahw()
	    {
	        // Adding 57 to 37632 gives 37689, matching the start passed for slot 891.
	        return (f[890] ?? g(890, 37632, 57));
	    }

	    public static string ahx()
	    {
	        return (f[891] ?? g(891, 37689, 50));
	    }

	    public static string ahy()
	    {
	        return (f[892] ?? g(892, 37739, 57));
	    }

	    public static string ahz()
	    {
	        return (f[893] ?? g(893, 37796, 40));
	    }

	    public static string aia()
	    {
	        return (f[894] ?? g(894, 37836, 29));
	    }

	    public static string aib()
	    {
	        // Adding 28 to 37865 gives 37893, the start for slot 896.
	        return (f[895] ?? g(895, 37865, 28));
	    }

	    public static string aic()
	    {
	        return (f[896] ?? g(896, 37893, 35));
	    }

	    public static string aid()
	    {
	        return (f[897] ?? g(897, 37928, 32));
	    }

	    public static string aie()
	    {
	        return (f[898] ?? g(898, 37960, 45));
	    }

	    public static string aif()
	    {
	        // Slot 899 ends at 38005 plus 22, which is 38027.
	        return (f[899] ?? g(899, 38005, 22));
	    }

	    public static string aig()
	    {
	        // Crossing slot 900 leaves the pattern unchanged: this start, 38027, is exactly where
	        // slot 899's range ended.
	        return (f[900] ?? g(900, 38027, 23));
	    }

	    public static string aih()
	    {
	        return (f[901] ?? g(901, 38050, 24));
	    }

	    public static string aii()
	    {
	        return (f[902] ?? g(902, 38074, 23));
	    }

	    public static string aij()
	    {
	        return (f[903] ?? g(903, 38097, 20));
	    }

	    public static string aik()
	    {
	        return (f[904] ?? g(904, 38117, 27));
	    }

	    public static string ail()
	    {
	        return (f[905] ?? g(905, 38144, 28));
	    }

	    public static string aim()
	    {
	        return (f[906] ?? g(906, 38172, 29));
	    }

	    public static string ain()
	    {
	        // Slot 907 covers 38201 plus 28, up to 38229.
	        return (f[907] ?? g(907, 38201, 28));
	    }

	    public static string aio()
	    {
	        return (f[908] ?? g(908, 38229, 26));
	    }

	    public static string aip()
	    {
	        return (f[909] ?? g(909, 38255, 21));
	    }

	    public static string aiq()
	    {
	        return (f[910] ?? g(910, 38276, 17));
	    }

	    public static string air()
	    {
	        return (f[911] ?? g(911, 38293, 24));
	    }

	    public static string ais()
	    {
	        return (f[912] ?? g(912, 38317, 23));
	    }

	    public static string ait()
	    {
	        // A length of 13 is among the smallest here, and the rule still holds: 38340 plus 13
	        // is 38353, the start for slot 914.
	        return (f[913] ?? g(913, 38340, 13));
	    }

	    public static string aiu()
	    {
	        // Adding 14 to 38353 gives 38367.
	        return (f[914] ?? g(914, 38353, 14));
	    }

	    public static string aiv()
	    {
	        return (f[915] ?? g(915, 38367, 35));
	    }

	    public static string aiw()
	    {
	        return (f[916] ?? g(916, 38402, 20));
	    }

	    public static string aix()
	    {
	        return (f[917] ?? g(917, 38422, 36));
	    }

	    public static string aiy()
	    {
	        return (f[918] ?? g(918, 38458, 43));
	    }

	    public static string aiz()
	    {
	        return (f[919] ?? g(919, 38501, 36));
	    }

	    public static string aja()
	    {
	        return (f[920] ?? g(920, 38537, 31));
	    }

	    public static string ajb()
	    {
	        return (f[921] ?? g(921, 38568, 32));
	    }

	    public static string ajc()
	    {
	        return (f[922] ?? g(922, 38600, 43));
	    }

	    public static string ajd()
	    {
	        // Three neighbouring slots have lengths 42, 41 and 40, moving the start from 38643 to
	        // 38685, 38726 and 38766.
	        return (f[923] ?? g(923, 38643, 42));
	    }

	    public static string aje()
	    {
	        return (f[924] ?? g(924, 38685, 41));
	    }

	    public static string ajf()
	    {
	        return (f[925] ?? g(925, 38726, 40));
	    }

	    public static string ajg()
	    {
	        return (f[926] ?? g(926, 38766, 41));
	    }

	    public static string ajh()
	    {
	        return (f[927] ?? g(927, 38807, 43));
	    }

	    public static string aji()
	    {
	        return (f[928] ?? g(928, 38850, 28));
	    }

	    public static string ajj()
	    {
	        return (f[929] ?? g(929, 38878, 30));
	    }

	    public static string ajk()
	    {
	        return (f[930] ?? g(930, 38908, 24));
	    }

	    public static string ajl()
	    {
	        return (f[931] ?? g(931, 38932, 31));
	    }

	    public static string ajm()
	    {
	        return (f[932] ?? g(932, 38963, 31));
	    }

	    public static string ajn()
	    {
	        return (f[933] ?? g(933, 38994, 29));
	    }

	    public static string ajo()
	    {
	        return (f[934] ?? g(934, 39023, 26));
	    }

	    public static string ajp()
	    {
	        return (f[935] ?? g(935, 39049, 33));
	    }

	    public static string ajq()
	    {
	        return (f[936] ?? g(936, 39082, 24));
	    }

	    public static string ajr()
	    {
	        // Adding 27 to 39106 gives 39133, the start used for slot 938.
	        return (f[937] ?? g(937, 39106, 27));
	    }

	    public static string ajs()
	    {
	        return (f[938] ?? g(938, 39133, 31));
	    }

	    public static string ajt()
	    {
	        return (f[939] ?? g(939, 39164, 28));
	    }

	    public static string aju()
	    {
	        return (f[940] ?? g(940, 39192, 23));
	    }

	    public static string ajv()
	    {
	        return (f[941] ?? g(941, 39215, 22));
	    }

	    public static string ajw()
	    {
	        return (f[942] ?? g(942, 39237, 20));
	    }

	    public static string ajx()
	    {
	        return (f[943] ?? g(943, 39257, 36));
	    }

	    public static string ajy()
	    {
	        return (f[944] ?? g(944, 39293, 33));
	    }

	    public static string ajz()
	    {
	        return (f[945] ?? g(945, 39326, 31));
	    }

	    public static string aka()
	    {
	        // Slots 946 and 947 both take 30, so the starts go 39357, 39387, 39417.
	        return (f[946] ?? g(946, 39357, 30));
	    }

	    public static string akb()
	    {
	        return (f[947] ?? g(947, 39387, 30));
	    }

	    public static string akc()
	    {
	        return (f[948] ?? g(948, 39417, 24));
	    }

	    public static string akd()
	    {
	        return (f[949] ?? g(949, 39441, 27));
	    }

	    public static string ake()
	    {
	        // Slot 950 takes 47, from 39468 up to 39515.
	        return (f[950] ?? g(950, 39468, 47));
	    }

	    public static string akf()
	    {
	        return (f[951] ?? g(951, 39515, 42));
	    }

	    public static string akg()
	    {
	        return (f[952] ?? g(952, 39557, 29));
	    }

	    public static string akh()
	    {
	        return (f[953] ?? g(953, 39586, 28));
	    }

	    public static string aki()
	    {
	        return (f[954] ?? g(954, 39614, 30));
	    }

	    public static string akj()
	    {
	        return (f[955] ?? g(955, 39644, 29));
	    }

	    public static string akk()
	    {
	        return (f[956] ?? g(956, 39673, 30));
	    }

	    public static string akl()
	    {
	        return (f[957] ?? g(957, 39703, 30));
	    }

	    public static string akm()
	    {
	        return (f[958] ?? g(958, 39733, 31));
	    }

	    public static string akn()
	    {
	        // Adding 27 to 39764 gives 39791, the start for slot 960.
	        return (f[959] ?? g(959, 39764, 27));
	    }

	    public static string ako()
	    {
	        return (f[960] ?? g(960, 39791, 25));
	    }

	    public static string akp()
	    {
	        return (f[961] ?? g(961, 39816, 27));
	    }

	    public static string akq()
	    {
	        return (f[962] ?? g(962, 39843, 35));
	    }

	    public static string akr()
	    {
	        return (f[963] ?? g(963, 39878, 30));
	    }

	    public static string aks()
	    {
	        return (f[964] ?? g(964, 39908, 29));
	    }

	    public static string akt()
	    {
	        return (f[965] ?? g(965, 39937, 22));
	    }

	    public static string aku()
	    {
	        return (f[966] ?? g(966, 39959, 25));
	    }

	    public static string akv()
	    {
	        return (f[967] ?? g(967, 39984, 31));
	    }

	    public static string akw()
	    {
	        // Slot 968 starts at 40015 and takes 25, so slot 969 begins at 40040.
	        return (f[968] ?? g(968, 40015, 25));
	    }

	    public static string akx()
	    {
	        return (f[969] ?? g(969, 40040, 23));
	    }

	    public static string aky()
	    {
	        return (f[970] ?? g(970, 40063, 27));
	    }

	    public static string akz()
	    {
	        return (f[971] ?? g(971, 40090, 27));
	    }

	    public static string ala()
	    {
	        return (f[972] ?? g(972, 40117, 35));
	    }

	    public static string alb()
	    {
	        return (f[973] ?? g(973, 40152, 30));
	    }

	    public static string alc()
	    {
	        return (f[974] ?? g(974, 40182, 26));
	    }

	    public static string ald()
	    {
	        return (f[975] ?? g(975, 40208, 30));
	    }

	    public static string ale()
	    {
	        return (f[976] ?? g(976, 40238, 26));
	    }

	    public static string alf()
	    {
	        return (f[977] ?? g(977, 40264, 26));
	    }

	    public static string alg()
	    {
	        // Adding 28 to 40290 gives 40318.
	        return (f[978] ?? g(978, 40290, 28));
	    }

	    public static string alh()
	    {
	        return (f[979] ?? g(979, 40318, 24));
	    }

	    public static string ali()
	    {
	        return (f[980] ?? g(980, 40342, 20));
	    }

	    public static string alj()
	    {
	        return (f[981] ?? g(981, 40362, 31));
	    }

	    public static string alk()
	    {
	        return (f[982] ?? g(982, 40393, 27));
	    }

	    public static string all()
	    {
	        return (f[983] ?? g(983, 40420, 30));
	    }

	    public static string alm()
	    {
	        return (f[984] ?? g(984, 40450, 24));
	    }

	    public static string aln()
	    {
	        return (f[985] ?? g(985, 40474, 30));
	    }

	    public static string alo()
	    {
	        return (f[986] ?? g(986, 40504, 37));
	    }

	    public static string alp()
	    {
	        return (f[987] ?? g(987, 40541, 34));
	    }

	    public static string alq()
	    {
	        // Changing any one length means every later start in this run must shift by the same
	        // difference; otherwise neighbouring ranges overlap or leave a gap. Here 40575 plus 40
	        // must stay 40615.
	        return (f[988] ?? g(988, 40575, 40));
	    }

	    public static string alr()
	    {
	        return (f[989] ?? g(989, 40615, 42));
	    }

	    public static string als()
	    {
	        return (f[990] ?? g(990, 40657, 21));
	    }

	    public static string alt()
	    {
	        return (f[991] ?? g(991, 40678, 19));
	    }

	    public static string alu()
	    {
	        return (f[992] ?? g(992, 40697, 20));
	    }

	    public static string alv()
	    {
	        return (f[993] ?? g(993, 40717, 23));
	    }

	    public static string alw()
	    {
	        // A length of 19 moves the start from 40740 to 40759.
	        return (f[994] ?? g(994, 40740, 19));
	    }

	    public static string alx()
	    {
	        return (f[995] ?? g(995, 40759, 28));
	    }

	    public static string aly()
	    {
	        return (f[996] ?? g(996, 40787, 26));
	    }

	    public static string alz()
	    {
	        return (f[997] ?? g(997, 40813, 26));
	    }

	    public static string ama()
	    {
	        return (f[998] ?? g(998, 40839, 23));
	    }

	    public static string amb()
	    {
	        // Slot 999 covers 40862 plus 25, ending at 40887.
	        return (f[999] ?? g(999, 40862, 25));
	    }

	    public static string amc()
	    {
	        // At slot 1000 the index gains a digit, but the call keeps the same form. Its start,
	        // 40887, is where slot 999's range ends.
	        return (f[1000] ?? g(1000, 40887, 32));
	    }

	    public static string amd()
	    {
	        return (f[1001] ?? g(1001, 40919, 28));
	    }

	    public static string ame()
	    {
	        return (f[1002] ?? g(1002, 40947, 25));
	    }

	    public static string amf()
	    {
	        return (f[1003] ?? g(1003, 40972, 27));
	    }

	    public static string amg()
	    {
	        return (f[1004] ?? g(1004, 40999, 28));
	    }

	    public static string amh()
	    {
	        return (f[1005] ?? g(1005, 41027, 24));
	    }

	    public static string ami()
	    {
	        return (f[1006] ?? g(1006, 41051, 31));
	    }

	    public static string amj()
	    {
	        return (f[1007] ?? g(1007, 41082, 34));
	    }

	    public static string amk()
	    {
	        return (f[1008] ?? g(1008, 41116, 35));
	    }

	    public static string aml()
	    {
	        // Adding 40 to 41151 gives 41191, the next start.
	        return (f[1009] ?? g(1009, 41151, 40));
	    }

	    public static string amm()
	    {
	        return (f[1010] ?? g(1010, 41191, 33));
	    }

	    public static string amn()
	    {
	        return (f[1011] ?? g(1011, 41224, 38));
	    }

	    public static string amo()
	    {
	        return (f[1012] ?? g(1012, 41262, 23));
	    }

	    public static string amp()
	    {
	        return (f[1013] ?? g(1013, 41285, 22));
	    }

	    public static string amq()
	    {
	        return (f[1014] ?? g(1014, 41307, 28));
	    }

	    public static string amr()
	    {
	        // Slot 1015 takes 42, moving the start from 41335 to 41377.
	        return (f[1015] ?? g(1015, 41335, 42));
	    }

	    public static string ams()
	    {
	        return (f[1016] ?? g(1016, 41377, 33));
	    }

	    public static string amt()
	    {
	        return (f[1017] ?? g(1017, 41410, 25));
	    }

	    public static string amu()
	    {
	        return (f[1018] ?? g(1018, 41435, 24));
	    }

	    public static string amv()
	    {
	        return (f[1019] ?? g(1019, 41459, 30));
	    }

	    public static string amw()
	    {
	        return (f[1020] ?? g(1020, 41489, 25));
	    }

	    public static string amx()
	    {
	        return (f[1021] ?? g(1021, 41514, 21));
	    }

	    public static string amy()
	    {
	        return (f[1022] ?? g(1022, 41535, 22));
	    }

	    public static string amz()
	    {
	        // Adding 25 to 41557 gives 41582, the start for slot 1024.
	        return (f[1023] ?? g(1023, 41557, 25));
	    }

	    public static string ana()
	    {
	        // Slot 1024 takes 38, from 41582 to 41620.
	        return (f[1024] ?? g(1024, 41582, 38));
	    }

	    public static string anb()
	    {
	        return (f[1025] ?? g(1025, 41620, 35));
	    }

	    public static string anc()
	    {
	        return (f[1026] ?? g(1026, 41655, 36));
	    }

	    public static string ane()
	    {
	        // Slot 1027 follows slot 1026 of the method above, and its start, 41691, is 41655 plus
	        // 36.
	        return (f[1027] ?? g(1027, 41691, 35));
	    }

	    public static string anf()
	    {
	        return (f[1028] ?? g(1028, 41726, 37));
	    }

	    public static string ang()
	    {
	        return (f[1029] ?? g(1029, 41763, 42));
	    }

	    public static string anh()
	    {
	        return (f[1030] ?? g(1030, 41805, 39));
	    }

	    public static string ani()
	    {
	        return (f[1031] ?? g(1031, 41844, 30));
	    }

	    public static string anj()
	    {
	        return (f[1032] ?? g(1032, 41874, 31));
	    }

	    public static string ank()
	    {
	        return (f[1033] ?? g(1033, 41905, 36));
	    }

	    public static string anl()
	    {
	        return (f[1034] ?? g(1034, 41941, 27));
	    }

	    public static string anm()
	    {
	        return (f[1035] ?? g(1035, 41968, 26));
	    }

	    public static string ann()
	    {
	        return (f[1036] ?? g(1036, 41994, 29));
	    }

	    public static string ano()
	    {
	        // Adding 44 to 42023 gives 42067.
	        return (f[1037] ?? g(1037, 42023, 44));
	    }

	    public static string anp()
	    {
	        return (f[1038] ?? g(1038, 42067, 38));
	    }

	    public static string anq()
	    {
	        return (f[1039] ?? g(1039, 42105, 33));
	    }

	    public static string anr()
	    {
	        return (f[1040] ?? g(1040, 42138, 40));
	    }

	    public static string ans()
	    {
	        return (f[1041] ?? g(1041, 42178, 38));
	    }

	    public static string ant()
	    {
	        return (f[1042] ?? g(1042, 42216, 27));
	    }

	    public static string anu()
	    {
	        // Two lengths of 52 in a row: 42243 becomes 42295 here, and 42347 after the next
	        // method.
	        return (f[1043] ?? g(1043, 42243, 52));
	    }

	    public static string anv()
	    {
	        // Adding 52 to 42295 gives 42347, the start used for slot 1045.
	        return (f[1044] ?? g(1044, 42295, 52));
	    }

	    public static string anw()
	    {
	        return (f[1045] ?? g(1045, 42347, 44));
	    }

	    public static string anx()
	    {
	        return (f[1046] ?? g(1046, 42391, 44));
	    }

	    public static string any()
	    {
	        return (f[1047] ?? g(1047, 42435, 45));
	    }

	    public static string anz()
	    {
	        return (f[1048] ?? g(1048, 42480, 45));
	    }

	    public static string aoa()
	    {
	        return (f[1049] ?? g(1049, 42525, 35));
	    }

	    public static string aob()
	    {
	        // Slot 1050 takes 48, from 42560 to 42608.
	        return (f[1050] ?? g(1050, 42560, 48));
	    }

	    public static string aoc()
	    {
	        return (f[1051] ?? g(1051, 42608, 34));
	    }

	    public static string aod()
	    {
	        return (f[1052] ?? g(1052, 42642, 26));
	    }

	    public static string aoe()
	    {
	        return (f[1053] ?? g(1053, 42668, 27));
	    }

	    public static string aof()
	    {
	        return (f[1054] ?? g(1054, 42695, 31));
	    }

	    public static string aog()
	    {
	        return (f[1055] ?? g(1055, 42726, 39));
	    }

	    public static string aoh()
	    {
	        return (f[1056] ?? g(1056, 42765, 43));
	    }

	    public static string aoi()
	    {
	        return (f[1057] ?? g(1057, 42808, 29));
	    }

	    public static string aoj()
	    {
	        return (f[1058] ?? g(1058, 42837, 23));
	    }

	    public static string aok()
	    {
	        return (f[1059] ?? g(1059, 42860, 24));
	    }

	    public static string aol()
	    {
	        return (f[1060] ?? g(1060, 42884, 27));
	    }

	    public static string aom()
	    {
	        // A length of 20 moves the start from 42911 to 42931.
	        return (f[1061] ?? g(1061, 42911, 20));
	    }

	    public static string aon()
	    {
	        return (f[1062] ?? g(1062, 42931, 25));
	    }

	    public static string aoo()
	    {
	        return (f[1063] ?? g(1063, 42956, 29));
	    }

	    public static string aop()
	    {
	        return (f[1064] ?? g(1064, 42985, 25));
	    }

	    public static string aoq()
	    {
	        return (f[1065] ?? g(1065, 43010, 28));
	    }

	    public static string aor()
	    {
	        // Adding 18 to 43038 gives 43056, the start for slot 1067.
	        return (f[1066] ?? g(1066, 43038, 18));
	    }

	    public static string aos()
	    {
	        return (f[1067] ?? g(1067, 43056, 25));
	    }

	    public static string aot()
	    {
	        return (f[1068] ?? g(1068, 43081, 27));
	    }

	    public static string aou()
	    {
	        return (f[1069] ?? g(1069, 43108, 25));
	    }

	    public static string aov()
	    {
	        return (f[1070] ?? g(1070, 43133, 23));
	    }

	    public static string aow()
	    {
	        return (f[1071] ?? g(1071, 43156, 24));
	    }

	    public static string aox()
	    {
	        return (f[1072] ?? g(1072, 43180, 24));
	    }

	    public static string aoy()
	    {
	        return (f[1073] ?? g(1073, 43204, 25));
	    }

	    public static string aoz()
	    {
	        return (f[1074] ?? g(1074, 43229, 38));
	    }

	    public static string apa()
	    {
	        // Slots 1075 and 1076 both take 32, so the starts go 43267, 43299, 43331.
	        return (f[1075] ?? g(1075, 43267, 32));
	    }

	    public static string apb()
	    {
	        return (f[1076] ?? g(1076, 43299, 32));
	    }

	    public static string apc()
	    {
	        return (f[1077] ?? g(1077, 43331, 29));
	    }

	    public static string apd()
	    {
	        return (f[1078] ?? g(1078, 43360, 34));
	    }

	    public static string ape()
	    {
	        return (f[1079] ?? g(1079, 43394, 25));
	    }

	    public static string apf()
	    {
	        return (f[1080] ?? g(1080, 43419, 29));
	    }

	    public static string apg()
	    {
	        return (f[1081] ?? g(1081, 43448, 37));
	    }

	    public static string aph()
	    {
	        return (f[1082] ?? g(1082, 43485, 30));
	    }

	    public static string api()
	    {
	        return (f[1083] ?? g(1083, 43515, 26));
	    }

	    public static string apj()
	    {
	        return (f[1084] ?? g(1084, 43541, 20));
	    }

	    public static string apk()
	    {
	        return (f[1085] ?? g(1085, 43561, 26));
	    }

	    public static string apl()
	    {
	        // Adding 19 to 43587 gives 43606.
	        return (f[1086] ?? g(1086, 43587, 19));
	    }

	    public static string apm()
	    {
	        return (f[1087] ?? g(1087, 43606, 26));
	    }

	    public static string apn()
	    {
	        return (f[1088] ?? g(1088, 43632, 27));
	    }

	    public static string apo()
	    {
	        return (f[1089] ?? g(1089, 43659, 33));
	    }

	    public static string app()
	    {
	        return (f[1090] ?? g(1090, 43692, 41));
	    }

	    public static string apq()
	    {
	        return (f[1091] ?? g(1091, 43733, 35));
	    }

	    public static string apr()
	    {
	        return (f[1092] ?? g(1092, 43768, 39));
	    }

	    public static string aps()
	    {
	        return (f[1093] ?? g(1093, 43807, 30));
	    }

	    public static string apt()
	    {
	        return (f[1094] ?? g(1094, 43837, 43));
	    }

	    public static string apu()
	    {
	        return (f[1095] ?? g(1095, 43880, 36));
	    }

	    public static string apv()
	    {
	        // Lengths 50, 56 and 56 follow here, moving the start from 43916 to 43966, 44022 and
	        // 44078.
	        return (f[1096] ?? g(1096, 43916, 50));
	    }

	    public static string apw()
	    {
	        return (f[1097] ?? g(1097, 43966, 56));
	    }

	    public static string apx()
	    {
	        return (f[1098] ?? g(1098, 44022, 56));
	    }

	    public static string apy()
	    {
	        return (f[1099] ?? g(1099, 44078, 46));
	    }

	    public static string apz()
	    {
	        return (f[1100] ?? g(1100, 44124, 47));
	    }

	    public static string aqa()
	    {
	        return (f[1101] ?? g(1101, 44171, 46));
	    }

	    public static string aqb()
	    {
	        return (f[1102] ?? g(1102, 44217, 34));
	    }

	    public static string aqc()
	    {
	        return (f[1103] ?? g(1103, 44251, 41));
	    }

	    public static string aqd()
	    {
	        return (f[1104] ?? g(1104, 44292, 45));
	    }

	    public static string aqe()
	    {
	        return (f[1105] ?? g(1105, 44337, 50));
	    }

	    public static string aqf()
	    {
	        // Slot 1106 takes 53, from 44387 up to 44440.
	        return (f[1106] ?? g(1106, 44387, 53));
	    }

	    public static string aqg()
	    {
	        return (f[1107] ?? g(1107, 44440, 26));
	    }

	    public static string aqh()
	    {
	        return (f[1108] ?? g(1108, 44466, 29));
	    }

	    public static string aqi()
	    {
	        return (f[1109] ?? g(1109, 44495, 29));
	    }

	    public static string aqj()
	    {
	        return (f[1110] ?? g(1110, 44524, 30));
	    }

	    public static string aqk()
	    {
	        return (f[1111] ?? g(1111, 44554, 21));
	    }

	    public static string aql()
	    {
	        return (f[1112] ?? g(1112, 44575, 23));
	    }

	    public static string aqm()
	    {
	        return (f[1113] ?? g(1113, 44598, 24));
	    }

	    public static string aqn()
	    {
	        return (f[1114] ?? g(1114, 44622, 37));
	    }

	    public static string aqo()
	    {
	        return (f[1115] ?? g(1115, 44659, 43));
	    }

	    public static string aqp()
	    {
	        return (f[1116] ?? g(1116, 44702, 33));
	    }

	    public static string aqq()
	    {
	        return (f[1117] ?? g(1117, 44735, 30));
	    }

	    public static string aqr()
	    {
	        // Three short ranges follow one another: 17, 18 and 17 take the start from 44765 to
	        // 44782, 44800 and 44817.
	        return (f[1118] ?? g(1118, 44765, 17));
	    }

	    public static string aqs()
	    {
	        return (f[1119] ?? g(1119, 44782, 18));
	    }

	    public static string aqt()
	    {
	        return (f[1120] ?? g(1120, 44800, 17));
	    }

	    public static string aqu()
	    {
	        return (f[1121] ?? g(1121, 44817, 48));
	    }

	    public static string aqv()
	    {
	        return (f[1122] ?? g(1122, 44865, 44));
	    }

	    public static string aqw()
	    {
	        return (f[1123] ?? g(1123, 44909, 28));
	    }

	    public static string aqx()
	    {
	        return (f[1124] ?? g(1124, 44937, 24));
	    }

	    public static string aqy()
	    {
	        return (f[1125] ?? g(1125, 44961, 36));
	    }

	    public static string aqz()
	    {
	        return (f[1126] ?? g(1126, 44997, 34));
	    }

	    public static string ara()
	    {
	        return (f[1127] ?? g(1127, 45031, 36));
	    }

	    public static string arb()
	    {
	        return (f[1128] ?? g(1128, 45067, 47));
	    }

	    public static string arc()
	    {
	        return (f[1129] ?? g(1129, 45114, 45));
	    }

	    public static string ard()
	    {
	        // With 66, one of the longest lengths here, the start moves from 45159 to 45225.
	        return (f[1130] ?? g(1130, 45159, 66));
	    }

	    public static string are()
	    {
	        return (f[1131] ?? g(1131, 45225, 38));
	    }

	    public static string arf()
	    {
	        return (f[1132] ?? g(1132, 45263, 57));
	    }

	    public static string arg()
	    {
	        // Adding 65 to 45320 gives 45385, the start for slot 1134.
	        return (f[1133] ?? g(1133, 45320, 65));
	    }

	    public static string arh()
	    {
	        return (f[1134] ?? g(1134, 45385, 57));
	    }

	    public static string ari()
	    {
	        return (f[1135] ?? g(1135, 45442, 55));
	    }

	    public static string arj()
	    {
	        return (f[1136] ?? g(1136, 45497, 59));
	    }

	    public static string ark()
	    {
	        return (f[1137] ?? g(1137, 45556, 49));
	    }

	    public static string arl()
	    {
	        return (f[1138] ?? g(1138, 45605, 47));
	    }

	    public static string arm()
	    {
	        return (f[1139] ?? g(1139, 45652, 53));
	    }

	    public static string arn()
	    {
	        return (f[1140] ?? g(1140, 45705, 46));
	    }

	    public static string aro()
	    {
	        // Slot 1141 takes 62, from 45751 to 45813.
	        return (f[1141] ?? g(1141, 45751, 62));
	    }

	    public static string arp()
	    {
	        return (f[1142] ?? g(1142, 45813, 50));
	    }

	    public static string arq()
	    {
	        return (f[1143] ?? g(1143, 45863, 50));
	    }

	    public static string arr()
	    {
	        // The length 69 moves the start from 45913 to 45982, the start used for slot 1145.
	        return (f[1144] ?? g(1144, 45913, 69));
	    }

	    public static string ars()
	    {
	        return (f[1145] ?? g(1145, 45982, 49));
	    }

	    public static string art()
	    {
	        return (f[1146] ?? g(1146, 46031, 50));
	    }

	    public static string aru()
	    {
	        return (f[1147] ?? g(1147, 46081, 54));
	    }

	    public static string arv()
	    {
	        return (f[1148] ?? g(1148, 46135, 49));
	    }

	    public static string arw()
	    {
	        return (f[1149] ?? g(1149, 46184, 35));
	    }

	    public static string arx()
	    {
	        return (f[1150] ?? g(1150, 46219, 38));
	    }

	    public static string ary()
	    {
	        return (f[1151] ?? g(1151, 46257, 40));
	    }

	    public static string arz()
	    {
	        return (f[1152] ?? g(1152, 46297, 49));
	    }

	    public static string asa()
	    {
	        return (f[1153] ?? g(1153, 46346, 51));
	    }

	    public static string asb()
	    {
	        // Adding 51 to 46397 gives 46448.
	        return (f[1154] ?? g(1154, 46397, 51));
	    }

	    public static string asc()
	    {
	        return (f[1155] ?? g(1155, 46448, 44));
	    }

	    public static string asd()
	    {
	        return (f[1156] ?? g(1156, 46492, 51));
	    }

	    public static string ase()
	    {
	        return (f[1157] ?? g(1157, 46543, 55));
	    }

	    public static string asf()
	    {
	        return (f[1158] ?? g(1158, 46598, 50));
	    }

	    public static string asg()
	    {
	        return (f[1159] ?? g(1159, 46648, 54));
	    }

	    public static string ash()
	    {
	        return (f[1160] ?? g(1160, 46702, 48));
	    }

	    public static string asi()
	    {
	        return (f[1161] ?? g(1161, 46750, 46));
	    }

	    public static string asj()
	    {
	        return (f[1162] ?? g(1162, 46796, 58));
	    }

	    public static string ask()
	    {
	        // Slot 1163 takes 61, from 46854 to 46915.
	        return (f[1163] ?? g(1163, 46854, 61));
	    }

	    public static string asl()
	    {
	        return (f[1164] ?? g(1164, 46915, 54));
	    }

	    public static string asm()
	    {
	        // Adding 61 to 46969 gives 47030, the start for slot 1166.
	        return (f[1165] ?? g(1165, 46969, 61));
	    }

	    public static string asn()
	    {
	        return (f[1166] ?? g(1166, 47030, 55));
	    }

	    public static string aso()
	    {
	        return (f[1167] ?? g(1167, 47085, 49));
	    }

	    public static string asp()
	    {
	        return (f[1168] ?? g(1168, 47134, 45));
	    }

	    public static string asq()
	    {
	        return (f[1169] ?? g(1169, 47179, 43));
	    }

	    public static string asr()
	    {
	        return (f[1170] ?? g(1170, 47222, 44));
	    }

	    public static string ass()
	    {
	        return (f[1171] ?? g(1171, 47266, 45));
	    }

	    public static string ast()
	    {
	        return (f[1172] ?? g(1172, 47311, 47));
	    }

	    public static string asu()
	    {
	        // Two lengths of 49 follow each other: 47358 becomes 47407 here, and 47456 after the
	        // next method.
	        return (f[1173] ?? g(1173, 47358, 49));
	    }

	    public static string asv()
	    {
	        return (f[1174] ?? g(1174, 47407, 49));
	    }

	    public static string asw()
	    {
	        return (f[1175] ?? g(1175, 47456, 51));
	    }

	    public static string asx()
	    {
	        return (f[1176] ?? g(1176, 47507, 49));
	    }

	    public static string asy()
	    {
	        return (f[1177] ?? g(1177, 47556, 49));
	    }

	    public static string asz()
	    {
	        return (f[1178] ?? g(1178, 47605, 52));
	    }

	    public static string ata()
	    {
	        // Slot 1179 takes 56, from 47657 to 47713.
	        return (f[1179] ?? g(1179, 47657, 56));
	    }

	    public static string atb()
	    {
	        return (f[1180] ?? g(1180, 47713, 46));
	    }

	    public static string atc()
	    {
	        return (f[1181] ?? g(1181, 47759, 45));
	    }

	    public static string atd()
	    {
	        return (f[1182] ?? g(1182, 47804, 43));
	    }

	    public static string ate()
	    {
	        return (f[1183] ?? g(1183, 47847, 43));
	    }

	    public static string atf()
	    {
	        return (f[1184] ?? g(1184, 47890, 51));
	    }

	    public static string atg()
	    {
	        // The last slot, 1185, needs f to hold at least 1186 entries, or the index throws
	        // IndexOutOfRangeException. Its range ends at 47941 plus 50, which is 47991.
	        return (f[1185] ?? g(1185, 47941, 50));
	    }
    }
}
