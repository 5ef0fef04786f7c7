/*
 * Declares an int-based enum with no named members at all.
 */
namespace AudioSoundEditorApi
{
    public enum enumSoundGenWaveTypes
    {
    }
}
