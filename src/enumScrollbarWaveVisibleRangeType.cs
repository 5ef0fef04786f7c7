/*
 * Enum naming no values; its underlying type is the default, int.
 */
namespace AudioSoundEditorApi
{
    public enum enumScrollbarWaveVisibleRangeType
    {
    }
}
