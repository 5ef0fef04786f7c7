namespace AudioSoundEditorApi
{
    /// <summary>
    /// Format identifiers sent to the engine: each Encode class passes its own to the mode queries,
    /// and the editor passes FormatToUse whenever it writes encoded output.
    /// </summary>
    public enum enumEncodingFormats
    {
        ENCODING_FORMAT_WAV = 1,
        ENCODING_FORMAT_MP3 = 2,
        ENCODING_FORMAT_WMA = 3,
        ENCODING_FORMAT_OGG = 4,
        ENCODING_FORMAT_AAC = 5,
        ENCODING_FORMAT_ACM = 6,
        ENCODING_FORMAT_AIFF = 7,
        ENCODING_FORMAT_AU = 8,
        ENCODING_FORMAT_PAF = 10,
        ENCODING_FORMAT_SVX = 11,
        ENCODING_FORMAT_NIST = 12,
        ENCODING_FORMAT_IRCAM = 13,
        ENCODING_FORMAT_VOC = 14,
        ENCODING_FORMAT_W64 = 15,
        ENCODING_FORMAT_PVF = 16,
        ENCODING_FORMAT_CAF = 17,
        ENCODING_FORMAT_RAW = 18,
        ENCODING_FORMAT_FLAC = 19,
        ENCODING_FORMAT_MP2 = 20,
        ENCODING_FORMAT_OPUS = 21,
        ENCODING_FORMAT_AACPLUS = 22
    }
}
