namespace AudioSoundEditorApi
{
    /// <summary>
    /// A bit mask of channels; the code names no member. The effect calls send 10000 plus the
    /// mask to the engine.
    /// </summary>
    public enum enumChannelMasks
    {
    }
}
