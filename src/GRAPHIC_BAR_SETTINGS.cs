/*
 * Gathers a graphic bar's orientation, shape, three colors and three on/off flags into one value
 * type, which the graphic bar manager's settings calls read and write.
 */
using System.Drawing;

namespace AudioSoundEditorApi
{
    public struct GRAPHIC_BAR_SETTINGS
    {
        public enumGraphicBarOrientations nOrientation;
        public bool bAppearance3d;
        public bool bSmoothing;
        public bool bAutomaticDrop;
        public Color colorStart;
        public Color colorEnd;
        public Color colorBackground;
        public enumGraphicBarShapes nShape;
    }
}
