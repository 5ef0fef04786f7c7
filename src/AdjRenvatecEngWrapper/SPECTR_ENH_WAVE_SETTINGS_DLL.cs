using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    [StructLayout(LayoutKind.Sequential)]
    public struct SPECTR_ENH_WAVE_SETTINGS_DLL
    {
        public int nAreaTransparency;
        /// <summary>
        /// This short sits between ints at offset 4. Padding after it puts colorLineTopLeftChan at
        /// offset 8.
        /// </summary>
        public short bClearSpectralViewOnEnd;
        public int colorLineTopLeftChan;
        public int colorLineTopRightChan;
        public int colorLineCoveredLeftChan;
        public int colorLineCoveredRightChan;
        public int colorAreaLeftChan;
        public int colorAreaRightChan;
        public int colorAreaCoveredLeftChan;
        public int colorAreaCoveredRightChan;
        public int colorVertLineSpectralView;
    }
}
