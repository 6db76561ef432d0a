/*
 * Adds a contiguous block of static string accessors to the partial class cb, each tied to one
 * fixed slot and one fixed offset. An accessor returns the entry of cb.im at its slot when that
 * entry is non-null, and otherwise returns what cb.io gives for the slot, the offset and the
 * constant 23. Slots run one by one from 2954 to 3157, and offsets rise by 23 per slot, which is
 * the same step as that third argument. The accessors take no parameters and share only cb.im and
 * cb.io, so a result depends on what those hold when the call is made.
 */
namespace h
{
    internal partial class cb
    {
        // Accessors called by the code but declared in no file of the table; slots continue
        // after the last declared one (2953, ending at offset 170674).
        public static string iu()
        {
            // The ?? operator calls cb.io only when cb.im holds null at slot 2954. Any non-null
            // entry there is returned directly, and the offset and the 23 are not used.
            return (cb.im[2954] ?? cb.io(2954, 170674, 23));
        }

        /// <summary>
        /// Slot and offset move together. Slot 2955 pairs with 170697, which is 170674 + 23. Each
        /// later accessor adds one to the slot and 23 to the offset, so for every accessor here
        /// offset = 170674 + 23 × (slot − 2954).
        /// </summary>
        public static string iw()
        {
            return (cb.im[2955] ?? cb.io(2955, 170697, 23));
        }

        public static string ix()
        {
            return (cb.im[2956] ?? cb.io(2956, 170720, 23));
        }

        public static string iy()
        {
            return (cb.im[2957] ?? cb.io(2957, 170743, 23));
        }

        public static string iz()
        {
            return (cb.im[2958] ?? cb.io(2958, 170766, 23));
        }

        public static string ja()
        {
            return (cb.im[2959] ?? cb.io(2959, 170789, 23));
        }

        public static string jb()
        {
            return (cb.im[2960] ?? cb.io(2960, 170812, 23));
        }

        public static string lr()
        {
            return (cb.im[2961] ?? cb.io(2961, 170835, 23));
        }

        public static string rk()
        {
            return (cb.im[2962] ?? cb.io(2962, 170858, 23));
        }

        public static string rm()
        {
            return (cb.im[2963] ?? cb.io(2963, 170881, 23));
        }

        public static string so()
        {
            return (cb.im[2964] ?? cb.io(2964, 170904, 23));
        }

        public static string vv()
        {
            return (cb.im[2965] ?? cb.io(2965, 170927, 23));
        }

        public static string wd()
        {
            return (cb.im[2966] ?? cb.io(2966, 170950, 23));
        }

        public static string wh()
        {
            return (cb.im[2967] ?? cb.io(2967, 170973, 23));
        }

        public static string wi()
        {
            return (cb.im[2968] ?? cb.io(2968, 170996, 23));
        }

        public static string wk()
        {
            return (cb.im[2969] ?? cb.io(2969, 171019, 23));
        }

        public static string wl()
        {
            return (cb.im[2970] ?? cb.io(2970, 171042, 23));
        }

        /// <summary>
        /// Every accessor in this block passes the same constant 23 as its last argument. Only the
        /// slot and the offset differ from one method to the next.
        /// </summary>
        public static string wm()
        {
            return (cb.im[2971] ?? cb.io(2971, 171065, 23));
        }

        public static string wn()
        {
            return (cb.im[2972] ?? cb.io(2972, 171088, 23));
        }

        public static string xg()
        {
            return (cb.im[2973] ?? cb.io(2973, 171111, 23));
        }

        public static string xl()
        {
            return (cb.im[2974] ?? cb.io(2974, 171134, 23));
        }

        public static string yi()
        {
            return (cb.im[2975] ?? cb.io(2975, 171157, 23));
        }

        public static string yk()
        {
            return (cb.im[2976] ?? cb.io(2976, 171180, 23));
        }

        public static string ym()
        {
            return (cb.im[2977] ?? cb.io(2977, 171203, 23));
        }

        public static string yv()
        {
            return (cb.im[2978] ?? cb.io(2978, 171226, 23));
        }

        public static string zd()
        {
            return (cb.im[2979] ?? cb.io(2979, 171249, 23));
        }

        public static string zl()
        {
            return (cb.im[2980] ?? cb.io(2980, 171272, 23));
        }

