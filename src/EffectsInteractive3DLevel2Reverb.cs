/*
 * Holds twelve float reverb parameters in a value type. The fields keep their declaration order,
 * because C# structs use sequential layout by default, so reordering them would change the layout
 * if the struct is marshaled.
 */
namespace AudioSoundEditorApi
{
    public struct EffectsInteractive3DLevel2Reverb
    {
        public float Room;
        public float RoomHf;
        public float RoomRolloffFactor;
        public float DecayTime;
        public float DecayHfRatio;
        public float Reflections;
        public float ReflectionsDelay;
        public float Reverb;
        public float ReverbDelay;
        public float Diffusion;
        public float Density;
        public float HfReference;
    }
}
