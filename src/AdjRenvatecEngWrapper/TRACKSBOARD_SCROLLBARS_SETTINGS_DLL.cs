using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct TRACKSBOARD_SCROLLBARS_SETTINGS_DLL
    {
        public int nSizeInPixels;
        /// <summary>
        /// Three shorts end at 10, and padding puts colorBackground at 12.
        /// </summary>
        public short bVisibleTop;
        public short bVisibleBottom;
        public short bVisibleRight;
        public int colorBackground;
        public int colorThumb;
    }
}
