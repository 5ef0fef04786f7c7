/*
 * Holds six float compressor parameters as a value type, and an assignment copies all of them.
 */
namespace AudioSoundEditorApi
{
    public struct EffectsCompressor
    {
        public float Gain;
        public float Attack;
        public float Release;
        public float Threshold;
        public float Ratio;
        public float Predelay;
    }
}
