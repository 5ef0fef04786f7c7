/*
 * Dual COM interface holding the WAV encode mode, with a mode count and per-index descriptions for
 * listing the choices.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("84931EF5-02DF-4B39-B936-2894BD571E70")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEncodeWAV
    {
        enumWavEncodeModes EncodeMode { get; set; }
        short GetEncodeModesCount();
        string GetEncodeModeDesc(short nEncodeModeIndex);
    }
}
