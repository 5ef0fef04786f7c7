using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    [StructLayout(LayoutKind.Sequential)]
    public struct VstEditorInfo_DLL
    {
        /// <summary>
        /// Flags are int-sized here, unlike the short flags of the display structs.
        /// </summary>
        public int bIsEditorAvailable;
        public int bIsEditorVisible;
        public int nEditorLeft;
        public int nEditorTop;
        public int nEditorWidth;
        public int nEditorHeight;
    }
}
