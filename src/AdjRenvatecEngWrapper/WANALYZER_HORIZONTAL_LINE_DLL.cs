using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    /// <summary>
    /// Nine ints make 36 bytes with no padding. The order must match the engine's block.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct WANALYZER_HORIZONTAL_LINE_DLL
    {
        public int color;
        public int nChannel;
        public int nDashStyle;
        public int nHeightInPix;
        public int nTranspFactor;
        public int nVertPosInPerc;
        public int nLeftCap;
        public int nRightCap;
        public int nDashCap;
    }
}
