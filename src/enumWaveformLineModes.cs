/*
 * Memberless enum; VerticalLineAdd receives its default, zero, in the tests.
 */
namespace AudioSoundEditorApi
{
    public enum enumWaveformLineModes
    {
    }
}
