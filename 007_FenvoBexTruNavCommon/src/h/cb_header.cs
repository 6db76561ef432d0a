/*
 * Static string accessors on the partial class cb, one per slot of cb.im from 2666 to 2953, all
 * with the same body. A method returns cb.im at its slot when that entry is not null. Only a null
 * entry leads to the call cb.io(slot, a, b), and its return value is passed back unchanged. The
 * first argument to cb.io always repeats the slot read from cb.im. In every method, a + b equals
 * the a of the next method, so the second arguments run without a break from 163919 up to 170674.
 */
namespace h
{
    internal partial class cb
    {
        // Methods
        public static string dhw()
        {
            // If slot 2666 is filled, its entry comes back and cb.io is never reached. If it is
            // null, cb.io gets 2666, 163919 and 81, and 163919 + 81 = 164000 is exactly the second
            // argument dhx uses.
            return (cb.im[2666] ?? cb.io(2666, 163919, 81));
        }

        public static string dhx()
        {
            // Slot 2667 appears twice, in the cb.im index and as cb.io's first argument. Changing
            // one without the other would pair this lookup with another slot's arguments.
            return (cb.im[2667] ?? cb.io(2667, 164000, 81));
        }

        public static string dhy()
        {
            // 164081 + 84 = 164165, the second argument of dhz. Altering the 84 here breaks that
            // sum unless dhz's second argument moves with it.
            return (cb.im[2668] ?? cb.io(2668, 164081, 84));
        }

        public static string dhz()
        {
            return (cb.im[2669] ?? cb.io(2669, 164165, 84));
        }

        public static string dia()
        {
            // Slot 2670; 164249 + 67 = 164316, the value dib passes on.
            return (cb.im[2670] ?? cb.io(2670, 164249, 67));
        }

        public static string dib()
        {
            return (cb.im[2671] ?? cb.io(2671, 164316, 73));
        }

        public static string dic()
        {
            return (cb.im[2672] ?? cb.io(2672, 164389, 69));
        }

        public static string did()
        {
            return (cb.im[2673] ?? cb.io(2673, 164458, 70));
        }

        public static string die()
        {
            return (cb.im[2674] ?? cb.io(2674, 164528, 67));
        }

        public static string dif()
        {
            // 164595 + 66 = 164661, which dig then uses as its second argument.
            return (cb.im[2675] ?? cb.io(2675, 164595, 66));
        }

        public static string dig()
        {
            return (cb.im[2676] ?? cb.io(2676, 164661, 67));
        }

        public static string dih()
        {
            return (cb.im[2677] ?? cb.io(2677, 164728, 90));
        }

        public static string dii()
        {
            // The third argument drops from 90 in dih to 12 here, and the chain still holds:
            // 164728 + 90 = 164818 and 164818 + 12 = 164830 for dij.
            return (cb.im[2678] ?? cb.io(2678, 164818, 12));
        }

        public static string dij()
        {
            return (cb.im[2679] ?? cb.io(2679, 164830, 18));
        }

        public static string dik()
        {
            return (cb.im[2680] ?? cb.io(2680, 164848, 33));
        }

        public static string dil()
        {
            return (cb.im[2681] ?? cb.io(2681, 164881, 18));
        }

        public static string dim()
        {
            return (cb.im[2682] ?? cb.io(2682, 164899, 32));
        }

        public static string din()
        {
            // 164931 + 24 = 164955, the second argument of dio.
            return (cb.im[2683] ?? cb.io(2683, 164931, 24));
        }

        public static string dio()
        {
            return (cb.im[2684] ?? cb.io(2684, 164955, 20));
        }

        public static string dip()
        {
            return (cb.im[2685] ?? cb.io(2685, 164975, 13));
        }

        public static string diq()
        {
            // Two methods in a row pass 1 as the third argument: 164988 + 1 = 164989 for dir, then
            // 164989 + 1 = 164990 for dis.
            return (cb.im[2686] ?? cb.io(2686, 164988, 1));
        }

        public static string dir()
        {
            // Slot 2687 is checked on its own, apart from diq's 2686, so a filled entry in one
            // slot has no effect on whether the other calls cb.io.
            return (cb.im[2687] ?? cb.io(2687, 164989, 1));
        }

        public static string dis()
        {
            return (cb.im[2688] ?? cb.io(2688, 164990, 27));
        }

        public static string dit()
        {
            // 165017 + 21 = 165038, handed to diu.
            return (cb.im[2689] ?? cb.io(2689, 165017, 21));
        }

        public static string diu()
        {
            return (cb.im[2690] ?? cb.io(2690, 165038, 23));
        }

        public static string div()
        {
            return (cb.im[2691] ?? cb.io(2691, 165061, 26));
        }

        public static string diw()
        {
            return (cb.im[2692] ?? cb.io(2692, 165087, 24));
        }

