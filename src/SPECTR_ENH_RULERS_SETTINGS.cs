/*
 * Holds ruler options: whether the scale is linear, whether each of the four side scales is
 * visible, and the background, tick and text colours.
 */
using System.Drawing;

namespace AudioSoundEditorApi
{
    public struct SPECTR_ENH_RULERS_SETTINGS
    {
        public bool bLinearScale;
        public bool bScaleTopVisible;
        public bool bScaleBottomVisible;
        public bool bScaleLeftVisible;
        public bool bScaleRightVisible;
        public Color colorBackground;
        public Color colorTicks;
        public Color colorText;
    }
}
