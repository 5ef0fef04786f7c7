/*
 * Enum naming no members; callers must cast a number to name another value.
 */
namespace AudioSoundEditorApi
{
    public enum enumTranspGlassType
    {
    }
}
