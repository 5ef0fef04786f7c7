using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    [StructLayout(LayoutKind.Sequential)]
    public struct WSCROLLER_SETTINGS_DLL
    {
        /// <summary>
        /// Each of the three shorts is padded to 4 bytes. bPositionLineShow sits at 28 and
        /// nPositionLineDashStyle at 32.
        /// </summary>
        public short bAppearance3d;
        public int colorWaveBackground;
        public int colorWaveLinePeak;
        public int colorWaveLineCenter;
        public int colorPositionLine;
        public int colorBorder;
        public int nWaveLineIntensityFactor;
        public short bPositionLineShow;
        public int nPositionLineDashStyle;
        public int nPositionLineWidth;
        public int nPositionLineHighCap;
        public int nPositionLineLowCap;
        public int nPositionLineDashCap;
        public int nPositionLineTranspFactor;
        /// <summary>
        /// Padding after this short at 56 puts nStereoVisualizationMode at 60. The block is 76
        /// bytes.
        /// </summary>
        public short bUseHalfColorsForPeaks;
        public int nStereoVisualizationMode;
        public int nGraphicItemsMask;
        public int nUpdateSpeed;
        public float fVerticalZoomFactor;
    }
}
