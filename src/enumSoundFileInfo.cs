/*
 * Memberless enum that SoundFileInfoGet takes as its second argument, cast from numbers.
 */
namespace AudioSoundEditorApi
{
    public enum enumSoundFileInfo
    {
    }
}
