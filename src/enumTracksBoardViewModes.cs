/*
 * Memberless enum whose values are plain ints under the enum type.
 */
namespace AudioSoundEditorApi
{
    public enum enumTracksBoardViewModes
    {
    }
}
