using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    /// <summary>
    /// Two floats make an 8-byte block, and their order must match the engine.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct EffectsGargle_DLL
    {
        public float RateHz;
        public float WaveShape;
    }
}
