using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    /// <summary>
    /// The engine reads these seven floats by position, so their order is fixed.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct EffectsChorus_DLL
    {
        public float WetDryMix;
        public float Depth;
        public float Feedback;
        public float Frequency;
        public float Waveform;
        public float Delay;
        public float Phase;
    }
}