        public static string dix()
        {
            return (cb.im[2693] ?? cb.io(2693, 165111, 23));
        }

        public static string diy()
        {
            // 165134 + 31 = 165165, the second argument of diz.
            return (cb.im[2694] ?? cb.io(2694, 165134, 31));
        }

        public static string diz()
        {
            return (cb.im[2695] ?? cb.io(2695, 165165, 23));
        }

        public static string dja()
        {
            return (cb.im[2696] ?? cb.io(2696, 165188, 21));
        }

        public static string djb()
        {
            return (cb.im[2697] ?? cb.io(2697, 165209, 28));
        }

        public static string djc()
        {
            return (cb.im[2698] ?? cb.io(2698, 165237, 22));
        }

        public static string djd()
        {
            // Three wide steps in a row: 165259 + 38 = 165297 for dje, + 39 = 165336 for djf, + 43
            // = 165379 for djg.
            return (cb.im[2699] ?? cb.io(2699, 165259, 38));
        }

        public static string dje()
        {
            return (cb.im[2700] ?? cb.io(2700, 165297, 39));
        }

        public static string djf()
        {
            return (cb.im[2701] ?? cb.io(2701, 165336, 43));
        }

        public static string djg()
        {
            return (cb.im[2702] ?? cb.io(2702, 165379, 25));
        }

        public static string djh()
        {
            return (cb.im[2703] ?? cb.io(2703, 165404, 16));
        }

        public static string dji()
        {
            return (cb.im[2704] ?? cb.io(2704, 165420, 16));
        }

        public static string djj()
        {
            // 165436 + 11 = 165447, which djk passes on.
            return (cb.im[2705] ?? cb.io(2705, 165436, 11));
        }

        public static string djk()
        {
            return (cb.im[2706] ?? cb.io(2706, 165447, 23));
        }

        public static string djl()
        {
            // One of the smallest third arguments, 4: 165470 + 4 = 165474, the second argument of
            // djm.
            return (cb.im[2707] ?? cb.io(2707, 165470, 4));
        }

        public static string djm()
        {
            return (cb.im[2708] ?? cb.io(2708, 165474, 23));
        }

        public static string djn()
        {
            return (cb.im[2709] ?? cb.io(2709, 165497, 6));
        }

        public static string djo()
        {
            // 165503 + 9 = 165512 for djp, whose 7 then leads to 165519 for djq.
            return (cb.im[2710] ?? cb.io(2710, 165503, 9));
        }

        public static string djp()
        {
            return (cb.im[2711] ?? cb.io(2711, 165512, 7));
        }

        public static string djq()
        {
            return (cb.im[2712] ?? cb.io(2712, 165519, 6));
        }

        public static string djr()
        {
            // 165525 + 23 = 165548 for djs, and djs's 17 leads to 165565 for djt.
            return (cb.im[2713] ?? cb.io(2713, 165525, 23));
        }

        public static string djs()
        {
            return (cb.im[2714] ?? cb.io(2714, 165548, 17));
        }

        public static string djt()
        {
            return (cb.im[2715] ?? cb.io(2715, 165565, 6));
        }

        public static string dju()
        {
            return (cb.im[2716] ?? cb.io(2716, 165571, 13));
        }

        public static string djv()
        {
            // 165584 + 22 = 165606, the second argument of djw.
            return (cb.im[2717] ?? cb.io(2717, 165584, 22));
        }

        public static string djw()
        {
            return (cb.im[2718] ?? cb.io(2718, 165606, 14));
        }

        public static string djx()
        {
            return (cb.im[2719] ?? cb.io(2719, 165620, 27));
        }

        public static string djy()
        {
            return (cb.im[2720] ?? cb.io(2720, 165647, 26));
        }

        public static string djz()
        {
            // 165673 + 34 = 165707 for dka, then + 39 = 165746 for dkb.
            return (cb.im[2721] ?? cb.io(2721, 165673, 34));
        }

        public static string dka()
        {
            return (cb.im[2722] ?? cb.io(2722, 165707, 39));
        }

        public static string dkb()
        {
            // 165746 + 41 = 165787, dkc's second argument.
            return (cb.im[2723] ?? cb.io(2723, 165746, 41));
        }

        public static string dkc()
        {
            return (cb.im[2724] ?? cb.io(2724, 165787, 18));
        }

        public static string dkd()
        {
            return (cb.im[2725] ?? cb.io(2725, 165805, 12));
        }

        public static string dke()
        {
            return (cb.im[2726] ?? cb.io(2726, 165817, 12));
        }

        public static string dkf()
        {
            // 165829 + 24 = 165853, handed to dkg.
            return (cb.im[2727] ?? cb.io(2727, 165829, 24));
        }

        public static string dkg()
        {
            return (cb.im[2728] ?? cb.io(2728, 165853, 21));
        }

