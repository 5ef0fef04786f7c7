using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    [StructLayout(LayoutKind.Sequential)]
    public struct WANALYZER_SCROLLBARS_SETTINGS_DLL
    {
        public int nHeightInPixels;
        public int nType;
        public int nGraphicItemsMask;
        /// <summary>
        /// These two shorts share one slot at offsets 12 and 14.
        /// </summary>
        public short bVisibleTop;
        public short bVisibleBottom;
        public int colorBackground;
        public int colorThumb;
        public int colorVisibleRange;
        public int nVisibleRangeType;
        public int nVisibleRangeTranspGlassFactor;
        public int nVisibleRangeLinesWidth;
        /// <summary>
        /// Padding follows this short at 40, so nTransparentGlassType begins at 44.
        /// </summary>
        public short bEnabledDuringPlayback;
        public int nTransparentGlassType;
        public int nTransparentGlassPos3D;
        /// <summary>
        /// This trailing short at 52 is padded out to a 56-byte block.
        /// </summary>
        public short bTransparentGlassInvert3D;
    }
}
