/*
 * AM_BAR_HORIZONTAL is the sole member, so it gets value 0, which is also the type's default.
 */
namespace AudioSoundEditorApi
{
    public enum enumGraphicBarOrientations
    {
        AM_BAR_HORIZONTAL
    }
}
