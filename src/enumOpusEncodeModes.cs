/*
 * Enum with an empty member list; its default value is zero.
 */
namespace AudioSoundEditorApi
{
    public enum enumOpusEncodeModes
    {
    }
}
