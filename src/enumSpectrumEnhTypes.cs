/*
 * Enum without members; its values are plain integers with no names.
 */
namespace AudioSoundEditorApi
{
    public enum enumSpectrumEnhTypes
    {
    }
}
