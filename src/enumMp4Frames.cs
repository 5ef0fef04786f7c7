/*
 * Enum naming no members; any value it holds is an unnamed number.
 */
namespace AudioSoundEditorApi
{
    public enum enumMp4Frames
    {
    }
}