        public static string zs()
        {
            return (cb.im[2981] ?? cb.io(2981, 171295, 23));
        }

        public static string abg()
        {
            return (cb.im[2982] ?? cb.io(2982, 171318, 23));
        }

        public static string abh()
        {
            return (cb.im[2983] ?? cb.io(2983, 171341, 23));
        }

        public static string abp()
        {
            return (cb.im[2984] ?? cb.io(2984, 171364, 23));
        }

        public static string adt()
        {
            return (cb.im[2985] ?? cb.io(2985, 171387, 23));
        }

        public static string aeb()
        {
            return (cb.im[2986] ?? cb.io(2986, 171410, 23));
        }

        public static string aer()
        {
            return (cb.im[2987] ?? cb.io(2987, 171433, 23));
        }

        public static string aex()
        {
            return (cb.im[2988] ?? cb.io(2988, 171456, 23));
        }

        public static string afg()
        {
            return (cb.im[2989] ?? cb.io(2989, 171479, 23));
        }

        public static string afs()
        {
            return (cb.im[2990] ?? cb.io(2990, 171502, 23));
        }

        public static string agf()
        {
            return (cb.im[2991] ?? cb.io(2991, 171525, 23));
        }

        public static string agg()
        {
            return (cb.im[2992] ?? cb.io(2992, 171548, 23));
        }

        public static string agh()
        {
            return (cb.im[2993] ?? cb.io(2993, 171571, 23));
        }

        public static string agi()
        {
            return (cb.im[2994] ?? cb.io(2994, 171594, 23));
        }

        public static string agj()
        {
            return (cb.im[2995] ?? cb.io(2995, 171617, 23));
        }

        public static string agk()
        {
            return (cb.im[2996] ?? cb.io(2996, 171640, 23));
        }

        public static string agm()
        {
            return (cb.im[2997] ?? cb.io(2997, 171663, 23));
        }

        public static string agn()
        {
            return (cb.im[2998] ?? cb.io(2998, 171686, 23));
        }

        public static string ago()
        {
            return (cb.im[2999] ?? cb.io(2999, 171709, 23));
        }

        public static string agp()
        {
            // Checking the pairing rule: slot 3000 is 46 slots past 2954, and 46 × 23 = 1058, so
            // its offset is 170674 + 1058 = 171732, which matches the value passed here.
            return (cb.im[3000] ?? cb.io(3000, 171732, 23));
        }

        public static string agq()
        {
            return (cb.im[3001] ?? cb.io(3001, 171755, 23));
        }

        public static string agr()
        {
            return (cb.im[3002] ?? cb.io(3002, 171778, 23));
        }

        public static string ags()
        {
            return (cb.im[3003] ?? cb.io(3003, 171801, 23));
        }

        public static string agt()
        {
            return (cb.im[3004] ?? cb.io(3004, 171824, 23));
        }

        public static string agu()
        {
            return (cb.im[3005] ?? cb.io(3005, 171847, 23));
        }

        public static string agv()
        {
            return (cb.im[3006] ?? cb.io(3006, 171870, 23));
        }

        public static string agw()
        {
            return (cb.im[3007] ?? cb.io(3007, 171893, 23));
        }

        public static string agx()
        {
            return (cb.im[3008] ?? cb.io(3008, 171916, 23));
        }

        public static string agy()
        {
            return (cb.im[3009] ?? cb.io(3009, 171939, 23));
        }

        public static string agz()
        {
            return (cb.im[3010] ?? cb.io(3010, 171962, 23));
        }

        public static string aha()
        {
            return (cb.im[3011] ?? cb.io(3011, 171985, 23));
        }

        public static string ahb()
        {
            return (cb.im[3012] ?? cb.io(3012, 172008, 23));
        }

        public static string ahc()
        {
            return (cb.im[3013] ?? cb.io(3013, 172031, 23));
        }

        public static string ahd()
        {
            return (cb.im[3014] ?? cb.io(3014, 172054, 23));
        }

        public static string ahe()
        {
            return (cb.im[3015] ?? cb.io(3015, 172077, 23));
        }

        public static string ahf()
        {
            return (cb.im[3016] ?? cb.io(3016, 172100, 23));
        }

        public static string ahg()
        {
            return (cb.im[3017] ?? cb.io(3017, 172123, 23));
        }

