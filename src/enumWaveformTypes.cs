/*
 * Memberless enum; the tests' bitmap saves pass its default, zero.
 */
namespace AudioSoundEditorApi
{
    public enum enumWaveformTypes
    {
    }
}
