namespace AudioSoundEditorApi
{
    /// <summary>
    /// The code names no member; it only casts the engine's number to it.
    /// </summary>
    public enum enumHorizontalLineChannel
    {
    }
}