        public static string ahh()
        {
            return (cb.im[3018] ?? cb.io(3018, 172146, 23));
        }

        /// <summary>
        /// The names jump from ahh to ahw, but the slots stay consecutive (3018, then 3019). Slot
        /// order follows the order of declaration in this block, not the spacing of the names.
        /// </summary>
        public static string ahw()
        {
            return (cb.im[3019] ?? cb.io(3019, 172169, 23));
        }

        public static string aon()
        {
            return (cb.im[3020] ?? cb.io(3020, 172192, 23));
        }

        public static string aoo()
        {
            return (cb.im[3021] ?? cb.io(3021, 172215, 23));
        }

        public static string aop()
        {
            return (cb.im[3022] ?? cb.io(3022, 172238, 23));
        }

        public static string aoq()
        {
            return (cb.im[3023] ?? cb.io(3023, 172261, 23));
        }

        public static string aor()
        {
            return (cb.im[3024] ?? cb.io(3024, 172284, 23));
        }

        public static string aos()
        {
            return (cb.im[3025] ?? cb.io(3025, 172307, 23));
        }

        public static string aot()
        {
            return (cb.im[3026] ?? cb.io(3026, 172330, 23));
        }

        public static string aou()
        {
            return (cb.im[3027] ?? cb.io(3027, 172353, 23));
        }

        public static string aov()
        {
            return (cb.im[3028] ?? cb.io(3028, 172376, 23));
        }

        public static string aow()
        {
            return (cb.im[3029] ?? cb.io(3029, 172399, 23));
        }

        public static string aox()
        {
            return (cb.im[3030] ?? cb.io(3030, 172422, 23));
        }

        public static string aoy()
        {
            return (cb.im[3031] ?? cb.io(3031, 172445, 23));
        }

        public static string aoz()
        {
            return (cb.im[3032] ?? cb.io(3032, 172468, 23));
        }

        public static string apa()
        {
            return (cb.im[3033] ?? cb.io(3033, 172491, 23));
        }

        public static string apb()
        {
            return (cb.im[3034] ?? cb.io(3034, 172514, 23));
        }

        public static string apc()
        {
            return (cb.im[3035] ?? cb.io(3035, 172537, 23));
        }

        public static string apd()
        {
            return (cb.im[3036] ?? cb.io(3036, 172560, 23));
        }

        public static string ape()
        {
            return (cb.im[3037] ?? cb.io(3037, 172583, 23));
        }

        public static string apf()
        {
            return (cb.im[3038] ?? cb.io(3038, 172606, 23));
        }

        public static string apg()
        {
            return (cb.im[3039] ?? cb.io(3039, 172629, 23));
        }

        public static string aph()
        {
            return (cb.im[3040] ?? cb.io(3040, 172652, 23));
        }

        public static string api()
        {
            return (cb.im[3041] ?? cb.io(3041, 172675, 23));
        }

        public static string apj()
        {
            return (cb.im[3042] ?? cb.io(3042, 172698, 23));
        }

        public static string apk()
        {
            return (cb.im[3043] ?? cb.io(3043, 172721, 23));
        }

        public static string apl()
        {
            return (cb.im[3044] ?? cb.io(3044, 172744, 23));
        }

        public static string apm()
        {
            return (cb.im[3045] ?? cb.io(3045, 172767, 23));
        }

        public static string apn()
        {
            return (cb.im[3046] ?? cb.io(3046, 172790, 23));
        }

        public static string apo()
        {
            return (cb.im[3047] ?? cb.io(3047, 172813, 23));
        }

        public static string app()
        {
            return (cb.im[3048] ?? cb.io(3048, 172836, 23));
        }

        public static string apq()
        {
            return (cb.im[3049] ?? cb.io(3049, 172859, 23));
        }

        /// <summary>
        /// Slot 3050 lies 96 slots past the first, and 96 × 23 = 2208, which gives offset 172882.
        /// Slot and offset must change as a pair, or the accessor would pass cb.io an offset that
        /// belongs to a different slot.
        /// </summary>
        public static string apr()
        {
            return (cb.im[3050] ?? cb.io(3050, 172882, 23));
        }

        public static string aps()
        {
            return (cb.im[3051] ?? cb.io(3051, 172905, 23));
        }

        public static string apt()
        {
            return (cb.im[3052] ?? cb.io(3052, 172928, 23));
        }

