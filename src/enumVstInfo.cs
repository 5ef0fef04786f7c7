/*
 * Enum declaring no members; its underlying type is int by default.
 */
namespace AudioSoundEditorApi
{
    public enum enumVstInfo
    {
    }
}
