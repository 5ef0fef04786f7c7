using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct TRACKSBOARD_GENERAL_SETTINGS_DLL
    {
        /// <summary>
        /// Padding after this short puts fHorizontalZoomFactor at offset 4.
        /// </summary>
        public short bAppearance3d;
        public float fHorizontalZoomFactor;
        public float fVerticalZoomFactor;
        public int nPlayHeadLineWidth;
        public int nPlayHeadLineDashStyle;
        public int colorPlayHeadLine;
        public int nPlayHeadLineHighCap;
        public int nPlayHeadLineLowCap;
        public int nPlayHeadLineDashCap;
        public int nPlayHeadLineTranspFactor;
        /// <summary>
        /// These two shorts sit at offsets 40 and 42, giving a 44-byte block.
        /// </summary>
        public short bItemAutoRefresh;
        public short bItemsMoveEnabled;
    }
}
