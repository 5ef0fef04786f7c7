/*
 * Holds the background, peak-line and centre-line colours for one wave range.
 */
using System.Drawing;

namespace AudioSoundEditorApi
{
    public struct WANALYZER_WAVE_RANGE
    {
        public Color colorBack;
        public Color colorWaveLinePeak;
        public Color colorWaveLineCenter;
    }
}
