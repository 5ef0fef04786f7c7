/*
 * Enum whose only member, WT_SPECTRUM_ENH, is numbered zero.
 */
namespace AudioSoundEditorApi
{
    public enum enumWindowType
    {
        WT_SPECTRUM_ENH
    }
}
