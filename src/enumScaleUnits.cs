/*
 * Memberless enum; in the tests SeekSound receives it as a cast zero.
 */
namespace AudioSoundEditorApi
{
    public enum enumScaleUnits
    {
    }
}
