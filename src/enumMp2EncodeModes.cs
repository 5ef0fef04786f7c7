/*
 * Enum with one member, MP2_ENCODE_CBR, which takes the default value zero.
 */
namespace AudioSoundEditorApi
{
    public enum enumMp2EncodeModes
    {
        MP2_ENCODE_CBR
    }
}
