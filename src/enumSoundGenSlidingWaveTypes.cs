/*
 * Enum declaring nothing; a cast turns any int into one of its values.
 */
namespace AudioSoundEditorApi
{
    public enum enumSoundGenSlidingWaveTypes
    {
    }
}
