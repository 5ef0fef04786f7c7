/*
 * Empty member list, so the values of this enum are unnamed integers.
 */
namespace AudioSoundEditorApi
{
    public enum enumSapiVoiceAttributes
    {
    }
}
