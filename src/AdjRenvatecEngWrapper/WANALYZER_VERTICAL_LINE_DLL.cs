using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    /// <summary>
    /// Seven ints make 28 bytes. The order must match the engine's block.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct WANALYZER_VERTICAL_LINE_DLL
    {
        public int color;
        public int nDashStyle;
        public int nWidth;
        public int nTranspFactor;
        public int nHighCap;
        public int nLowCap;
        public int nDashCap;
    }
}
