using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct WAVEFORM_ANALYZER_SETTINGS_DLL
    {
        /// <summary>
        /// Padding after this short puts colorWaveLine at offset 4.
        /// </summary>
        public short bAppearance3d;
        public int colorWaveLine;
        public int colorWaveBackground;
        public int colorWavePositionLine;
        public int colorWavePlaybackLine;
        public int colorRulersBackground;
        public int colorRulersLines;
        public int colorRulersText;
        public int colorScrollbarsBackground;
        public int colorScrollbarsThumb;
        /// <summary>
        /// The six shorts fill offsets 40 to 51 without gaps, so nResolution sits at 52.
        /// </summary>
        public short bRulerAmplitudeVisibleLeft;
        public short bRulerAmplitudeVisibleRight;
        public short bRulerTimeVisibleTop;
        public short bRulerTimeVisibleBottom;
        public short bScrollbarVisibleTop;
        public short bScrollbarVisibleBottom;
        public int nResolution;
        public float fZoomFactor;
        public int nStereoVisualizationMode;
        public int nWavePositionLineType;
        public int nWavePlaybackLineType;
        /// <summary>
        /// This trailing short at 72 is padded to a 76-byte block.
        /// </summary>
        public short bWavePlaybackLineVisible;
    }
}
