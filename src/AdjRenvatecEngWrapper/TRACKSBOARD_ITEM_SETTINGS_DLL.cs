using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct TRACKSBOARD_ITEM_SETTINGS_DLL
    {
        public int colorRect;
        public int colorRectBorder;
        public int colorRectSelected;
        public int colorRectSelectedBorder;
        /// <summary>
        /// Each lone short here is padded to the next 4-byte boundary, so colorVolumePointsLine
        /// starts at 20.
        /// </summary>
        public short bDisplayVolumePoints;
        public int colorVolumePointsLine;
        public int colorVolumePoints;
        public int colorVolumePointsSelected;
        /// <summary>
        /// These two shorts share one 4-byte slot at offsets 32 and 34, so colorAmplitudeLine sits
        /// at 36.
        /// </summary>
        public short bAutoApplyVolumeAutomation;
        public short bDisplayAmplitudeLine;
        public int colorAmplitudeLine;
        public int colorTrackerPosition;
        public int colorTrackerVolumePointPos;
        public int nShowTitleText;
        public int colorTitleText;
        public int colorTitleTextSel;
        public int colorTitleTextBackground;
        public int colorTitleTextBackgroundSel;
    }
}
