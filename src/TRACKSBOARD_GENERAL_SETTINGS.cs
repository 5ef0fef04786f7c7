/*
 * Holds board-wide options: a 3D look and horizontal and vertical zoom factors. It also holds the
 * play-head line's width, dash style, colour, caps and transparency, and whether items refresh
 * automatically and may be moved.
 */
using System.Drawing;

namespace AudioSoundEditorApi
{
    public struct TRACKSBOARD_GENERAL_SETTINGS
    {
        public bool bAppearance3d;
        public float fHorizontalZoomFactor;
        public float fVerticalZoomFactor;
        public int nPlayHeadLineWidth;
        public enumWaveformLineDashStyles nPlayHeadLineDashStyle;
        public Color colorPlayHeadLine;
        public enumLineCaps nPlayHeadLineHighCap;
        public enumLineCaps nPlayHeadLineLowCap;
        public enumLineDashCaps nPlayHeadLineDashCap;
        public int nPlayHeadLineTranspFactor;
        public bool bItemAutoRefresh;
        public bool bItemsMoveEnabled;
    }
}