        public static string apu()
        {
            return (cb.im[3053] ?? cb.io(3053, 172951, 23));
        }

        public static string apv()
        {
            return (cb.im[3054] ?? cb.io(3054, 172974, 23));
        }

        public static string apw()
        {
            return (cb.im[3055] ?? cb.io(3055, 172997, 23));
        }

        public static string apx()
        {
            return (cb.im[3056] ?? cb.io(3056, 173020, 23));
        }

        public static string apy()
        {
            return (cb.im[3057] ?? cb.io(3057, 173043, 23));
        }

        public static string apz()
        {
            return (cb.im[3058] ?? cb.io(3058, 173066, 23));
        }

        public static string aqa()
        {
            return (cb.im[3059] ?? cb.io(3059, 173089, 23));
        }

        public static string aqb()
        {
            return (cb.im[3060] ?? cb.io(3060, 173112, 23));
        }

        public static string aqc()
        {
            return (cb.im[3061] ?? cb.io(3061, 173135, 23));
        }

        public static string aqd()
        {
            return (cb.im[3062] ?? cb.io(3062, 173158, 23));
        }

        public static string aqe()
        {
            return (cb.im[3063] ?? cb.io(3063, 173181, 23));
        }

        public static string aqf()
        {
            return (cb.im[3064] ?? cb.io(3064, 173204, 23));
        }

        public static string aqg()
        {
            return (cb.im[3065] ?? cb.io(3065, 173227, 23));
        }

        public static string aqh()
        {
            return (cb.im[3066] ?? cb.io(3066, 173250, 23));
        }

        public static string aqi()
        {
            return (cb.im[3067] ?? cb.io(3067, 173273, 23));
        }

        public static string aqj()
        {
            return (cb.im[3068] ?? cb.io(3068, 173296, 23));
        }

        public static string aqk()
        {
            return (cb.im[3069] ?? cb.io(3069, 173319, 23));
        }

        public static string aql()
        {
            return (cb.im[3070] ?? cb.io(3070, 173342, 23));
        }

        public static string aqm()
        {
            return (cb.im[3071] ?? cb.io(3071, 173365, 23));
        }

        public static string aqn()
        {
            return (cb.im[3072] ?? cb.io(3072, 173388, 23));
        }

        public static string aqo()
        {
            return (cb.im[3073] ?? cb.io(3073, 173411, 23));
        }

        public static string aqp()
        {
            return (cb.im[3074] ?? cb.io(3074, 173434, 23));
        }

        public static string aqq()
        {
            return (cb.im[3075] ?? cb.io(3075, 173457, 23));
        }

        public static string aqr()
        {
            return (cb.im[3076] ?? cb.io(3076, 173480, 23));
        }

        public static string aqs()
        {
            return (cb.im[3077] ?? cb.io(3077, 173503, 23));
        }

        public static string aqt()
        {
            return (cb.im[3078] ?? cb.io(3078, 173526, 23));
        }

        public static string aqu()
        {
            return (cb.im[3079] ?? cb.io(3079, 173549, 23));
        }

        /// <summary>
        /// Another jump in names (aqu to arq) with no gap in slots: 3079 is followed by 3080 and
        /// offset 173572.
        /// </summary>
        public static string arq()
        {
            return (cb.im[3080] ?? cb.io(3080, 173572, 23));
        }

        public static string auk()
        {
            return (cb.im[3081] ?? cb.io(3081, 173595, 23));
        }

        public static string auo()
        {
            return (cb.im[3082] ?? cb.io(3082, 173618, 23));
        }

        public static string aut()
        {
            return (cb.im[3083] ?? cb.io(3083, 173641, 23));
        }

        public static string aux()
        {
            return (cb.im[3084] ?? cb.io(3084, 173664, 23));
        }

        public static string auz()
        {
            return (cb.im[3085] ?? cb.io(3085, 173687, 23));
        }

        public static string ava()
        {
            return (cb.im[3086] ?? cb.io(3086, 173710, 23));
        }

        public static string avd()
        {
            return (cb.im[3087] ?? cb.io(3087, 173733, 23));
        }

        public static string ave()
        {
            return (cb.im[3088] ?? cb.io(3088, 173756, 23));
        }

