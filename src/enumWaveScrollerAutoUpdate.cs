/*
 * Memberless enum; any value other than default needs a cast.
 */
namespace AudioSoundEditorApi
{
    public enum enumWaveScrollerAutoUpdate
    {
    }
}
