/*
 * Enum whose lone member, SVX_ENCODE_PCM_S16, has the default value zero.
 */
namespace AudioSoundEditorApi
{
    public enum enumSVXEncodeModes
    {
        SVX_ENCODE_PCM_S16
    }
}
