/*
 * Extends WAVEFORM_ANALYZER_SETTINGS. Its first 22 fields match that struct in order, with
 * fZoomFactor renamed fHorizontalZoomFactor, and the remaining fields are added after them. A
 * default instance has every bool false, every number 0 and every colour equal to Color.Empty.
 */
using System.Drawing;

namespace AudioSoundEditorApi
{
    public struct WAVEFORM_ANALYZER_SETTINGS_2
    {
        public bool bAppearance3d;
        public Color colorWaveLine;
        public Color colorWaveBackground;
        public Color colorWavePositionLine;
        public Color colorWavePlaybackLine;
        public Color colorRulersBackground;
        public Color colorRulersLines;
        public Color colorRulersText;
        public Color colorScrollbarsBackground;
        public Color colorScrollbarsThumb;
        public bool bRulerAmplitudeVisibleLeft;
        public bool bRulerAmplitudeVisibleRight;
        public bool bRulerTimeVisibleTop;
        public bool bRulerTimeVisibleBottom;
        public bool bScrollbarVisibleTop;
        public bool bScrollbarVisibleBottom;
        public enumAnalyzerResolutions nResolution;
        public float fHorizontalZoomFactor;
        public enumWaveformStereoModes nStereoVisualizationMode;
        public enumWaveformLineModes nWavePositionLineType;
        public enumWaveformLineModes nWavePlaybackLineType;
        public bool bWavePlaybackLineVisible;
        /// <summary>
        /// The added fields begin here: vertical zoom, the volume-level and time line colours, half
        /// colours for peaks, an enumVolumeScales scale type and bInvalidateAll.
        /// </summary>
        public float fVerticalZoomFactor;
        public Color colorVolumeLevelLine;
        public Color colorTimeLine;
        public bool bUseHalfColorsForPeaks;
        public enumVolumeScales nScaleType;
        public bool bInvalidateAll;
    }
}
