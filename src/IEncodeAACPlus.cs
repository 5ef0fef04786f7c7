/*
 * Dual COM interface for AAC Plus encoding settings: the encode mode, an integer CBR value and a
 * custom string. It also pairs a count with per-index descriptions of the modes.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("4BB38969-5C95-47FD-AE32-55C3B16D1577")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEncodeAACPlus
    {
        enumAacPlusEncodeModes EncodeMode { get; set; }
        int CBR { get; set; }
        string CustomString { get; set; }
        short GetEncodeModesCount();
        string GetEncodeModeDesc(short nEncodeModeIndex);
    }
}
