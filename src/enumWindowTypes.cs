/*
 * Names seven window types; values run implicitly from 0 for Bartlett to 6 for Welch.
 */
namespace AudioSoundEditorApi
{
    public enum enumWindowTypes
    {
        WINDOW_YYPE_BARTLETT, WINDOW_YYPE_BLACKMAN, WINDOW_YYPE_GAUSSIAN, WINDOW_YYPE_HAMMING
        , WINDOW_YYPE_HANNING, WINDOW_YYPE_HARRIS, WINDOW_YYPE_WELCH
    }
}
