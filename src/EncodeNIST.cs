using System;

using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Holds the NIST encoding mode and forwards mode queries to the engine; each query overwrites
    /// the editor's last error code.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("528A67E0-4297-41CA-B7E6-5E5C0F2181A3")]
    [ProgId("AudioSoundEditorApiObj.EncodeNIST")]
    public class EncodeNIST : IEncodeNIST
    {
        /// <summary>
        /// Set only by Init; query methods throw before Init has been called.
        /// </summary>
        private AudioSoundEditorApiObj m_editor;
        internal enumNISTEncodeModes m_nEncodeMode;

        public EncodeNIST()
        {
            m_nEncodeMode = enumNISTEncodeModes.NIST_ENCODE_PCM_S16;
        }

        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }
        #region IEncodeNIST Members
        public enumNISTEncodeModes EncodeMode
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

        /// <summary>
        /// Returns number of available encoding modes
        /// </summary>
        /// <returns>
        /// A new <c>short</c> constant which indicates the encoding mode count
        /// </returns>
        public short GetEncodeModesCount()
        {
            // ENCODING_FORMAT_NIST is the format identifier for NIST; the description query below
            // must pass the same one.
            short nRetVal = m_editor.DJ.GetEncodeModesCount((int)enumEncodingFormats.ENCODING_FORMAT_NIST);

            // Zero or negative results are stored as the error and returned as they are, so
            // callers must check for a value above zero.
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
            long nResult = m_editor.DJ.GetEncodeModeDescDotNet((int)enumEncodingFormats.ENCODING_FORMAT_NIST, nEncodeModeIndex, strModeDesc, 1024);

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
