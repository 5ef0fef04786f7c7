/*
 * Dual COM interface holding the AU encode mode, plus a mode count and per-index descriptions so
 * callers can list the options.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("40DADE6A-5BDA-47F4-ACC1-34517F241C4D")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEncodeAU
    {
        enumAUEncodeModes EncodeMode { get; set; }
        short GetEncodeModesCount();
        string GetEncodeModeDesc(short nEncodeModeIndex);
    }
}
