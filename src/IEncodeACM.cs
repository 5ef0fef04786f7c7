/*
 * Dual COM interface for choosing an ACM codec and one of its formats by index, listing codec and
 * format counts and descriptions, and copying a format's wave data out or in.
 * GetCodecFormatWavDataLength reports a size through its ref parameter, which the caller then
 * passes along with a buffer to GetCodecFormatWavData.
 */
using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("9D3109C1-E676-448D-9F5C-555677A2FE13")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEncodeACM
    {
        enumAcmEncodeModes EncodeMode { get; set; }
        short CodecIndex { get; set; }
        short CodecFormatIndex { get; set; }
        enumErrorCodes InitCodecs();
        int GetCodecsCount();
        string GetCodecDesc(short nCodecIndex);
        int GetCodecFormatsCount(short nCodecIndex);
        string GetCodecFormatDesc(short nCodecIndex, short nCodecFormatIndex);
        enumErrorCodes GetCodecFormatWavDataLength(short nCodecIndex, short nFormatIndex, ref int sizeWavData);
        enumErrorCodes GetCodecFormatWavData(short nCodecIndex, short nFormatIndex, byte[] pWavData, int sizeWavData);
        /// <summary>
        /// Each byte-array overload has an IntPtr twin for unmanaged memory. COM has no
        /// overloading, so the exported type library gives one of each pair a decorated name.
        /// </summary>
        enumErrorCodes GetCodecFormatWavData(short nCodecIndex, short nFormatIndex, IntPtr pWavData, int sizeWavData);
        enumErrorCodes SetCodecFormatWavData(byte[] pWavData, int sizeWavData);
        enumErrorCodes SetCodecFormatWavData(IntPtr pWavData, int sizeWavData);
    }
}
