using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// ENGLISH: Represents object, which is used to edit MP2 format encoder settings.
    /// RUSSIAN: Описывает объект, который используется для редактирования настроек кодировки формата MP2.
    /// <seealso cref="AudioSoundEditorApi.AudioSoundEditorApiObj"/>
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("96EEE19A-092E-441A-9215-92874C9865A2")]
    [ProgId("AudioSoundEditorApiObj.EncodeMP2")]
    public class EncodeMP2 : IEncodeMP2
    {
        /// <summary>
        /// Parent editor. The mode and bitrate queries all need it, so Init must run first.
        /// </summary>
        private AudioSoundEditorApiObj m_editor;


        internal enumMp2EncodeModes m_nEncodeMode;
        internal int m_nCBR;
        internal string m_strCustomString;
        internal bool m_bDownmix;

        /// <summary>
        /// ENGLISH: Constructor.
        /// RUSSIAN: Конструктор.
        /// </summary>
        public EncodeMP2()
        {
            // The default is constant-bitrate mode, paired with the -1 bitrate below.
            m_nEncodeMode = enumMp2EncodeModes.MP2_ENCODE_CBR;
            // -1 is not a real bitrate. It is stored until the caller picks one, for example from
            // GetTwoLameEncodingBitrateEx, which returns values such as 64000.
            m_nCBR = -1;
            // Downmix is off by default, so the channel count is kept as is.
            m_bDownmix = false;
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
        /// ENGLISH: Represents MP2 encode mode.
        /// RUSSIAN: Определяет вид режима кодировки MP2.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.enumMp2EncodeModes"/>
        public enumMp2EncodeModes EncodeMode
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
        /// ENGLISH: Represents MP2 encode CBR value in bits per seconds. E.g. 64000, 96000,...
        /// RUSSIAN: Определяет значение констатнты битрейта кодировки MP2, измеряемых в битах секунду. К примеру, 64000, 96000,...
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodeMP2.GetTwoLameEncodingBitratesCountEx"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeMP2.GetTwoLameEncodingBitrateEx"/>
        public int CBR
        {
            get
            {
                return m_nCBR;
            }
            set
            {
                // Stored unchecked. Valid values depend on the sample rate; use
                // GetTwoLameEncodingBitratesCountEx and GetTwoLameEncodingBitrateEx for that rate.
                m_nCBR = value;
            }
        }


        /// <summary>
        /// ENGLISH: Represents MP2 encode custom string. Set it e.g. "-b 128". You can get all possible key strings (e.g. "-b") from GetEncodeModeDesc() method.
        /// RUSSIAN: Определяет значение строки, с помощью которой можно указывать необходимые параметры при кодировке формата MP2. 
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
        /// ENGLISH: Represents if output channels count must be downmixed to mono or stereo.
        /// RUSSIAN: Определяет параметр, отвечающий за множественное количество выходных каналов.
        /// </summary>
        public bool Downmix
        {
            get
            {
                return m_bDownmix;
            }
            set
            {
                m_bDownmix = value;
            }
        }
        /// <summary>
        /// ENGLISH: Returns number of MP2 encode formats.
        /// RUSSIAN: Возвращает количество форматов для кодировки MP2.
        /// </summary>
        /// <returns>ENGLISH: Number of MP2 encode formats. RUSSIAN: Количество форматов MP2.</returns>
        /// <seealso cref="AudioSoundEditorApi.enumErrorCodes"/>
        public short GetEncodeModesCount()
        {
            // A positive result is the count; zero or below is an error code.
            int nCount = m_editor.DJ.GetEncodeModesCount((int)enumEncodingFormats.ENCODING_FORMAT_MP2);

            if (nCount > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Narrowed to short for COM.
                return (short)nCount;
            }
            else
            {
                // A non-positive result is stored and returned as the error.
                m_editor.m_errorLast = (enumErrorCodes)nCount;
                return (short)m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// ENGLISH: Returns MP2 encode format description.
        /// RUSSIAN: Возвращает описание формата кодировки MP2.
        /// </summary>
        /// <param name="nEncodeModeIndex"><code>ENGLISH: MP2 encode format index, that can be obtained from GetEncodeModesCount() method. RUSSIAN: Номер MP2 формата, которое можно получить из GetEncodeModesCount() метода.</code></param>
        /// <returns>ENGLISH: Description of MP2 encode format. RUSSIAN: Описание формата MP2.</returns>
        /// <seealso cref="AudioSoundEditorApi.EncodeMP2.GetEncodeModesCount"/>
        public string GetEncodeModeDesc(short nEncodeModeIndex)
        {
            // The buffer length and the engine limit are both 1024.
            char[] pDesc = new char[1024];

            int nResult = m_editor.DJ.GetEncodeModeDescDotNet((int)enumEncodingFormats.ENCODING_FORMAT_MP2, nEncodeModeIndex, pDesc, 1024);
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
                // An empty string marks failure; see the last error.
                return "";
            }
        }

        /// <summary>
        /// ENGLISH: Gets count of all available TwoLame encode bitrates for specified frequency value.
        /// RUSSIAN: Возвращает количество всех доступных битрейтов для кодировки TwoLame для определённой частоты.
        /// </summary>
        /// <param name="nFrequency"><code>ENGLISH: A frequency value in Hz, for which you need to get bitrates count (e.g. 44100, 48000...). RUSSIAN: Значение частоты в Гц, для которой необходимо узнать, сколько доступно битрейтов (напр. 44100, 48000...).</code></param>
        /// <returns>ENGLISH: Number of available TwoLame encode bitrates for one nFrequency value. RUSSIAN: Количество доступных битрейтов кодита TwoLame для указанной частоты.</returns>
        /// <seealso cref="AudioSoundEditorApi.EncodeMP2.GetTwoLameEncodingBitrateEx"/>
        /// <seealso cref="AudioSoundEditorApi.enumErrorCodes"/>
        public short GetTwoLameEncodingBitratesCountEx(int nFrequency)
        {
            // The list of bitrates depends on the frequency; for example, 44100 and 48000 may give
            // different counts. A positive result is a count, and anything else is an error code.
            int nCount = m_editor.DJ.GetEncodingMp2BitratesCountEx(nFrequency);

            if (nCount > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Narrowed to short for COM.
                return (short)nCount;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nCount;
                // A non-positive result is recorded as the last error and returned in place of a
                // count.
                return (short)m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// ENGLISH: Gets each bitrate for by index.
        /// RUSSIAN: Получает битрейт по индексу.
        /// </summary>
        /// <param name="nBitrateIndex">ENGLISH: Bitrate index can be from 0 up to  GetTwoLameEncodingBitratesCountEx(nFrequency). RUSSIAN: Индекс битрейта может меняться от 0 до GetTwoLameEncodingBitratesCountEx(nFrequency).</param>
        /// <param name="nFrequency">ENGLISH: A frequency value in Hz, for which you need to get bitrate value (e.g. 44100, 48000...). RUSSIAN: Значение частоты в Гц, для которой необходимо узнать, сколько доступно битрейтов (напр. 44100, 48000...).</param>
        /// <returns>ENGLISH: Bitrate uses with indecx specified. RUSSIAN: Битрейт, который будет использован, соответсвующий указанному индексу.</returns>
        /// <seealso cref="AudioSoundEditorApi.EncodeMP2.GetTwoLameEncodingBitratesCountEx"/>
        /// <seealso cref="AudioSoundEditorApi.enumErrorCodes"/>
        public int GetTwoLameEncodingBitrateEx(int nFrequency, short nBitrateIndex)
        {

            // The bitrate is in bits per second.
            // Valid indexes run from 0 to the count for the same frequency minus 1.
            int nBitrate = m_editor.DJ.GetEncodingMp2BitrateEx(nFrequency, nBitrateIndex);

            // Only a positive bitrate counts as success.
            if (nBitrate > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // The bitrate is returned as an int, for example 128000, without narrowing.
                return nBitrate;
            }
            else
            {
                // Zero or below is treated as an error code. It is stored as the last error and
                // returned in place of a bitrate, so callers must check for a value of zero or
                // below.
                m_editor.m_errorLast = (enumErrorCodes)nBitrate;
                return (int)m_editor.m_errorLast;
            }
        }

    }
}
