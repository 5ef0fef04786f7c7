using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    [StructLayout(LayoutKind.Sequential)]
    public struct WANALYZER_BUDDY_PICTURE_DLL
    {
        public int colorTransp;
        public int nTranspFactor;
        public int nAlignment;
        public int nResizeWidth;
        public int nResizeHeight;
        /// <summary>
        /// This trailing short sits at offset 20, and the block is padded to 24 bytes.
        /// </summary>
        public short bKeepVisible;
    }
}
