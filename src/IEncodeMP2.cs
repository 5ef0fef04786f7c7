/*
 * Dual COM interface for MP2 encoding: the mode, CBR value, custom string and downmix flag. It
 * also lists modes, and offers a count-and-index lookup of the bitrates available for a given
 * frequency.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("8CF53E1E-E9E7-4DFA-A21F-922F051CE04A")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEncodeMP2
    {
        enumMp2EncodeModes EncodeMode { get; set; }
        int CBR { get; set; }
        string CustomString { get; set; }
        bool Downmix { get; set; }
        short GetEncodeModesCount();
        string GetEncodeModeDesc(short nEncodeModeIndex);
        short GetTwoLameEncodingBitratesCountEx(int nFrequency);
        int GetTwoLameEncodingBitrateEx(int nFrequency, short nBitrateIndex);
    }
}
