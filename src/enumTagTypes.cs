namespace AudioSoundEditorApi
{
    /// <summary>
    /// Tag format selectors, passed to the engine as short.
    /// </summary>
    public enum enumTagTypes
    {
        TT_ID3V2_2,
        TT_APE,
        TT_ASF,
        TT_MP4,
        TT_OGG,
        TT_FLAC,
        TT_RIFF
    }
}
