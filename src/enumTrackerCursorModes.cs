/*
 * Enum with no members; values of it come from casts or default.
 */
namespace AudioSoundEditorApi
{
    public enum enumTrackerCursorModes
    {
    }
}
