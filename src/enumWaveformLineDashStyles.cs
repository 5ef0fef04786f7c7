/*
 * Enum with no members declared; its underlying type is int.
 */
namespace AudioSoundEditorApi
{
    public enum enumWaveformLineDashStyles
    {
    }
}