        public static string dkh()
        {
            return (cb.im[2729] ?? cb.io(2729, 165874, 16));
        }

        public static string dki()
        {
            return (cb.im[2730] ?? cb.io(2730, 165890, 12));
        }

        public static string dkj()
        {
            return (cb.im[2731] ?? cb.io(2731, 165902, 28));
        }

        public static string dkk()
        {
            return (cb.im[2732] ?? cb.io(2732, 165930, 32));
        }

        public static string dkl()
        {
            return (cb.im[2733] ?? cb.io(2733, 165962, 22));
        }

        public static string dkm()
        {
            return (cb.im[2734] ?? cb.io(2734, 165984, 24));
        }

        public static string dkn()
        {
            // 166008 + 25 = 166033 for dko.
            return (cb.im[2735] ?? cb.io(2735, 166008, 25));
        }

        public static string dko()
        {
            return (cb.im[2736] ?? cb.io(2736, 166033, 16));
        }

        public static string dkp()
        {
            return (cb.im[2737] ?? cb.io(2737, 166049, 11));
        }

        public static string dkq()
        {
            return (cb.im[2738] ?? cb.io(2738, 166060, 29));
        }

        public static string dkr()
        {
            return (cb.im[2739] ?? cb.io(2739, 166089, 30));
        }

        public static string dks()
        {
            return (cb.im[2740] ?? cb.io(2740, 166119, 22));
        }

        public static string dkt()
        {
            // 166141 + 30 = 166171, the second argument of dku.
            return (cb.im[2741] ?? cb.io(2741, 166141, 30));
        }

        public static string dku()
        {
            return (cb.im[2742] ?? cb.io(2742, 166171, 20));
        }

        public static string dkv()
        {
            return (cb.im[2743] ?? cb.io(2743, 166191, 24));
        }

        public static string dkw()
        {
            return (cb.im[2744] ?? cb.io(2744, 166215, 24));
        }

        public static string dkx()
        {
            return (cb.im[2745] ?? cb.io(2745, 166239, 23));
        }

        public static string dky()
        {
            return (cb.im[2746] ?? cb.io(2746, 166262, 22));
        }

        public static string dkz()
        {
            // 166284 + 14 = 166298, where dla takes over.
            return (cb.im[2747] ?? cb.io(2747, 166284, 14));
        }

        public static string dla()
        {
            // Short steps follow here: a third argument of 3 gives 166298 + 3 = 166301 for dlb,
            // then 4 and 4 bring dlc to 166305 and dld to 166309.
            return (cb.im[2748] ?? cb.io(2748, 166298, 3));
        }

        public static string dlb()
        {
            return (cb.im[2749] ?? cb.io(2749, 166301, 4));
        }

        public static string dlc()
        {
            return (cb.im[2750] ?? cb.io(2750, 166305, 4));
        }

        public static string dld()
        {
            return (cb.im[2751] ?? cb.io(2751, 166309, 6));
        }

        public static string dle()
        {
            return (cb.im[2752] ?? cb.io(2752, 166315, 5));
        }

        public static string dlf()
        {
            return (cb.im[2753] ?? cb.io(2753, 166320, 32));
        }

        public static string dlg()
        {
            return (cb.im[2754] ?? cb.io(2754, 166352, 24));
        }

        public static string dlh()
        {
            return (cb.im[2755] ?? cb.io(2755, 166376, 23));
        }

        public static string dli()
        {
            return (cb.im[2756] ?? cb.io(2756, 166399, 22));
        }

        public static string dlj()
        {
            return (cb.im[2757] ?? cb.io(2757, 166421, 23));
        }

        public static string dlk()
        {
            // 166444 + 33 = 166477, the second argument of dll.
            return (cb.im[2758] ?? cb.io(2758, 166444, 33));
        }

        public static string dll()
        {
            return (cb.im[2759] ?? cb.io(2759, 166477, 31));
        }

        public static string dlm()
        {
            return (cb.im[2760] ?? cb.io(2760, 166508, 34));
        }

        public static string dln()
        {
            return (cb.im[2761] ?? cb.io(2761, 166542, 23));
        }

        public static string dlo()
        {
            return (cb.im[2762] ?? cb.io(2762, 166565, 6));
        }

        public static string dlp()
        {
            // 166571 + 5 = 166576 for dlq.
            return (cb.im[2763] ?? cb.io(2763, 166571, 5));
        }

        public static string dlq()
        {
            return (cb.im[2764] ?? cb.io(2764, 166576, 6));
        }

        public static string dlr()
        {
            return (cb.im[2765] ?? cb.io(2765, 166582, 20));
        }

        public static string dls()
        {
            return (cb.im[2766] ?? cb.io(2766, 166602, 11));
        }

