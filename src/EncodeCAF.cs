using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// ENGLISH: Represents object, which is used to edit CAF format encoder settings.
    /// RUSSIAN: Описывает объект, который используется для редактирования настроек кодировки формата CAF.
    /// <seealso cref="AudioSoundEditorApi.AudioSoundEditorApiObj"/>
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B5F0269C-5BE6-4055-9A6F-E3B9AEA5C1B1")]
    [ProgId("AudioSoundEditorApiObj.EncodeCAF")]
    public class EncodeCAF : IEncodeCAF
    {
        /// <summary>
        /// Parent editor, set by Init; it must be set before any query.
        /// </summary>
        private AudioSoundEditorApiObj m_editor;

        internal enumCAFEncodeModes m_nEncodeMode;

        /// <summary>
        /// ENGLISH: Constructor.
        /// RUSSIAN: Конструктор.
        /// </summary>
        public EncodeCAF()
        {
            // The default mode is 16-bit signed PCM.
            m_nEncodeMode = enumCAFEncodeModes.CAF_ENCODE_PCM_S16;
        }

        /// <summary>
        /// Stores the parent only; it is called from EncodeFormatsMan.Init.
        /// </summary>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        /// <summary>
        /// ENGLISH: Represents CAF encode mode.
        /// RUSSIAN: Определяет вид режима кодировки CAF.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.enumCAFEncodeModes"/>
        public enumCAFEncodeModes EncodeMode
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
        /// ENGLISH: Returns number of CAF encode formats.
        /// RUSSIAN: Возвращает количество форматов для кодировки CAF.
        /// </summary>
        /// <returns>ENGLISH: Number of CAF encode formats. RUSSIAN: Количество форматов CAF.</returns>
        /// <seealso cref="AudioSoundEditorApi.enumErrorCodes"/>
        public short GetEncodeModesCount()
        {
            // Only a result above zero is treated as a count.
            int nCount = m_editor.DJ.GetEncodeModesCount((int)enumEncodingFormats.ENCODING_FORMAT_CAF);

            if (nCount > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Narrowed to short for COM.
                return (short)nCount;
            }
            else
            {
                // Non-positive results are stored as the last error and returned.
                m_editor.m_errorLast = (enumErrorCodes)nCount;
                return (short)m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// ENGLISH: Returns CAF encode format description.
        /// RUSSIAN: Возвращает описание формата кодировки CAF.
        /// </summary>
        /// <param name="nEncodeModeIndex"><code>ENGLISH: CAF encode format index, that can be obtained from GetEncodeModesCount() method. RUSSIAN: Номер CAF формата, которое можно получить из GetEncodeModesCount() метода.</code></param>
        /// <returns>ENGLISH: Description of CAF encode format. RUSSIAN: Описание формата CAF.</returns>
        /// <seealso cref="AudioSoundEditorApi.EncodeCAF.GetEncodeModesCount"/>
        public string GetEncodeModeDesc(short nEncodeModeIndex)
        {
            // The buffer length must equal the 1024 passed to the engine.
            char[] pDesc = new char[1024];


            int nResult = m_editor.DJ.GetEncodeModeDescDotNet((int)enumEncodingFormats.ENCODING_FORMAT_CAF, nEncodeModeIndex, pDesc, 1024);
            if (0 == nResult)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Built from the whole buffer, then trimmed of its '\0' tail and surrounding
                // whitespace.
                string strDesc = new string(pDesc);
                strDesc = strDesc.TrimEnd('\0').Trim();
                return strDesc;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nResult;
                // Failure returns an empty string and leaves the code in the last error.
                return "";
            }
        }

    }
}
