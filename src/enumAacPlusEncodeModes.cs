/*
 * AACPLUS_ENCODE_MPEG4_HE is the sole member, so it gets value 0, which is also the type's
 * default.
 */
namespace AudioSoundEditorApi
{
    public enum enumAacPlusEncodeModes
    {
        AACPLUS_ENCODE_MPEG4_HE
    }
}
