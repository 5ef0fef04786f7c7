/*
 * Holds general display options as plain fields: a 3D look, a resolution, the graph and FFT window
 * types, which grids and background bitmap show, and the colours of the background and of each
 * grid.
 */
using System.Drawing;

namespace AudioSoundEditorApi
{
    public struct SPECTR_ENH_GENERAL_SETTINGS
    {
        public bool bAppearance3d;
        public int nResolution;
        public enumSpectrumEnhTypes nGraphType;
        public enumSpectrumEnhWindowTypes nFFTWindowType;
        public bool bFreqGridVisible;
        public bool bDbGridVisible;
        public bool bSubGridVisible;
        public bool bBackBitmapVisible;
        public bool bBackBitmapStretch;
        public Color colorBackground;
        public Color colorFreqGrid;
        public Color colorDbGrid;
        public Color colorSubGrid;
    }
}
