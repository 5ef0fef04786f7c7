/*
 * Enum whose only member, VOC_ENCODE_PCM_S16, is implicitly zero.
 */
namespace AudioSoundEditorApi
{
    public enum enumVOCEncodeModes
    {
        VOC_ENCODE_PCM_S16
    }
}
