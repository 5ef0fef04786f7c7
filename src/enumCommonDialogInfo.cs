/*
 * These selectors are numbered 0 to 5 in declaration order: COMMON_DLG_FULLPATHNAME is 0 and
 * COMMON_DLG_FILTER_INDEX is 5.
 */
namespace AudioSoundEditorApi
{
    public enum enumCommonDialogInfo
    {
        COMMON_DLG_FULLPATHNAME,
        COMMON_DLG_PATH,
        COMMON_DLG_FILENAME,
        COMMON_DLG_FILENAME_NOEXT,
        COMMON_DLG_EXT,
        COMMON_DLG_FILTER_INDEX
    }
}
