/*
 * Holds one horizontal line: its colour, target channel, dash style, pixel height, transparency,
 * nVertPosInPerc position, and left, right and dash caps.
 */
using System.Drawing;

namespace AudioSoundEditorApi
{
    public struct WANALYZER_HORIZONTAL_LINE
    {
        public Color color;
        public enumHorizontalLineChannel nChannel;
        public enumWaveformLineDashStyles nDashStyle;
        public int nHeightInPix;
        public int nTranspFactor;
        public int nVertPosInPerc;
        public enumLineCaps nLeftCap;
        public enumLineCaps nRightCap;
        public enumLineDashCaps nDashCap;
    }
}
