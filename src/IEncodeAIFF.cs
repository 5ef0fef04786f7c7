/*
 * Dual COM interface holding the AIFF encode mode, with a mode count and a per-index description
 * lookup for listing the choices.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("80F74862-128C-4C73-A0C8-2B75C78E90FC")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEncodeAIFF
    {
        enumAIFFEncodeModes EncodeMode { get; set; }
        short GetEncodeModesCount();
        string GetEncodeModeDesc(short nEncodeModeIndex);
    }
}
