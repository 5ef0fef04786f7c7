namespace AudioSoundEditorApi
{
    /// <summary>
    /// A set of available tag types, combined as bits. ALL_AnalyzeSound* also return
    /// negative error codes through this type.
    /// </summary>
    public enum enumTagAvailable
    {
    }
}
