/*
 * Declares no members, so a value of this type has no name.
 */
namespace AudioSoundEditorApi
{
    public enum enumTracksBoardRectangles
    {
    }
}
