/*
 * Holds how each item is drawn: rectangle and border colours in normal and selected states, volume
 * points and their line, the amplitude line, tracker positions and title text. Boolean flags turn
 * the volume points, the volume automation and the amplitude line on.
 */
using System.Drawing;

namespace AudioSoundEditorApi
{
    public struct TRACKSBOARD_ITEM_SETTINGS
    {
        public Color colorRect;
        public Color colorRectBorder;
        public Color colorRectSelected;
        public Color colorRectSelectedBorder;
        public bool bDisplayVolumePoints;
        public Color colorVolumePointsLine;
        public Color colorVolumePoints;
        public Color colorVolumePointsSelected;
        public bool bAutoApplyVolumeAutomation;
        public bool bDisplayAmplitudeLine;
        public Color colorAmplitudeLine;
        public Color colorTrackerPosition;
        public Color colorTrackerVolumePointPos;
        /// <summary>
        /// nShowTitleText is an enumTracksBoardTitleModes value, not a bool.
        /// </summary>
        public enumTracksBoardTitleModes nShowTitleText;
        public Color colorTitleText;
        public Color colorTitleTextSel;
        public Color colorTitleTextBackground;
        public Color colorTitleTextBackgroundSel;
    }
}
