using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    /// <summary>
    /// A class, so the engine receives a pointer to the block.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class EDITOR_ENCODING_AACP_DESC
    {
        public short nEncodeMode;
        public int nEncodeBitrate;
        [MarshalAs(UnmanagedType.LPStr)]
        public string strEncodeCustomString;
    }
}
