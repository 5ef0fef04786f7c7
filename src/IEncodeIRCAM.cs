/*
 * Dual COM interface holding the IRCAM encode mode, with a mode count and per-index descriptions
 * for listing the choices.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("5C616710-5215-4DB0-B330-87EB3EE73B97")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEncodeIRCAM
    {
        enumIRCAMEncodeModes EncodeMode { get; set; }
        short GetEncodeModesCount();
        string GetEncodeModeDesc(short nEncodeModeIndex);
    }
}
