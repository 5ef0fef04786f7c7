/*
 * Memberless enum type; zero is its default and no name exists for it.
 */
namespace AudioSoundEditorApi
{
    public enum enumSpectrumEnhWindowTypes
    {
    }
}
