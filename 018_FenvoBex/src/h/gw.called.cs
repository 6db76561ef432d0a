/*
 * Returns strings through 543 parameterless static accessors, one for each slot of ahk from 8814
 * to 9356, with no gap. Each accessor reads its own slot first and returns that value when it is
 * not null. Only on null does it call ahl with three literals: the slot number, a start offset and
 * a length of 8. It returns whatever ahl gives. Each offset is 200693 plus 8 times the slot's
 * distance from 8814, so the 8-character ranges sit end to end from 200693 up to 205037. No
 * accessor calls another, so they can be called in any order.
 */
using System;

namespace h
{
    internal partial class gw
    {
        /// <summary>
        /// Accessors the client calls, declared in the pattern of gw.cs: slots continue from 8814 and
        /// each range starts where the previous one ended (200693 onwards).
        /// </summary>
        public static global::System.String aie()
        {
            // The left side of ?? is evaluated first and only once; a non-null value, even an
            // empty string, is returned as it is and ahl is never reached, so its three arguments
            // are not even evaluated. Only a null in ahk[8814] leads to ahl(8814, 200693, 8), and
            // that call's result is passed back unchanged.
            return ahk[8814] ?? ahl(8814, 200693, 8);
        }

        /// <summary>
        /// Slot 8815 is one past 8814, so its offset is 200693 + 1 × 8 = 200701, the first position
        /// after the eight that aie asks for (200693 through 200700); this is how every later
        /// offset in the class is derived.
        /// </summary>
        public static global::System.String ajb()
        {
            // Nothing locks between the null test and the call, so two threads that both find
            // ahk[8815] null can each call ahl with the same arguments; the ?? operator by itself
            // gives no guarantee that only one of them does.
            return ahk[8815] ?? ahl(8815, 200701, 8);
        }

        /// <summary>
        /// Worked check of the rule: 8816 − 8814 = 2, 2 × 8 = 16, and 200693 + 16 = 200709, the
        /// offset passed below; the range covers 200709 through 200716, and aoh picks up at 200717.
        /// </summary>
        public static global::System.String ajt()
        {
            return ahk[8816] ?? ahl(8816, 200709, 8);
        }

        /// <summary>
        /// Slot, offset and length are literals written into the body, so renaming this method or
        /// moving it elsewhere in the class changes none of them; only editing the three numbers
        /// changes which slot is read and which range ahl is asked for.
        /// </summary>
        public static global::System.String aoh()
        {
            return ahk[8817] ?? ahl(8817, 200717, 8);
        }

        /// <summary>
        /// Offset 200725 = 200693 + 4 × 8 for slot 8818. The length is 8 here as in each accessor
        /// of this class. So with offsets 8 apart, no range overlaps its neighbour and none leaves
        /// a hole.
        /// </summary>
        public static global::System.String aom()
        {
            return ahk[8818] ?? ahl(8818, 200725, 8);
        }

        /// <summary>
        /// If ahl returns null, this method returns null as well, because the ?? result goes
        /// straight back to the caller; whether the next call reaches ahl again then depends only
        /// on whether ahk[8819] still holds null.
        /// </summary>
        public static global::System.String aon()
        {
            return ahk[8819] ?? ahl(8819, 200733, 8);
        }

        /// <summary>
        /// Slot 8820 sits 6 past the base slot, and 6 × 8 = 48, so the offset is 200693 + 48 =
        /// 200741; the range ends at 200748.
        /// </summary>
        public static global::System.String aoq()
        {
            return ahk[8820] ?? ahl(8820, 200741, 8);
        }

        /// <summary>
        /// Each range ends at offset + 8, exclusive: for slot 8821 that is 200749 through 200756,
        /// and aqq, the next accessor, starts exactly at 200757.
        /// </summary>
        public static global::System.String aqn()
        {
            return ahk[8821] ?? ahl(8821, 200749, 8);
        }

        /// <summary>
        /// Every offset in this class leaves remainder 5 when divided by 8. The base 200693 is 8 ×
        /// 25086 + 5 and each step adds 8. Here 200757 = 8 × 25094 + 5, a quick check when editing
        /// a number.
        /// </summary>
        public static global::System.String aqq()
        {
            return ahk[8822] ?? ahl(8822, 200757, 8);
        }

        /// <summary>
        /// Slot 8823 is 9 past the base; 9 × 8 = 72, and 200693 + 72 = 200765, the offset passed to
        /// ahl below.
        /// </summary>
        public static global::System.String axj()
        {
            return ahk[8823] ?? ahl(8823, 200765, 8);
        }

        /// <summary>
        /// The method has no parameters and changes nothing itself; the only work beyond reading
        /// ahk[8824] is the call to ahl on a null slot, so any effect of repeated calls comes from
        /// ahl, not from this body.
        /// </summary>
        public static global::System.String ayy()
        {
            return ahk[8824] ?? ahl(8824, 200773, 8);
        }

        /// <summary>
        /// Worked trace for slot 8825: 8825 − 8814 = 11, 11 × 8 = 88, 200693 + 88 = 200781; the
        /// range runs 200781 through 200788.
        /// </summary>
        public static global::System.String bci()
        {
            return ahk[8825] ?? ahl(8825, 200781, 8);
        }

        /// <summary>
        /// The return type is spelled global::System.String so that a type named String or System
        /// declared inside namespace h cannot be bound in its place; the result is the same type as
        /// the string keyword.
        /// </summary>
        public static global::System.String bfw()
        {
            return ahk[8826] ?? ahl(8826, 200789, 8);
        }

        /// <summary>
        /// The method is public but sits in a class declared internal, and the parts of a partial
        /// class must agree on accessibility, so only code in the same assembly can call it,
        /// through the class name, with no instance.
        /// </summary>
        public static global::System.String bmq()
        {
            return ahk[8827] ?? ahl(8827, 200797, 8);
        }

        /// <summary>
        /// ahk and ahl are used here without an object reference from inside a static method, so
        /// both are static members reached from this class; every accessor in this class shares the
        /// same ahk.
        /// </summary>
        public static global::System.String bsw()
        {
            return ahk[8828] ?? ahl(8828, 200805, 8);
        }

        /// <summary>
        /// Slot 8829 is 15 past the base; 15 × 8 = 120, so the offset is 200693 + 120 = 200813,
        /// matching the call below.
        /// </summary>
        public static global::System.String byy()
        {
            return ahk[8829] ?? ahl(8829, 200813, 8);
        }

        /// <summary>
        /// The accessors are declared in alphabetical order of their names, and the slot numbers
        /// rise with that order: bzc has 8830 and cam, which sorts right after it, has 8831. This
        /// holds from aie at 8814 to koc at 9356.
        /// </summary>
        public static global::System.String bzc()
        {
            return ahk[8830] ?? ahl(8830, 200821, 8);
        }

        /// <summary>
        /// Slot 8831 is 17 past the base; 17 × 8 = 136 and 200693 + 136 = 200829; the range ends at
        /// 200836.
        /// </summary>
        public static global::System.String cam()
        {
            return ahk[8831] ?? ahl(8831, 200829, 8);
        }

        public static global::System.String cau()
        {
            return ahk[8832] ?? ahl(8832, 200837, 8);
        }

        /// <summary>
        /// Slot 8833 is 19 past 8814; 19 × 8 = 152 and 200693 + 152 = 200845, which is what is
        /// passed below.
        /// </summary>
        public static global::System.String cbh()
        {
            return ahk[8833] ?? ahl(8833, 200845, 8);
        }

        /// <summary>
        /// cgl, cgm and cgn take three consecutive slots, 8834 to 8836. Their three ranges are
        /// adjacent and together cover 24 characters, 200853 through 200876.
        /// </summary>
        public static global::System.String cgl()
        {
            return ahk[8834] ?? ahl(8834, 200853, 8);
        }

        public static global::System.String cgm()
        {
            return ahk[8835] ?? ahl(8835, 200861, 8);
        }

        public static global::System.String cgn()
        {
            return ahk[8836] ?? ahl(8836, 200869, 8);
        }

        /// <summary>
        /// Slot 8837 is 23 past the base; 23 × 8 = 184 and 200693 + 184 = 200877, so chk's range
        /// begins right after cgn's ends.
        /// </summary>
        public static global::System.String chk()
        {
            return ahk[8837] ?? ahl(8837, 200877, 8);
        }

        public static global::System.String chl()
        {
            return ahk[8838] ?? ahl(8838, 200885, 8);
        }

        public static global::System.String chp()
        {
            return ahk[8839] ?? ahl(8839, 200893, 8);
        }

        public static global::System.String chq()
        {
            return ahk[8840] ?? ahl(8840, 200901, 8);
        }

        /// <summary>
        /// Worked trace for slot 8841: 27 past the base, 27 × 8 = 216, 200693 + 216 = 200909; the
        /// range covers 200909 through 200916.
        /// </summary>
        public static global::System.String chr()
        {
            return ahk[8841] ?? ahl(8841, 200909, 8);
        }

        public static global::System.String chs()
        {
            return ahk[8842] ?? ahl(8842, 200917, 8);
        }

        public static global::System.String cht()
        {
            return ahk[8843] ?? ahl(8843, 200925, 8);
        }

        public static global::System.String chu()
        {
            return ahk[8844] ?? ahl(8844, 200933, 8);
        }

        public static global::System.String chv()
        {
            return ahk[8845] ?? ahl(8845, 200941, 8);
        }

        public static global::System.String chw()
        {
            return ahk[8846] ?? ahl(8846, 200949, 8);
        }

