using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    /// <summary>
    /// Three floats make a 12-byte block in the engine's order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct EffectsParamEq_DLL
    {
        public float Center;
        public float Bandwidth;
        public float Gain;
    }
}