        public static string dlt()
        {
            return (cb.im[2767] ?? cb.io(2767, 166613, 6));
        }

        public static string dlu()
        {
            // 166619 + 38 = 166657, matching dlv's second argument.
            return (cb.im[2768] ?? cb.io(2768, 166619, 38));
        }

        public static string dlv()
        {
            return (cb.im[2769] ?? cb.io(2769, 166657, 30));
        }

        public static string dlw()
        {
            return (cb.im[2770] ?? cb.io(2770, 166687, 16));
        }

        public static string dlx()
        {
            return (cb.im[2771] ?? cb.io(2771, 166703, 20));
        }

        public static string dly()
        {
            return (cb.im[2772] ?? cb.io(2772, 166723, 20));
        }

        public static string dlz()
        {
            return (cb.im[2773] ?? cb.io(2773, 166743, 19));
        }

        public static string dma()
        {
            return (cb.im[2774] ?? cb.io(2774, 166762, 21));
        }

        public static string dmb()
        {
            // 166783 + 31 = 166814 for dmc.
            return (cb.im[2775] ?? cb.io(2775, 166783, 31));
        }

        public static string dmc()
        {
            return (cb.im[2776] ?? cb.io(2776, 166814, 23));
        }

        public static string dmd()
        {
            return (cb.im[2777] ?? cb.io(2777, 166837, 31));
        }

        public static string dme()
        {
            return (cb.im[2778] ?? cb.io(2778, 166868, 30));
        }

        public static string dmf()
        {
            // 166898 + 31 = 166929, dmg's second argument.
            return (cb.im[2779] ?? cb.io(2779, 166898, 31));
        }

        public static string dmg()
        {
            return (cb.im[2780] ?? cb.io(2780, 166929, 14));
        }

        public static string dmh()
        {
            return (cb.im[2781] ?? cb.io(2781, 166943, 15));
        }

        public static string dmi()
        {
            return (cb.im[2782] ?? cb.io(2782, 166958, 21));
        }

        public static string dmj()
        {
            return (cb.im[2783] ?? cb.io(2783, 166979, 23));
        }

        public static string dmk()
        {
            return (cb.im[2784] ?? cb.io(2784, 167002, 17));
        }

        public static string dml()
        {
            return (cb.im[2785] ?? cb.io(2785, 167019, 24));
        }

        public static string dmm()
        {
            // 167043 + 42 = 167085, the value dmn passes.
            return (cb.im[2786] ?? cb.io(2786, 167043, 42));
        }

        public static string dmn()
        {
            return (cb.im[2787] ?? cb.io(2787, 167085, 25));
        }

        public static string dmo()
        {
            return (cb.im[2788] ?? cb.io(2788, 167110, 21));
        }

        public static string dmp()
        {
            return (cb.im[2789] ?? cb.io(2789, 167131, 24));
        }

        public static string dmq()
        {
            return (cb.im[2790] ?? cb.io(2790, 167155, 22));
        }

        public static string dmr()
        {
            // 167177 + 53 = 167230, which dms uses as its second argument.
            return (cb.im[2791] ?? cb.io(2791, 167177, 53));
        }

        public static string dms()
        {
            return (cb.im[2792] ?? cb.io(2792, 167230, 42));
        }

        public static string dmt()
        {
            return (cb.im[2793] ?? cb.io(2793, 167272, 23));
        }

        public static string dmu()
        {
            return (cb.im[2794] ?? cb.io(2794, 167295, 26));
        }

        public static string dmv()
        {
            return (cb.im[2795] ?? cb.io(2795, 167321, 10));
        }

        public static string dmw()
        {
            // 167331 + 46 = 167377 for dmx.
            return (cb.im[2796] ?? cb.io(2796, 167331, 46));
        }

        public static string dmx()
        {
            return (cb.im[2797] ?? cb.io(2797, 167377, 11));
        }

        public static string dmy()
        {
            return (cb.im[2798] ?? cb.io(2798, 167388, 15));
        }

        public static string dmz()
        {
            return (cb.im[2799] ?? cb.io(2799, 167403, 6));
        }

        public static string dna()
        {
            return (cb.im[2800] ?? cb.io(2800, 167409, 15));
        }

        public static string dnb()
        {
            return (cb.im[2801] ?? cb.io(2801, 167424, 16));
        }

        public static string dnc()
        {
            return (cb.im[2802] ?? cb.io(2802, 167440, 25));
        }

        public static string dnd()
        {
            return (cb.im[2803] ?? cb.io(2803, 167465, 8));
        }

        public static string dne()
        {
            // The largest third argument in the run is 127: 167473 + 127 = 167600, which dnf
            // passes as its second argument.
            return (cb.im[2804] ?? cb.io(2804, 167473, 127));
        }

        public static string dnf()
        {
            return (cb.im[2805] ?? cb.io(2805, 167600, 18));
        }

