/*
 * Holds seven float chorus parameters as a value type, so each assignment copies all of them.
 */
namespace AudioSoundEditorApi
{
    public struct EffectsChorus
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
