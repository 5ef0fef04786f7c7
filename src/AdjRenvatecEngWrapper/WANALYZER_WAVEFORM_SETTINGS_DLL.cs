using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    /// <summary>
    /// nSelectionMode is a short, unlike the other enum fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct WANALYZER_WAVEFORM_SETTINGS_DLL
    {
        public int nStereoVisualizationMode;
        public int colorWaveLinePeak;
        public int colorWaveLineCenter;
        public int nWaveLineIntensityFactor;
        public int colorWaveBackground;
        /// <summary>
        /// This short and nSelectionMode share one 4-byte slot at 20 and 22. Widening either one
        /// shifts every later field.
        /// </summary>
        public short bUseHalfColorsForPeaks;
        public short nSelectionMode;
        public int colorWaveLineSelPeak;
        public int colorWaveLineSelCenter;
        public int colorWaveSelBackground;
        public int colorTransparentGlass;
        public int nTransparentGlassFactor;
        public int colorVolumeLevelLine;
        public int colorTimeLine;
        public int nTransparentGlassType;
        public int nTransparentGlassPos3D;
        /// <summary>
        /// The closing two shorts sit at 60 and 62, ending the block at 64 bytes.
        /// </summary>
        public short bTransparentGlassInvert3D;
        public short bDrawLinesOverWave;
    }
}
