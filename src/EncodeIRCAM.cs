using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// ENGLISH: Represents object, which is used to edit IRCAM format encoder settings.
    /// RUSSIAN: Описывает объект, который используется для редактирования настроек кодировки формата IRCAM.
    /// <seealso cref="AudioSoundEditorApi.AudioSoundEditorApiObj"/>
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1D6DA749-8254-47DA-9A81-B429D0ECB1D9")]
    [ProgId("AudioSoundEditorApiObj.EncodeIRCAM")]
    public class EncodeIRCAM : IEncodeIRCAM
    {
        /// <summary>
        /// Parent editor; Init must run before any query.
        /// </summary>
        private AudioSoundEditorApiObj m_editor;

        internal enumIRCAMEncodeModes m_nEncodeMode;

        /// <summary>
        /// ENGLISH: Constructor.
        /// RUSSIAN: Конструктор.
        /// </summary>
        public EncodeIRCAM()
        {
            // The default mode is 16-bit signed PCM.
            m_nEncodeMode = enumIRCAMEncodeModes.IRCAM_ENCODE_PCM_S16;
        }

        /// <summary>
        /// Stores the parent only; it is called from EncodeFormatsMan.Init.
        /// </summary>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        /// <summary>
        /// ENGLISH: Represents IRCAM encode mode.
        /// RUSSIAN: Определяет вид режима кодировки IRCAM.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.enumIRCAMEncodeModes"/>
        public enumIRCAMEncodeModes EncodeMode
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
        /// ENGLISH: Returns number of IRCAM encode formats.
        /// RUSSIAN: Возвращает количество форматов для кодировки IRCAM.
        /// </summary>
        /// <returns>ENGLISH: Number of IRCAM encode formats. RUSSIAN: Количество форматов IRCAM.</returns>
        /// <seealso cref="AudioSoundEditorApi.enumErrorCodes"/>
        public short GetEncodeModesCount()
        {
            // A positive result is a count; anything else is an error code.
            int nCount = m_editor.DJ.GetEncodeModesCount((int)enumEncodingFormats.ENCODING_FORMAT_IRCAM);

            if (nCount > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Narrowed to short for COM.
                return (short)nCount;
            }
            else
            {
                // A zero or negative result is recorded as the last error and returned.
                m_editor.m_errorLast = (enumErrorCodes)nCount;
                return (short)m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// ENGLISH: Returns IRCAM encode format description.
        /// RUSSIAN: Возвращает описание формата кодировки IRCAM.
        /// </summary>
        /// <param name="nEncodeModeIndex"><code>ENGLISH: IRCAM encode format index, that can be obtained from GetEncodeModesCount() method. RUSSIAN: Номер IRCAM формата, которое можно получить из GetEncodeModesCount() метода.</code></param>
        /// <returns>ENGLISH: Description of IRCAM encode format. RUSSIAN: Описание формата IRCAM.</returns>
        /// <seealso cref="AudioSoundEditorApi.EncodeIRCAM.GetEncodeModesCount"/>
        public string GetEncodeModeDesc(short nEncodeModeIndex)
        {
            // The buffer length must match the 1024 passed to the engine.
            char[] pDesc = new char[1024];

            int nResult = m_editor.DJ.GetEncodeModeDescDotNet((int)enumEncodingFormats.ENCODING_FORMAT_IRCAM, nEncodeModeIndex, pDesc, 1024);
            if (0 == nResult)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Built from the full buffer, then trimmed of its '\0' tail and surrounding
                // whitespace.
                string strDesc = new string(pDesc);
                strDesc = strDesc.TrimEnd('\0').Trim();
                return strDesc;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nResult;
                // Failure returns an empty string; the code goes to the last error.
                return "";
            }

        }

    }
}
