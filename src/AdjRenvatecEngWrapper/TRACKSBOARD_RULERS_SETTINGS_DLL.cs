using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct TRACKSBOARD_RULERS_SETTINGS_DLL
    {
        public int nAmplitudeScale;
        /// <summary>
        /// The eight shorts fill offsets 4 to 19 without gaps, so colorBackground lands at 20.
        /// </summary>
        public short bVisibleLeft;
        public short bTicksLeft;
        public short bVisibleRight;
        public short bTicksRight;
        public short bVisibleTop;
        public short bTicksTop;
        public short bVisibleBottom;
        public short bTicksBottom;
        public int colorBackground;
        public int colorTicks;
        public int colorText;
        public int nTopRulerHeightInPix;
        public int nBottomRulerHeightInPix;
        public int nVertRulerWidthInPix;
        /// <summary>
        /// This is a float, unlike the other pixel sizes, which are int.
        /// </summary>
        public float fTimeTicksFrequencyInPix;
    }
}
