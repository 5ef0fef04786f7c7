using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    [StructLayout(LayoutKind.Sequential)]
    public struct BASS_BFX_AUTOWAH_DLL
    {
        public float fDryMix;
        public float fWetMix;
        public float fFeedback;
        public float fRate;
        public float fRange;
        public float fFreq;
    }
}
