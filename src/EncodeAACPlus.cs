using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// ENGLISH: Represents object, which is used to edit AAC Plus format encoder settings.
    /// RUSSIAN: Описывает объект, который используется для редактирования настроек кодировки формата AAC Plus.
    /// <seealso cref="AudioSoundEditorApi.AudioSoundEditorApiObj"/>
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E0C38CDA-A64D-48e6-BF2D-982B6830CE92")]
    [ProgId("AudioSoundEditorApiObj.EncodeAACPlus")]
    public class EncodeAACPlus : IEncodeAACPlus
    {
        /// <summary>
        /// Parent editor, set only by Init. The queries below need it to be set first.
        /// </summary>
        private AudioSoundEditorApiObj m_editor;

        internal enumAacPlusEncodeModes m_nEncodeMode;
        internal int m_nEncodeCBR;
        internal string m_strCustomString;

        /// <summary>
        /// ENGLISH: Constructor.
        /// RUSSIAN: Конструктор.
        /// </summary>
        public EncodeAACPlus()
        {
            // The default mode is MPEG-4 HE, paired with a 64000 bit/s constant bitrate.
            m_nEncodeMode = enumAacPlusEncodeModes.AACPLUS_ENCODE_MPEG4_HE;
            // Constant bitrate in bits per second, so 64000 means 64 kbit/s. The setter accepts
            // any int without a check.
            m_nEncodeCBR = 64000;
            // Empty rather than null, so readers need no null check.
            m_strCustomString = "";

        }

        /// <summary>
        /// ENGLISH: A parent <see cref="AudioSoundEditorApi.AudioSoundEditorApiObj"/> object.
        /// RUSSIAN: <see cref="AudioSoundEditorApi.AudioSoundEditorApiObj"/> объект, который является родительским.
        /// </summary>
        /// <param name="sender"></param><see cref="AudioSoundEditorApi.AudioSoundEditorApiObj"/>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        /// <summary>
        /// ENGLISH: Represents AAC Plus encode mode.
        /// RUSSIAN: Определяет вид режима кодировки AAC Plus.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.enumAacPlusEncodeModes"/>
        public enumAacPlusEncodeModes EncodeMode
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
        /// ENGLISH: Represents AAC Plus encode CBR value in bits per seconds. E.g. 64000, 96000,...
        /// RUSSIAN: Определяет значение констатнты битрейта кодировки AAC Plus, измеряемых в битах секунду. К примеру, 64000, 96000,...
        /// </summary>
        public int CBR
        {
            get
            {
                return m_nEncodeCBR;
            }
            set
            {
                // Stored unchecked; whether the engine accepts the value is only known when it
                // encodes.
                m_nEncodeCBR = value;
            }
        }

        /// <summary>
        /// ENGLISH: Represents AAC Plus encode custom string. Set it e.g. "-b 128". You can get all possible key strings (e.g. "-b") from GetEncodeModeDesc() method.
        /// RUSSIAN: Определяет значение строки, с помощью которой можно указывать необходимые параметры при кодировки формата AAC Plus. 
        /// </summary>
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

        /// <summary>
        /// ENGLISH: Returns number of AAC Plus encode formats.
        /// RUSSIAN: Возвращает количество форматов для кодировки AAC Plus.
        /// </summary>
        /// <returns>ENGLISH: Number of AAC Plus encode formats. RUSSIAN: Количество форматов AAC Plus.</returns>
        /// <seealso cref="AudioSoundEditorApi.enumErrorCodes"/>
        public short GetEncodeModesCount()
        {
            // Same contract as the other encoders: a result above zero is a count, and anything
            // else is an error code.
            int nCount = m_editor.DJ.GetEncodeModesCount((int)enumEncodingFormats.ENCODING_FORMAT_AACPLUS);

            if (nCount > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Narrowed to short for COM; only safe while the count fits in 16 bits.
                return (short)nCount;
            }
            else
            {
                // Zero or negative results are recorded as the last error and returned in place of
                // a count.
                m_editor.m_errorLast = (enumErrorCodes)nCount;
                return (short)m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// ENGLISH: Returns AAC Plus encode format description.
        /// RUSSIAN: Возвращает описание формата кодировки AAC Plus.
        /// </summary>
        /// <param name="nEncodeModeIndex"><code>ENGLISH: AAC Plus encode format index, that can be obtained from GetEncodeModesCount() method. RUSSIAN: Номер AAC Plus формата, которое можно получить из GetEncodeModesCount() метода.</code></param>
        /// <returns>ENGLISH: Description of AAC Plus encode format. RUSSIAN: Описание формата AAC Plus.</returns>
        /// <seealso cref="AudioSoundEditorApi.EncodeAACPlus.GetEncodeModesCount"/>
        public string GetEncodeModeDesc(short nEncodeModeIndex)
        {
            // The buffer size and the length passed to the engine are both 1024 and must stay
            // equal.
            char[] pDesc = new char[1024];

            int nResult = m_editor.DJ.GetEncodeModeDescDotNet((int)enumEncodingFormats.ENCODING_FORMAT_AACPLUS, nEncodeModeIndex, pDesc, 1024);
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
                // Failure gives an empty string; the code is kept in the editor's last error.
                m_editor.m_errorLast = (enumErrorCodes)nResult;
                return "";
            }

        }

    }
}
