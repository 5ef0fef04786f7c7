/*
 * Dual COM interface holding the PVF encode mode, plus a count of modes and a description getter
 * that takes a mode index.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("DDBB0260-B07C-47EF-962A-6B25407ED249")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEncodePVF
    {
        enumPVFEncodeModes EncodeMode { get; set; }
        short GetEncodeModesCount();
        string GetEncodeModeDesc(short nEncodeModeIndex);
    }
}
