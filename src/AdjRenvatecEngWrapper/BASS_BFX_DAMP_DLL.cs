using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    [StructLayout(LayoutKind.Sequential)]
    public struct BASS_BFX_DAMP_DLL
    {
        public float fTarget;
        public float fQuiet;
        public float fRate;
        public float fGain;
        public float fDelay;
    }
}
