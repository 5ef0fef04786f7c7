/*
 * Enum without named members; zero is the value it defaults to.
 */
namespace AudioSoundEditorApi
{
    public enum enumWaveSnapshotViewMode
    {
    }
}