        /// <summary>
        /// A non-null empty string already in ahk[8847] counts as a hit. ?? tests only for null, so
        /// ahl(8847, 200957, 8) is skipped and the empty string is what the caller gets.
        /// </summary>
        public static global::System.String chx()
        {
            return ahk[8847] ?? ahl(8847, 200957, 8);
        }

        public static global::System.String chy()
        {
            return ahk[8848] ?? ahl(8848, 200965, 8);
        }

        public static global::System.String chz()
        {
            return ahk[8849] ?? ahl(8849, 200973, 8);
        }

        /// <summary>
        /// Slot 8850 is 36 past the base; 36 × 8 = 288 and 200693 + 288 = 200981, the offset passed
        /// below.
        /// </summary>
        public static global::System.String cie()
        {
            return ahk[8850] ?? ahl(8850, 200981, 8);
        }

        public static global::System.String cjd()
        {
            return ahk[8851] ?? ahl(8851, 200989, 8);
        }

        public static global::System.String cju()
        {
            return ahk[8852] ?? ahl(8852, 200997, 8);
        }

        /// <summary>
        /// Slot 8853 is 39 past the base; 39 × 8 = 312 and 200693 + 312 = 201005.
        /// </summary>
        public static global::System.String cnd()
        {
            return ahk[8853] ?? ahl(8853, 201005, 8);
        }

        public static global::System.String ctn()
        {
            return ahk[8854] ?? ahl(8854, 201013, 8);
        }

        /// <summary>
        /// cxi through cxn hold slots 8855 to 8860. Their six ranges together span 48 characters,
        /// from 201021 through 201068, and deh continues at 201069.
        /// </summary>
        public static global::System.String cxi()
        {
            return ahk[8855] ?? ahl(8855, 201021, 8);
        }

        public static global::System.String cxj()
        {
            return ahk[8856] ?? ahl(8856, 201029, 8);
        }

        public static global::System.String cxk()
        {
            return ahk[8857] ?? ahl(8857, 201037, 8);
        }

        public static global::System.String cxl()
        {
            return ahk[8858] ?? ahl(8858, 201045, 8);
        }

        public static global::System.String cxm()
        {
            return ahk[8859] ?? ahl(8859, 201053, 8);
        }

        public static global::System.String cxn()
        {
            return ahk[8860] ?? ahl(8860, 201061, 8);
        }

        /// <summary>
        /// Slot 8861 is 47 past the base; 47 × 8 = 376 and 200693 + 376 = 201069, so the range runs
        /// 201069 through 201076.
        /// </summary>
        public static global::System.String deh()
        {
            return ahk[8861] ?? ahl(8861, 201069, 8);
        }

        public static global::System.String dki()
        {
            return ahk[8862] ?? ahl(8862, 201077, 8);
        }

        public static global::System.String dkj()
        {
            return ahk[8863] ?? ahl(8863, 201085, 8);
        }

        public static global::System.String dnf()
        {
            return ahk[8864] ?? ahl(8864, 201093, 8);
        }

        /// <summary>
        /// Slot 8865 is 51 past the base; 51 × 8 = 408 and 200693 + 408 = 201101.
        /// </summary>
        public static global::System.String dtz()
        {
            return ahk[8865] ?? ahl(8865, 201101, 8);
        }

        public static global::System.String duc()
        {
            return ahk[8866] ?? ahl(8866, 201109, 8);
        }

        public static global::System.String duf()
        {
            return ahk[8867] ?? ahl(8867, 201117, 8);
        }

        public static global::System.String dui()
        {
            return ahk[8868] ?? ahl(8868, 201125, 8);
        }

        /// <summary>
        /// The rule also runs backwards, giving the slot from an offset: (201133 − 200693) / 8 =
        /// 55, and 8814 + 55 = 8869, which is the slot read here.
        /// </summary>
        public static global::System.String dvi()
        {
            return ahk[8869] ?? ahl(8869, 201133, 8);
        }

        public static global::System.String dxe()
        {
            return ahk[8870] ?? ahl(8870, 201141, 8);
        }

        public static global::System.String dxh()
        {
            return ahk[8871] ?? ahl(8871, 201149, 8);
        }

        public static global::System.String dym()
        {
            return ahk[8872] ?? ahl(8872, 201157, 8);
        }

        public static global::System.String dyp()
        {
            return ahk[8873] ?? ahl(8873, 201165, 8);
        }

        public static global::System.String dyz()
        {
            return ahk[8874] ?? ahl(8874, 201173, 8);
        }

        /// <summary>
        /// Slot 8875 is 61 past the base; 61 × 8 = 488 and 200693 + 488 = 201181, the offset passed
        /// to ahl.
        /// </summary>
        public static global::System.String ecc()
        {
            return ahk[8875] ?? ahl(8875, 201181, 8);
        }

        public static global::System.String ecg()
        {
            return ahk[8876] ?? ahl(8876, 201189, 8);
        }

        public static global::System.String ecm()
        {
            return ahk[8877] ?? ahl(8877, 201197, 8);
        }

        public static global::System.String ecz()
        {
            return ahk[8878] ?? ahl(8878, 201205, 8);
        }

        /// <summary>
        /// eda starts a run of 26 accessors, eda to edz. They take slots 8879 to 8904 and offsets
        /// 201213 to 201413, one slot and 8 units apart at each step.
        /// </summary>
        public static global::System.String eda()
        {
            return ahk[8879] ?? ahl(8879, 201213, 8);
        }

        public static global::System.String edb()
        {
            return ahk[8880] ?? ahl(8880, 201221, 8);
        }

        public static global::System.String edc()
        {
            return ahk[8881] ?? ahl(8881, 201229, 8);
        }

        public static global::System.String edd()
        {
            return ahk[8882] ?? ahl(8882, 201237, 8);
        }

        public static global::System.String ede()
        {
            return ahk[8883] ?? ahl(8883, 201245, 8);
        }

        public static global::System.String edf()
        {
            return ahk[8884] ?? ahl(8884, 201253, 8);
        }

        public static global::System.String edg()
        {
            return ahk[8885] ?? ahl(8885, 201261, 8);
        }

        public static global::System.String edh()
        {
            return ahk[8886] ?? ahl(8886, 201269, 8);
        }

        public static global::System.String edi()
        {
            return ahk[8887] ?? ahl(8887, 201277, 8);
        }

        /// <summary>
        /// Slot 8888 is 74 past the base; 74 × 8 = 592 and 200693 + 592 = 201285.
        /// </summary>
        public static global::System.String edj()
        {
            return ahk[8888] ?? ahl(8888, 201285, 8);
        }

        public static global::System.String edk()
        {
            return ahk[8889] ?? ahl(8889, 201293, 8);
        }

        public static global::System.String edl()
        {
            return ahk[8890] ?? ahl(8890, 201301, 8);
        }

        public static global::System.String edm()
        {
            return ahk[8891] ?? ahl(8891, 201309, 8);
        }

        public static global::System.String edn()
        {
            return ahk[8892] ?? ahl(8892, 201317, 8);
        }

        public static global::System.String edo()
        {
            return ahk[8893] ?? ahl(8893, 201325, 8);
        }

        public static global::System.String edp()
        {
            return ahk[8894] ?? ahl(8894, 201333, 8);
        }

        public static global::System.String edq()
        {
            return ahk[8895] ?? ahl(8895, 201341, 8);
        }

        public static global::System.String edr()
        {
            return ahk[8896] ?? ahl(8896, 201349, 8);
        }

        public static global::System.String eds()
        {
            return ahk[8897] ?? ahl(8897, 201357, 8);
        }

        public static global::System.String edt()
        {
            return ahk[8898] ?? ahl(8898, 201365, 8);
        }

        public static global::System.String edu()
        {
            return ahk[8899] ?? ahl(8899, 201373, 8);
        }

        /// <summary>
        /// Slot 8900 is 86 past the base; 86 × 8 = 688 and 200693 + 688 = 201381; the range ends at
        /// 201388.
        /// </summary>
        public static global::System.String edv()
        {
            return ahk[8900] ?? ahl(8900, 201381, 8);
        }

        public static global::System.String edw()
        {
            return ahk[8901] ?? ahl(8901, 201389, 8);
        }

        public static global::System.String edx()
        {
            return ahk[8902] ?? ahl(8902, 201397, 8);
        }

        public static global::System.String edy()
        {
            return ahk[8903] ?? ahl(8903, 201405, 8);
        }

        /// <summary>
        /// Last of the ed run: slot 8904, range 201413 through 201420, ending just before the
        /// offset 201421 that eea passes.
        /// </summary>
        public static global::System.String edz()
        {
            return ahk[8904] ?? ahl(8904, 201413, 8);
        }

        /// <summary>
        /// eea to eez, 26 accessors on slots 8905 to 8930, continue the same 8-unit steps from
        /// offset 201421 up to 201621.
        /// </summary>
        public static global::System.String eea()
        {
            return ahk[8905] ?? ahl(8905, 201421, 8);
        }

        public static global::System.String eeb()
        {
            return ahk[8906] ?? ahl(8906, 201429, 8);
        }

        public static global::System.String eec()
        {
            return ahk[8907] ?? ahl(8907, 201437, 8);
        }

        public static global::System.String eed()
        {
            return ahk[8908] ?? ahl(8908, 201445, 8);
        }

        public static global::System.String eee()
        {
            return ahk[8909] ?? ahl(8909, 201453, 8);
        }

        public static global::System.String eef()
        {
            return ahk[8910] ?? ahl(8910, 201461, 8);
        }

        public static global::System.String eeg()
        {
            return ahk[8911] ?? ahl(8911, 201469, 8);
        }