        public static string avk()
        {
            return (cb.im[3089] ?? cb.io(3089, 173779, 23));
        }

        public static string avl()
        {
            return (cb.im[3090] ?? cb.io(3090, 173802, 23));
        }

        public static string avo()
        {
            return (cb.im[3091] ?? cb.io(3091, 173825, 23));
        }

        public static string avp()
        {
            return (cb.im[3092] ?? cb.io(3092, 173848, 23));
        }

        /// <summary>
        /// The name jumps from avp to axv, then to bht just below, but slots 3092, 3093 and 3094
        /// stay contiguous.
        /// </summary>
        public static string axv()
        {
            return (cb.im[3093] ?? cb.io(3093, 173871, 23));
        }

        public static string bht()
        {
            return (cb.im[3094] ?? cb.io(3094, 173894, 23));
        }

        public static string biq()
        {
            return (cb.im[3095] ?? cb.io(3095, 173917, 23));
        }

        public static string bir()
        {
            return (cb.im[3096] ?? cb.io(3096, 173940, 23));
        }

        public static string bis()
        {
            return (cb.im[3097] ?? cb.io(3097, 173963, 23));
        }

        public static string bit()
        {
            return (cb.im[3098] ?? cb.io(3098, 173986, 23));
        }

        public static string biu()
        {
            return (cb.im[3099] ?? cb.io(3099, 174009, 23));
        }

        public static string biv()
        {
            // Slot 3100: 146 × 23 = 3358, and 170674 + 3358 = 174032, the offset used here.
            return (cb.im[3100] ?? cb.io(3100, 174032, 23));
        }

        public static string biw()
        {
            return (cb.im[3101] ?? cb.io(3101, 174055, 23));
        }

        public static string bix()
        {
            return (cb.im[3102] ?? cb.io(3102, 174078, 23));
        }

        public static string biy()
        {
            return (cb.im[3103] ?? cb.io(3103, 174101, 23));
        }

        public static string biz()
        {
            return (cb.im[3104] ?? cb.io(3104, 174124, 23));
        }

        public static string bja()
        {
            return (cb.im[3105] ?? cb.io(3105, 174147, 23));
        }

        public static string bjb()
        {
            return (cb.im[3106] ?? cb.io(3106, 174170, 23));
        }

        public static string bjc()
        {
            return (cb.im[3107] ?? cb.io(3107, 174193, 23));
        }

        public static string bjd()
        {
            return (cb.im[3108] ?? cb.io(3108, 174216, 23));
        }

        public static string bje()
        {
            return (cb.im[3109] ?? cb.io(3109, 174239, 23));
        }

        public static string bjf()
        {
            return (cb.im[3110] ?? cb.io(3110, 174262, 23));
        }

        public static string bjg()
        {
            return (cb.im[3111] ?? cb.io(3111, 174285, 23));
        }

        public static string bjh()
        {
            return (cb.im[3112] ?? cb.io(3112, 174308, 23));
        }

        public static string bji()
        {
            return (cb.im[3113] ?? cb.io(3113, 174331, 23));
        }

        public static string bjj()
        {
            return (cb.im[3114] ?? cb.io(3114, 174354, 23));
        }

        public static string bjk()
        {
            return (cb.im[3115] ?? cb.io(3115, 174377, 23));
        }

        public static string bjl()
        {
            return (cb.im[3116] ?? cb.io(3116, 174400, 23));
        }

        public static string bjm()
        {
            return (cb.im[3117] ?? cb.io(3117, 174423, 23));
        }

        public static string bjn()
        {
            return (cb.im[3118] ?? cb.io(3118, 174446, 23));
        }

        public static string bjo()
        {
            return (cb.im[3119] ?? cb.io(3119, 174469, 23));
        }

        public static string bjp()
        {
            return (cb.im[3120] ?? cb.io(3120, 174492, 23));
        }

        public static string bjq()
        {
            return (cb.im[3121] ?? cb.io(3121, 174515, 23));
        }

        public static string bjr()
        {
            return (cb.im[3122] ?? cb.io(3122, 174538, 23));
        }

        public static string bjs()
        {
            return (cb.im[3123] ?? cb.io(3123, 174561, 23));
        }

        public static string bjt()
        {
            return (cb.im[3124] ?? cb.io(3124, 174584, 23));
        }

