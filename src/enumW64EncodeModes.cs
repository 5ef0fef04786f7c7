/*
 * Enum with the single member W64_ENCODE_PCM_S16, valued zero by default.
 */
namespace AudioSoundEditorApi
{
    public enum enumW64EncodeModes
    {
        W64_ENCODE_PCM_S16
    }
}