        public static global::System.String eeh()
        {
            return ahk[8912] ?? ahl(8912, 201477, 8);
        }

        public static global::System.String eei()
        {
            return ahk[8913] ?? ahl(8913, 201485, 8);
        }

        public static global::System.String eej()
        {
            return ahk[8914] ?? ahl(8914, 201493, 8);
        }

        public static global::System.String eek()
        {
            return ahk[8915] ?? ahl(8915, 201501, 8);
        }

        public static global::System.String eel()
        {
            return ahk[8916] ?? ahl(8916, 201509, 8);
        }

        public static global::System.String eem()
        {
            return ahk[8917] ?? ahl(8917, 201517, 8);
        }

        public static global::System.String een()
        {
            return ahk[8918] ?? ahl(8918, 201525, 8);
        }

        public static global::System.String eeo()
        {
            return ahk[8919] ?? ahl(8919, 201533, 8);
        }

        public static global::System.String eep()
        {
            return ahk[8920] ?? ahl(8920, 201541, 8);
        }

        /// <summary>
        /// Slot 8921 is 107 past the base; 107 × 8 = 856 and 200693 + 856 = 201549.
        /// </summary>
        public static global::System.String eeq()
        {
            return ahk[8921] ?? ahl(8921, 201549, 8);
        }

        public static global::System.String eer()
        {
            return ahk[8922] ?? ahl(8922, 201557, 8);
        }

        public static global::System.String ees()
        {
            return ahk[8923] ?? ahl(8923, 201565, 8);
        }

        public static global::System.String eet()
        {
            return ahk[8924] ?? ahl(8924, 201573, 8);
        }

        public static global::System.String eeu()
        {
            return ahk[8925] ?? ahl(8925, 201581, 8);
        }

        public static global::System.String eev()
        {
            return ahk[8926] ?? ahl(8926, 201589, 8);
        }

        public static global::System.String eew()
        {
            return ahk[8927] ?? ahl(8927, 201597, 8);
        }

        public static global::System.String eex()
        {
            return ahk[8928] ?? ahl(8928, 201605, 8);
        }

        public static global::System.String eey()
        {
            return ahk[8929] ?? ahl(8929, 201613, 8);
        }

        public static global::System.String eez()
        {
            return ahk[8930] ?? ahl(8930, 201621, 8);
        }

        /// <summary>
        /// efa opens the next 26 names, slots 8931 to 8956, with offsets from 201629 to 201829.
        /// </summary>
        public static global::System.String efa()
        {
            return ahk[8931] ?? ahl(8931, 201629, 8);
        }

        public static global::System.String efb()
        {
            return ahk[8932] ?? ahl(8932, 201637, 8);
        }

        public static global::System.String efc()
        {
            return ahk[8933] ?? ahl(8933, 201645, 8);
        }

        public static global::System.String efd()
        {
            return ahk[8934] ?? ahl(8934, 201653, 8);
        }

        public static global::System.String efe()
        {
            return ahk[8935] ?? ahl(8935, 201661, 8);
        }

        public static global::System.String eff()
        {
            return ahk[8936] ?? ahl(8936, 201669, 8);
        }

        public static global::System.String efg()
        {
            return ahk[8937] ?? ahl(8937, 201677, 8);
        }

        public static global::System.String efh()
        {
            return ahk[8938] ?? ahl(8938, 201685, 8);
        }

        public static global::System.String efi()
        {
            return ahk[8939] ?? ahl(8939, 201693, 8);
        }

        public static global::System.String efj()
        {
            return ahk[8940] ?? ahl(8940, 201701, 8);
        }

        /// <summary>
        /// Slot 8941 is 127 past the base; 127 × 8 = 1016 and 200693 + 1016 = 201709.
        /// </summary>
        public static global::System.String efk()
        {
            return ahk[8941] ?? ahl(8941, 201709, 8);
        }

        public static global::System.String efl()
        {
            return ahk[8942] ?? ahl(8942, 201717, 8);
        }

        public static global::System.String efm()
        {
            return ahk[8943] ?? ahl(8943, 201725, 8);
        }

        public static global::System.String efn()
        {
            return ahk[8944] ?? ahl(8944, 201733, 8);
        }

        public static global::System.String efo()
        {
            return ahk[8945] ?? ahl(8945, 201741, 8);
        }

        public static global::System.String efp()
        {
            return ahk[8946] ?? ahl(8946, 201749, 8);
        }

        public static global::System.String efq()
        {
            return ahk[8947] ?? ahl(8947, 201757, 8);
        }

        public static global::System.String efr()
        {
            return ahk[8948] ?? ahl(8948, 201765, 8);
        }

        public static global::System.String efs()
        {
            return ahk[8949] ?? ahl(8949, 201773, 8);
        }

        public static global::System.String eft()
        {
            return ahk[8950] ?? ahl(8950, 201781, 8);
        }

        public static global::System.String efu()
        {
            return ahk[8951] ?? ahl(8951, 201789, 8);
        }

        public static global::System.String efv()
        {
            return ahk[8952] ?? ahl(8952, 201797, 8);
        }

        public static global::System.String efw()
        {
            return ahk[8953] ?? ahl(8953, 201805, 8);
        }

        public static global::System.String efx()
        {
            return ahk[8954] ?? ahl(8954, 201813, 8);
        }

        public static global::System.String efy()
        {
            return ahk[8955] ?? ahl(8955, 201821, 8);
        }

        public static global::System.String efz()
        {
            return ahk[8956] ?? ahl(8956, 201829, 8);
        }

        /// <summary>
        /// ega to egz take slots 8957 to 8982 and offsets 201837 to 202037. Slot 8957 is 143 past
        /// the base, and 143 × 8 = 1144, which gives 201837.
        /// </summary>
        public static global::System.String ega()
        {
            return ahk[8957] ?? ahl(8957, 201837, 8);
        }

        public static global::System.String egb()
        {
            return ahk[8958] ?? ahl(8958, 201845, 8);
        }

        public static global::System.String egc()
        {
            return ahk[8959] ?? ahl(8959, 201853, 8);
        }

        public static global::System.String egd()
        {
            return ahk[8960] ?? ahl(8960, 201861, 8);
        }

        public static global::System.String ege()
        {
            return ahk[8961] ?? ahl(8961, 201869, 8);
        }

        public static global::System.String egf()
        {
            return ahk[8962] ?? ahl(8962, 201877, 8);
        }

        public static global::System.String egg()
        {
            return ahk[8963] ?? ahl(8963, 201885, 8);
        }

        public static global::System.String egh()
        {
            return ahk[8964] ?? ahl(8964, 201893, 8);
        }

        public static global::System.String egi()
        {
            return ahk[8965] ?? ahl(8965, 201901, 8);
        }

        public static global::System.String egj()
        {
            return ahk[8966] ?? ahl(8966, 201909, 8);
        }

        public static global::System.String egk()
        {
            return ahk[8967] ?? ahl(8967, 201917, 8);
        }

        public static global::System.String egl()
        {
            return ahk[8968] ?? ahl(8968, 201925, 8);
        }

        public static global::System.String egm()
        {
            return ahk[8969] ?? ahl(8969, 201933, 8);
        }

        public static global::System.String egn()
        {
            return ahk[8970] ?? ahl(8970, 201941, 8);
        }

        public static global::System.String ego()
        {
            return ahk[8971] ?? ahl(8971, 201949, 8);
        }

        public static global::System.String egp()
        {
            return ahk[8972] ?? ahl(8972, 201957, 8);
        }

        public static global::System.String egq()
        {
            return ahk[8973] ?? ahl(8973, 201965, 8);
        }

        public static global::System.String egr()
        {
            return ahk[8974] ?? ahl(8974, 201973, 8);
        }

        /// <summary>
        /// If ahl throws, the exception leaves this accessor unchanged, since the body has no try
        /// or catch; the method itself assigns nothing, so the caller of egs sees the exception
        /// directly.
        /// </summary>
        public static global::System.String egs()
        {
            return ahk[8975] ?? ahl(8975, 201981, 8);
        }

        public static global::System.String egt()
        {
            return ahk[8976] ?? ahl(8976, 201989, 8);
        }

        public static global::System.String egu()
        {
            return ahk[8977] ?? ahl(8977, 201997, 8);
        }

        public static global::System.String egv()
        {
            return ahk[8978] ?? ahl(8978, 202005, 8);
        }

        public static global::System.String egw()
        {
            return ahk[8979] ?? ahl(8979, 202013, 8);
        }

        public static global::System.String egx()
        {
            return ahk[8980] ?? ahl(8980, 202021, 8);
        }

        public static global::System.String egy()
        {
            return ahk[8981] ?? ahl(8981, 202029, 8);
        }

        public static global::System.String egz()
        {
            return ahk[8982] ?? ahl(8982, 202037, 8);
        }

        /// <summary>
        /// eha to ehs are 19 accessors, on slots 8983 to 9001 and offsets 202045 to 202189.
        /// </summary>
        public static global::System.String eha()
        {
            return ahk[8983] ?? ahl(8983, 202045, 8);
        }

        public static global::System.String ehb()
        {
            return ahk[8984] ?? ahl(8984, 202053, 8);
        }

        public static global::System.String ehc()
        {
            return ahk[8985] ?? ahl(8985, 202061, 8);
        }

        public static global::System.String ehd()
        {
            return ahk[8986] ?? ahl(8986, 202069, 8);
        }

        public static global::System.String ehe()
        {
            return ahk[8987] ?? ahl(8987, 202077, 8);
        }

