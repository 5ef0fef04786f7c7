/*
 * Dual COM interface holding the VOC encode mode, plus a mode count and per-index descriptions so
 * callers can list the options.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("3C839217-8012-4481-8A0E-1B692E7B6268")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEncodeVOC
    {
        enumVOCEncodeModes EncodeMode { get; set; }
        short GetEncodeModesCount();
        string GetEncodeModeDesc(short nEncodeModeIndex);
    }
}
