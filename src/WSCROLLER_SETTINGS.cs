/*
 * Holds the options that IWaveformScroller passes through SettingsGet and SettingsSet. SettingsSet
 * takes this struct by value, so any change the callee makes to its copy never reaches the
 * caller's instance.
 */
using System.Drawing;

namespace AudioSoundEditorApi
{
    public struct WSCROLLER_SETTINGS
    {
        public bool bAppearance3d;
        public Color colorWaveBackground;
        public Color colorWaveLinePeak;
        public Color colorWaveLineCenter;
        public Color colorPositionLine;
        public Color colorBorder;
        public int nWaveLineIntensityFactor;
        public bool bPositionLineShow;
        /// <summary>
        /// Unlike WAVEFORM_SCROLLER_SETTINGS, this struct styles the position line with a dash
        /// style, caps and transparency rather than an enumWaveformLineModes type.
        /// </summary>
        public enumWaveformLineDashStyles nPositionLineDashStyle;
        public int nPositionLineWidth;
        public enumLineCaps nPositionLineHighCap;
        public enumLineCaps nPositionLineLowCap;
        public enumLineDashCaps nPositionLineDashCap;
        public int nPositionLineTranspFactor;
        public bool bUseHalfColorsForPeaks;
        public enumWaveformStereoModes nStereoVisualizationMode;
        public enumGraphicItemMaskValues nGraphicItemsMask;
        public enumWaveScrollerAutoUpdate nUpdateSpeed;
        public float fVerticalZoomFactor;
    }
}
