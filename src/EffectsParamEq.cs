/*
 * Holds three float parametric equalizer values as a value type that is copied on assignment.
 */
namespace AudioSoundEditorApi
{
    public struct EffectsParamEq
    {
        public float Center;
        public float Bandwidth;
        public float Gain;
    }
}
