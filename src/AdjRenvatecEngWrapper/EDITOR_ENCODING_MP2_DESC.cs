using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    /// <summary>
    /// A class, so the engine receives a pointer to the block. The b fields take 1 or 0.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class EDITOR_ENCODING_MP2_DESC
    {
        public short nEncodeMp2Mode;
        public int nEncodeMp2CBR;
        public int bEncodeMp2Downmix;
        [MarshalAs(UnmanagedType.LPStr)]
        public string strEncodeMp2CustomString;
    }
}
