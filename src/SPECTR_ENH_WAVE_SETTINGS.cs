/*
 * Holds line and area colours for a left and a right channel, each in a plain and a covered
 * variant. It also holds an area transparency value, a vertical line colour and whether the
 * spectral view clears on end.
 */
using System.Drawing;

namespace AudioSoundEditorApi
{
    public struct SPECTR_ENH_WAVE_SETTINGS
    {
        public int nAreaTransparency;
        public bool bClearSpectralViewOnEnd;
        public Color colorLineTopLeftChan;
        public Color colorLineTopRightChan;
        public Color colorLineCoveredLeftChan;
        public Color colorLineCoveredRightChan;
        public Color colorAreaLeftChan;
        public Color colorAreaRightChan;
        public Color colorAreaCoveredLeftChan;
        public Color colorAreaCoveredRightChan;
        public Color colorVertLineSpectralView;
    }
}
