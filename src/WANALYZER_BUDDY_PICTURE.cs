/*
 * Holds a transparent colour and its factor, an alignment, a resize width and height, and a
 * keep-visible flag.
 */
using System.Drawing;

namespace AudioSoundEditorApi
{
    public struct WANALYZER_BUDDY_PICTURE
    {
        public Color colorTransp;
        public int nTranspFactor;
        public enumBuddyAlignment nAlignment;
        public int nResizeWidth;
        public int nResizeHeight;
        public bool bKeepVisible;
    }
}
