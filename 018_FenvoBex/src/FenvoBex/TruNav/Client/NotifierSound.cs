/*
 * Turns a notification sound choice into audio, using either a built-in Windows system sound or an
 * embedded WAV resource. PlayNotificationSound plays the four system sounds directly and passes
 * the three WAV choices to PlayWavSound. PlayWavSound picks the matching resource stream and plays
 * it. Values outside these cases play nothing.
 */
using System.Media;
using FenvoBex.TruNav.Client.Properties;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Plays the sound configured for an alarm notification.
    /// </summary>
    public static class NotifierSound
    {
        
        public static void PlayNotificationSound(NotifierSoundType notifierSound)
        {
            switch (notifierSound)
            {
                case NotifierSoundType.Beep:
                    SystemSounds.Beep.Play();    break;
                case NotifierSoundType.Hand:
                    SystemSounds.Hand.Play();    break;
                case NotifierSoundType.Exclamation:
                    SystemSounds.Exclamation.Play();    break;
                case NotifierSoundType.Asterisk:
                    SystemSounds.Asterisk.Play();    break;
                case NotifierSoundType.DiveHorn:
                    PlayWavSound(NotifierSoundType.DiveHorn);
                    break;
                case NotifierSoundType.BusHorn:
                    PlayWavSound(NotifierSoundType.BusHorn);
                    break;
                case NotifierSoundType.Buzzer:
                    PlayWavSound(NotifierSoundType.Buzzer);
                    break;
                default:
                    // Do Nothing
                    break;
            }

        }

        private static void PlayWavSound(NotifierSoundType sound)
        {
            System.IO.Stream soundStream = null;

            switch (sound)
            {
                case NotifierSoundType.Buzzer:
                    soundStream = Resources.Sound_Buzzer; break;
                case NotifierSoundType.BusHorn:
                    soundStream = Resources.Sound_BusHorn; break;
                case NotifierSoundType.DiveHorn:
                    soundStream = Resources.Sound_DiveHorn; break;
            }

            // The stream stays null for any sound without a WAV resource, or if the resource
            // itself returned null; the method then returns silently.
            if (soundStream == null)
                return;
            
            SoundPlayer soundPlayer = new SoundPlayer(soundStream);
            // SoundPlayer.Play plays asynchronously, so the caller is not blocked while the sound
            // plays.
            soundPlayer.Play();
        }
    }
    
}
