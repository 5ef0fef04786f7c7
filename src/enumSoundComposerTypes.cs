/*
 * No members declared; zero, the default, is its only value without a cast.
 */
namespace AudioSoundEditorApi
{
    public enum enumSoundComposerTypes
    {
    }
}
