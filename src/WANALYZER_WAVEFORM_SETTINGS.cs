/*
 * Holds how the wave itself is drawn: the stereo mode, peak and centre colours with an intensity,
 * and the background. It also holds a selection mode with selected-state colours,
 * transparent-glass colour, factor, type and 3D settings, volume and time line colours, and
 * whether lines are drawn over the wave.
 */
using System.Drawing;

namespace AudioSoundEditorApi
{
    public struct WANALYZER_WAVEFORM_SETTINGS
    {
        public enumWaveformStereoModes nStereoVisualizationMode;
        public Color colorWaveLinePeak;
        public Color colorWaveLineCenter;
        public int nWaveLineIntensityFactor;
        public Color colorWaveBackground;
        public bool bUseHalfColorsForPeaks;
        public enumWaveformSelectionMode nSelectionMode;
        public Color colorWaveLineSelPeak;
        public Color colorWaveLineSelCenter;
        public Color colorWaveSelBackground;
        public Color colorTransparentGlass;
        public int nTransparentGlassFactor;
        public Color colorVolumeLevelLine;
        public Color colorTimeLine;
        public enumTranspGlassType nTransparentGlassType;
        public int nTransparentGlassPos3D;
        public bool bTransparentGlassInvert3D;
        public bool bDrawLinesOverWave;
    }
}
