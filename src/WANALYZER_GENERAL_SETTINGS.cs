/*
 * Holds the analyzer's overall options: a 3D look, resolution, and horizontal and vertical zoom.
 * It also holds two separately styled lines, position and playback, plus time-ruler vertical lines
 * and automatic refresh.
 */
using System.Drawing;

namespace AudioSoundEditorApi
{
    public struct WANALYZER_GENERAL_SETTINGS
    {
        public bool bAppearance3d;
        public enumAnalyzerResolutions nResolution;
        public float fHorizontalZoomFactor;
        public float fVerticalZoomFactor;
        public int nPositionLineWidth;
        public enumWaveformLineDashStyles nPositionLineDashStyle;
        public Color colorPositionLine;
        /// <summary>
        /// Each line is described by width, dash style, colour, high and low caps, dash cap and
        /// transparency. Only the playback line has a visibility flag, and its cap fields come
        /// after the position line's caps rather than next to its other fields.
        /// </summary>
        public bool bPlaybackLineVisible;
        public int nPlaybackLineWidth;
        public enumWaveformLineDashStyles nPlaybackLineDashStyle;
        public Color colorPlaybackLine;
        public enumLineCaps nPositionLineHighCap;
        public enumLineCaps nPositionLineLowCap;
        public enumLineDashCaps nPositionLineDashCap;
        public int nPositionLineTranspFactor;
        public enumLineCaps nPlaybackLineHighCap;
        public enumLineCaps nPlaybackLineLowCap;
        public enumLineDashCaps nPlaybackLineDashCap;
        public int nPlaybackLineTranspFactor;
        public bool bVerticalLinesOnTimeRuler;
        public bool bAutoRefresh;
    }
}
