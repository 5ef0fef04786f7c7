using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    [StructLayout(LayoutKind.Sequential)]
    public struct SPECTR_ENH_GENERAL_SETTINGS_DLL
    {
        /// <summary>
        /// Padding follows each short that precedes an int. bAppearance3d sits at offset 0 and
        /// nResolution at offset 4.
        /// </summary>
        public short bAppearance3d;
        public int nResolution;
        public int nGraphType;
        public int nFFTWindowType;
        public short bFreqGridVisible;
        public short bDbGridVisible;
        public short bSubGridVisible;
        public short bBackBitmapVisible;
        public short bBackBitmapStretch;
        public int colorBackground;
        public int colorFreqGrid;
        public int colorDbGrid;
        public int colorSubGrid;
    }
}
