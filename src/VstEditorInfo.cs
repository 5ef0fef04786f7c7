/*
 * Reports whether an editor exists and is visible, together with its left, top, width and height.
 */
namespace AudioSoundEditorApi
{
    public struct VstEditorInfo
    {
        public bool bIsEditorAvailable;
        public bool bIsEditorVisible;
        public int nEditorLeft;
        public int nEditorTop;
        public int nEditorWidth;
        public int nEditorHeight;
    }
}
