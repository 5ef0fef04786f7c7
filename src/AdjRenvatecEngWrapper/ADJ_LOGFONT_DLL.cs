using System;
using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    /// <summary>
    /// The engine's font struct: the LOGFONT fields without the face name, which the engine
    /// passes as a separate string.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ADJ_LOGFONT_DLL
    {
        public int lfHeight;
        public int lfWidth;
        public int lfEscapement;
        public int lfOrientation;
        public int lfWeight;
        public byte lfItalic;
        public byte lfUnderline;
        public byte lfStrikeOut;
        public byte lfCharSet;
        public byte lfOutPrecision;
        public byte lfClipPrecision;
        public byte lfQuality;
        public byte lfPitchAndFamily;
    }
}
