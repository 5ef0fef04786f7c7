using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// ENGLISH: Represents object, which is used to edit AAC format encoder settings.
    /// RUSSIAN: Описывает объект, который используется для редактирования настроек кодировки формата AAC.
    /// <seealso cref="AudioSoundEditorApi.AudioSoundEditorApiObj"/>
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0FD4013E-D824-42DC-805B-03CC62A3943F")]
    [ProgId("AudioSoundEditorApiObj.EncodeAAC")]
    public class EncodeAAC : IEncodeAAC
    {
        /// <summary>
        /// Parent editor, set only by Init. Every engine query below goes through it, so calling a
        /// query before Init dereferences null.
        /// </summary>
        private AudioSoundEditorApiObj m_editor;

        /// <summary>
        /// These internal fields let the owning editor read the settings directly when it saves,
        /// without going through the public properties.
        /// </summary>
        internal enumAacEncodeModes m_nEncodeMode;
        internal string m_strCustomString;
        internal float m_fQuality;
        internal bool m_bWrapInMP4;

        /// <summary>
        /// ENGLISH: Constructor.
        /// RUSSIAN: Конструктор.
        /// </summary>
        public EncodeAAC()
        {
            // The default is quality-driven VBR at the highest quality, so an untouched object
            // still gives a usable AAC setting.
            m_nEncodeMode = enumAacEncodeModes.AAC_ENCODE_VBR_QUALITY;
            // Quality is a percentage from 1 to 100. The setter does not clamp it, so out-of-range
            // values reach the engine as given.
            m_fQuality = 100;
            // The custom string starts empty rather than null, so readers can pass it on without a
            // null check.
            m_strCustomString = "";
            m_bWrapInMP4 = false;

        }

        /// <summary>
        /// ENGLISH: A parent <see cref="AudioSoundEditorApi.AudioSoundEditorApiObj"/> object.
        /// RUSSIAN: <see cref="AudioSoundEditorApi.AudioSoundEditorApiObj"/> объект, который является родительским.
        /// </summary>
        /// <param name="sender"></param><see cref="AudioSoundEditorApi.AudioSoundEditorApiObj"/>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            // Only the reference is stored; nothing is copied or validated here.
            m_editor = sender;
        }

        /// <summary>
        /// ENGLISH: Represents AAC encode mode.
        /// RUSSIAN: Определяет вид режима кодировки AAC.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.enumAacEncodeModes"/>
        public enumAacEncodeModes EncodeMode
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
        /// ENGLISH: Represents AAC encode quality value in percent. Can be from 1 to 100.
        /// RUSSIAN: Определяет значение качества кодировки в процентах. Может быть от 1 до 100.
        /// </summary>
        public float Quality
        {
            get
            {
                return m_fQuality;
            }
            set
            {
                // No range check is made; keeping the value within 1 to 100 is the caller's job.
                m_fQuality = value;
            }
        }


        /// <summary>
        /// ENGLISH: Represents AAC encode custom string. Set it e.g. "-b 128". You can get all possible key strings (e.g. "-b") from GetEncodeModeDesc() method.
        /// RUSSIAN: Определяет значение строки, с помощью которой можно указывать необходимые параметры при кодировке формата AAC. 
        /// </summary>
        public string CustomString
        {
            get
            {
                return m_strCustomString;
            }
            set
            {
                // Null is accepted and stored as is, replacing the empty default.
                m_strCustomString = value;
            }
        }

        /// <summary>
        /// ENGLISH: Represents AAC encode wrap in MP4.
        /// RUSSIAN: Определяет параметр, который отвечает за помещение итогового результата в контейнер MP4.
        /// </summary>
        public bool WrapInMP4
        {
            get
            {
                return m_bWrapInMP4;
            }
            set
            {
                m_bWrapInMP4 = value;
            }
        }

        /// <summary>
        /// ENGLISH: Returns number of AAC encode formats.
        /// RUSSIAN: Возвращает количество форматов для кодировки AAC.
        /// </summary>
        /// <returns>ENGLISH: Number of AAC encode formats. RUSSIAN: Количество форматов AAC.</returns>
        /// <seealso cref="AudioSoundEditorApi.enumErrorCodes"/>
        public short GetEncodeModesCount()
        {
            // The engine is queried for the AAC family only. Any result of zero or below is
            // treated as an error code, not as a count.
            int nCount = m_editor.DJ.GetEncodeModesCount((int)enumEncodingFormats.ENCODING_FORMAT_AAC);

            // Only a strictly positive count counts as success. A count of zero falls through to
            // the error branch.
            if (nCount > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // The count is narrowed to short for the COM interface; a count above 32767 would
                // wrap.
                return (short)nCount;
            }
            else
            {
                // The negative or zero result is stored as the last error and also returned.
                // Callers must treat a return of zero or below as an error code, not as a count.
                m_editor.m_errorLast = (enumErrorCodes)nCount;
                return (short)m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// ENGLISH: Returns AAC encode format description.
        /// RUSSIAN: Возвращает описание формата кодировки AAC.
        /// </summary>
        /// <param name="nEncodeModeIndex"><code>ENGLISH: AAC encode format index, that can be obtained from GetEncodeModesCount() method. RUSSIAN: Номер AAC формата, которое можно получить из GetEncodeModesCount() метода.</code></param>
        /// <returns>ENGLISH: Description of AAC encode format. RUSSIAN: Описание формата AAC.</returns>
        /// <seealso cref="AudioSoundEditorApi.EncodeAAC.GetEncodeModesCount"/>
        public string GetEncodeModeDesc(short nEncodeModeIndex)
        {
            // Fixed 1024-char buffer, and the same size is passed to the engine as the limit. Both
            // numbers must change together.
            char[] pDesc = new char[1024];

            // The index is not checked against GetEncodeModesCount here; the engine decides what
            // an out-of-range index returns.
            int nResult = m_editor.DJ.GetEncodeModeDescDotNet((int)enumEncodingFormats.ENCODING_FORMAT_AAC, nEncodeModeIndex, pDesc, 1024);
            if (0 == nResult)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // The whole 1024-char buffer becomes the string, including any unused '\0' tail the
                // engine left. TrimEnd strips that tail and Trim the surrounding whitespace.
                string strDesc = new string(pDesc);
                strDesc = strDesc.TrimEnd('\0').Trim();
                return strDesc;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nResult;
                // On failure an empty string is returned and the reason goes to the editor's last
                // error.
                return "";
            }

        }

    }
}
