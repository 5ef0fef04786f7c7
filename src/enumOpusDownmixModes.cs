/*
 * Declares no members; naming any value besides the default needs a cast.
 */
namespace AudioSoundEditorApi
{
    public enum enumOpusDownmixModes
    {
    }
}
