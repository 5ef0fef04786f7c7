namespace AudioSoundEditorApi
{
    /// <summary>
    /// VolumeAutomationSetScales accepts values 0 to 2.
    /// </summary>
    public enum enumVolumeAutomationPosUnits
    {
        VA_POS_UNIT_PERCENTAGE
    }
}
