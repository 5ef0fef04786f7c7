/*
 * Dual COM interface holding the SVX encode mode, with a mode count and a per-index description
 * lookup for listing the choices.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("12CC070F-5D63-4431-82BF-063767596DA5")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEncodeSVX
    {
        enumSVXEncodeModes EncodeMode { get; set; }
        short GetEncodeModesCount();
        string GetEncodeModeDesc(short nEncodeModeIndex);
    }
}
