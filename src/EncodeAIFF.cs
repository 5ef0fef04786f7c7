using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// ENGLISH: Represents object, which is used to edit AIFF format encoder settings.
    /// RUSSIAN: Описывает объект, который используется для редактирования настроек кодировки формата AIFF.
    /// <seealso cref="AudioSoundEditorApi.AudioSoundEditorApiObj"/>
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("48713860-D219-4367-9BFA-EC31EBB0D8C1")]
    [ProgId("AudioSoundEditorApiObj.EncodeAIFF")]
    public class EncodeAIFF : IEncodeAIFF
    {
        /// <summary>
        /// Parent editor; Init must run before any query.
        /// </summary>
        private AudioSoundEditorApiObj m_editor;

        internal enumAIFFEncodeModes m_nEncodeMode;

        /// <summary>
        /// ENGLISH: Constructor.
        /// RUSSIAN: Конструктор.
        /// </summary>
        public EncodeAIFF()
        {
            // The default mode is 16-bit signed PCM, which is also the default for the other PCM
            // containers shown.
            m_nEncodeMode = enumAIFFEncodeModes.AIFF_ENCODE_PCM_S16;
        }

        /// <summary>
        /// Called by EncodeFormatsMan.Init; this only stores the reference.
        /// </summary>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        /// <summary>
        /// ENGLISH: Represents AIFF encode mode.
        /// RUSSIAN: Определяет вид режима кодировки AIFF.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.enumAIFFEncodeModes"/>
        public enumAIFFEncodeModes EncodeMode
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
        /// ENGLISH: Returns number of AIFF encode formats.
        /// RUSSIAN: Возвращает количество форматов для кодировки AIFF.
        /// </summary>
        /// <returns>ENGLISH: Number of AIFF encode formats. RUSSIAN: Количество форматов AIFF.</returns>
        /// <seealso cref="AudioSoundEditorApi.enumErrorCodes"/>
        public short GetEncodeModesCount()
        {
            // A result above zero is a count; zero or below is an error code.
            int nCount = m_editor.DJ.GetEncodeModesCount((int)enumEncodingFormats.ENCODING_FORMAT_AIFF);

            if (nCount > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Narrowed to short for the COM interface.
                return (short)nCount;
            }
            else
            {
                // A non-positive result becomes the last error and is returned in place of a
                // count.
                m_editor.m_errorLast = (enumErrorCodes)nCount;
                return (short)m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// ENGLISH: Returns AIFF encode format description.
        /// RUSSIAN: Возвращает описание формата кодировки AIFF.
        /// </summary>
        /// <param name="nEncodeModeIndex"><code>ENGLISH: AIFF encode format index, that can be obtained from GetEncodeModesCount() method. RUSSIAN: Номер AIFF формата, которое можно получить из GetEncodeModesCount() метода.</code></param>
        /// <returns>ENGLISH: Description of AIFF encode format. RUSSIAN: Описание формата AIFF.</returns>
        /// <seealso cref="AudioSoundEditorApi.EncodeAIFF.GetEncodeModesCount"/>
        public string GetEncodeModeDesc(short nEncodeModeIndex)
        {
            // The buffer size and the limit passed to the engine are both 1024 and must match.
            char[] pDesc = new char[1024];

            int nResult = m_editor.DJ.GetEncodeModeDescDotNet((int)enumEncodingFormats.ENCODING_FORMAT_AIFF, nEncodeModeIndex, pDesc, 1024);
            if (0 == nResult)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // The whole buffer becomes the string, which is then trimmed of its '\0' tail and
                // surrounding whitespace.
                string strDesc = new string(pDesc);
                strDesc = strDesc.TrimEnd('\0').Trim();
                return strDesc;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nResult;
                // On failure an empty string is returned; the code is in the last error.
                return "";
            }
        }

    }
}