        public static string dng()
        {
            return (cb.im[2806] ?? cb.io(2806, 167618, 18));
        }

        public static string dnh()
        {
            // 167636 + 34 = 167670, handed to dni.
            return (cb.im[2807] ?? cb.io(2807, 167636, 34));
        }

        public static string dni()
        {
            return (cb.im[2808] ?? cb.io(2808, 167670, 30));
        }

        public static string dnj()
        {
            return (cb.im[2809] ?? cb.io(2809, 167700, 26));
        }

        public static string dnk()
        {
            return (cb.im[2810] ?? cb.io(2810, 167726, 26));
        }

        public static string dnl()
        {
            // 167752 + 41 = 167793 for dnm.
            return (cb.im[2811] ?? cb.io(2811, 167752, 41));
        }

        public static string dnm()
        {
            return (cb.im[2812] ?? cb.io(2812, 167793, 19));
        }

        public static string dnn()
        {
            // Third arguments of 4, 5 and 4 in dnn, dno and dnp move the second argument from
            // 167812 to 167816, then 167821, and 167825 for dnq.
            return (cb.im[2813] ?? cb.io(2813, 167812, 4));
        }

        public static string dno()
        {
            return (cb.im[2814] ?? cb.io(2814, 167816, 5));
        }

        public static string dnp()
        {
            return (cb.im[2815] ?? cb.io(2815, 167821, 4));
        }

        public static string dnq()
        {
            return (cb.im[2816] ?? cb.io(2816, 167825, 25));
        }

        public static string dnr()
        {
            // Slot 2817; 167850 + 23 = 167873, the second argument of the next method.
            return (cb.im[2817] ?? cb.io(2817, 167850, 23));
        }

        public static string dnt()
        {
            // Slot 2818 comes directly after dnr's 2817, and 167873 is dnr's 167850 + 23, so the
            // run has no break here.
            return (cb.im[2818] ?? cb.io(2818, 167873, 27));
        }

        public static string dnu()
        {
            return (cb.im[2819] ?? cb.io(2819, 167900, 32));
        }

        public static string dnv()
        {
            return (cb.im[2820] ?? cb.io(2820, 167932, 31));
        }

        public static string dnw()
        {
            return (cb.im[2821] ?? cb.io(2821, 167963, 21));
        }

        public static string dnx()
        {
            return (cb.im[2822] ?? cb.io(2822, 167984, 32));
        }

        public static string dny()
        {
            // Two equal steps: 168016 + 43 = 168059 for dnz, whose own 43 gives 168102 for doa.
            return (cb.im[2823] ?? cb.io(2823, 168016, 43));
        }

        public static string dnz()
        {
            return (cb.im[2824] ?? cb.io(2824, 168059, 43));
        }

        public static string doa()
        {
            return (cb.im[2825] ?? cb.io(2825, 168102, 30));
        }

        public static string dob()
        {
            return (cb.im[2826] ?? cb.io(2826, 168132, 5));
        }

        public static string doc()
        {
            // 168137 + 10 = 168147, the second argument of dod.
            return (cb.im[2827] ?? cb.io(2827, 168137, 10));
        }

        public static string dod()
        {
            return (cb.im[2828] ?? cb.io(2828, 168147, 22));
        }

        public static string doe()
        {
            return (cb.im[2829] ?? cb.io(2829, 168169, 12));
        }

        public static string dof()
        {
            return (cb.im[2830] ?? cb.io(2830, 168181, 27));
        }

        public static string dog()
        {
            return (cb.im[2831] ?? cb.io(2831, 168208, 6));
        }

        public static string doh()
        {
            // 168214 + 4 = 168218 for doi.
            return (cb.im[2832] ?? cb.io(2832, 168214, 4));
        }

        public static string doi()
        {
            return (cb.im[2833] ?? cb.io(2833, 168218, 10));
        }

        public static string doj()
        {
            return (cb.im[2834] ?? cb.io(2834, 168228, 8));
        }

        public static string dok()
        {
            return (cb.im[2835] ?? cb.io(2835, 168236, 7));
        }

        public static string dol()
        {
            return (cb.im[2836] ?? cb.io(2836, 168243, 19));
        }

        public static string dom()
        {
            return (cb.im[2837] ?? cb.io(2837, 168262, 11));
        }

        public static string don()
        {
            return (cb.im[2838] ?? cb.io(2838, 168273, 15));
        }

        public static string doo()
        {
            return (cb.im[2839] ?? cb.io(2839, 168288, 14));
        }

        public static string dop()
        {
            // 168302 + 30 = 168332, handed to doq.
            return (cb.im[2840] ?? cb.io(2840, 168302, 30));
        }

        public static string doq()
        {
            return (cb.im[2841] ?? cb.io(2841, 168332, 12));
        }

