/*
 * Its one member, RAW_ENCODE_PCM_S16, is zero; the tests' raw loads pass it.
 */
namespace AudioSoundEditorApi
{
    public enum enumRAWEncodeModes
    {
        RAW_ENCODE_PCM_S16
    }
}
