/*
 * Holds one vertical line's colour, dash style, width, transparency, and high, low and dash caps.
 */
using System.Drawing;

namespace AudioSoundEditorApi
{
    public struct WANALYZER_VERTICAL_LINE
    {
        public Color color;
        public enumWaveformLineDashStyles nDashStyle;
        public int nWidth;
        public int nTranspFactor;
        public enumLineCaps nHighCap;
        public enumLineCaps nLowCap;
        public enumLineDashCaps nDashCap;
    }
}
