/*
 * Enum declaring no members, so its values carry no names here.
 */
namespace AudioSoundEditorApi
{
    public enum enumOggFrames
    {
    }
}
