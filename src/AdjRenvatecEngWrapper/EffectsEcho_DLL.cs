using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    /// <summary>
    /// The five floats are laid out sequentially and must keep the engine's order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct EffectsEcho_DLL
    {
        public float WetDryMix;
        public float Feedback;
        public float LeftDelay;
        public float RightDelay;
        public float PanDelay;
    }
}
