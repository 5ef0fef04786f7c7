namespace AudioSoundEditorApi
{
    /// <summary>
    /// The code names no member; it only converts between the value and the engine's number.
    /// </summary>
    public enum enumGraphicBarShapes
    {
    }
}
