/*
 * Enum with no named members; its default value is zero, like any enum.
 */
namespace AudioSoundEditorApi
{
    public enum enumMultiChanDownmixModes
    {
    }
}
