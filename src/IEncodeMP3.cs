/*
 * Dual COM interface for MP3 encoding: the mode, CBR, preset, ABR, custom string and downmix flag.
 * It also lists modes and offers bitrate lookups, each pairing a count with an index-based getter.
 */
using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("3929C9A6-A83F-4EAE-BA8A-B678A7E3A323")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEncodeMP3
    {
        enumMp3EncodeModes EncodeMode { get; set; }
        int CBR { get; set; }
        enumMp3EncodePresets Preset { get; set; }
        int ABR { get; set; }
        string CustomString { get; set; }
        bool Downmix { get; set; }
        short GetEncodeModesCount();
        string GetEncodeModeDesc(short nEncodeModeIndex);
        /// <summary>
        /// These bitrate lookups are keyed by an input device and a format index, while the Ex pair
        /// below takes a frequency directly.
        /// </summary>
        short GetLameEncodingBitratesCount(short nInputDevice, short nFormatIndex);
        int GetLameEncodingBitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex);
        short GetLameEncodingBitratesCountEx(Int32 nFrequency);
        int GetLameEncodingBitrateEx(Int32 nFrequency, short nBitrateIndex);
    }
}
