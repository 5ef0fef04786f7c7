/*
 * Groups five float echo settings in a value type that is copied on assignment.
 */
namespace AudioSoundEditorApi
{
    public struct EffectsEcho
    {
        public float WetDryMix;
        public float Feedback;
        public float LeftDelay;
        public float RightDelay;
        public float PanDelay;
    }
}
