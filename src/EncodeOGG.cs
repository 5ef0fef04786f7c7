using System;
using System.Text;

using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Holds the Ogg encoding settings and forwards mode queries to the engine; each query
    /// overwrites the editor's last error code.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F4E9D482-3138-4239-9516-3DCC7AC57AD8")]
    [ProgId("AudioSoundEditorApiObj.EncodeOGG")]
    public class EncodeOGG : IEncodeOGG
    {
        /// <summary>
        /// Set only by Init; query methods throw before Init has been called.
        /// </summary>
        private AudioSoundEditorApiObj m_editor;
        internal enumOggEncodeModes m_nEncodeMode;
        internal float m_fQuality;
        internal int m_nBitrate;
        internal string m_strCustomString;
        internal bool m_bDownmix;
        internal int m_nResampleFrequency;

        public EncodeOGG()
        {
            m_nEncodeMode = enumOggEncodeModes.OGG_ENCODE_BITRATE;
            m_fQuality = 3.0f;
            // -1 marks the bitrate as not chosen by the caller.
            m_nBitrate = -1;
            m_strCustomString = "";
            m_bDownmix = false;
            // -1 marks resampling as not requested.
            m_nResampleFrequency = -1;
        }

        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        #region IEncodeOGG Members
        public enumOggEncodeModes EncodeMode
        {
            get
            {
                return m_nEncodeMode;
            }
            set
            {
                m_nEncodeMode = value;
            }
        }

        // OGG Encoding
        public float Quality
        {
            get
            {
                return m_fQuality;
            }
            set
            {
                m_fQuality = value;
            }
        }
        public int Bitrate
        {
            get
            {
                return m_nBitrate;
            }
            set
            {
                m_nBitrate = value;
            }
        }
        public string CustomString
        {
            get
            {
                return m_strCustomString;
            }
            set
            {
                m_strCustomString = value;
            }
        }
        public bool Downmix
        {
            get
            {
                return m_bDownmix;
            }
            set
            {
                m_bDownmix = value;
            }
        }
        public int ResampleFrequency
        {
            get
            {
                return m_nResampleFrequency;
            }
            set
            {
                m_nResampleFrequency = value;
            }
        }

        /// <summary>
        /// Returns number of available encoding modes
        /// </summary>
        /// <returns>
        /// A new <c>short</c> constant which indicates the encoding mode count
        /// </returns>
        public short GetEncodeModesCount()
        {
            // ENCODING_FORMAT_OGG is the format identifier for Ogg; the description query must pass
            // the same one.
            short nRetVal = m_editor.DJ.GetEncodeModesCount((int)enumEncodingFormats.ENCODING_FORMAT_OGG);

            // Zero or negative results become the last error and are returned unchanged, so only a
            // value above zero is a valid count.
            if (nRetVal > 0)
            {
                // Success
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRetVal;
            }
            else
            {
                // Error occurred
                m_editor.m_errorLast = (enumErrorCodes)nRetVal;
                return (short) m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// Returns description of a specific encoding mode
        /// </summary>
        /// <param name="nEncodeModeIndex">
        /// A <c>short</c> constant which indicates the encoding mode index
        /// </param>
        ///
        /// <returns>
        /// A new <c>string</c> constant which indicates the encoding mode description
        /// </returns>
        public string GetEncodeModeDesc(short nEncodeModeIndex)
        {
            char[] strModeDesc = new char[1024];
            // The length argument 1024 must equal the buffer size.
            long nResult = m_editor.DJ.GetEncodeModeDescDotNet((int)enumEncodingFormats.ENCODING_FORMAT_OGG, nEncodeModeIndex, strModeDesc, 1024);

            if (nResult == 0)
            {
                // Success
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;

                // The '\0' padding of the fixed 1024-char buffer is stripped first, then Trim
                // removes whitespace.
                return new string(strModeDesc).TrimEnd('\0').Trim();
            }
            else
            {
                // Error occurred
                m_editor.m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
        }
        #endregion
    }
}
