using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    [StructLayout(LayoutKind.Sequential)]
    public struct WANALYZER_BUDDY_TEXT_DLL
    {
        public int colorText;
        public int colorTextOutline;
        public int nOutlineWidth;
        public int nTranspFactor;
        public int nAlignment;
        /// <summary>
        /// This trailing short sits at offset 20, and the block is padded to 24 bytes.
        /// </summary>
        public short bKeepVisible;
    }
}
