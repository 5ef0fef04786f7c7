/*
 * Declares no members, so zero, the default, is its one ready value.
 */
namespace AudioSoundEditorApi
{
    public enum enumWaveformStereoModes
    {
    }
}