        public static string dor()
        {
            return (cb.im[2842] ?? cb.io(2842, 168344, 14));
        }

        public static string dos()
        {
            return (cb.im[2843] ?? cb.io(2843, 168358, 15));
        }

        public static string dot()
        {
            return (cb.im[2844] ?? cb.io(2844, 168373, 15));
        }

        public static string dou()
        {
            // 168388 + 26 = 168414 for dov.
            return (cb.im[2845] ?? cb.io(2845, 168388, 26));
        }

        public static string dov()
        {
            return (cb.im[2846] ?? cb.io(2846, 168414, 16));
        }

        public static string dow()
        {
            return (cb.im[2847] ?? cb.io(2847, 168430, 20));
        }

        public static string dox()
        {
            return (cb.im[2848] ?? cb.io(2848, 168450, 18));
        }

        public static string doy()
        {
            return (cb.im[2849] ?? cb.io(2849, 168468, 5));
        }

        public static string doz()
        {
            return (cb.im[2850] ?? cb.io(2850, 168473, 11));
        }

        public static string dpa()
        {
            return (cb.im[2851] ?? cb.io(2851, 168484, 10));
        }

        public static string dpb()
        {
            // 168494 + 36 = 168530, dpc's second argument.
            return (cb.im[2852] ?? cb.io(2852, 168494, 36));
        }

        public static string dpc()
        {
            return (cb.im[2853] ?? cb.io(2853, 168530, 20));
        }

        public static string dpd()
        {
            return (cb.im[2854] ?? cb.io(2854, 168550, 15));
        }

        public static string dpe()
        {
            return (cb.im[2855] ?? cb.io(2855, 168565, 33));
        }

        public static string dpf()
        {
            return (cb.im[2856] ?? cb.io(2856, 168598, 21));
        }

        public static string dpg()
        {
            return (cb.im[2857] ?? cb.io(2857, 168619, 21));
        }

        public static string dph()
        {
            // 168640 + 43 = 168683 for dpi, then + 37 = 168720 for dpj.
            return (cb.im[2858] ?? cb.io(2858, 168640, 43));
        }

        public static string dpi()
        {
            return (cb.im[2859] ?? cb.io(2859, 168683, 37));
        }

        public static string dpj()
        {
            return (cb.im[2860] ?? cb.io(2860, 168720, 36));
        }

        public static string dpk()
        {
            // 168756 + 68 = 168824, the second argument of dpl.
            return (cb.im[2861] ?? cb.io(2861, 168756, 68));
        }

        public static string dpl()
        {
            return (cb.im[2862] ?? cb.io(2862, 168824, 43));
        }

        public static string dpm()
        {
            return (cb.im[2863] ?? cb.io(2863, 168867, 20));
        }

        public static string dpn()
        {
            // 168887 + 40 = 168927 for dpo.
            return (cb.im[2864] ?? cb.io(2864, 168887, 40));
        }

        public static string dpo()
        {
            return (cb.im[2865] ?? cb.io(2865, 168927, 20));
        }

        public static string dpp()
        {
            // A run of short third arguments starts here: 3, 2 and 1 take the second argument from
            // 168947 to 168950, 168952 and then 168953.
            return (cb.im[2866] ?? cb.io(2866, 168947, 3));
        }

        public static string dpq()
        {
            return (cb.im[2867] ?? cb.io(2867, 168950, 2));
        }

        public static string dpr()
        {
            return (cb.im[2868] ?? cb.io(2868, 168952, 1));
        }

        public static string dps()
        {
            return (cb.im[2869] ?? cb.io(2869, 168953, 13));
        }

        public static string dpt()
        {
            // 168966 + 1 = 168967, the second argument of dpu.
            return (cb.im[2870] ?? cb.io(2870, 168966, 1));
        }

        public static string dpu()
        {
            return (cb.im[2871] ?? cb.io(2871, 168967, 13));
        }

        public static string dpv()
        {
            return (cb.im[2872] ?? cb.io(2872, 168980, 20));
        }

        public static string dpw()
        {
            return (cb.im[2873] ?? cb.io(2873, 169000, 20));
        }

        public static string dpx()
        {
            // 169020 + 1 = 169021 for dpy.
            return (cb.im[2874] ?? cb.io(2874, 169020, 1));
        }

        public static string dpy()
        {
            return (cb.im[2875] ?? cb.io(2875, 169021, 10));
        }

        public static string dpz()
        {
            return (cb.im[2876] ?? cb.io(2876, 169031, 3));
        }

        public static string dqa()
        {
            // 169034 + 1 = 169035, which dqb uses.
            return (cb.im[2877] ?? cb.io(2877, 169034, 1));
        }

        public static string dqb()
        {
            return (cb.im[2878] ?? cb.io(2878, 169035, 17));
        }

