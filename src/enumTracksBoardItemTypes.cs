/*
 * Empty enum: every value is an unnamed int, zero by default.
 */
namespace AudioSoundEditorApi
{
    public enum enumTracksBoardItemTypes
    {
    }
}
