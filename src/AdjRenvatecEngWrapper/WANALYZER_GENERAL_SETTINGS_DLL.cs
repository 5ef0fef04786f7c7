using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    [StructLayout(LayoutKind.Sequential)]
    public struct WANALYZER_GENERAL_SETTINGS_DLL
    {
        public short bAppearance3d;
        public int nResolution;
        public float fHorizontalZoomFactor;
        public float fVerticalZoomFactor;
        public int nPositionLineWidth;
        public int nPositionLineDashStyle;
        public int colorPositionLine;
        /// <summary>
        /// Padding follows this short at 28, so nPlaybackLineWidth starts at 32.
        /// </summary>
        public short bPlaybackLineVisible;
        public int nPlaybackLineWidth;
        public int nPlaybackLineDashStyle;
        public int colorPlaybackLine;
        public int nPositionLineHighCap;
        public int nPositionLineLowCap;
        public int nPositionLineDashCap;
        public int nPositionLineTranspFactor;
        public int nPlaybackLineHighCap;
        public int nPlaybackLineLowCap;
        public int nPlaybackLineDashCap;
        public int nPlaybackLineTranspFactor;
        /// <summary>
        /// The final two shorts sit at 76 and 78, making an 80-byte block. Widening either one
        /// shifts nothing after it, but it does change the size.
        /// </summary>
        public short bVerticalLinesOnTimeRuler;
        public short bAutoRefresh;
    }
}