        public static string dqc()
        {
            // 169052 + 28 = 169080 for dqd.
            return (cb.im[2879] ?? cb.io(2879, 169052, 28));
        }

        public static string dqd()
        {
            return (cb.im[2880] ?? cb.io(2880, 169080, 12));
        }

        public static string dqe()
        {
            return (cb.im[2881] ?? cb.io(2881, 169092, 3));
        }

        public static string dqf()
        {
            return (cb.im[2882] ?? cb.io(2882, 169095, 3));
        }

        public static string dqg()
        {
            // 169098 + 2 = 169100, the second argument of dqh.
            return (cb.im[2883] ?? cb.io(2883, 169098, 2));
        }

        public static string dqh()
        {
            return (cb.im[2884] ?? cb.io(2884, 169100, 23));
        }

        public static string dqi()
        {
            return (cb.im[2885] ?? cb.io(2885, 169123, 15));
        }

        public static string dqj()
        {
            return (cb.im[2886] ?? cb.io(2886, 169138, 3));
        }

        public static string dqk()
        {
            return (cb.im[2887] ?? cb.io(2887, 169141, 6));
        }

        public static string dql()
        {
            return (cb.im[2888] ?? cb.io(2888, 169147, 20));
        }

        public static string dqm()
        {
            // 169167 + 2 = 169169 for dqn.
            return (cb.im[2889] ?? cb.io(2889, 169167, 2));
        }

        public static string dqn()
        {
            return (cb.im[2890] ?? cb.io(2890, 169169, 8));
        }

        public static string dqo()
        {
            return (cb.im[2891] ?? cb.io(2891, 169177, 10));
        }

        public static string dqp()
        {
            return (cb.im[2892] ?? cb.io(2892, 169187, 13));
        }

        public static string dqq()
        {
            return (cb.im[2893] ?? cb.io(2893, 169200, 5));
        }

        public static string dqr()
        {
            return (cb.im[2894] ?? cb.io(2894, 169205, 17));
        }

        public static string dqs()
        {
            return (cb.im[2895] ?? cb.io(2895, 169222, 11));
        }

        public static string dqt()
        {
            return (cb.im[2896] ?? cb.io(2896, 169233, 13));
        }

        public static string dqu()
        {
            return (cb.im[2897] ?? cb.io(2897, 169246, 8));
        }

        public static string dqv()
        {
            // 169254 + 33 = 169287, handed to dqw.
            return (cb.im[2898] ?? cb.io(2898, 169254, 33));
        }

        public static string dqw()
        {
            return (cb.im[2899] ?? cb.io(2899, 169287, 26));
        }

        public static string dqx()
        {
            return (cb.im[2900] ?? cb.io(2900, 169313, 14));
        }

        public static string dqy()
        {
            return (cb.im[2901] ?? cb.io(2901, 169327, 25));
        }

        public static string dqz()
        {
            return (cb.im[2902] ?? cb.io(2902, 169352, 29));
        }

        public static string dra()
        {
            return (cb.im[2903] ?? cb.io(2903, 169381, 22));
        }

        public static string drb()
        {
            // 169403 + 60 = 169463, dsc... the second argument of drc.
            return (cb.im[2904] ?? cb.io(2904, 169403, 60));
        }

        public static string drc()
        {
            return (cb.im[2905] ?? cb.io(2905, 169463, 14));
        }

        public static string drd()
        {
            return (cb.im[2906] ?? cb.io(2906, 169477, 29));
        }

        public static string dre()
        {
            return (cb.im[2907] ?? cb.io(2907, 169506, 33));
        }

        public static string drf()
        {
            return (cb.im[2908] ?? cb.io(2908, 169539, 11));
        }

        public static string drg()
        {
            // 169550 + 44 = 169594 for drh.
            return (cb.im[2909] ?? cb.io(2909, 169550, 44));
        }

        public static string drh()
        {
            return (cb.im[2910] ?? cb.io(2910, 169594, 8));
        }

        public static string dri()
        {
            return (cb.im[2911] ?? cb.io(2911, 169602, 10));
        }

        public static string drj()
        {
            return (cb.im[2912] ?? cb.io(2912, 169612, 25));
        }

        public static string drk()
        {
            // 169637 + 76 = 169713, the second argument of drl.
            return (cb.im[2913] ?? cb.io(2913, 169637, 76));
        }

        public static string drl()
        {
            return (cb.im[2914] ?? cb.io(2914, 169713, 17));
        }

        public static string drm()
        {
            return (cb.im[2915] ?? cb.io(2915, 169730, 5));
        }

        public static string drn()
        {
            return (cb.im[2916] ?? cb.io(2916, 169735, 6));
        }

        public static string dro()
        {
            return (cb.im[2917] ?? cb.io(2917, 169741, 20));
        }