        public static global::System.String ehf()
        {
            return ahk[8988] ?? ahl(8988, 202085, 8);
        }

        public static global::System.String ehg()
        {
            return ahk[8989] ?? ahl(8989, 202093, 8);
        }

        public static global::System.String ehh()
        {
            return ahk[8990] ?? ahl(8990, 202101, 8);
        }

        public static global::System.String ehi()
        {
            return ahk[8991] ?? ahl(8991, 202109, 8);
        }

        public static global::System.String ehj()
        {
            return ahk[8992] ?? ahl(8992, 202117, 8);
        }

        public static global::System.String ehk()
        {
            return ahk[8993] ?? ahl(8993, 202125, 8);
        }

        public static global::System.String ehl()
        {
            return ahk[8994] ?? ahl(8994, 202133, 8);
        }

        public static global::System.String ehm()
        {
            return ahk[8995] ?? ahl(8995, 202141, 8);
        }

        public static global::System.String ehn()
        {
            return ahk[8996] ?? ahl(8996, 202149, 8);
        }

        public static global::System.String eho()
        {
            return ahk[8997] ?? ahl(8997, 202157, 8);
        }

        public static global::System.String ehp()
        {
            return ahk[8998] ?? ahl(8998, 202165, 8);
        }

        /// <summary>
        /// Slot 8999 here and 9000 in ehr below: nothing in this code treats either number
        /// specially, and the step between them is still one slot and 8 offset units, 202173 to
        /// 202181.
        /// </summary>
        public static global::System.String ehq()
        {
            return ahk[8999] ?? ahl(8999, 202173, 8);
        }

        /// <summary>
        /// Slot 9000 is 186 past the base; 186 × 8 = 1488 and 200693 + 1488 = 202181.
        /// </summary>
        public static global::System.String ehr()
        {
            return ahk[9000] ?? ahl(9000, 202181, 8);
        }

        public static global::System.String ehs()
        {
            return ahk[9001] ?? ahl(9001, 202189, 8);
        }

        /// <summary>
        /// The names jump from ehs to epi and then epz. The slots and offsets keep counting on
        /// without a gap: 9002 with 202197, and 9003 with 202205.
        /// </summary>
        public static global::System.String epi()
        {
            return ahk[9002] ?? ahl(9002, 202197, 8);
        }

        public static global::System.String epz()
        {
            return ahk[9003] ?? ahl(9003, 202205, 8);
        }

        /// <summary>
        /// Slot 9004 is 190 past 8814; 190 × 8 = 1520 and 200693 + 1520 = 202213. This starts the
        /// run eqa to eqz, slots 9004 to 9029, which ends at offset 202413.
        /// </summary>
        public static global::System.String eqa()
        {
            return ahk[9004] ?? ahl(9004, 202213, 8);
        }

        public static global::System.String eqb()
        {
            return ahk[9005] ?? ahl(9005, 202221, 8);
        }

        public static global::System.String eqc()
        {
            return ahk[9006] ?? ahl(9006, 202229, 8);
        }

        public static global::System.String eqd()
        {
            return ahk[9007] ?? ahl(9007, 202237, 8);
        }

        public static global::System.String eqe()
        {
            return ahk[9008] ?? ahl(9008, 202245, 8);
        }

        public static global::System.String eqf()
        {
            return ahk[9009] ?? ahl(9009, 202253, 8);
        }

        public static global::System.String eqg()
        {
            return ahk[9010] ?? ahl(9010, 202261, 8);
        }

        public static global::System.String eqh()
        {
            return ahk[9011] ?? ahl(9011, 202269, 8);
        }

        public static global::System.String eqi()
        {
            return ahk[9012] ?? ahl(9012, 202277, 8);
        }

        public static global::System.String eqj()
        {
            return ahk[9013] ?? ahl(9013, 202285, 8);
        }

        public static global::System.String eqk()
        {
            return ahk[9014] ?? ahl(9014, 202293, 8);
        }

        public static global::System.String eql()
        {
            return ahk[9015] ?? ahl(9015, 202301, 8);
        }

        public static global::System.String eqm()
        {
            return ahk[9016] ?? ahl(9016, 202309, 8);
        }

        public static global::System.String eqn()
        {
            return ahk[9017] ?? ahl(9017, 202317, 8);
        }

        public static global::System.String eqo()
        {
            return ahk[9018] ?? ahl(9018, 202325, 8);
        }

        public static global::System.String eqp()
        {
            return ahk[9019] ?? ahl(9019, 202333, 8);
        }

        public static global::System.String eqq()
        {
            return ahk[9020] ?? ahl(9020, 202341, 8);
        }

        public static global::System.String eqr()
        {
            return ahk[9021] ?? ahl(9021, 202349, 8);
        }

        public static global::System.String eqs()
        {
            return ahk[9022] ?? ahl(9022, 202357, 8);
        }

        public static global::System.String eqt()
        {
            return ahk[9023] ?? ahl(9023, 202365, 8);
        }

        public static global::System.String equ()
        {
            return ahk[9024] ?? ahl(9024, 202373, 8);
        }

        public static global::System.String eqv()
        {
            return ahk[9025] ?? ahl(9025, 202381, 8);
        }

        public static global::System.String eqw()
        {
            return ahk[9026] ?? ahl(9026, 202389, 8);
        }

        public static global::System.String eqx()
        {
            return ahk[9027] ?? ahl(9027, 202397, 8);
        }

        public static global::System.String eqy()
        {
            return ahk[9028] ?? ahl(9028, 202405, 8);
        }

        public static global::System.String eqz()
        {
            return ahk[9029] ?? ahl(9029, 202413, 8);
        }

        /// <summary>
        /// era to erz take slots 9030 to 9055. Slot 9030 is 216 past the base, and 216 × 8 = 1728,
        /// which gives 202421; the run ends at 202621.
        /// </summary>
        public static global::System.String era()
        {
            return ahk[9030] ?? ahl(9030, 202421, 8);
        }

        public static global::System.String erb()
        {
            return ahk[9031] ?? ahl(9031, 202429, 8);
        }

        public static global::System.String erc()
        {
            return ahk[9032] ?? ahl(9032, 202437, 8);
        }

        public static global::System.String erd()
        {
            return ahk[9033] ?? ahl(9033, 202445, 8);
        }

        public static global::System.String ere()
        {
            return ahk[9034] ?? ahl(9034, 202453, 8);
        }

        public static global::System.String erf()
        {
            return ahk[9035] ?? ahl(9035, 202461, 8);
        }

        public static global::System.String erg()
        {
            return ahk[9036] ?? ahl(9036, 202469, 8);
        }

        public static global::System.String erh()
        {
            return ahk[9037] ?? ahl(9037, 202477, 8);
        }

        public static global::System.String eri()
        {
            return ahk[9038] ?? ahl(9038, 202485, 8);
        }

        public static global::System.String erj()
        {
            return ahk[9039] ?? ahl(9039, 202493, 8);
        }

        public static global::System.String erk()
        {
            return ahk[9040] ?? ahl(9040, 202501, 8);
        }

        public static global::System.String erl()
        {
            return ahk[9041] ?? ahl(9041, 202509, 8);
        }

        public static global::System.String erm()
        {
            return ahk[9042] ?? ahl(9042, 202517, 8);
        }

        public static global::System.String ern()
        {
            return ahk[9043] ?? ahl(9043, 202525, 8);
        }

        public static global::System.String ero()
        {
            return ahk[9044] ?? ahl(9044, 202533, 8);
        }

        public static global::System.String erp()
        {
            return ahk[9045] ?? ahl(9045, 202541, 8);
        }

        public static global::System.String erq()
        {
            return ahk[9046] ?? ahl(9046, 202549, 8);
        }

        /// <summary>
        /// The method named err is an ordinary accessor like the rest. It reads slot 9047 and
        /// passes 202557 = 200693 + 233 × 8.
        /// </summary>
        public static global::System.String err()
        {
            return ahk[9047] ?? ahl(9047, 202557, 8);
        }

        public static global::System.String ers()
        {
            return ahk[9048] ?? ahl(9048, 202565, 8);
        }

        public static global::System.String ert()
        {
            return ahk[9049] ?? ahl(9049, 202573, 8);
        }

        public static global::System.String eru()
        {
            return ahk[9050] ?? ahl(9050, 202581, 8);
        }

        public static global::System.String erv()
        {
            return ahk[9051] ?? ahl(9051, 202589, 8);
        }

        public static global::System.String erw()
        {
            return ahk[9052] ?? ahl(9052, 202597, 8);
        }

        public static global::System.String erx()
        {
            return ahk[9053] ?? ahl(9053, 202605, 8);
        }

        public static global::System.String ery()
        {
            return ahk[9054] ?? ahl(9054, 202613, 8);
        }

        public static global::System.String erz()
        {
            return ahk[9055] ?? ahl(9055, 202621, 8);
        }

        /// <summary>
        /// esa to esz take slots 9056 to 9081 and offsets 202629 to 202829. Slot 9056 is 242 past
        /// the base, and 242 × 8 = 1936, which gives 202629.
        /// </summary>
        public static global::System.String esa()
        {
            return ahk[9056] ?? ahl(9056, 202629, 8);
        }

        public static global::System.String esb()
        {
            return ahk[9057] ?? ahl(9057, 202637, 8);
        }

        public static global::System.String esc()
        {
            return ahk[9058] ?? ahl(9058, 202645, 8);
        }

        public static global::System.String esd()
        {
            return ahk[9059] ?? ahl(9059, 202653, 8);
        }

        public static global::System.String ese()
        {
            return ahk[9060] ?? ahl(9060, 202661, 8);
        }

