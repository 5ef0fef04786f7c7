/*
 * The three modes take the implicit values 0, 1 and 2, so inserting a member renumbers the ones
 * after it.
 */
namespace AudioSoundEditorApi
{
    public enum enumAcmEncodeModes
    {
        ACM_ENCODE_USE_CODEC_INDEX,
        ACM_ENCODE_USE_WAV_FORMAT,
        ACM_ENCODE_USE_WAV_FORMAT_FROM_URL
    }
}
