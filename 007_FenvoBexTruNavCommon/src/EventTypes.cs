/*
 * Event kinds with explicit values, so stored or transmitted numbers stay fixed even if members
 * are reordered in the source.
 */
using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    public enum EventTypes
    {
        // We reserve the value 0 in the event that we want to denote NO EVENT.
        Alarm = 1,
        Motion = 2,
        TextInAlarm = 3,
        VideoLoss = 4,
        VcaCrossLine = 5,
        VcaIntrusion = 6,
        VcaAudioException = 7,
        VcaFaceDetection = 8,
        VcaDefocusDetection = 9,
        VcaSceneChange = 10,
        VcaRegionEnter = 11,
        VcaRegionExit = 12,
        VcaUnattendedBaggage = 13,
        LicensePlateAlarmBlack = 14,
        LicensePlateAlarmWhite = 15,
        LicensePlateAlarmOther = 16,
        OhIntrusionAlarm = 17,
        OhIntrusionArmingAlarm = 18,
        OhIntrusionDisarmingAlarm = 19,

        /// <summary>
        /// The numbering runs without gaps from 1 to 24, so the next free value is 25.
        /// VibrationDetection continues straight on from 19 at 20.
        /// </summary>
        VibrationDetection = 20,
        VcaPeopleDensityDetection = 21,
        VcaPdPeopleException = 22,
        VcaPdTimeException = 23,
        CertificateException = 24,
    }
}