        public static string drp()
        {
            return (cb.im[2918] ?? cb.io(2918, 169761, 24));
        }

        public static string drq()
        {
            return (cb.im[2919] ?? cb.io(2919, 169785, 21));
        }

        public static string drr()
        {
            return (cb.im[2920] ?? cb.io(2920, 169806, 23));
        }

        public static string drs()
        {
            return (cb.im[2921] ?? cb.io(2921, 169829, 24));
        }

        public static string drt()
        {
            // 169853 + 33 = 169886 for dru.
            return (cb.im[2922] ?? cb.io(2922, 169853, 33));
        }

        public static string dru()
        {
            return (cb.im[2923] ?? cb.io(2923, 169886, 21));
        }

        public static string drv()
        {
            return (cb.im[2924] ?? cb.io(2924, 169907, 21));
        }

        public static string drw()
        {
            return (cb.im[2925] ?? cb.io(2925, 169928, 22));
        }

        public static string drx()
        {
            // The third argument 90 equals dih's and is the largest after dne's 127: 169950 + 90 =
            // 170040 for dry.
            return (cb.im[2926] ?? cb.io(2926, 169950, 90));
        }

        public static string dry()
        {
            return (cb.im[2927] ?? cb.io(2927, 170040, 19));
        }

        public static string drz()
        {
            return (cb.im[2928] ?? cb.io(2928, 170059, 30));
        }

        public static string dsa()
        {
            // 170089 + 52 = 170141, the second argument of dsb.
            return (cb.im[2929] ?? cb.io(2929, 170089, 52));
        }

        public static string dsb()
        {
            return (cb.im[2930] ?? cb.io(2930, 170141, 20));
        }

        public static string dsc()
        {
            return (cb.im[2931] ?? cb.io(2931, 170161, 28));
        }

        public static string dsd()
        {
            return (cb.im[2932] ?? cb.io(2932, 170189, 22));
        }

        public static string dse()
        {
            // 170211 + 26 = 170237 for dsf.
            return (cb.im[2933] ?? cb.io(2933, 170211, 26));
        }

        public static string dsf()
        {
            return (cb.im[2934] ?? cb.io(2934, 170237, 21));
        }

        public static string dsg()
        {
            return (cb.im[2935] ?? cb.io(2935, 170258, 26));
        }

        public static string dsh()
        {
            return (cb.im[2936] ?? cb.io(2936, 170284, 22));
        }

        public static string dsi()
        {
            return (cb.im[2937] ?? cb.io(2937, 170306, 26));
        }

        public static string dsj()
        {
            return (cb.im[2938] ?? cb.io(2938, 170332, 21));
        }

        public static string dsk()
        {
            return (cb.im[2939] ?? cb.io(2939, 170353, 26));
        }

        public static string dsl()
        {
            return (cb.im[2940] ?? cb.io(2940, 170379, 26));
        }

        public static string dsm()
        {
            // From here to dst, the third arguments alternate 21 and 22: 170405 goes to 170426,
            // 170448, 170469, 170491, 170512, 170534, 170555 and then 170577 for dsu.
            return (cb.im[2941] ?? cb.io(2941, 170405, 21));
        }

        public static string dsn()
        {
            return (cb.im[2942] ?? cb.io(2942, 170426, 22));
        }

        public static string dso()
        {
            return (cb.im[2943] ?? cb.io(2943, 170448, 21));
        }

        public static string dsp()
        {
            return (cb.im[2944] ?? cb.io(2944, 170469, 22));
        }

        public static string dsq()
        {
            return (cb.im[2945] ?? cb.io(2945, 170491, 21));
        }

        public static string dsr()
        {
            return (cb.im[2946] ?? cb.io(2946, 170512, 22));
        }

        public static string dss()
        {
            return (cb.im[2947] ?? cb.io(2947, 170534, 21));
        }

        public static string dst()
        {
            return (cb.im[2948] ?? cb.io(2948, 170555, 22));
        }

        public static string dsu()
        {
            return (cb.im[2949] ?? cb.io(2949, 170577, 25));
        }

        public static string dsv()
        {
            return (cb.im[2950] ?? cb.io(2950, 170602, 24));
        }

        public static string dsw()
        {
            // Nothing in these methods writes to cb.im. While slot 2951 stays null, each call
            // reaches cb.io again with 2951, 170626 and 11.
            return (cb.im[2951] ?? cb.io(2951, 170626, 11));
        }

        public static string dsx()
        {
            return (cb.im[2952] ?? cb.io(2952, 170637, 18));
        }

        public static string dsy()
        {
            // Last method of the run, at slot 2953: 170655 + 19 = 170674 ends the numbers. A
            // method placed after it would keep the pattern with slot 2954 and second argument
            // 170674.
            return (cb.im[2953] ?? cb.io(2953, 170655, 19));
        }
    }
}
