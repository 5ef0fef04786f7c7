using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    /// <summary>
    /// Three ints make 12 bytes in the engine's order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct WANALYZER_WAVE_RANGE_DLL
    {
        public int colorBack;
        public int colorWaveLinePeak;
        public int colorWaveLineCenter;
    }
}
