/*
 * Holds the same seven float fields as the chorus struct, here for a flanger effect.
 */
namespace AudioSoundEditorApi
{
    public struct EffectsFlanger
    {
        public float WetDryMix;
        public float Depth;
        public float Feedback;
        public float Frequency;
        public float Waveform;
        public float Delay;
        public float Phase;
    }
}
