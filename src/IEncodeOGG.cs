/*
 * Dual COM interface for OGG encoding: the mode, a float quality, an integer bitrate, a custom
 * string, a downmix flag and a resample frequency. It also pairs a mode count with per-index mode
 * descriptions.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("070F9250-31F2-41F4-9EE9-5CAE59E038ED")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEncodeOGG
    {
        enumOggEncodeModes EncodeMode { get; set; }
        float Quality { get; set; }
        int Bitrate { get; set; }
        string CustomString { get; set; }
        bool Downmix { get; set; }
        int ResampleFrequency { get; set; }
        short GetEncodeModesCount();
        string GetEncodeModeDesc(short nEncodeModeIndex);
    }
}
