/*
 * Dual COM interface holding the CAF encode mode, with a count of modes and a description getter
 * taking a mode index.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("FB0F58F8-8852-4AE0-A0C3-042F835899D3")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEncodeCAF
    {
        enumCAFEncodeModes EncodeMode { get; set; }
        short GetEncodeModesCount();
        string GetEncodeModeDesc(short nEncodeModeIndex);
    }
}
