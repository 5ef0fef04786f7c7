/*
 * Enum naming no members; any int can be cast to it.
 */
namespace AudioSoundEditorApi
{
    public enum enumWaveAnalyzerRectangles
    {
    }
}
