using System.ComponentModel;

namespace AudioSoundEditorApi
{
    public enum enumWmaEncodeModes
    {
        /// <summary>
        /// VBR and Quality based
        /// </summary>
        WMA_ENCODE_VBR_QUALITY = 0,

        /// <summary>
        /// CBR
        /// Check sample rate, bit rate, and ucChannelCount because not valid combination are allowed. Get supported CBR configurations first.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        WMA_ENCODE_CBR = 1,
        /// <summary>
        /// Shares value 1 with WMA_ENCODE_CBR, so both names are the same mode and a switch cannot
        /// list both.
        /// </summary>
        WMA_ENCODE_CBR_STD_16 = 1,

        [EditorBrowsable(EditorBrowsableState.Never)]
        WMA_ENCODE_PROFILE = 2,
        /// <summary>
        /// Alias of WMA_ENCODE_PROFILE (value 2); the hidden older name stays usable but hidden
        /// from IntelliSense.
        /// </summary>
        WMA_ENCODE_PROFILE_STD = 2,

        WMA_ENCODE_CBR_PRO_16 = 3,

        WMA_ENCODE_CBR_PRO_24 = 4,

        WMA_ENCODE_PROFILE_PRO = 5

    };
}
