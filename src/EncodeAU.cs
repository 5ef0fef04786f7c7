using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// ENGLISH: Represents object, which is used to edit AU format encoder settings.
    /// RUSSIAN: Описывает объект, который используется для редактирования настроек кодировки формата AU.
    /// <seealso cref="AudioSoundEditorApi.AudioSoundEditorApiObj"/>
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("AA85F2E7-9316-411E-A549-77A3C04D4FDF")]
    [ProgId("AudioSoundEditorApiObj.EncodeAU")]
    public class EncodeAU : IEncodeAU
    {
        /// <summary>
        /// Parent editor, set by Init; the queries need it.
        /// </summary>
        private AudioSoundEditorApiObj m_editor;

        internal enumAUEncodeModes m_nEncodeMode;

        /// <summary>
        /// ENGLISH: Constructor.
        /// RUSSIAN: Конструктор.
        /// </summary>
        public EncodeAU()
        {
            // The default mode is 16-bit signed PCM.
            m_nEncodeMode = enumAUEncodeModes.AU_ENCODE_PCM_S16;
        }

        /// <summary>
        /// Only stores the parent; it is called from EncodeFormatsMan.Init.
        /// </summary>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        /// <summary>
        /// ENGLISH: Represents AU encode mode.
        /// RUSSIAN: Определяет вид режима кодировки AU.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.enumAUEncodeModes"/>
        public enumAUEncodeModes EncodeMode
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
        /// ENGLISH: Returns number of AU encode formats.
        /// RUSSIAN: Возвращает количество форматов для кодировки AU.
        /// </summary>
        /// <returns>ENGLISH: Number of AU encode formats. RUSSIAN: Количество форматов AU.</returns>
        /// <seealso cref="AudioSoundEditorApi.enumErrorCodes"/>
        public short GetEncodeModesCount()
        {
            // A positive result is the count; any other result is an error code.
            int nCount = m_editor.DJ.GetEncodeModesCount((int)enumEncodingFormats.ENCODING_FORMAT_AU);

            if (nCount > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Narrowed to short for COM.
                return (short)nCount;
            }
            else
            {
                // A zero or negative result is recorded and returned as the error.
                m_editor.m_errorLast = (enumErrorCodes)nCount;
                return (short)m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// ENGLISH: Returns AU encode format description.
        /// RUSSIAN: Возвращает описание формата кодировки AU.
        /// </summary>
        /// <param name="nEncodeModeIndex"><code>ENGLISH: AU encode format index, that can be obtained from GetEncodeModesCount() method. RUSSIAN: Номер AU формата, которое можно получить из GetEncodeModesCount() метода.</code></param>
        /// <returns>ENGLISH: Description of AU encode format. RUSSIAN: Описание формата AU.</returns>
        /// <seealso cref="AudioSoundEditorApi.EncodeAU.GetEncodeModesCount"/>
        public string GetEncodeModeDesc(short nEncodeModeIndex)
        {
            // The 1024-char buffer must match the length passed to the engine.
            char[] pDesc = new char[1024];

            int nResult = m_editor.DJ.GetEncodeModeDescDotNet((int)enumEncodingFormats.ENCODING_FORMAT_AU, nEncodeModeIndex, pDesc, 1024);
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
                // An empty string marks failure; see the editor's last error.
                return "";
            }

        }

    }
}
