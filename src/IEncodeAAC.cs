/*
 * Exposes AAC encoder settings to COM as a dual interface: the encode mode, a float quality, a
 * custom string and an MP4 wrapping flag. It also pairs a mode count with a per-index description
 * lookup.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("7961CC53-587E-4712-8E42-2B5762A682C7")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEncodeAAC
    {
        enumAacEncodeModes EncodeMode { get; set; }
        float Quality { get; set; }
        string CustomString { get; set; }
        bool WrapInMP4 { get; set; }
        short GetEncodeModesCount();
        string GetEncodeModeDesc(short nEncodeModeIndex);
    }
}