        /// <summary>
        /// Inserting an accessor in the middle of this run would mean renumbering every later slot
        /// and offset to keep the offset = 170674 + 23 × (slot − 2954) relation. Renaming a method
        /// changes neither value.
        /// </summary>
        public static string bju()
        {
            return (cb.im[3125] ?? cb.io(3125, 174607, 23));
        }

        public static string bjv()
        {
            return (cb.im[3126] ?? cb.io(3126, 174630, 23));
        }

        public static string bjw()
        {
            return (cb.im[3127] ?? cb.io(3127, 174653, 23));
        }

        public static string bjx()
        {
            return (cb.im[3128] ?? cb.io(3128, 174676, 23));
        }

        public static string bjy()
        {
            return (cb.im[3129] ?? cb.io(3129, 174699, 23));
        }

        public static string bjz()
        {
            return (cb.im[3130] ?? cb.io(3130, 174722, 23));
        }

        public static string bka()
        {
            return (cb.im[3131] ?? cb.io(3131, 174745, 23));
        }

        public static string bkb()
        {
            return (cb.im[3132] ?? cb.io(3132, 174768, 23));
        }

        public static string bkc()
        {
            return (cb.im[3133] ?? cb.io(3133, 174791, 23));
        }

        public static string bkd()
        {
            return (cb.im[3134] ?? cb.io(3134, 174814, 23));
        }

        public static string bke()
        {
            return (cb.im[3135] ?? cb.io(3135, 174837, 23));
        }

        public static string bkf()
        {
            return (cb.im[3136] ?? cb.io(3136, 174860, 23));
        }

        public static string bkg()
        {
            return (cb.im[3137] ?? cb.io(3137, 174883, 23));
        }

        public static string bkh()
        {
            return (cb.im[3138] ?? cb.io(3138, 174906, 23));
        }

        public static string bki()
        {
            return (cb.im[3139] ?? cb.io(3139, 174929, 23));
        }

        public static string bkj()
        {
            return (cb.im[3140] ?? cb.io(3140, 174952, 23));
        }

        public static string bkk()
        {
            return (cb.im[3141] ?? cb.io(3141, 174975, 23));
        }

        public static string bkl()
        {
            return (cb.im[3142] ?? cb.io(3142, 174998, 23));
        }

        public static string bkm()
        {
            return (cb.im[3143] ?? cb.io(3143, 175021, 23));
        }

        public static string bkn()
        {
            return (cb.im[3144] ?? cb.io(3144, 175044, 23));
        }

        public static string bko()
        {
            return (cb.im[3145] ?? cb.io(3145, 175067, 23));
        }

        public static string bkp()
        {
            return (cb.im[3146] ?? cb.io(3146, 175090, 23));
        }

        public static string bkq()
        {
            return (cb.im[3147] ?? cb.io(3147, 175113, 23));
        }

        public static string bkr()
        {
            return (cb.im[3148] ?? cb.io(3148, 175136, 23));
        }

        public static string bks()
        {
            return (cb.im[3149] ?? cb.io(3149, 175159, 23));
        }

        public static string bkt()
        {
            return (cb.im[3150] ?? cb.io(3150, 175182, 23));
        }

        public static string bku()
        {
            return (cb.im[3151] ?? cb.io(3151, 175205, 23));
        }

        /// <summary>
        /// The names jump from bku to brr, while the slot goes from 3151 to 3152. The offset 175228
        /// is 170674 + 198 × 23.
        /// </summary>
        public static string brr()
        {
            return (cb.im[3152] ?? cb.io(3152, 175228, 23));
        }

        public static string bse()
        {
            return (cb.im[3153] ?? cb.io(3153, 175251, 23));
        }

        public static string bsi()
        {
            return (cb.im[3154] ?? cb.io(3154, 175274, 23));
        }

        public static string bsj()
        {
            return (cb.im[3155] ?? cb.io(3155, 175297, 23));
        }

        public static string bsp()
        {
            return (cb.im[3156] ?? cb.io(3156, 175320, 23));
        }

        public static string bsr()
        {
            // This is the last accessor: slot 3157, offset 175343 = 170674 + 203 × 23. The block
            // holds 204 accessors (slots 2954 through 3157). With the step of 23, the offsets it
            // covers end at 175366.
            return (cb.im[3157] ?? cb.io(3157, 175343, 23));
        }
    }
}