        public static global::System.String esf()
        {
            return ahk[9061] ?? ahl(9061, 202669, 8);
        }

        public static global::System.String esg()
        {
            return ahk[9062] ?? ahl(9062, 202677, 8);
        }

        public static global::System.String esh()
        {
            return ahk[9063] ?? ahl(9063, 202685, 8);
        }

        public static global::System.String esi()
        {
            return ahk[9064] ?? ahl(9064, 202693, 8);
        }

        public static global::System.String esj()
        {
            return ahk[9065] ?? ahl(9065, 202701, 8);
        }

        public static global::System.String esk()
        {
            return ahk[9066] ?? ahl(9066, 202709, 8);
        }

        public static global::System.String esl()
        {
            return ahk[9067] ?? ahl(9067, 202717, 8);
        }

        public static global::System.String esm()
        {
            return ahk[9068] ?? ahl(9068, 202725, 8);
        }

        public static global::System.String esn()
        {
            return ahk[9069] ?? ahl(9069, 202733, 8);
        }

        public static global::System.String eso()
        {
            return ahk[9070] ?? ahl(9070, 202741, 8);
        }

        public static global::System.String esp()
        {
            return ahk[9071] ?? ahl(9071, 202749, 8);
        }

        public static global::System.String esq()
        {
            return ahk[9072] ?? ahl(9072, 202757, 8);
        }

        public static global::System.String esr()
        {
            return ahk[9073] ?? ahl(9073, 202765, 8);
        }

        public static global::System.String ess()
        {
            return ahk[9074] ?? ahl(9074, 202773, 8);
        }

        public static global::System.String est()
        {
            return ahk[9075] ?? ahl(9075, 202781, 8);
        }

        public static global::System.String esu()
        {
            return ahk[9076] ?? ahl(9076, 202789, 8);
        }

        public static global::System.String esv()
        {
            return ahk[9077] ?? ahl(9077, 202797, 8);
        }

        public static global::System.String esw()
        {
            return ahk[9078] ?? ahl(9078, 202805, 8);
        }

        public static global::System.String esx()
        {
            return ahk[9079] ?? ahl(9079, 202813, 8);
        }

        public static global::System.String esy()
        {
            return ahk[9080] ?? ahl(9080, 202821, 8);
        }

        public static global::System.String esz()
        {
            return ahk[9081] ?? ahl(9081, 202829, 8);
        }

        /// <summary>
        /// eta to etz take slots 9082 to 9107, offsets 202837 to 203037. Slot 9082 is 268 past the
        /// base, and 268 × 8 = 2144, which gives 202837.
        /// </summary>
        public static global::System.String eta()
        {
            return ahk[9082] ?? ahl(9082, 202837, 8);
        }

        public static global::System.String etb()
        {
            return ahk[9083] ?? ahl(9083, 202845, 8);
        }

        /// <summary>
        /// etc is also just a method name here; it reads slot 9084 and passes 202853 = 200693 + 270
        /// × 8.
        /// </summary>
        public static global::System.String etc()
        {
            return ahk[9084] ?? ahl(9084, 202853, 8);
        }

        public static global::System.String etd()
        {
            return ahk[9085] ?? ahl(9085, 202861, 8);
        }

        public static global::System.String ete()
        {
            return ahk[9086] ?? ahl(9086, 202869, 8);
        }

        public static global::System.String etf()
        {
            return ahk[9087] ?? ahl(9087, 202877, 8);
        }

        public static global::System.String etg()
        {
            return ahk[9088] ?? ahl(9088, 202885, 8);
        }

        public static global::System.String eth()
        {
            return ahk[9089] ?? ahl(9089, 202893, 8);
        }

        public static global::System.String eti()
        {
            return ahk[9090] ?? ahl(9090, 202901, 8);
        }

        public static global::System.String etj()
        {
            return ahk[9091] ?? ahl(9091, 202909, 8);
        }

        public static global::System.String etk()
        {
            return ahk[9092] ?? ahl(9092, 202917, 8);
        }

        public static global::System.String etl()
        {
            return ahk[9093] ?? ahl(9093, 202925, 8);
        }

        public static global::System.String etm()
        {
            return ahk[9094] ?? ahl(9094, 202933, 8);
        }

        public static global::System.String etn()
        {
            return ahk[9095] ?? ahl(9095, 202941, 8);
        }

        public static global::System.String eto()
        {
            return ahk[9096] ?? ahl(9096, 202949, 8);
        }

        public static global::System.String etp()
        {
            return ahk[9097] ?? ahl(9097, 202957, 8);
        }

        public static global::System.String etq()
        {
            return ahk[9098] ?? ahl(9098, 202965, 8);
        }

        public static global::System.String etr()
        {
            return ahk[9099] ?? ahl(9099, 202973, 8);
        }

        /// <summary>
        /// Slot 9100 is 286 past the base; 286 × 8 = 2288 and 200693 + 2288 = 202981.
        /// </summary>
        public static global::System.String ets()
        {
            return ahk[9100] ?? ahl(9100, 202981, 8);
        }

        public static global::System.String ett()
        {
            return ahk[9101] ?? ahl(9101, 202989, 8);
        }

        public static global::System.String etu()
        {
            return ahk[9102] ?? ahl(9102, 202997, 8);
        }

        public static global::System.String etv()
        {
            return ahk[9103] ?? ahl(9103, 203005, 8);
        }

        public static global::System.String etw()
        {
            return ahk[9104] ?? ahl(9104, 203013, 8);
        }

        public static global::System.String etx()
        {
            return ahk[9105] ?? ahl(9105, 203021, 8);
        }

        public static global::System.String ety()
        {
            return ahk[9106] ?? ahl(9106, 203029, 8);
        }

        public static global::System.String etz()
        {
            return ahk[9107] ?? ahl(9107, 203037, 8);
        }

        /// <summary>
        /// eua to euk are 11 accessors on slots 9108 to 9118, offsets 203045 to 203125.
        /// </summary>
        public static global::System.String eua()
        {
            return ahk[9108] ?? ahl(9108, 203045, 8);
        }

        public static global::System.String eub()
        {
            return ahk[9109] ?? ahl(9109, 203053, 8);
        }

        public static global::System.String euc()
        {
            return ahk[9110] ?? ahl(9110, 203061, 8);
        }

        public static global::System.String eud()
        {
            return ahk[9111] ?? ahl(9111, 203069, 8);
        }

        public static global::System.String eue()
        {
            return ahk[9112] ?? ahl(9112, 203077, 8);
        }

        public static global::System.String euf()
        {
            return ahk[9113] ?? ahl(9113, 203085, 8);
        }

        public static global::System.String eug()
        {
            return ahk[9114] ?? ahl(9114, 203093, 8);
        }

        public static global::System.String euh()
        {
            return ahk[9115] ?? ahl(9115, 203101, 8);
        }

        public static global::System.String eui()
        {
            return ahk[9116] ?? ahl(9116, 203109, 8);
        }

        public static global::System.String euj()
        {
            return ahk[9117] ?? ahl(9117, 203117, 8);
        }

        public static global::System.String euk()
        {
            return ahk[9118] ?? ahl(9118, 203125, 8);
        }

        /// <summary>
        /// eyk follows euk directly in slot order, 9118 then 9119, and in offsets, 203125 then
        /// 203133, even though the names skip from eu to ey.
        /// </summary>
        public static global::System.String eyk()
        {
            return ahk[9119] ?? ahl(9119, 203133, 8);
        }

        public static global::System.String eyu()
        {
            return ahk[9120] ?? ahl(9120, 203141, 8);
        }

        public static global::System.String eyv()
        {
            return ahk[9121] ?? ahl(9121, 203149, 8);
        }

        public static global::System.String eyw()
        {
            return ahk[9122] ?? ahl(9122, 203157, 8);
        }

        public static global::System.String eyx()
        {
            return ahk[9123] ?? ahl(9123, 203165, 8);
        }

        public static global::System.String eyy()
        {
            return ahk[9124] ?? ahl(9124, 203173, 8);
        }

        public static global::System.String eyz()
        {
            return ahk[9125] ?? ahl(9125, 203181, 8);
        }

        /// <summary>
        /// eza to ezz take slots 9126 to 9151, offsets 203189 to 203389. Slot 9126 is 312 past the
        /// base, and 312 × 8 = 2496, which gives 203189.
        /// </summary>
        public static global::System.String eza()
        {
            return ahk[9126] ?? ahl(9126, 203189, 8);
        }

        public static global::System.String ezb()
        {
            return ahk[9127] ?? ahl(9127, 203197, 8);
        }

        public static global::System.String ezc()
        {
            return ahk[9128] ?? ahl(9128, 203205, 8);
        }

        public static global::System.String ezd()
        {
            return ahk[9129] ?? ahl(9129, 203213, 8);
        }

        public static global::System.String eze()
        {
            return ahk[9130] ?? ahl(9130, 203221, 8);
        }

        public static global::System.String ezf()
        {
            return ahk[9131] ?? ahl(9131, 203229, 8);
        }

        public static global::System.String ezg()
        {
            return ahk[9132] ?? ahl(9132, 203237, 8);
        }

        public static global::System.String ezh()
        {
            return ahk[9133] ?? ahl(9133, 203245, 8);
        }

        public static global::System.String ezi()
        {
            return ahk[9134] ?? ahl(9134, 203253, 8);
        }

        public static global::System.String ezj()
        {
            return ahk[9135] ?? ahl(9135, 203261, 8);
        }

        public static global::System.String ezk()
        {
            return ahk[9136] ?? ahl(9136, 203269, 8);
        }

