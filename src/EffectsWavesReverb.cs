/*
 * Bundles four float reverb settings as a value type that is copied on assignment.
 */
namespace AudioSoundEditorApi
{
    public struct EffectsWavesReverb
    {
        public float InGain;
        public float ReverbMix;
        public float ReverbTime;
        public float HighFrequencyRtRatio;
    }
}
