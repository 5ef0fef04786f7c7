using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    [StructLayout(LayoutKind.Sequential)]
    public struct BASS_BFX_COMPRESSOR2_DLL
    {
        public float fGain;
        public float fThreshold;
        public float fRatio;
        public float fAttack;
        public float fRelease;
    }
}
