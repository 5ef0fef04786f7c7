/*
 * Dual COM interface holding the FLAC encode mode, plus a mode count and a per-index description
 * lookup for listing the choices.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("DCC5C31A-5468-43F8-92FC-E6566F5CEA69")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEncodeFLAC
    {
        enumFLACEncodeModes EncodeMode { get; set; }
        short GetEncodeModesCount();
        string GetEncodeModeDesc(short nEncodeModeIndex);
    }
}