        public static global::System.String ezl()
        {
            return ahk[9137] ?? ahl(9137, 203277, 8);
        }

        public static global::System.String ezm()
        {
            return ahk[9138] ?? ahl(9138, 203285, 8);
        }

        public static global::System.String ezn()
        {
            return ahk[9139] ?? ahl(9139, 203293, 8);
        }

        public static global::System.String ezo()
        {
            return ahk[9140] ?? ahl(9140, 203301, 8);
        }

        public static global::System.String ezp()
        {
            return ahk[9141] ?? ahl(9141, 203309, 8);
        }

        public static global::System.String ezq()
        {
            return ahk[9142] ?? ahl(9142, 203317, 8);
        }

        public static global::System.String ezr()
        {
            return ahk[9143] ?? ahl(9143, 203325, 8);
        }

        public static global::System.String ezs()
        {
            return ahk[9144] ?? ahl(9144, 203333, 8);
        }

        public static global::System.String ezt()
        {
            return ahk[9145] ?? ahl(9145, 203341, 8);
        }

        public static global::System.String ezu()
        {
            return ahk[9146] ?? ahl(9146, 203349, 8);
        }

        public static global::System.String ezv()
        {
            return ahk[9147] ?? ahl(9147, 203357, 8);
        }

        public static global::System.String ezw()
        {
            return ahk[9148] ?? ahl(9148, 203365, 8);
        }

        public static global::System.String ezx()
        {
            return ahk[9149] ?? ahl(9149, 203373, 8);
        }

        public static global::System.String ezy()
        {
            return ahk[9150] ?? ahl(9150, 203381, 8);
        }

        public static global::System.String ezz()
        {
            return ahk[9151] ?? ahl(9151, 203389, 8);
        }

        /// <summary>
        /// faa to faz take slots 9152 to 9177, offsets 203397 to 203597. Slot 9152 is 338 past the
        /// base, and 338 × 8 = 2704, which gives 203397.
        /// </summary>
        public static global::System.String faa()
        {
            return ahk[9152] ?? ahl(9152, 203397, 8);
        }

        public static global::System.String fab()
        {
            return ahk[9153] ?? ahl(9153, 203405, 8);
        }

        public static global::System.String fac()
        {
            return ahk[9154] ?? ahl(9154, 203413, 8);
        }

        public static global::System.String fad()
        {
            return ahk[9155] ?? ahl(9155, 203421, 8);
        }

        public static global::System.String fae()
        {
            return ahk[9156] ?? ahl(9156, 203429, 8);
        }

        public static global::System.String faf()
        {
            return ahk[9157] ?? ahl(9157, 203437, 8);
        }

        public static global::System.String fag()
        {
            return ahk[9158] ?? ahl(9158, 203445, 8);
        }

        public static global::System.String fah()
        {
            return ahk[9159] ?? ahl(9159, 203453, 8);
        }

        public static global::System.String fai()
        {
            return ahk[9160] ?? ahl(9160, 203461, 8);
        }

        public static global::System.String faj()
        {
            return ahk[9161] ?? ahl(9161, 203469, 8);
        }

        public static global::System.String fak()
        {
            return ahk[9162] ?? ahl(9162, 203477, 8);
        }

        public static global::System.String fal()
        {
            return ahk[9163] ?? ahl(9163, 203485, 8);
        }

        public static global::System.String fam()
        {
            return ahk[9164] ?? ahl(9164, 203493, 8);
        }

        public static global::System.String fan()
        {
            return ahk[9165] ?? ahl(9165, 203501, 8);
        }

        public static global::System.String fao()
        {
            return ahk[9166] ?? ahl(9166, 203509, 8);
        }

        public static global::System.String fap()
        {
            return ahk[9167] ?? ahl(9167, 203517, 8);
        }

        public static global::System.String faq()
        {
            return ahk[9168] ?? ahl(9168, 203525, 8);
        }

        public static global::System.String far()
        {
            return ahk[9169] ?? ahl(9169, 203533, 8);
        }

        public static global::System.String fas()
        {
            return ahk[9170] ?? ahl(9170, 203541, 8);
        }

        public static global::System.String fat()
        {
            return ahk[9171] ?? ahl(9171, 203549, 8);
        }

        public static global::System.String fau()
        {
            return ahk[9172] ?? ahl(9172, 203557, 8);
        }

        public static global::System.String fav()
        {
            return ahk[9173] ?? ahl(9173, 203565, 8);
        }

        public static global::System.String faw()
        {
            return ahk[9174] ?? ahl(9174, 203573, 8);
        }

        public static global::System.String fax()
        {
            return ahk[9175] ?? ahl(9175, 203581, 8);
        }

        public static global::System.String fay()
        {
            return ahk[9176] ?? ahl(9176, 203589, 8);
        }

        public static global::System.String faz()
        {
            return ahk[9177] ?? ahl(9177, 203597, 8);
        }

        /// <summary>
        /// fba to fbz take slots 9178 to 9203, offsets 203605 to 203805. Slot 9178 is 364 past the
        /// base, and 364 × 8 = 2912, which gives 203605.
        /// </summary>
        public static global::System.String fba()
        {
            return ahk[9178] ?? ahl(9178, 203605, 8);
        }

        public static global::System.String fbb()
        {
            return ahk[9179] ?? ahl(9179, 203613, 8);
        }

        public static global::System.String fbc()
        {
            return ahk[9180] ?? ahl(9180, 203621, 8);
        }

        public static global::System.String fbd()
        {
            return ahk[9181] ?? ahl(9181, 203629, 8);
        }

        public static global::System.String fbe()
        {
            return ahk[9182] ?? ahl(9182, 203637, 8);
        }

        public static global::System.String fbf()
        {
            return ahk[9183] ?? ahl(9183, 203645, 8);
        }

        public static global::System.String fbg()
        {
            return ahk[9184] ?? ahl(9184, 203653, 8);
        }

        public static global::System.String fbh()
        {
            return ahk[9185] ?? ahl(9185, 203661, 8);
        }

        public static global::System.String fbi()
        {
            return ahk[9186] ?? ahl(9186, 203669, 8);
        }

        public static global::System.String fbj()
        {
            return ahk[9187] ?? ahl(9187, 203677, 8);
        }

        public static global::System.String fbk()
        {
            return ahk[9188] ?? ahl(9188, 203685, 8);
        }

        public static global::System.String fbl()
        {
            return ahk[9189] ?? ahl(9189, 203693, 8);
        }

        public static global::System.String fbm()
        {
            return ahk[9190] ?? ahl(9190, 203701, 8);
        }

        public static global::System.String fbn()
        {
            return ahk[9191] ?? ahl(9191, 203709, 8);
        }

        public static global::System.String fbo()
        {
            return ahk[9192] ?? ahl(9192, 203717, 8);
        }

        public static global::System.String fbp()
        {
            return ahk[9193] ?? ahl(9193, 203725, 8);
        }

        public static global::System.String fbq()
        {
            return ahk[9194] ?? ahl(9194, 203733, 8);
        }

        public static global::System.String fbr()
        {
            return ahk[9195] ?? ahl(9195, 203741, 8);
        }

        public static global::System.String fbs()
        {
            return ahk[9196] ?? ahl(9196, 203749, 8);
        }

        public static global::System.String fbt()
        {
            return ahk[9197] ?? ahl(9197, 203757, 8);
        }

        public static global::System.String fbu()
        {
            return ahk[9198] ?? ahl(9198, 203765, 8);
        }

        public static global::System.String fbv()
        {
            return ahk[9199] ?? ahl(9199, 203773, 8);
        }

        /// <summary>
        /// Slot 9200 is 386 past the base; 386 × 8 = 3088 and 200693 + 3088 = 203781.
        /// </summary>
        public static global::System.String fbw()
        {
            return ahk[9200] ?? ahl(9200, 203781, 8);
        }

        public static global::System.String fbx()
        {
            return ahk[9201] ?? ahl(9201, 203789, 8);
        }

        public static global::System.String fby()
        {
            return ahk[9202] ?? ahl(9202, 203797, 8);
        }

        public static global::System.String fbz()
        {
            return ahk[9203] ?? ahl(9203, 203805, 8);
        }

        /// <summary>
        /// Slot 9204 is 390 past the base; 390 × 8 = 3120 and 200693 + 3120 = 203813. From here to
        /// hsw the names are sparse, yet slots still rise by one each time.
        /// </summary>
        public static global::System.String fet()
        {
            return ahk[9204] ?? ahl(9204, 203813, 8);
        }

        public static global::System.String feu()
        {
            return ahk[9205] ?? ahl(9205, 203821, 8);
        }

        public static global::System.String fna()
        {
            return ahk[9206] ?? ahl(9206, 203829, 8);
        }

        public static global::System.String fnr()
        {
            return ahk[9207] ?? ahl(9207, 203837, 8);
        }

        public static global::System.String fsx()
        {
            return ahk[9208] ?? ahl(9208, 203845, 8);
        }

        public static global::System.String ftl()
        {
            return ahk[9209] ?? ahl(9209, 203853, 8);
        }

        public static global::System.String ftz()
        {
            return ahk[9210] ?? ahl(9210, 203861, 8);
        }

        public static global::System.String fvt()
        {
            return ahk[9211] ?? ahl(9211, 203869, 8);
        }

        /// <summary>
        /// Slot 9212 is 398 past the base; 398 × 8 = 3184 and 200693 + 3184 = 203877.
        /// </summary>
        public static global::System.String gry()
        {
            return ahk[9212] ?? ahl(9212, 203877, 8);
        }

