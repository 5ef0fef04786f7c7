using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct TRACKSBOARD_WAVEFORM_SETTINGS_DLL
    {
        public int colorWaveBackground;
        public int colorWaveLinePeak;
        public int colorWaveLineCenter;
        public int colorWaveMuted;
        public int colorVolumeLine;
        public int colorTimeLine;
        public int colorLockedTrackForeground;
        public int colorLockedTrackBackground;
        public int nLockedColorTranspFactor;
        public int nWaveLineIntensityFactor;
        /// <summary>
        /// These two shorts fill offsets 40 and 42 exactly, so nViewMode sits at 44 with no extra
        /// padding.
        /// </summary>
        public short bUseHalfColorsForPeaks;
        public short bDrawLinesOverWave;
        public int nViewMode;
    }
}
