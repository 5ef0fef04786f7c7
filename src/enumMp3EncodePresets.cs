/*
 * Enum holding only MP3_PRESET_STANDARD, so its one named value is zero.
 */
namespace AudioSoundEditorApi
{
    public enum enumMp3EncodePresets
    {
        MP3_PRESET_STANDARD
    }
}
