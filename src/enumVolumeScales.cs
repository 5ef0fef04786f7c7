namespace AudioSoundEditorApi
{
    /// <summary>
    /// VolumeAutomationSetScales accepts values 0 to 1.
    /// </summary>
    public enum enumVolumeScales
    {
        SCALE_LINEAR
    }
}