        /// <summary>
        /// gsa, gsb and gsp to gsv take slots 9213 to 9221, offsets 203885 to 203949, still 8
        /// apart.
        /// </summary>
        public static global::System.String gsa()
        {
            return ahk[9213] ?? ahl(9213, 203885, 8);
        }

        public static global::System.String gsb()
        {
            return ahk[9214] ?? ahl(9214, 203893, 8);
        }

        public static global::System.String gsp()
        {
            return ahk[9215] ?? ahl(9215, 203901, 8);
        }

        public static global::System.String gsq()
        {
            return ahk[9216] ?? ahl(9216, 203909, 8);
        }

        public static global::System.String gsr()
        {
            return ahk[9217] ?? ahl(9217, 203917, 8);
        }

        public static global::System.String gss()
        {
            return ahk[9218] ?? ahl(9218, 203925, 8);
        }

        public static global::System.String gst()
        {
            return ahk[9219] ?? ahl(9219, 203933, 8);
        }

        public static global::System.String gsu()
        {
            return ahk[9220] ?? ahl(9220, 203941, 8);
        }

        public static global::System.String gsv()
        {
            return ahk[9221] ?? ahl(9221, 203949, 8);
        }

        public static global::System.String gtb()
        {
            return ahk[9222] ?? ahl(9222, 203957, 8);
        }

        public static global::System.String gtc()
        {
            return ahk[9223] ?? ahl(9223, 203965, 8);
        }

        public static global::System.String gte()
        {
            return ahk[9224] ?? ahl(9224, 203973, 8);
        }

        /// <summary>
        /// Slot 9225 is 411 past the base; 411 × 8 = 3288 and 200693 + 3288 = 203981.
        /// </summary>
        public static global::System.String hoe()
        {
            return ahk[9225] ?? ahl(9225, 203981, 8);
        }

        public static global::System.String hof()
        {
            return ahk[9226] ?? ahl(9226, 203989, 8);
        }

        public static global::System.String hok()
        {
            return ahk[9227] ?? ahl(9227, 203997, 8);
        }

        /// <summary>
        /// Reverse check: (204005 − 200693) / 8 = 414, and 8814 + 414 = 9228, the slot hol reads.
        /// </summary>
        public static global::System.String hol()
        {
            return ahk[9228] ?? ahl(9228, 204005, 8);
        }

        public static global::System.String hoo()
        {
            return ahk[9229] ?? ahl(9229, 204013, 8);
        }

        public static global::System.String hop()
        {
            return ahk[9230] ?? ahl(9230, 204021, 8);
        }

        public static global::System.String hoq()
        {
            return ahk[9231] ?? ahl(9231, 204029, 8);
        }

        public static global::System.String hor()
        {
            return ahk[9232] ?? ahl(9232, 204037, 8);
        }

        public static global::System.String hos()
        {
            return ahk[9233] ?? ahl(9233, 204045, 8);
        }

        public static global::System.String hot()
        {
            return ahk[9234] ?? ahl(9234, 204053, 8);
        }

        public static global::System.String hou()
        {
            return ahk[9235] ?? ahl(9235, 204061, 8);
        }

        public static global::System.String hov()
        {
            return ahk[9236] ?? ahl(9236, 204069, 8);
        }

        /// <summary>
        /// hox, hoy, hoz and hpa hold slots 9237 to 9240. hpa's range, 204101 through 204108, ends
        /// where hsw's begins.
        /// </summary>
        public static global::System.String hox()
        {
            return ahk[9237] ?? ahl(9237, 204077, 8);
        }

        public static global::System.String hoy()
        {
            return ahk[9238] ?? ahl(9238, 204085, 8);
        }

        public static global::System.String hoz()
        {
            return ahk[9239] ?? ahl(9239, 204093, 8);
        }

        public static global::System.String hpa()
        {
            return ahk[9240] ?? ahl(9240, 204101, 8);
        }

        /// <summary>
        /// Slot 9241 is 427 past the base; 427 × 8 = 3416 and 200693 + 3416 = 204109. ivq follows
        /// at 9242 and 204117.
        /// </summary>
        public static global::System.String hsw()
        {
            return ahk[9241] ?? ahl(9241, 204109, 8);
        }

        public static global::System.String ivq()
        {
            return ahk[9242] ?? ahl(9242, 204117, 8);
        }

        /// <summary>
        /// kgi to kgz are 18 accessors on slots 9243 to 9260, offsets 204125 to 204261. Slot 9243
        /// is 429 past the base, and 429 × 8 = 3432, which gives 204125.
        /// </summary>
        public static global::System.String kgi()
        {
            return ahk[9243] ?? ahl(9243, 204125, 8);
        }

        public static global::System.String kgj()
        {
            return ahk[9244] ?? ahl(9244, 204133, 8);
        }

        public static global::System.String kgk()
        {
            return ahk[9245] ?? ahl(9245, 204141, 8);
        }

        public static global::System.String kgl()
        {
            return ahk[9246] ?? ahl(9246, 204149, 8);
        }

        public static global::System.String kgm()
        {
            return ahk[9247] ?? ahl(9247, 204157, 8);
        }

        public static global::System.String kgn()
        {
            return ahk[9248] ?? ahl(9248, 204165, 8);
        }

        public static global::System.String kgo()
        {
            return ahk[9249] ?? ahl(9249, 204173, 8);
        }

        public static global::System.String kgp()
        {
            return ahk[9250] ?? ahl(9250, 204181, 8);
        }

        public static global::System.String kgq()
        {
            return ahk[9251] ?? ahl(9251, 204189, 8);
        }

        public static global::System.String kgr()
        {
            return ahk[9252] ?? ahl(9252, 204197, 8);
        }

        public static global::System.String kgs()
        {
            return ahk[9253] ?? ahl(9253, 204205, 8);
        }

        public static global::System.String kgt()
        {
            return ahk[9254] ?? ahl(9254, 204213, 8);
        }

        public static global::System.String kgu()
        {
            return ahk[9255] ?? ahl(9255, 204221, 8);
        }

        public static global::System.String kgv()
        {
            return ahk[9256] ?? ahl(9256, 204229, 8);
        }

        public static global::System.String kgw()
        {
            return ahk[9257] ?? ahl(9257, 204237, 8);
        }

        public static global::System.String kgx()
        {
            return ahk[9258] ?? ahl(9258, 204245, 8);
        }

        public static global::System.String kgy()
        {
            return ahk[9259] ?? ahl(9259, 204253, 8);
        }

        public static global::System.String kgz()
        {
            return ahk[9260] ?? ahl(9260, 204261, 8);
        }

        /// <summary>
        /// kha to khz take slots 9261 to 9286, offsets 204269 to 204469. Slot 9261 is 447 past the
        /// base, and 447 × 8 = 3576, which gives 204269.
        /// </summary>
        public static global::System.String kha()
        {
            return ahk[9261] ?? ahl(9261, 204269, 8);
        }

        public static global::System.String khb()
        {
            return ahk[9262] ?? ahl(9262, 204277, 8);
        }

        public static global::System.String khc()
        {
            return ahk[9263] ?? ahl(9263, 204285, 8);
        }

        public static global::System.String khd()
        {
            return ahk[9264] ?? ahl(9264, 204293, 8);
        }

        public static global::System.String khe()
        {
            return ahk[9265] ?? ahl(9265, 204301, 8);
        }

        public static global::System.String khf()
        {
            return ahk[9266] ?? ahl(9266, 204309, 8);
        }

        public static global::System.String khg()
        {
            return ahk[9267] ?? ahl(9267, 204317, 8);
        }

        public static global::System.String khh()
        {
            return ahk[9268] ?? ahl(9268, 204325, 8);
        }

        public static global::System.String khi()
        {
            return ahk[9269] ?? ahl(9269, 204333, 8);
        }

        public static global::System.String khj()
        {
            return ahk[9270] ?? ahl(9270, 204341, 8);
        }

        public static global::System.String khk()
        {
            return ahk[9271] ?? ahl(9271, 204349, 8);
        }

        public static global::System.String khl()
        {
            return ahk[9272] ?? ahl(9272, 204357, 8);
        }

        public static global::System.String khm()
        {
            return ahk[9273] ?? ahl(9273, 204365, 8);
        }

        public static global::System.String khn()
        {
            return ahk[9274] ?? ahl(9274, 204373, 8);
        }

        public static global::System.String kho()
        {
            return ahk[9275] ?? ahl(9275, 204381, 8);
        }

        public static global::System.String khp()
        {
            return ahk[9276] ?? ahl(9276, 204389, 8);
        }

        public static global::System.String khq()
        {
            return ahk[9277] ?? ahl(9277, 204397, 8);
        }

        public static global::System.String khr()
        {
            return ahk[9278] ?? ahl(9278, 204405, 8);
        }

        public static global::System.String khs()
        {
            return ahk[9279] ?? ahl(9279, 204413, 8);
        }

        public static global::System.String kht()
        {
            return ahk[9280] ?? ahl(9280, 204421, 8);
        }

        public static global::System.String khu()
        {
            return ahk[9281] ?? ahl(9281, 204429, 8);
        }

        public static global::System.String khv()
        {
            return ahk[9282] ?? ahl(9282, 204437, 8);
        }

        public static global::System.String khw()
        {
            return ahk[9283] ?? ahl(9283, 204445, 8);
        }

        public static global::System.String khx()
        {
            return ahk[9284] ?? ahl(9284, 204453, 8);
        }

        public static global::System.String khy()
        {
            return ahk[9285] ?? ahl(9285, 204461, 8);
        }

