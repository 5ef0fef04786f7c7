/*
 * Dual COM interface for OPUS encoding: the mode, bitrate, custom string and a downmix mode taken
 * from an enum. It also pairs a count with per-index descriptions of the modes.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("CCF10C24-D23F-4709-90A5-EB8B559FDE96")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEncodeOPUS
    {
        enumOpusEncodeModes EncodeMode { get; set; }
        int Bitrate { get; set; }
        string CustomString { get; set; }
        enumOpusDownmixModes DownmixMode { get; set; }
        short GetEncodeModesCount();
        string GetEncodeModeDesc(short nEncodeModeIndex);
    }
}
