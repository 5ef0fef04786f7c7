/*
 * Dual COM interface for RAW encoding: the encode mode, a big-endian byte order flag, and a count
 * with per-index mode descriptions.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("E2966643-978A-48C6-B3FB-C8653ADB08B1")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEncodeRAW
    {
        enumRAWEncodeModes EncodeMode { get; set; }
        bool UseBigEndian { get; set; }
        short GetEncodeModesCount();
        string GetEncodeModeDesc(short nEncodeModeIndex);
    }
}
