/*
 * Enum whose single member, MP3_ENCODE_PRESETS, is implicitly numbered zero by the language.
 */
namespace AudioSoundEditorApi
{
    public enum enumMp3EncodeModes
    {
        MP3_ENCODE_PRESETS
    }
}
