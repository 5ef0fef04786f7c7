using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    /// <summary>
    /// Four floats make a 16-byte block whose order must match the engine.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct EffectsWavesReverb_DLL
    {
        public float InGain;
        public float ReverbMix;
        public float ReverbTime;
        public float HighFreqRTRatio;
    }
}
