/*
 * Declares an empty enum; its default value, zero, has no name.
 */
namespace AudioSoundEditorApi
{
    public enum enumWaveAnalyzerViewModes
    {
    }
}
