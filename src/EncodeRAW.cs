using System;

using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Holds the raw encoding mode and byte order, and forwards mode queries to the engine; each
    /// query overwrites the editor's last error code.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3AC1F6BB-4BF5-4657-9D01-D7EB46B21952")]
    [ProgId("AudioSoundEditorApiObj.EncodeRAW")]
    public class EncodeRAW : IEncodeRAW
    {
        /// <summary>
        /// Set only by Init; query methods throw before Init has been called.
        /// </summary>
        private AudioSoundEditorApiObj m_editor;
        internal enumRAWEncodeModes m_nEncodeMode;
        internal bool m_bUseBigEndian;

        public EncodeRAW()
        {
            m_nEncodeMode = enumRAWEncodeModes.RAW_ENCODE_PCM_S16;
            // Little-endian is the default byte order.
            m_bUseBigEndian = false;
        }

        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }
        #region IEncodeRAW Members
        public enumRAWEncodeModes EncodeMode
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

        public bool UseBigEndian
        {
            get
            {
                return m_bUseBigEndian;
            }
            set
            {
                m_bUseBigEndian = value;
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
            // ENCODING_FORMAT_RAW is the format identifier for raw; the description query must pass
            // the same one.
            short nRetVal = m_editor.DJ.GetEncodeModesCount((int)enumEncodingFormats.ENCODING_FORMAT_RAW);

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
            long nResult = m_editor.DJ.GetEncodeModeDescDotNet((int)enumEncodingFormats.ENCODING_FORMAT_RAW, nEncodeModeIndex, strModeDesc, 1024);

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
