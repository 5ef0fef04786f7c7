/*
 * Holds scrollbar options: height, type, top and bottom visibility, and the background, thumb and
 * visible-range colours. It also holds how the visible range is drawn, whether the bar works
 * during playback, and transparent-glass settings.
 */
using System.Drawing;

namespace AudioSoundEditorApi
{
    public struct WANALYZER_SCROLLBARS_SETTINGS
    {
        public int nHeightInPixels;
        public enumWaveScrollbarType nType;
        /// <summary>
        /// The enumGraphicItemMaskValues type is a bit mask, so several values can be combined with
        /// | into this one field.
        /// </summary>
        public enumGraphicItemMaskValues nGraphicItemsMask;
        public bool bVisibleTop;
        public bool bVisibleBottom;
        public Color colorBackground;
        public Color colorThumb;
        public Color colorVisibleRange;
        public enumScrollbarWaveVisibleRangeType nVisibleRangeType;
        public int nVisibleRangeTranspGlassFactor;
        public int nVisibleRangeLinesWidth;
        public bool bEnabledDuringPlayback;
        public enumTranspGlassType nTransparentGlassType;
        public int nTransparentGlassPos3D;
        public bool bTransparentGlassInvert3D;
    }
}
