/*
 * Holds the text and outline colours, the outline width, a transparency factor, an alignment and a
 * keep-visible flag.
 */
using System.Drawing;

namespace AudioSoundEditorApi
{
    public struct WANALYZER_BUDDY_TEXT
    {
        public Color colorText;
        public Color colorTextOutline;
        public int nOutlineWidth;
        public int nTranspFactor;
        public enumBuddyAlignment nAlignment;
        public bool bKeepVisible;
    }
}
