/*
 * Holds ruler options with the same fields, in the same order, as WANALYZER_RULERS_SETTINGS. These
 * are the amplitude scale, visibility and ticks for each of four sides, three colours, ruler sizes
 * in pixels and the time-tick spacing.
 */
using System.Drawing;

namespace AudioSoundEditorApi
{
    public struct TRACKSBOARD_RULERS_SETTINGS
    {
        public enumVolumeScales nAmplitudeScale;
        public bool bVisibleLeft;
        public bool bTicksLeft;
        public bool bVisibleRight;
        public bool bTicksRight;
        public bool bVisibleTop;
        public bool bTicksTop;
        public bool bVisibleBottom;
        public bool bTicksBottom;
        public Color colorBackground;
        public Color colorTicks;
        public Color colorText;
        public int nTopRulerHeightInPix;
        public int nBottomRulerHeightInPix;
        public int nVertRulerWidthInPix;
        public float fTimeTicksFrequencyInPix;
    }
}
