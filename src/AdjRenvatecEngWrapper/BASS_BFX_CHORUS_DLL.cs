using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    [StructLayout(LayoutKind.Sequential)]
    public struct BASS_BFX_CHORUS_DLL
    {
        public float fDryMix;
        public float fWetMix;
        public float fFeedback;
        public float fMinSweep;
        public float fMaxSweep;
        public float fRate;
    }
}
