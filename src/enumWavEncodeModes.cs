/*
 * Enum whose one member, WAV_ENCODE_PCM_S16, takes the default value zero.
 */
namespace AudioSoundEditorApi
{
    public enum enumWavEncodeModes
    {
        WAV_ENCODE_PCM_S16
    }
}
