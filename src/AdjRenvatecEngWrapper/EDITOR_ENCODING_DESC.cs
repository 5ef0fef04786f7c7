using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    /// <summary>
    /// A class, so the engine receives a pointer to the block. The b fields take 1 or 0.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class EDITOR_ENCODING_DESC
    {
        /// <summary>
        /// Sequential layout means field order and types must match the engine's block. Moving or
        /// retyping one field shifts the offset of every field after it.
        /// </summary>
        public short nEncodeFormat;
        public short nEncodeWmaMode;
        public int nEncodeWmaVBRQuality;
        public int nEncodeWmaCBR;
        public short nEncodeOggMode;
        public float fEncodeOggQuality;
        public int nEncodeOggBitrate;
        public int nEncodeOggResampleFreq;
        public int bEncodeOggDownmix;
        public short nEncodeMp3Mode;
        public short nEncodeMp3Presets;
        public int nEncodeMp3ABR;
        public int nEncodeMp3CBR;
        public int bEncodeMp3Downmix;
        /// <summary>
        /// LPStr passes a pointer to a null-terminated ANSI copy, so characters outside the ANSI
        /// code page do not survive.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string strEncodeOggCustomString;
        [MarshalAs(UnmanagedType.LPStr)]
        public string strEncodeMp3CustomString;
        public short nEncodeAacMode;
        public float fEncodeAacQuality;
        public int bEncodeAacWrapMp4;
        [MarshalAs(UnmanagedType.LPStr)]
        public string strEncodeAacCustomString;
        public int nEncodeWmaProfile;
    }
}
