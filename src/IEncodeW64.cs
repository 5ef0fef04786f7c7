/*
 * Dual COM interface holding the W64 encode mode, with a count of modes and a description getter
 * that takes a mode index.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("F6F9C443-7A39-4671-AF7A-90B98BF1EE0F")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEncodeW64
    {
        enumW64EncodeModes EncodeMode { get; set; }
        short GetEncodeModesCount();
        string GetEncodeModeDesc(short nEncodeModeIndex);
    }
}
