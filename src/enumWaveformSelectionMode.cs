/*
 * Enum naming no values; a cast yields any int as one of its values.
 */
namespace AudioSoundEditorApi
{
    public enum enumWaveformSelectionMode
    {
    }
}
