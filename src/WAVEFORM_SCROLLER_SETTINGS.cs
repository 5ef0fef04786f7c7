/*
 * Holds the options that IWaveformScroller passes by ref through GetGraphicalSettings and
 * SetGraphicalSettings. These are a 3D look, the background, waveform, position line and border
 * colours, the position line's width, type and visibility, a stereo mode, an update speed and two
 * display flags.
 */
using System.Drawing;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// bVerticalLinesShow travels to the engine as bShowMaskedGraphicItems.
    /// </summary>
    public struct WAVEFORM_SCROLLER_SETTINGS
    {
        public bool bAppearance3d;
        public Color colorBackground;
        public Color colorWaveform;
        public Color colorPositionLine;
        public Color colorBorder;
        public int nPositionLineWidth;
        public enumWaveformLineModes nPositionLineType;
        public bool bUseHalfColorsForPeaks;
        public enumWaveformStereoModes nStereoVisualizationMode;
        public bool bPositionLineShow;
        public bool bVerticalLinesShow;
        public enumWaveScrollerAutoUpdate nUpdateSpeed;
    }
}
