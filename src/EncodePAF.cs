using System;

using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Holds the PAF encoding mode and forwards mode queries to the engine; each query overwrites
    /// the editor's last error code.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6CCB09FF-A7B0-496B-B2B3-772DED8A6444")]
    [ProgId("AudioSoundEditorApiObj.EncodePAF")]
    public class EncodePAF : IEncodePAF
    {
        /// <summary>
        /// Set only by Init; query methods throw before Init has been called.
        /// </summary>
        private AudioSoundEditorApiObj m_editor;
        internal enumPAFEncodeModes m_nEncodeMode;

        public EncodePAF()
        {
            m_nEncodeMode = enumPAFEncodeModes.PAF_ENCODE_PCM_S16;
        }

        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }
        #region IEncodePAF Members
        public enumPAFEncodeModes EncodeMode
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
            // ENCODING_FORMAT_PAF is the format identifier for PAF; the description query must pass
            // the same one.
            short nRetVal = m_editor.DJ.GetEncodeModesCount((int)enumEncodingFormats.ENCODING_FORMAT_PAF);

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
            long nResult = m_editor.DJ.GetEncodeModeDescDotNet((int)enumEncodingFormats.ENCODING_FORMAT_PAF, nEncodeModeIndex, strModeDesc, 1024);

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
