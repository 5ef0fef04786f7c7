/*
 * Memberless enum, so every value it holds is an unnamed number.
 */
namespace AudioSoundEditorApi
{
    public enum enumVstParamInfo
    {
    }
}
