using System;
using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    [StructLayout(LayoutKind.Sequential)]
    public struct VstEffectInfo_DLL
    {
        public int nRegisteredUniqueID;
        public int nVersion;
        public int nVstVersion;
        public int nVstMaxSupportedVersion;
        public int nInputChannels;
        public int nOutputChannels;
        public int nInitialDelay;
        /// <summary>
        /// This is pointer-sized. It sits at offset 28 in a 32-bit process and at 32 in a 64-bit
        /// one, after 4 padding bytes.
        /// </summary>
        public IntPtr ptrUnderlyingAEffect;
    }
}
