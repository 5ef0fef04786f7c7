using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    [StructLayout(LayoutKind.Sequential)]
    public struct BASS_BFX_DISTORTION_DLL
    {
        public float fDrive;
        public float fDryMix;
        public float fWetMix;
        public float fFeedback;
        public float fVolume;
    }
}
