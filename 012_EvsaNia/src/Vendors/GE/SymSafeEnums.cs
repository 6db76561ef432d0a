namespace EvsaNia
{
    /// <summary>
    /// Frame-rate choices of the SymSafe recording page, per model, resolution and video standard.
    /// Written from the uses in this folder: members the code names, numbered in order; enums
    /// the code only lists or casts have no named members.
    /// </summary>
    public class SymSafeEnums
    {
        public enum FrameRateSymSafeBasicD1Ntsc
        {

        }

        public enum FrameRateSymSafeBasic2CifNtsc
        {

        }

        public enum FrameRateSymSafeBasicCifNtsc
        {

        }

        public enum FrameRateSymSafeProD1Ntsc
        {

        }

        public enum FrameRateSymSafeProCifNtsc
        {

        }

        public enum FrameRateSymSafeBasicD1Pal
        {

        }

        public enum FrameRateSymSafeBasic2CifPal
        {

        }

        public enum FrameRateSymSafeBasicCifPal
        {

        }

        public enum FrameRateSymSafeProD1Pal
        {

        }

        public enum FrameRateSymSafeProCifPal
        {

        }
    }
}
