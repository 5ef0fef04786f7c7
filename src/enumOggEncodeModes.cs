/*
 * Enum with one member, OGG_ENCODE_BITRATE, which equals zero by default.
 */
namespace AudioSoundEditorApi
{
    public enum enumOggEncodeModes
    {
        OGG_ENCODE_BITRATE
    }
}
