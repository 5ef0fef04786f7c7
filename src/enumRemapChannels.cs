/*
 * Declares no members; any value used with it is a bare number.
 */
namespace AudioSoundEditorApi
{
    public enum enumRemapChannels
    {
    }
}
