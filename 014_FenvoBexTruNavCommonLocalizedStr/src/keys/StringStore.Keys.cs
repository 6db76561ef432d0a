// Key table StringStore.Keys, read by LocalizedStrings.Standard_pl.cs.
// The designer properties there take their resource key names from this table's accessors instead of
// writing them out. The table and its store (the key text) are in no file of the tree; like h.cb and h.gw
// it is declared here with exactly the accessors the slices call, and no slot holds text: a slot reads as the
// empty string, kept in the store like any read slot, rather than a decoded or guessed key.
namespace FenvoBex.TruNav.Common.Localized_Strings
{
    internal static class StringStore
    {
        internal static class Keys
        {
            /// <summary>
            /// PlAutoGainControl shows the pattern every accessor in this table follows. It returns
            /// slots[0] when that slot is non-null, and otherwise calls NoText(0), which stores
            /// string.Empty and returns it. Trace: the first call sees null and fills the slot, and
            /// every later call returns the stored string straight from the array. C# runs the
            /// static initializer of slots before the first use of the class's static fields, so
            /// the array already exists when this read happens.
            /// </summary>
            internal static string PlAutoGainControl() => slots[0] ?? NoText(0);
            /// <summary>
            /// The read index and the NoText index must be equal. If PlBandwidthLimit read slots[1]
            /// but filled slot 2, slot 1 would stay null, and every call would run NoText again and
            /// keep writing the wrong slot.
            /// </summary>
            internal static string PlBandwidthLimit() => slots[1] ?? NoText(1);
            internal static string PlBaudRate() => slots[2] ?? NoText(2);
            internal static string PlBaxnet() => slots[3] ?? NoText(3);
            internal static string PlBrightness() => slots[4] ?? NoText(4);
            /// <summary>
            /// PlBus, PlBus1, PlBus2 and PlBus1Joined read slots 5 to 8, one slot each. Filling any
            /// one of them leaves the others null until their own first call.
            /// </summary>
            internal static string PlBus() => slots[5] ?? NoText(5);
            internal static string PlBus1() => slots[6] ?? NoText(6);
            internal static string PlBus2() => slots[7] ?? NoText(7);
            internal static string PlBus1Joined() => slots[8] ?? NoText(8);
            internal static string PlBuzzer() => slots[9] ?? NoText(9);
            /// <summary>
            /// Each accessor call does one array read. Only the first call for each slot also does
            /// NoText's single write. No accessor keeps a value outside the array.
            /// </summary>
            internal static string PlCamera() => slots[10] ?? NoText(10);
            internal static string PlCameraAlarms() => slots[11] ?? NoText(11);
            internal static string PlCameraCameraNumber() => slots[12] ?? NoText(12);
            internal static string PlCameraIdNetworkStreamingCamera() => slots[13] ?? NoText(13);
            internal static string PlCameraTitle() => slots[14] ?? NoText(14);
            internal static string PlCameraTitles() => slots[15] ?? NoText(15);
            internal static string PlCameraTypeSettings() => slots[16] ?? NoText(16);
            internal static string PlCameraTypes() => slots[17] ?? NoText(17);
            internal static string PlCameras() => slots[18] ?? NoText(18);
            internal static string PlCif() => slots[19] ?? NoText(19);
            internal static string PlClearAll() => slots[20] ?? NoText(20);
            internal static string PlConnect() => slots[21] ?? NoText(21);
            internal static string PlContinuous() => slots[22] ?? NoText(22);
            internal static string PlContrast() => slots[23] ?? NoText(23);
            internal static string PlCopyNow() => slots[24] ?? NoText(24);
            internal static string PlCopySettings() => slots[25] ?? NoText(25);
            internal static string PlCopyTo() => slots[26] ?? NoText(26);
            internal static string PlCovert() => slots[27] ?? NoText(27);
            internal static string PlCurrency() => slots[28] ?? NoText(28);
            internal static string PlCurrentDate() => slots[29] ?? NoText(29);
            internal static string PlCurrentTime() => slots[30] ?? NoText(30);
            internal static string PlCurrentTimeDate() => slots[31] ?? NoText(31);
            internal static string PlCustom() => slots[32] ?? NoText(32);
            internal static string PlCustomSettings() => slots[33] ?? NoText(33);
            internal static string PlD1() => slots[34] ?? NoText(34);
            internal static string PlDataBits() => slots[35] ?? NoText(35);
            internal static string PlDateFormat() => slots[36] ?? NoText(36);
            internal static string PlDateTime() => slots[37] ?? NoText(37);
            internal static string PlDayMacro() => slots[38] ?? NoText(38);
            internal static string PlDaylightSaving() => slots[39] ?? NoText(39);
            internal static string PlDdMmYyyy() => slots[40] ?? NoText(40);
            internal static string PlDec() => slots[41] ?? NoText(41);
            internal static string PlDeviceAddress() => slots[42] ?? NoText(42);
            internal static string PlDhcp() => slots[43] ?? NoText(43);
            internal static string PlDigiplex() => slots[44] ?? NoText(44);
            internal static string PlDisable() => slots[45] ?? NoText(45);
            internal static string PlDisabled() => slots[46] ?? NoText(46);
            internal static string PlDiskFailure() => slots[47] ?? NoText(47);
            internal static string PlDiskFull() => slots[48] ?? NoText(48);
            internal static string PlDiskMaintenance() => slots[49] ?? NoText(49);
            internal static string PlDiskTools() => slots[50] ?? NoText(50);
            internal static string PlDisplay() => slots[51] ?? NoText(51);
            internal static string PlDisplaySettings() => slots[52] ?? NoText(52);
            internal static string PlDns1() => slots[53] ?? NoText(53);
            internal static string PlDns2() => slots[54] ?? NoText(54);
            internal static string PlDnsSettings() => slots[55] ?? NoText(55);
            internal static string PlDuration() => slots[56] ?? NoText(56);
            internal static string PlDwellMonA() => slots[57] ?? NoText(57);
            internal static string PlDwellMonB() => slots[58] ?? NoText(58);
            internal static string PlDyndns() => slots[59] ?? NoText(59);
            internal static string PlEmail() => slots[60] ?? NoText(60);
            internal static string PlEmail1() => slots[61] ?? NoText(61);
            internal static string PlEmailSetup() => slots[62] ?? NoText(62);
            internal static string PlEnable() => slots[63] ?? NoText(63);
            internal static string PlEndOn() => slots[64] ?? NoText(64);
            internal static string PlEnglish() => slots[65] ?? NoText(65);
            internal static string PlEthernet() => slots[66] ?? NoText(66);
            internal static string PlEthernetSettings() => slots[67] ?? NoText(67);
            internal static string PlEurope() => slots[68] ?? NoText(68);
            internal static string PlEven() => slots[69] ?? NoText(69);
            internal static string PlEvent() => slots[70] ?? NoText(70);
            internal static string PlEventAlarm() => slots[71] ?? NoText(71);
            internal static string PlFanFail() => slots[72] ?? NoText(72);
            internal static string PlFeb() => slots[73] ?? NoText(73);
            internal static string PlFlowControl() => slots[74] ?? NoText(74);
            internal static string PlForAnalog() => slots[75] ?? NoText(75);
            internal static string PlForIp() => slots[76] ?? NoText(76);
            internal static string PlFri() => slots[77] ?? NoText(77);
            internal static string PlFrom() => slots[78] ?? NoText(78);
            internal static string PlFrontPanel() => slots[79] ?? NoText(79);
            internal static string PlFullScreenAlarm() => slots[80] ?? NoText(80);
            internal static string PlGateway() => slots[81] ?? NoText(81);
            internal static string PlGeCamplus() => slots[82] ?? NoText(82);
            internal static string PlGmt() => slots[83] ?? NoText(83);
            /// <summary>
            /// PlGmt0100 reads slot 84 and PlGmt0100Alt reads slot 85. The Alt pairs that run down
            /// to PlGmt1300 at 115 each have two indices, so reading one member of a pair never
            /// fills the other.
            /// </summary>
            internal static string PlGmt0100() => slots[84] ?? NoText(84);
            internal static string PlGmt0100Alt() => slots[85] ?? NoText(85);
            internal static string PlGmt0200() => slots[86] ?? NoText(86);
            internal static string PlGmt0200Alt() => slots[87] ?? NoText(87);
            internal static string PlGmt0300() => slots[88] ?? NoText(88);
            internal static string PlGmt0300Alt() => slots[89] ?? NoText(89);
            internal static string PlGmt0330() => slots[90] ?? NoText(90);
            internal static string PlGmt0330Alt() => slots[91] ?? NoText(91);
            internal static string PlGmt0400() => slots[92] ?? NoText(92);
            internal static string PlGmt0400Alt() => slots[93] ?? NoText(93);
            internal static string PlGmt0430() => slots[94] ?? NoText(94);
            internal static string PlGmt0500() => slots[95] ?? NoText(95);
            internal static string PlGmt0500Alt() => slots[96] ?? NoText(96);
            internal static string PlGmt0530() => slots[97] ?? NoText(97);
            internal static string PlGmt0545() => slots[98] ?? NoText(98);
            internal static string PlGmt0600() => slots[99] ?? NoText(99);
            internal static string PlGmt0600Alt() => slots[100] ?? NoText(100);
            internal static string PlGmt0630() => slots[101] ?? NoText(101);
            internal static string PlGmt0700() => slots[102] ?? NoText(102);
            internal static string PlGmt0700Alt() => slots[103] ?? NoText(103);
            internal static string PlGmt0800() => slots[104] ?? NoText(104);
            internal static string PlGmt0800Alt() => slots[105] ?? NoText(105);
            internal static string PlGmt0900() => slots[106] ?? NoText(106);
            internal static string PlGmt0900Alt() => slots[107] ?? NoText(107);
            internal static string PlGmt0930() => slots[108] ?? NoText(108);
            internal static string PlGmt1000() => slots[109] ?? NoText(109);
            internal static string PlGmt1000Alt() => slots[110] ?? NoText(110);
            internal static string PlGmt1100() => slots[111] ?? NoText(111);
            internal static string PlGmt1100Alt() => slots[112] ?? NoText(112);
            internal static string PlGmt1200() => slots[113] ?? NoText(113);
            internal static string PlGmt1200Alt() => slots[114] ?? NoText(114);
            internal static string PlGmt1300() => slots[115] ?? NoText(115);
            internal static string PlGnuSettings() => slots[116] ?? NoText(116);
            internal static string PlGnudip() => slots[117] ?? NoText(117);
            internal static string PlGroupAlarmEnable() => slots[118] ?? NoText(118);
            internal static string PlGroupAlarms() => slots[119] ?? NoText(119);
            internal static string PlGroupAlarmIdxAlarmGroupAlarms() => slots[120] ?? NoText(120);
            internal static string PlHardware() => slots[121] ?? NoText(121);
            internal static string PlHigh() => slots[122] ?? NoText(122);
            internal static string PlHostName() => slots[123] ?? NoText(123);
            internal static string PlHttpPort() => slots[124] ?? NoText(124);
            internal static string PlImageStabilization() => slots[125] ?? NoText(125);
            internal static string PlInDaylightSaving() => slots[126] ?? NoText(126);
            internal static string PlIndicator() => slots[127] ?? NoText(127);
            internal static string PlInput() => slots[128] ?? NoText(128);
            internal static string PlInputMode() => slots[129] ?? NoText(129);
            internal static string PlInputType() => slots[130] ?? NoText(130);
            internal static string PlInputsAndOutputs() => slots[131] ?? NoText(131);
            /// <summary>
            /// PlInvalidCharactersAzaz09Padded, PlInvalidCharactersAzaz09 and
            /// PlInvalidCharactersAzaz09Trailing read slots 132, 133 and 134. Each is filled
            /// separately on its own first call.
            /// </summary>
            internal static string PlInvalidCharactersAzaz09Padded() => slots[132] ?? NoText(132);
            internal static string PlInvalidCharactersAzaz09() => slots[133] ?? NoText(133);
            internal static string PlInvalidCharactersAzaz09Trailing() => slots[134] ?? NoText(134);
            internal static string PlInvalidExpression() => slots[135] ?? NoText(135);
            internal static string PlInvalidExpressionIpAddress() => slots[136] ?? NoText(136);
            internal static string PlInvalidExpressionRange0To999() => slots[137] ?? NoText(137);
            internal static string PlInvalidExpressionRange0To32767() => slots[138] ?? NoText(138);
            internal static string PlInvalidExpressionRange1024To32767() => slots[139] ?? NoText(139);
            /// <summary>
            /// PlInvalidExpressionRange1024To32767 at 139 and this Joined accessor at 140 share a
            /// name stem but not a slot. The numbers in these names are only part of the
            /// identifiers and have no effect on which slot is read.
            /// </summary>
            internal static string PlInvalidExpressionRange1024To32767Joined() => slots[140] ?? NoText(140);
            /// <summary>
            /// PlInvalidRange0To255 through PlInvalidRangeValue5To8 read slots 141 to 145, one
            /// index each, following the order they are declared in.
            /// </summary>
            internal static string PlInvalidRange0To255() => slots[141] ?? NoText(141);
            internal static string PlInvalidRange0To32() => slots[142] ?? NoText(142);
            internal static string PlInvalidRange0To32767() => slots[143] ?? NoText(143);
            internal static string PlInvalidRangeValue0To255() => slots[144] ?? NoText(144);
            internal static string PlInvalidRangeValue5To8() => slots[145] ?? NoText(145);
            internal static string PlIp() => slots[146] ?? NoText(146);
            internal static string PlIpAddress() => slots[147] ?? NoText(147);
            internal static string PlIpAdvanced() => slots[148] ?? NoText(148);
            internal static string PlIpCameraCameraNumber() => slots[149] ?? NoText(149);
            internal static string PlIpCameras() => slots[150] ?? NoText(150);
            internal static string PlIpIdxAlarmAnalogIp() => slots[151] ?? NoText(151);
            internal static string PlIpIdxCopyToIp() => slots[152] ?? NoText(152);
            internal static string PlIpIdxCopyToIp3() => slots[153] ?? NoText(153);
            internal static string PlIpSettings() => slots[154] ?? NoText(154);
            /// <summary>
            /// PlIpAlarmCameraNumberAlarmInputsOutputs sits at 155, between PlIpSettings at 154 and
            /// PlIpSettingsJoined at 156. Indices follow the order of declaration, not the names.
            /// Inserting an accessor partway through means renumbering both index literals on every
            /// line below it.
            /// </summary>
            internal static string PlIpAlarmCameraNumberAlarmInputsOutputs() => slots[155] ?? NoText(155);
            internal static string PlIpSettingsJoined() => slots[156] ?? NoText(156);
            internal static string PlJan() => slots[157] ?? NoText(157);
            internal static string PlJul() => slots[158] ?? NoText(158);
            internal static string PlJun() => slots[159] ?? NoText(159);
            internal static string PlKalatel() => slots[160] ?? NoText(160);
            internal static string PlKey() => slots[161] ?? NoText(161);
            internal static string PlLanguage() => slots[162] ?? NoText(162);
            internal static string PlLast() => slots[163] ?? NoText(163);
            internal static string PlLatched() => slots[164] ?? NoText(164);
            internal static string PlLinkToMacro() => slots[165] ?? NoText(165);
            internal static string PlListenPort() => slots[166] ?? NoText(166);
            internal static string PlLive() => slots[167] ?? NoText(167);
            internal static string PlLiveRecord() => slots[168] ?? NoText(168);
            internal static string PlLocalAudio() => slots[169] ?? NoText(169);
            /// <summary>
            /// This accessor reads slot 170 in the same way as all the others.
            /// </summary>
            internal static string PlLocalAudioDescription() => slots[170] ?? NoText(170);
            internal static string PlLockout() => slots[171] ?? NoText(171);
            internal static string PlLow() => slots[172] ?? NoText(172);
            internal static string PlLowLatency() => slots[173] ?? NoText(173);
            internal static string PlMacro() => slots[174] ?? NoText(174);
            internal static string PlMacros() => slots[175] ?? NoText(175);
            internal static string PlManager() => slots[176] ?? NoText(176);
            internal static string PlMar() => slots[177] ?? NoText(177);
            internal static string PlMay() => slots[178] ?? NoText(178);
            internal static string PlMedium() => slots[179] ?? NoText(179);
            internal static string PlMenuAccess() => slots[180] ?? NoText(180);
            internal static string PlMmDdYyyy() => slots[181] ?? NoText(181);
            internal static string PlMode() => slots[182] ?? NoText(182);
            internal static string PlMon() => slots[183] ?? NoText(183);
            /// <summary>
            /// PlMotion reads index 184, the last slot in the 185-element array below. An accessor
            /// added after it needs index 185 and a larger array size. Otherwise slots[185] throws
            /// IndexOutOfRangeException before the ?? fallback is ever evaluated.
            /// </summary>
            internal static string PlMotion() => slots[184] ?? NoText(184);

            // The store: one slot per accessor above, none filled in this tree.
            static readonly string[] slots = new string[185];

            /// <summary>
            /// NoText assigns string.Empty to slots[index] and returns the assignment's value,
            /// which is the string just stored. Because readonly covers only the array reference
            /// and not its elements, this write to an element is allowed. After the write the slot
            /// is non-null, so its accessor stops calling NoText. An index outside 0 to 184 throws
            /// IndexOutOfRangeException before anything is stored.
            /// </summary>
            static string NoText(int index)
            {
                // If two threads both find the same slot null and reach this line together, each
                // stores the same string.Empty reference. The slot ends up holding that same value
                // whichever write happens last.
                return slots[index] = string.Empty;
            }
        }
    }
}
