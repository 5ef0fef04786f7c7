using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    /// <summary>
    /// Flags are int 1 or 0 here. bShowMaskedGraphicItems carries the managed bVerticalLinesShow.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct WAVEFORM_SCROLLER_SETTINGS_DLL
    {
        /// <summary>
        /// All twelve fields are int, so the block is 48 bytes with no padding.
        /// </summary>
        public int bAppearance3d;
        public int colorBackground;
        public int colorWaveform;
        public int colorPositionLine;
        public int colorBorder;
        public int nPositionLineWidth;
        public int nPositionLineType;
        public int bUseHalfColorsForPeaks;
        public int nStereoVisualizationMode;
        public int bPositionLineShow;
        public int bShowMaskedGraphicItems;
        public int nUpdateSpeed;
    }
}
