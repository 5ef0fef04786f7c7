using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    /// <summary>
    /// A class, so the engine receives a pointer to the block.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class EDITOR_ENCODING_OPUS_DESC
    {
        public short nEncodeOpusMode;
        public int nEncodeOpusBitrate;
        public short nEncodeOpusDownmixMode;
        [MarshalAs(UnmanagedType.LPStr)]
        public string strEncodeOpusCustomString;
    }
}
