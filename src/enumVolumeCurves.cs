/*
 * Enum without members; the only value available without a cast is zero.
 */
namespace AudioSoundEditorApi
{
    public enum enumVolumeCurves
    {
    }
}
