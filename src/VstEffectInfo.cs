/*
 * Holds an effect's unique ID, its version numbers, its input and output channel counts, its
 * initial delay and the raw IntPtr ptrUnderlyingAEffect.
 */
using System;

namespace AudioSoundEditorApi
{
    public struct VstEffectInfo
    {
        public int nRegisteredUniqueID;
        public int nVersion;
        public int nVstVersion;
        public int nVstMaxSupportedVersion;
        public int nInputChannels;
        public int nOutputChannels;
        public int nInitialDelay;
        public IntPtr ptrUnderlyingAEffect;
    }
}
