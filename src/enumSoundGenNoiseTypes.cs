/*
 * Enum with an empty body, so every value it carries goes unnamed.
 */
namespace AudioSoundEditorApi
{
    public enum enumSoundGenNoiseTypes
    {
    }
}
