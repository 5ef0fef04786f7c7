/*
 * Assembly-internal pair of zoom directions, with in as 0 and out as 1.
 */
namespace AudioSoundEditorApi
{
    enum enumZoomDirections
    { ZOOM_DIR_IN = 0, ZOOM_DIR_OUT = 1 };
}
