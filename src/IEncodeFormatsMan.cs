/*
 * Dual COM interface that hands out one settings object per output format through its Get methods.
 * FormatToUse holds the selected format as an enumEncodingFormats value. Early-bound COM clients
 * depend on the dual interface's member order, so new members belong at the end.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("7A69ABF0-D9A1-4D51-BF98-FACD477838B1")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEncodeFormatsMan
    {
        EncodeWAV WAVGet();
        EncodeWMA WMAGet();
        EncodeMP3 MP3Get();
        EncodeOGG OGGGet();
        EncodeAAC AACGet();
        EncodeACM ACMGet();
        EncodeW64 W64Get();
        EncodeAIFF AIFFGet();
        EncodeAU AUGet();
        EncodePAF PAFGet();
        EncodeSVX SVXGet();
        EncodeNIST NISTGet();
        EncodeVOC VOCGet();
        EncodeIRCAM IRCAMGet();
        EncodePVF PVFGet();
        EncodeCAF CAFGet();
        EncodeRAW RAWGet();
        EncodeFLAC FLACGet();
        EncodeMP2 MP2Get();
        EncodeOPUS OPUSGet();
        EncodeAACPlus AACPlusGet();
        enumEncodingFormats FormatToUse { get; set; }
    }
}
