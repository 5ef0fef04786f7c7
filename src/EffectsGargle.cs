/*
 * Holds two float gargle settings together as a value type that is copied on assignment.
 */
namespace AudioSoundEditorApi
{
    public struct EffectsGargle
    {
        public float RateHz;
        public float WaveShape;
    }
}
