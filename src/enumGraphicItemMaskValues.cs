namespace AudioSoundEditorApi
{
    /// <summary>
    /// A bit mask of graphic item types; the code names no member and passes the combined
    /// value to the engine as an int.
    /// </summary>
    public enum enumGraphicItemMaskValues
    {
    }
}
