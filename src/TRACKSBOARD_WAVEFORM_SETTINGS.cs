/*
 * Holds waveform colours for the background, peaks, centre, muted state, volume and time lines,
 * and locked tracks. It also holds a locked-colour transparency, a line intensity, two drawing
 * flags and an enumTracksBoardViewModes view mode.
 */
using System.Drawing;

namespace AudioSoundEditorApi
{
    public struct TRACKSBOARD_WAVEFORM_SETTINGS
    {
        public Color colorWaveBackground;
        public Color colorWaveLinePeak;
        public Color colorWaveLineCenter;
        public Color colorWaveMuted;
        public Color colorVolumeLine;
        public Color colorTimeLine;
        public Color colorLockedTrackForeground;
        public Color colorLockedTrackBackground;
        public int nLockedColorTranspFactor;
        public int nWaveLineIntensityFactor;
        public bool bUseHalfColorsForPeaks;
        public bool bDrawLinesOverWave;
        public enumTracksBoardViewModes nViewMode;
    }
}
