/*
 * AAC_ENCODE_VBR_QUALITY is the sole member, so it gets value 0, which is also the type's default.
 */
namespace AudioSoundEditorApi
{
    public enum enumAacEncodeModes
    {
        AAC_ENCODE_VBR_QUALITY
    }
}
