using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    /// <summary>
    /// The six floats must keep this order to match the engine's layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct EffectsCompressor_DLL
    {
        public float Gain;
        public float Attack;
        public float Release;
        public float Threshold;
        public float Ratio;
        public float Predelay;
    }
}
