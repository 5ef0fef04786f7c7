/*
 * Enum naming no members; all of its values are unnamed int numbers.
 */
namespace AudioSoundEditorApi
{
    public enum enumTagFields
    {
    }
}
