/*
 * Holds five float distortion parameters in one value type, which is copied on every assignment.
 */
namespace AudioSoundEditorApi
{
    public struct EffectsDistortion
    {
        public float Gain;
        public float Edge;
        public float PostEqCenterFrequency;
        public float PostEqBandwidth;
        public float PreLowpassCutoff;
    }
}
