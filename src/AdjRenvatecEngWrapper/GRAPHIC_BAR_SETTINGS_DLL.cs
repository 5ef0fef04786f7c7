using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    /// <summary>
    /// All eight fields are int, giving 32 bytes with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct GRAPHIC_BAR_SETTINGS_DLL
    {
        public int nOrientation;
        /// <summary>
        /// Flags are int-sized here, not short.
        /// </summary>
        public int bAppearance3d;
        public int bSmoothing;
        public int bAutomaticDrop;
        public int colorStart;
        public int colorEnd;
        public int colorBackground;
        public int nShape;
    }
}
