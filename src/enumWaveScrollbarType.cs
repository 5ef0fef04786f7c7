/*
 * Enum with no members, so values of it are bare integers.
 */
namespace AudioSoundEditorApi
{
    public enum enumWaveScrollbarType
    {
    }
}
