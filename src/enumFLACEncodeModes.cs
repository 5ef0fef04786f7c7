/*
 * FLAC_ENCODE_PCM_S16 is the sole member, so it gets value 0, which is also the type's default.
 */
namespace AudioSoundEditorApi
{
    public enum enumFLACEncodeModes
    {
        FLAC_ENCODE_PCM_S16
    }
}
