namespace AudioSoundEditorApi
{
    /// <summary>
    /// The code names no member; it only passes the value to the engine as a number.
    /// </summary>
    public enum enumId3v2Encodings
    {
    }
}
