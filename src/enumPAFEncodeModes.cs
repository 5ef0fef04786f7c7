/*
 * Enum whose single member, PAF_ENCODE_PCM_S16, is implicitly zero.
 */
namespace AudioSoundEditorApi
{
    public enum enumPAFEncodeModes
    {
        PAF_ENCODE_PCM_S16
    }
}
