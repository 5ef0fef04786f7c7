namespace AudioSoundEditorApi
{
    /// <summary>
    /// Speaker bits; TrackBoardItemSpeakerGet values are cast here unchecked.
    /// </summary>
    public enum enumSpeakers
    {
    }
}
