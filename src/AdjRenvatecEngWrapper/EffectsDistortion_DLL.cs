using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    /// <summary>
    /// The engine reads these five floats by position, so reordering corrupts them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct EffectsDistortion_DLL
    {
        public float Gain;
        public float Edge;
        public float PostEqCenterFrequency;
        public float PostEqBandwidth;
        public float PreLowpassCutoff;
    }
}
