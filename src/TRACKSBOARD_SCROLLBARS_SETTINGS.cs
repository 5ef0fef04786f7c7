/*
 * Holds the scrollbar size, whether the top, bottom and right bars are visible, and the background
 * and thumb colours.
 */
using System.Drawing;

namespace AudioSoundEditorApi
{
    public struct TRACKSBOARD_SCROLLBARS_SETTINGS
    {
        public int nSizeInPixels;
        public bool bVisibleTop;
        public bool bVisibleBottom;
        public bool bVisibleRight;
        public Color colorBackground;
        public Color colorThumb;
    }
}
