/*
 * Enum with one member, PVF_ENCODE_PCM_S16, whose implicit value is zero.
 */
namespace AudioSoundEditorApi
{
    public enum enumPVFEncodeModes
    {
        PVF_ENCODE_PCM_S16
    }
}
