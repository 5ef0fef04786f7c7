using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    /// <summary>
    /// A class, so the engine receives a pointer to the block.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class ENCODING_MODES_DESC
    {
        public short nWavMode;
        public short nW64Mode;
        public short nAIFFMode;
        public short nAUMode;
        public short nPAFMode;
        public short nSVXMode;
        public short nNISTMode;
        public short nVOCMode;
        public short nIRCAMMode;
        public short nPVFMode;
        public short nCAFMode;
        public short nRAWMode;
        public short nFLACMode;
    }
}
