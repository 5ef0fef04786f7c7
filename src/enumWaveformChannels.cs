/*
 * Empty enum type whose values are all unnamed int numbers.
 */
namespace AudioSoundEditorApi
{
    public enum enumWaveformChannels
    {
    }
}
