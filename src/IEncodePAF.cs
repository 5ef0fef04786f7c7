/*
 * Dual COM interface holding the PAF encode mode, with a mode count and per-index descriptions for
 * listing the choices.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("D274520A-4367-4668-A105-7A1253E752E9")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEncodePAF
    {
        enumPAFEncodeModes EncodeMode { get; set; }
        short GetEncodeModesCount();
        string GetEncodeModeDesc(short nEncodeModeIndex);
    }
}
