/*
 * Enum whose sole member, NIST_ENCODE_PCM_S16, takes the value zero.
 */
namespace AudioSoundEditorApi
{
    public enum enumNISTEncodeModes
    {
        NIST_ENCODE_PCM_S16
    }
}
