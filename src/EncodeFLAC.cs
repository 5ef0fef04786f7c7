using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// ENGLISH: Represents object, which is used to edit FLAC format encoder settings.
    /// RUSSIAN: Описывает объект, который используется для редактирования настроек кодировки формата FLAC.
    /// <seealso cref="AudioSoundEditorApi.AudioSoundEditorApiObj"/>
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5FEE03AB-AEE6-47D6-9BEE-653AD264DC5F")]
    [ProgId("AudioSoundEditorApiObj.EncodeFLAC")]
    public class EncodeFLAC : IEncodeFLAC
    {
        /// <summary>
        /// Parent editor, set by Init; it must be set before any query.
        /// </summary>
        private AudioSoundEditorApiObj m_editor;

        internal enumFLACEncodeModes m_nEncodeMode;

        /// <summary>
        /// ENGLISH: Constructor.
        /// RUSSIAN: Конструктор.
        /// </summary>
        public EncodeFLAC()
        {
            // The default mode is 16-bit signed PCM.
            m_nEncodeMode = enumFLACEncodeModes.FLAC_ENCODE_PCM_S16;
        }

        /// <summary>
        /// Stores the parent only; it is called from EncodeFormatsMan.Init.
        /// </summary>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        /// <summary>
        /// ENGLISH: Represents FLAC encode mode.
        /// RUSSIAN: Определяет вид режима кодировки FLAC.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.enumFLACEncodeModes"/>
        public enumFLACEncodeModes EncodeMode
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
        /// ENGLISH: Returns number of FLAC encode formats.
        /// RUSSIAN: Возвращает количество форматов для кодировки FLAC.
        /// </summary>
        /// <returns>ENGLISH: Number of FLAC encode formats. RUSSIAN: Количество форматов FLAC.</returns>
        /// <seealso cref="AudioSoundEditorApi.enumErrorCodes"/>
        public short GetEncodeModesCount()
        {
            // A positive result is the count; zero or below is an error code.
            int nCount = m_editor.DJ.GetEncodeModesCount((int)enumEncodingFormats.ENCODING_FORMAT_FLAC);

            if (nCount > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Narrowed to short for COM.
                return (short)nCount;
            }
            else
            {
                // The non-positive result is recorded and returned as the error.
                m_editor.m_errorLast = (enumErrorCodes)nCount;
                return (short)m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// ENGLISH: Returns FLAC encode format description.
        /// RUSSIAN: Возвращает описание формата кодировки FLAC.
        /// </summary>
        /// <param name="nEncodeModeIndex"><code>ENGLISH: FLAC encode format index, that can be obtained from GetEncodeModesCount() method. RUSSIAN: Номер FLAC формата, которое можно получить из GetEncodeModesCount() метода.</code></param>
        /// <returns>ENGLISH: Description of FLAC encode format. RUSSIAN: Описание формата FLAC.</returns>
        /// <seealso cref="AudioSoundEditorApi.EncodeFLAC.GetEncodeModesCount"/>
        public string GetEncodeModeDesc(short nEncodeModeIndex)
        {
            // The 1024-char buffer and the engine limit must stay equal.
            char[] pDesc = new char[1024];

            int nResult = m_editor.DJ.GetEncodeModeDescDotNet((int)enumEncodingFormats.ENCODING_FORMAT_FLAC, nEncodeModeIndex, pDesc, 1024);
            if (0 == nResult)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Built from the full buffer, then trimmed.
                string strDesc = new string(pDesc);
                strDesc = strDesc.TrimEnd('\0').Trim();
                return strDesc;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nResult;
                // An empty string marks failure; the reason is in the last error.
                return "";
            }
        }
    }
}
