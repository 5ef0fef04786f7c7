using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    [StructLayout(LayoutKind.Sequential)]
    public struct SPECTR_ENH_RULERS_SETTINGS_DLL
    {
        /// <summary>
        /// Five shorts end at offset 10, and two padding bytes put colorBackground at 12.
        /// </summary>
        public short bLinearScale;
        public short bScaleTopVisible;
        public short bScaleBottomVisible;
        public short bScaleLeftVisible;
        public short bScaleRightVisible;
        public int colorBackground;
        public int colorTicks;
        public int colorText;
    }
}
