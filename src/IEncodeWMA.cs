/*
 * Dual COM interface for WMA encoding: the mode, plus CBR, quality and profile as integers. Each
 * lookup pairs a count with an index-based getter. Bitrates and VBR qualities are listed per input
 * device and format index, or per frequency and channel count in the Ex forms. Profiles and CBR
 * values have their own count and getter pairs.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("DEFADBE0-4D77-47AB-A629-1FACDCED41FB")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEncodeWMA
    {
        enumWmaEncodeModes EncodeMode { get; set; }
        int CBR { get; set; }
        int Quality { get; set; }
        int Profile { get; set; }
        short GetEncodeModesCount();
        string GetEncodeModeDesc(short nEncodeModeIndex);
        short GetEncodingBitratesCount(short nInputDevice, short nFormatIndex);
        int GetEncodingBitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex);
        short GetEncodingVBRQualitiesCount(short nInputDevice, short nFormatIndex);
        int GetEncodingVBRQuality(short nInputDevice, short nFormatIndex, short nBitrateIndex);
        short GetEncodingBitratesCountEx(int nFrequency, short nChannels);
        int GetEncodingBitrateEx(int nFrequency, short nChannels, short nBitrateIndex);
        short GetEncodingVBRQualitiesCountEx(int nFrequency, short nChannels);
        int GetEncodingVBRQualityEx(int nFrequency, short nChannels, short nBitrateIndex);
        short GetEncodingProfileCount();
        /// <summary>
        /// Returns the profile's text and fills the frequency, channel count, an info value and the
        /// encode mode through ref parameters. The Pro variant below also reports bits per sample.
        /// </summary>
        string GetEncodingProfileInfo(short nIndexProfile, ref int nFrequency, ref short nChannels, ref int nInfo, ref enumWmaEncodeModes nEncodeMode);
        short GetEncodingProfileProCount();
        string GetEncodingProfileProInfo(short nIndexProfile, ref int nFrequency, ref short nChannels, ref short nBitsPerSample, ref int nInfo, ref enumWmaEncodeModes nEncodeMode);
        short GetEncodingCBRCount(int nFrequency, short nChannels, enumWmaEncodeModes nEncodeMode);
        int GetEncodingCBR(int nFrequency, short nChannels, enumWmaEncodeModes nEncodeMode, short nBitrateIndex);
    }
}
