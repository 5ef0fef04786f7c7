/*
 * Dual COM interface holding the NIST encode mode, with a mode count and a per-index description
 * lookup for listing the choices.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("3907039C-95FA-4B03-A100-3EEF93559B4B")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEncodeNIST
    {
        enumNISTEncodeModes EncodeMode { get; set; }
        short GetEncodeModesCount();
        string GetEncodeModeDesc(short nEncodeModeIndex);
    }
}
