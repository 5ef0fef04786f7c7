using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    /// <summary>
    /// The engine reads these twelve floats by position. Inserting or reordering one misplaces
    /// every later value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct EffectsInteractive3DLevel2Reverb_DLL
    {
        public float Room;
        public float RoomHF;
        public float RoomRolloffFactor;
        public float DecayTime;
        public float DecayHfRatio;
        public float Reflections;
        public float ReflectionsDelay;
        public float Reverb;
        public float ReverbDelay;
        public float Diffusion;
        public float Density;
        public float HFReference;
    }
}
