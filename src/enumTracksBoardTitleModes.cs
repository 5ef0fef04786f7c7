/*
 * Enum with nothing declared; its default, zero, needs no cast.
 */
namespace AudioSoundEditorApi
{
    public enum enumTracksBoardTitleModes
    {
    }
}