        public static global::System.String khz()
        {
            return ahk[9286] ?? ahl(9286, 204469, 8);
        }

        /// <summary>
        /// kia to kiz take slots 9287 to 9312, offsets 204477 to 204677. Slot 9287 is 473 past the
        /// base, and 473 × 8 = 3784, which gives 204477.
        /// </summary>
        public static global::System.String kia()
        {
            return ahk[9287] ?? ahl(9287, 204477, 8);
        }

        public static global::System.String kib()
        {
            return ahk[9288] ?? ahl(9288, 204485, 8);
        }

        public static global::System.String kic()
        {
            return ahk[9289] ?? ahl(9289, 204493, 8);
        }

        public static global::System.String kid()
        {
            return ahk[9290] ?? ahl(9290, 204501, 8);
        }

        public static global::System.String kie()
        {
            return ahk[9291] ?? ahl(9291, 204509, 8);
        }

        public static global::System.String kif()
        {
            return ahk[9292] ?? ahl(9292, 204517, 8);
        }

        public static global::System.String kig()
        {
            return ahk[9293] ?? ahl(9293, 204525, 8);
        }

        public static global::System.String kih()
        {
            return ahk[9294] ?? ahl(9294, 204533, 8);
        }

        public static global::System.String kii()
        {
            return ahk[9295] ?? ahl(9295, 204541, 8);
        }

        public static global::System.String kij()
        {
            return ahk[9296] ?? ahl(9296, 204549, 8);
        }

        public static global::System.String kik()
        {
            return ahk[9297] ?? ahl(9297, 204557, 8);
        }

        public static global::System.String kil()
        {
            return ahk[9298] ?? ahl(9298, 204565, 8);
        }

        public static global::System.String kim()
        {
            return ahk[9299] ?? ahl(9299, 204573, 8);
        }

        /// <summary>
        /// Slot 9300 is 486 past the base; 486 × 8 = 3888 and 200693 + 3888 = 204581.
        /// </summary>
        public static global::System.String kin()
        {
            return ahk[9300] ?? ahl(9300, 204581, 8);
        }

        public static global::System.String kio()
        {
            return ahk[9301] ?? ahl(9301, 204589, 8);
        }

        public static global::System.String kip()
        {
            return ahk[9302] ?? ahl(9302, 204597, 8);
        }

        public static global::System.String kiq()
        {
            return ahk[9303] ?? ahl(9303, 204605, 8);
        }

        public static global::System.String kir()
        {
            return ahk[9304] ?? ahl(9304, 204613, 8);
        }

        public static global::System.String kis()
        {
            return ahk[9305] ?? ahl(9305, 204621, 8);
        }

        public static global::System.String kit()
        {
            return ahk[9306] ?? ahl(9306, 204629, 8);
        }

        public static global::System.String kiu()
        {
            return ahk[9307] ?? ahl(9307, 204637, 8);
        }

        public static global::System.String kiv()
        {
            return ahk[9308] ?? ahl(9308, 204645, 8);
        }

        public static global::System.String kiw()
        {
            return ahk[9309] ?? ahl(9309, 204653, 8);
        }

        public static global::System.String kix()
        {
            return ahk[9310] ?? ahl(9310, 204661, 8);
        }

        public static global::System.String kiy()
        {
            return ahk[9311] ?? ahl(9311, 204669, 8);
        }

        public static global::System.String kiz()
        {
            return ahk[9312] ?? ahl(9312, 204677, 8);
        }

        /// <summary>
        /// kja to kjz take slots 9313 to 9338, offsets 204685 to 204885. Slot 9313 is 499 past the
        /// base, and 499 × 8 = 3992, which gives 204685.
        /// </summary>
        public static global::System.String kja()
        {
            return ahk[9313] ?? ahl(9313, 204685, 8);
        }

        public static global::System.String kjb()
        {
            return ahk[9314] ?? ahl(9314, 204693, 8);
        }

        public static global::System.String kjc()
        {
            return ahk[9315] ?? ahl(9315, 204701, 8);
        }

        public static global::System.String kjd()
        {
            return ahk[9316] ?? ahl(9316, 204709, 8);
        }

        public static global::System.String kje()
        {
            return ahk[9317] ?? ahl(9317, 204717, 8);
        }

        public static global::System.String kjf()
        {
            return ahk[9318] ?? ahl(9318, 204725, 8);
        }

        public static global::System.String kjg()
        {
            return ahk[9319] ?? ahl(9319, 204733, 8);
        }

        public static global::System.String kjh()
        {
            return ahk[9320] ?? ahl(9320, 204741, 8);
        }

        public static global::System.String kji()
        {
            return ahk[9321] ?? ahl(9321, 204749, 8);
        }

        public static global::System.String kjj()
        {
            return ahk[9322] ?? ahl(9322, 204757, 8);
        }

        public static global::System.String kjk()
        {
            return ahk[9323] ?? ahl(9323, 204765, 8);
        }

        public static global::System.String kjl()
        {
            return ahk[9324] ?? ahl(9324, 204773, 8);
        }

        public static global::System.String kjm()
        {
            return ahk[9325] ?? ahl(9325, 204781, 8);
        }

        public static global::System.String kjn()
        {
            return ahk[9326] ?? ahl(9326, 204789, 8);
        }

        public static global::System.String kjo()
        {
            return ahk[9327] ?? ahl(9327, 204797, 8);
        }

        public static global::System.String kjp()
        {
            return ahk[9328] ?? ahl(9328, 204805, 8);
        }

        public static global::System.String kjq()
        {
            return ahk[9329] ?? ahl(9329, 204813, 8);
        }

        public static global::System.String kjr()
        {
            return ahk[9330] ?? ahl(9330, 204821, 8);
        }

        public static global::System.String kjs()
        {
            return ahk[9331] ?? ahl(9331, 204829, 8);
        }

        public static global::System.String kjt()
        {
            return ahk[9332] ?? ahl(9332, 204837, 8);
        }

        public static global::System.String kju()
        {
            return ahk[9333] ?? ahl(9333, 204845, 8);
        }

        public static global::System.String kjv()
        {
            return ahk[9334] ?? ahl(9334, 204853, 8);
        }

        public static global::System.String kjw()
        {
            return ahk[9335] ?? ahl(9335, 204861, 8);
        }

        public static global::System.String kjx()
        {
            return ahk[9336] ?? ahl(9336, 204869, 8);
        }

        public static global::System.String kjy()
        {
            return ahk[9337] ?? ahl(9337, 204877, 8);
        }

        public static global::System.String kjz()
        {
            return ahk[9338] ?? ahl(9338, 204885, 8);
        }

        /// <summary>
        /// kka to kkp are 16 accessors on slots 9339 to 9354, offsets 204893 to 205013. Slot 9339
        /// is 525 past the base, and 525 × 8 = 4200, which gives 204893.
        /// </summary>
        public static global::System.String kka()
        {
            return ahk[9339] ?? ahl(9339, 204893, 8);
        }

        public static global::System.String kkb()
        {
            return ahk[9340] ?? ahl(9340, 204901, 8);
        }

        public static global::System.String kkc()
        {
            return ahk[9341] ?? ahl(9341, 204909, 8);
        }

        public static global::System.String kkd()
        {
            return ahk[9342] ?? ahl(9342, 204917, 8);
        }

        public static global::System.String kke()
        {
            return ahk[9343] ?? ahl(9343, 204925, 8);
        }

        public static global::System.String kkf()
        {
            return ahk[9344] ?? ahl(9344, 204933, 8);
        }

        public static global::System.String kkg()
        {
            return ahk[9345] ?? ahl(9345, 204941, 8);
        }

        public static global::System.String kkh()
        {
            return ahk[9346] ?? ahl(9346, 204949, 8);
        }

        public static global::System.String kki()
        {
            return ahk[9347] ?? ahl(9347, 204957, 8);
        }

        public static global::System.String kkj()
        {
            return ahk[9348] ?? ahl(9348, 204965, 8);
        }

        public static global::System.String kkk()
        {
            return ahk[9349] ?? ahl(9349, 204973, 8);
        }

        public static global::System.String kkl()
        {
            return ahk[9350] ?? ahl(9350, 204981, 8);
        }

        public static global::System.String kkm()
        {
            return ahk[9351] ?? ahl(9351, 204989, 8);
        }

        public static global::System.String kkn()
        {
            return ahk[9352] ?? ahl(9352, 204997, 8);
        }

        public static global::System.String kko()
        {
            return ahk[9353] ?? ahl(9353, 205005, 8);
        }

        /// <summary>
        /// Slot 9354 is 540 past the base; 540 × 8 = 4320 and 200693 + 4320 = 205013.
        /// </summary>
        public static global::System.String kkp()
        {
            return ahk[9354] ?? ahl(9354, 205013, 8);
        }

        /// <summary>
        /// kob and koc end the class on slots 9355 and 9356, offsets 205021 and 205029.
        /// </summary>
        public static global::System.String kob()
        {
            return ahk[9355] ?? ahl(9355, 205021, 8);
        }

        /// <summary>
        /// Highest slot in this class: 9356, 542 past the base. 542 × 8 = 4336 gives offset 205029,
        /// and the range ends at 205036, so the 543 ranges span 4344 characters in all.
        /// </summary>
        public static global::System.String koc()
        {
            // If ahk is an array it needs at least 9357 elements for this read; a shorter one
            // throws IndexOutOfRangeException, and a null ahk throws NullReferenceException, both
            // before ahl is reached.
            return ahk[9356] ?? ahl(9356, 205029, 8);
        }
    }
}
