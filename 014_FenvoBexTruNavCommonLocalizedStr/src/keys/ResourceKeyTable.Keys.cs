// Key table ResourceKeyTable.Keys, read by Standard_ru.XFormsSymSafeAutoToMotion.cs.
// The designer properties there take their resource key names from this table's accessors instead of
// writing them out. The table and its store (the key text) are in no file of the tree; like h.cb and h.gw
// it is declared here with exactly the accessors the slices call, and no slot holds text: a slot reads as the
// empty string, kept in the store like any read slot, rather than a decoded or guessed key.
namespace FenvoBex.TruNav.Common.Localized_Strings
{
    internal static class ResourceKeyTable
    {
        internal static class Keys
        {
            /// <summary>
            /// Each accessor works the same way: slots[i] ?? NoText(i) returns the slot if it is
            /// non-null, and otherwise asks NoText to fill that same index. For AutoGainControl,
            /// the first call finds slots[0] null, so NoText(0) writes string.Empty there and
            /// returns it. A second call finds that non-null string and returns it without reaching
            /// NoText. The array is ready before this first read because C# runs a static field
            /// initializer before the class's static fields are first used.
            /// </summary>
            internal static string AutoGainControl() => slots[0] ?? NoText(0);
            /// <summary>
            /// Each accessor writes its index twice, once in the array read and once in the NoText
            /// call, and the two must match. If BandwidthLimit read slots[1] but called NoText(2),
            /// slot 2 would be filled and slot 1 would stay null. Every later call would then fall
            /// through to NoText again and keep overwriting the wrong slot.
            /// </summary>
            internal static string BandwidthLimit() => slots[1] ?? NoText(1);
            internal static string BaudRate() => slots[2] ?? NoText(2);
            internal static string Baxnet() => slots[3] ?? NoText(3);
            internal static string Brightness() => slots[4] ?? NoText(4);
            internal static string Bus() => slots[5] ?? NoText(5);
            /// <summary>
            /// Bus_1, Bus_2 and Bus1 read slots 6, 7 and 8. A first call to one of them fills only
            /// its own slot, and the other two stay null until they are called themselves.
            /// </summary>
            internal static string Bus_1() => slots[6] ?? NoText(6);
            internal static string Bus_2() => slots[7] ?? NoText(7);
            internal static string Bus1() => slots[8] ?? NoText(8);
            internal static string Buzzer() => slots[9] ?? NoText(9);
            /// <summary>
            /// The accessors are methods, not cached properties, so every call does one array read.
            /// Only the first call for each slot also runs NoText, which adds one write.
            /// </summary>
            internal static string Camera() => slots[10] ?? NoText(10);
            internal static string CameraAlarms() => slots[11] ?? NoText(11);
            internal static string CameraCameraNumber() => slots[12] ?? NoText(12);
            internal static string CameraIdNetworkStreamingCamera() => slots[13] ?? NoText(13);
            internal static string CameraTitle() => slots[14] ?? NoText(14);
            internal static string CameraTitles() => slots[15] ?? NoText(15);
            internal static string CameraTypeSettings() => slots[16] ?? NoText(16);
            internal static string CameraTypes() => slots[17] ?? NoText(17);
            internal static string Cameras() => slots[18] ?? NoText(18);
            internal static string Cif() => slots[19] ?? NoText(19);
            internal static string ClearAll() => slots[20] ?? NoText(20);
            internal static string Connect() => slots[21] ?? NoText(21);
            internal static string Continuous() => slots[22] ?? NoText(22);
            internal static string Contrast() => slots[23] ?? NoText(23);
            internal static string CopyNow() => slots[24] ?? NoText(24);
            internal static string CopySettings() => slots[25] ?? NoText(25);
            internal static string CopyTo() => slots[26] ?? NoText(26);
            internal static string Covert() => slots[27] ?? NoText(27);
            internal static string Currency() => slots[28] ?? NoText(28);
            /// <summary>
            /// Gmt0100 reads slot 84 and Gmt01001 reads slot 85. Many GMT accessors down to Gmt1300
            /// at 115 come in pairs like this, and each name has its own index, so one half of a
            /// pair never fills the other half.
            /// </summary>
            internal static string CurrentDate() => slots[29] ?? NoText(29);
            internal static string CurrentTime() => slots[30] ?? NoText(30);
            internal static string CurrentTimeDate() => slots[31] ?? NoText(31);
            internal static string Custom() => slots[32] ?? NoText(32);
            internal static string CustomSettings() => slots[33] ?? NoText(33);
            internal static string D1() => slots[34] ?? NoText(34);
            internal static string DataBits() => slots[35] ?? NoText(35);
            internal static string DateFormat() => slots[36] ?? NoText(36);
            internal static string DateTime() => slots[37] ?? NoText(37);
            internal static string DayMacro() => slots[38] ?? NoText(38);
            internal static string DaylightSaving() => slots[39] ?? NoText(39);
            internal static string Ddmmyyyy() => slots[40] ?? NoText(40);
            internal static string Dec() => slots[41] ?? NoText(41);
            internal static string DeviceAddress() => slots[42] ?? NoText(42);
            internal static string Dhcp() => slots[43] ?? NoText(43);
            internal static string Digiplex() => slots[44] ?? NoText(44);
            internal static string Disable() => slots[45] ?? NoText(45);
            internal static string Disabled() => slots[46] ?? NoText(46);
            internal static string DiskFailure() => slots[47] ?? NoText(47);
            internal static string DiskFull() => slots[48] ?? NoText(48);
            internal static string DiskMaintenance() => slots[49] ?? NoText(49);
            internal static string DiskTools() => slots[50] ?? NoText(50);
            internal static string Display() => slots[51] ?? NoText(51);
            internal static string DisplaySettings() => slots[52] ?? NoText(52);
            internal static string Dns1() => slots[53] ?? NoText(53);
            internal static string Dns2() => slots[54] ?? NoText(54);
            internal static string DnsSettings() => slots[55] ?? NoText(55);
            internal static string Duration() => slots[56] ?? NoText(56);
            internal static string DwellMonA() => slots[57] ?? NoText(57);
            internal static string DwellMonB() => slots[58] ?? NoText(58);
            internal static string Dyndns() => slots[59] ?? NoText(59);
            internal static string Email() => slots[60] ?? NoText(60);
            internal static string Email1() => slots[61] ?? NoText(61);
            internal static string EmailSetup() => slots[62] ?? NoText(62);
            internal static string Enable() => slots[63] ?? NoText(63);
            internal static string EndOn() => slots[64] ?? NoText(64);
            internal static string English() => slots[65] ?? NoText(65);
            internal static string Ethernet() => slots[66] ?? NoText(66);
            internal static string EthernetSettings() => slots[67] ?? NoText(67);
            internal static string Europe() => slots[68] ?? NoText(68);
            internal static string Even() => slots[69] ?? NoText(69);
            internal static string Event() => slots[70] ?? NoText(70);
            internal static string EventAlarm() => slots[71] ?? NoText(71);
            internal static string FanFail() => slots[72] ?? NoText(72);
            internal static string Feb() => slots[73] ?? NoText(73);
            internal static string FlowControl() => slots[74] ?? NoText(74);
            internal static string ForAnalog() => slots[75] ?? NoText(75);
            internal static string ForIp() => slots[76] ?? NoText(76);
            /// <summary>
            /// These three InvalidCharacters accessors have names that differ only in underscores,
            /// and they use slots 132, 133 and 134. Each slot is filled on its own first call.
            /// </summary>
            internal static string Fri() => slots[77] ?? NoText(77);
            internal static string From() => slots[78] ?? NoText(78);
            internal static string FrontPanel() => slots[79] ?? NoText(79);
            internal static string FullScreenAlarm() => slots[80] ?? NoText(80);
            internal static string Gateway() => slots[81] ?? NoText(81);
            internal static string GeCamplus() => slots[82] ?? NoText(82);
            internal static string Gmt() => slots[83] ?? NoText(83);
            internal static string Gmt0100() => slots[84] ?? NoText(84);
            internal static string Gmt01001() => slots[85] ?? NoText(85);
            /// <summary>
            /// InvalidRangeRangeShouldBeBetween0255 through InvalidRangeValueMustBeBetwenn5To8 read
            /// slots 141 to 145. The digits inside these names are only part of the identifiers and
            /// have no effect on which slot is read.
            /// </summary>
            internal static string Gmt0200() => slots[86] ?? NoText(86);
            internal static string Gmt02001() => slots[87] ?? NoText(87);
            internal static string Gmt0300() => slots[88] ?? NoText(88);
            internal static string Gmt03001() => slots[89] ?? NoText(89);
            internal static string Gmt0330() => slots[90] ?? NoText(90);
            internal static string Gmt03301() => slots[91] ?? NoText(91);
            internal static string Gmt0400() => slots[92] ?? NoText(92);
            internal static string Gmt04001() => slots[93] ?? NoText(93);
            internal static string Gmt0430() => slots[94] ?? NoText(94);
            internal static string Gmt0500() => slots[95] ?? NoText(95);
            internal static string Gmt05001() => slots[96] ?? NoText(96);
            internal static string Gmt0530() => slots[97] ?? NoText(97);
            internal static string Gmt0545() => slots[98] ?? NoText(98);
            internal static string Gmt0600() => slots[99] ?? NoText(99);
            internal static string Gmt06001() => slots[100] ?? NoText(100);
            /// <summary>
            /// Ipsettings at 156 and IpSettings at 154 differ only in letter case. C# identifiers
            /// are case-sensitive, so they are two separate methods with two separate slots.
            /// </summary>
            internal static string Gmt0630() => slots[101] ?? NoText(101);
            internal static string Gmt0700() => slots[102] ?? NoText(102);
            internal static string Gmt07001() => slots[103] ?? NoText(103);
            internal static string Gmt0800() => slots[104] ?? NoText(104);
            internal static string Gmt08001() => slots[105] ?? NoText(105);
            internal static string Gmt0900() => slots[106] ?? NoText(106);
            internal static string Gmt09001() => slots[107] ?? NoText(107);
            internal static string Gmt0930() => slots[108] ?? NoText(108);
            internal static string Gmt1000() => slots[109] ?? NoText(109);
            internal static string Gmt10001() => slots[110] ?? NoText(110);
            internal static string Gmt1100() => slots[111] ?? NoText(111);
            internal static string Gmt11001() => slots[112] ?? NoText(112);
            internal static string Gmt1200() => slots[113] ?? NoText(113);
            internal static string Gmt12001() => slots[114] ?? NoText(114);
            internal static string Gmt1300() => slots[115] ?? NoText(115);
            internal static string GnuSettings() => slots[116] ?? NoText(116);
            internal static string Gnudip() => slots[117] ?? NoText(117);
            internal static string GroupAlarmEnable() => slots[118] ?? NoText(118);
            internal static string GroupAlarms() => slots[119] ?? NoText(119);
            internal static string GroupAlarmIdxAlarmGroupAlarms() => slots[120] ?? NoText(120);
            internal static string Hardware() => slots[121] ?? NoText(121);
            internal static string High() => slots[122] ?? NoText(122);
            internal static string HostName() => slots[123] ?? NoText(123);
            internal static string HttpPort() => slots[124] ?? NoText(124);
            internal static string ImageStabilization() => slots[125] ?? NoText(125);
            internal static string InDaylightSaving() => slots[126] ?? NoText(126);
            internal static string Indicator() => slots[127] ?? NoText(127);
            internal static string Input() => slots[128] ?? NoText(128);
            internal static string InputMode() => slots[129] ?? NoText(129);
            internal static string InputType() => slots[130] ?? NoText(130);
            internal static string InputsAndOutputs() => slots[131] ?? NoText(131);
            internal static string InvalidCharactersShouldBeBetween_AzAz09_() => slots[132] ?? NoText(132);
            internal static string InvalidCharactersShouldBeBetweenAzAz09() => slots[133] ?? NoText(133);
            internal static string InvalidCharactersShouldBeBetweenAzAz09_() => slots[134] ?? NoText(134);
            internal static string InvalidExpression() => slots[135] ?? NoText(135);
            internal static string InvalidExpressionEx255255255255() => slots[136] ?? NoText(136);
            internal static string InvalidExpressionRangeShouldBe0To999() => slots[137] ?? NoText(137);
            internal static string InvalidExpressionRangeShouldBeBetween032767() => slots[138] ?? NoText(138);
            internal static string InvalidExpressionRangeShouldBeBetween1024To32767() => slots[139] ?? NoText(139);
            internal static string InvalidExpressionRangeShouldBeBetween102432767() => slots[140] ?? NoText(140);
            internal static string InvalidRangeRangeShouldBeBetween0255() => slots[141] ?? NoText(141);
            internal static string InvalidRangeRangeShouldBeBetween032() => slots[142] ?? NoText(142);
            internal static string InvalidRangeRangeMustBeBetween0To32767() => slots[143] ?? NoText(143);
            internal static string InvalidRangeValueMustBeBetwenn0To255() => slots[144] ?? NoText(144);
            internal static string InvalidRangeValueMustBeBetwenn5To8() => slots[145] ?? NoText(145);
            internal static string Ip() => slots[146] ?? NoText(146);
            internal static string IpAddress() => slots[147] ?? NoText(147);
            internal static string IpAdvanced() => slots[148] ?? NoText(148);
            internal static string IpCameraCameraNumber() => slots[149] ?? NoText(149);
            internal static string IpCameras() => slots[150] ?? NoText(150);
            internal static string IpIdxAlarmAnalogIp() => slots[151] ?? NoText(151);
            internal static string IpIdxCopyToIp() => slots[152] ?? NoText(152);
            internal static string IpIdxCopyToIp3() => slots[153] ?? NoText(153);
            internal static string IpSettings() => slots[154] ?? NoText(154);
            /// <summary>
            /// IpAlarmCameraNumberAlarmInputsOutputs sits at 155, between IpSettings at 154 and
            /// Ipsettings at 156. Indices follow the order of declaration, not alphabetical order.
            /// Inserting a line partway through the list means renumbering both index literals on
            /// every line below it, or two accessors would share a slot.
            /// </summary>
            internal static string IpAlarmCameraNumberAlarmInputsOutputs() => slots[155] ?? NoText(155);
            internal static string Ipsettings() => slots[156] ?? NoText(156);
            internal static string Jan() => slots[157] ?? NoText(157);
            internal static string Jul() => slots[158] ?? NoText(158);
            internal static string Jun() => slots[159] ?? NoText(159);
            internal static string Kalatel() => slots[160] ?? NoText(160);
            internal static string Key() => slots[161] ?? NoText(161);
            internal static string Language() => slots[162] ?? NoText(162);
            internal static string Last() => slots[163] ?? NoText(163);
            internal static string Latched() => slots[164] ?? NoText(164);
            internal static string LinkToMacro() => slots[165] ?? NoText(165);
            internal static string ListenPort() => slots[166] ?? NoText(166);
            internal static string Live() => slots[167] ?? NoText(167);
            internal static string LiveRecord() => slots[168] ?? NoText(168);
            internal static string LocalAudio() => slots[169] ?? NoText(169);
            /// <summary>
            /// The long name makes no difference: this accessor reads and fills the single slot
            /// 170, just like the short ones.
            /// </summary>
            internal static string LocalAudioWillRecordAudioInputsAndEnablesTheAudioOutputForNormalOperation() => slots[170] ?? NoText(170);
            internal static string Lockout() => slots[171] ?? NoText(171);
            internal static string Low() => slots[172] ?? NoText(172);
            internal static string LowLatency() => slots[173] ?? NoText(173);
            internal static string Macro() => slots[174] ?? NoText(174);
            internal static string Macros() => slots[175] ?? NoText(175);
            internal static string Manager() => slots[176] ?? NoText(176);
            internal static string Mar() => slots[177] ?? NoText(177);
            internal static string May() => slots[178] ?? NoText(178);
            internal static string Medium() => slots[179] ?? NoText(179);
            internal static string MenuAccess() => slots[180] ?? NoText(180);
            internal static string Mmddyyyy() => slots[181] ?? NoText(181);
            internal static string Mode() => slots[182] ?? NoText(182);
            internal static string Mon() => slots[183] ?? NoText(183);
            /// <summary>
            /// Motion reads index 184, which is slots.Length - 1 and the last slot there is. An
            /// accessor added after it would need index 185 and a larger array size in the
            /// declaration below. Reading slots[185] from a 185-element array throws
            /// IndexOutOfRangeException, and the throw happens before the ?? fallback can run.
            /// </summary>
            internal static string Motion() => slots[184] ?? NoText(184);

            // The store: one slot per accessor above, none filled in this tree.
            static readonly string[] slots = new string[185];

            /// <summary>
            /// NoText writes string.Empty into slots[index] and returns that value, because a C#
            /// assignment expression evaluates to the value it assigns. The readonly modifier on
            /// slots fixes only the array reference, so writing one element here is allowed. Once
            /// the slot is non-null, its accessor's ?? no longer reaches NoText. An index outside 0
            /// to 184 throws IndexOutOfRangeException and writes nothing.
            /// </summary>
            static string NoText(int index)
            {
                // Two threads that read the same unfilled slot at the same moment can both reach
                // this line. Each writes the same string.Empty reference, so the slot ends up
                // holding the same value whichever write lands last.
                return slots[index] = string.Empty;
            }
        }
    }
}
