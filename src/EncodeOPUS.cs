using System;
using System.Text;

using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Holds the Opus encoding settings and forwards mode queries to the engine; each query
    /// overwrites the editor's last error code.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9BB9B827-71E1-4203-9496-4479CEF16683")]
    [ProgId("AudioSoundEditorApiObj.EncodeOPUS")]
    public class EncodeOPUS : IEncodeOPUS
    {
        /// <summary>
        /// Set only by Init; query methods throw before Init has been called.
        /// </summary>
        private AudioSoundEditorApiObj m_editor;
        internal enumOpusEncodeModes m_nEncodeMode;
        internal enumOpusDownmixModes m_nDownmixMode;
        internal int m_nBitrate;
        internal string m_strCustomString;

        /// <summary>
        /// The enums start at their zero value, the bitrate at 0 and CustomString at "".
        /// </summary>
        public EncodeOPUS()
        {
            m_strCustomString = "";
        }

        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        #region IEncodeOPUS Members
        public enumOpusEncodeModes EncodeMode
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

        // OPUS Encoding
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
        public enumOpusDownmixModes DownmixMode
        {
            get
            {
                return m_nDownmixMode;
            }
            set
            {
                m_nDownmixMode = value;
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
            // ENCODING_FORMAT_OPUS is the format identifier for Opus; the description query must
            // pass the same one.
            short nRetVal = m_editor.DJ.GetEncodeModesCount((int)enumEncodingFormats.ENCODING_FORMAT_OPUS);

            // Zero or negative results become the last error and are returned unchanged.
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
                return (short)m_editor.m_errorLast;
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
            long nResult = m_editor.DJ.GetEncodeModeDescDotNet((int)enumEncodingFormats.ENCODING_FORMAT_OPUS, nEncodeModeIndex, strModeDesc, 1024);

            if (nResult == 0)
            {
                // Success
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;

                // The fixed buffer's '\0' padding is stripped first, then Trim removes whitespace.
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
