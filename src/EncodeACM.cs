using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// ENGLISH: Represents object, which is used to edit ACM format encoder settings.
    /// RUSSIAN: Описывает объект, который используется для редактирования настроек кодировки формата ACM.
    /// <seealso cref="AudioSoundEditorApi.AudioSoundEditorApiObj"/>
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B5AE4563-CAAE-4061-85D6-6290E3F83AB9")]
    [ProgId("AudioSoundEditorApiObj.EncodeACM")]
    public class EncodeACM : IEncodeACM
    {
        /// <summary>
        /// Parent editor. All ACM calls go through its engine, so Init must run before any method
        /// here.
        /// </summary>
        private AudioSoundEditorApiObj m_editor;

        /// <summary>
        /// Mode, codec and format indexes are read by the editor when saving. In the default mode
        /// the two indexes pick the codec and its format.
        /// </summary>
        internal enumAcmEncodeModes m_nEncodeMode;
        internal short m_nCodecIndex;
        internal short m_nCodecFormatIndex;
   
        /// <summary>
        /// ENGLISH: Constructor.
        /// RUSSIAN: Конструктор.
        /// </summary>
        public EncodeACM()
        {
            // The default mode selects the codec by index, starting at codec 0 and format 0.
            m_nEncodeMode = enumAcmEncodeModes.ACM_ENCODE_USE_CODEC_INDEX;
            m_nCodecIndex = 0;
            m_nCodecFormatIndex = 0;
        }

        /// <summary>
        /// ENGLISH: A parent <see cref="AudioSoundEditorApi.AudioSoundEditorApiObj"/> object.
        /// RUSSIAN: <see cref="AudioSoundEditorApi.AudioSoundEditorApiObj"/> объект, который является родительским.
        /// </summary>
        /// <param name="sender"></param><see cref="AudioSoundEditorApi.AudioSoundEditorApiObj"/>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            // Stores the parent only; the codecs are not enumerated until InitCodecs is called.
            m_editor = sender;
        }

        /// <summary>
        /// ENGLISH: Represents ACM encode mode.
        /// RUSSIAN: Определяет вид режима кодировки ACM.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.CodecIndex"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.CodecFormatIndex"/>
        /// <seealso cref="AudioSoundEditorApi.AudioSoundEditorApiObj.SaveFileAs"/>
        /// <seealso cref="AudioSoundEditorApi.enumAcmEncodeModes"/>
        public enumAcmEncodeModes EncodeMode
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
        /// ENGLISH: Represents codec index.
        /// RUSSIAN: Определяет индекс кодека.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.CodecFormatIndex"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.GetCodecsCount"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.InitCodecs"/>
        /// <seealso cref="AudioSoundEditorApi.enumAcmEncodeModes.ACM_ENCODE_USE_CODEC_INDEX"/>
        /// <see cref="AudioSoundEditorApi.EncodeACM.EncodeMode"/>
        public short CodecIndex
        {
            get
            {
                return m_nCodecIndex;
            }
            set
            {
                // Not checked against GetCodecsCount; an invalid index only shows up when the
                // engine uses it.
                m_nCodecIndex = value;
            }
        }

        /// <summary>
        /// ENGLISH: Represents codec format index.
        /// RUSSIAN: Определяет индекс формата кодека.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.CodecIndex"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.GetCodecFormatsCount"/>
        /// <see cref="AudioSoundEditorApi.EncodeACM.EncodeMode"/>
        /// <seealso cref="AudioSoundEditorApi.enumAcmEncodeModes.ACM_ENCODE_USE_CODEC_INDEX"/>
        /// <see cref="AudioSoundEditorApi.EncodeACM.GetCodecFormatWavData"/>
        /// <see cref="AudioSoundEditorApi.EncodeACM.GetCodecFormatWavDataLength"/>
        /// <see cref="AudioSoundEditorApi.EncodeACM.SetCodecFormatWavData"/>
        public short CodecFormatIndex
        {
            get
            {
                return m_nCodecFormatIndex;
            }
            set
            {
                // Indexes a format within the codec chosen by CodecIndex, so it must be set again
                // when CodecIndex changes.
                m_nCodecFormatIndex = value;
            }
        }

        /// <summary>
        /// ENGLISH: Initializes codecs inside. 
        /// RUSSIAN: Инициализирует внутри кодеки.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.GetCodecsCount"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.CodecIndex"/>
        /// <returns>ENGLISH: Error code that can be obtained from this function. RUSSIAN: Код ошибки, который можно получить из этой функции.</returns>
        public enumErrorCodes InitCodecs()
        {
            // Asks the engine to build its codec list. The result code is cast, recorded as the
            // last error and returned. The count and description calls depend on this having run.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ACMCreate();
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// ENGLISH: Returns total count of installed valid codecs.
        /// RUSSIAN: Возвращает общее число внутренних установленных доступных кодеков.
        /// </summary>
        /// <returns>ENGLISH: Total count of installed codecs. RUSSIAN: Общее число установленных кодеков. </returns>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.InitCodecs"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.GetCodecDesc"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.CodecIndex"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.CodecFormatIndex"/>
        public int GetCodecsCount()
        {
            // Unlike the encode-mode counts, this result is passed straight through and the last
            // error is left unchanged.
            return m_editor.DJ.ACMGetCodecsCount();
        }

        /// <summary>
        /// ENGLISH: Returns codec name (short) by codec index.
        /// RUSSIAN: Возвращает название кодека (сокращённое) по индексу кодека.
        /// </summary>
        /// <param name="nCodecIndex"><code>ENGLISH: Codec index. RUSSIAN: Индекс кодека.</code></param>
        /// <returns>ENGLISH: Codec name (short). RUSSIAN: Название кодека (сокращённое).</returns>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.GetCodecsCount"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.InitCodecs"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.CodecIndex"/>
        public string GetCodecDesc(short nCodecIndex)
        {
            // 1024-char buffer; the same size goes to the engine as the limit.
            char[] pDesc = new char[1024];

            // The codec index is not range-checked here.
            int nResult = m_editor.DJ.ACMGetCodecDescDotNet(nCodecIndex, pDesc, 1024);
            if (0 == nResult)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // The full buffer is turned into a string, then trimmed of its '\0' tail and
                // surrounding whitespace.
                string strDesc = new string(pDesc);
                strDesc = strDesc.TrimEnd('\0').Trim();
                return strDesc;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nResult;
                // Failure gives an empty string; the reason goes to the last error.
                return "";
            }
        }

        /// <summary>
        /// ENGLISH: Returns total count of internal codec formats by codec index.
        /// RUSSIAN: Возвращает общее число внутренних форматов кодека по индексу кодека.
        /// </summary>
        /// <param name="nCodecIndex"><code>ENGLISH: Codec index. RUSSIAN: Индекс кодека.</code></param>
        /// <returns>ENGLISH: Total count of internal codec formats. RUSSIAN: Общее число внутренних форматов.</returns>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.GetCodecFormatDesc"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.CodecIndex"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.CodecFormatIndex"/>
        public int GetCodecFormatsCount(short nCodecIndex)
        {
            // Passed straight through with no error bookkeeping. The value is a count of formats
            // for this codec only.
            return m_editor.DJ.ACMGetCodecFormatsCount(nCodecIndex);
        }

        /// <summary>
        /// ENGLISH: Returns internal format description by codec index and format index.
        /// RUSSIAN: Возвращает описание внутреннего формата кодека по индексу кодека и индексу формата.
        /// </summary>
        /// <param name="nCodecIndex"><code>ENGLISH: Codec index. RUSSIAN: Индекс кодека.</code></param>
        /// <param name="nCodecFormatIndex"><code>ENGLISH: Format index. RUSSIAN: Индекс фрмата.</code></param>
        /// <returns>ENGLISH: Short description of internal format. RUSSIAN: Короткое описание внутреннего формата.</returns>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.GetCodecFormatsCount"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.CodecIndex"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.CodecFormatIndex"/>
        public string GetCodecFormatDesc(short nCodecIndex, short nCodecFormatIndex)
        {
            // The buffer length and the limit passed to the engine are both 1024.
            char[] pDesc = new char[1024];

            // Both indexes go to the engine unchecked; the format index is relative to this codec.
            int nResult = m_editor.DJ.ACMGetCodecFormatDescDotNet(nCodecIndex, nCodecFormatIndex, pDesc, 1024);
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
                // On failure an empty string is returned and the code is stored as the last error.
                return "";
            }
        }

        /// <summary>
        /// ENGLISH: Returns length of format data. You can use this function to alloc proper length of managed array or marshalling memory.
        /// RUSSIAN: Получает длину данных формата. Ты можешь использовать эту функцию для выделения нужного размера памяти для управляемого массива или памяти.
        /// </summary>
        /// <param name="nCodecIndex">ENGLISH: Number of codec. RUSSIAN: Номер кодека.</param>
        /// <param name="nFormatIndex">ENGLISH: Number of codec format. RUSSIAN: Номер формата кодека.</param>
        /// <param name="sizeWavData"><code>ENGLISH: Reference to length of returned format data. RUSSIAN: Ссылка на длину полученных данных формата.</code></param>
        /// <returns>ENGLISH: Error code that can be obtained from this function. RUSSIAN: Код ошибки, который можно получить из этой функции.</returns>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.GetCodecFormatWavData"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.SetCodecFormatWavData"/>
        /// <seealso cref="AudioSoundEditorApi.enumErrorCodes"/>
        public enumErrorCodes GetCodecFormatWavDataLength(short nCodecIndex, short nFormatIndex, ref int sizeWavData)
        {
            // NOTE no GetCodecFormatWavDataLengthDotNet need
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ACMGetCodecFormatWavDataLength(nCodecIndex, nFormatIndex, ref sizeWavData);
            // The length comes back through the ref parameter. The caller uses it to size the
            // array or unmanaged block for GetCodecFormatWavData.
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// ENGLISH: Gets codec's format data into byte managed array.
        /// RUSSIAN: Получает данные формата кодека в байтовый управляемый массив.
        /// </summary>
        /// <param name="nCodecIndex"><code>ENGLISH: Codec index. RUSSIAN: Индекс кодека.</code></param>
        /// <param name="nFormatIndex"><code>ENGLISH: Codec format index. RUSSIAN: Индекс формата кодека.</code></param>
        /// <param name="pWavData">ENGLISH: Returned in this byte managed array WAV stream data. The size of memory will be automatically checked for proper length. RUSSIAN: Возвращаемый в этом байтовом управляемом массиве WAV поток данных. Размер памяти будет автоматически проверен на соответствие правильному размеру.</param>
        /// <param name="sizeWavData"><code>ENGLISH: Length of pWavData which was returned. RUSSIAN: Длина pWavData которая была возвращена.</code></param>
        /// <returns>ENGLISH: Error code that can be obtained from this function. RUSSIAN: Код ошибки, который можно получить из этой функции.</returns>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.GetCodecFormatWavDataLength"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.GetCodecFormatWavData"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.GetCodecsCount"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.CodecIndex"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.CodecFormatIndex"/>
        /// <seealso cref="AudioSoundEditorApi.enumErrorCodes"/>
        public enumErrorCodes GetCodecFormatWavData(short nCodecIndex, short nFormatIndex, byte[] pWavData, int sizeWavData)
        {
            // The caller owns the array, and sizeWavData tells the engine how much of it may be
            // written. It should match the length from GetCodecFormatWavDataLength.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ACMGetCodecFormatWavData(nCodecIndex, nFormatIndex, pWavData, sizeWavData);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// ENGLISH: Gets codec's format data into marshalled memory.
        /// RUSSIAN: Получает данные формата кодека в выделенную память.
        /// </summary>
        /// <param name="nCodecIndex"><code>ENGLISH: Codec index. RUSSIAN: Индекс кодека.</code></param>
        /// <param name="nFormatIndex"><code>ENGLISH: Codec format index. RUSSIAN: Индекс формата кодека.</code></param>
        /// <param name="pWavData">ENGLISH: Returned in this marshalled memory WAV stream data. You should alloc valid length of memory for this function. You can use <see cref="AudioSoundEditorApi.EncodeACM.GetCodecFormatWavDataLength"/> function to do it. RUSSIAN: Возвращаемый в этой выделенной памяти WAV поток данных. Ты должен выделить валидный размер памяти для этой функции. Ты можешь использовать <see cref="AudioSoundEditorApi.EncodeACM.GetCodecFormatWavDataLength"/> функцию для этого.</param>
        /// <param name="sizeWavData"><code>ENGLISH: Length of pWavData which was returned. RUSSIAN: Длина pWavData которая была возвращена.</code></param>
        /// <returns>ENGLISH: Error code that can be obtained from this function. RUSSIAN: Код ошибки, который можно получить из этой функции.</returns>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.GetCodecFormatWavDataLength"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.GetCodecFormatWavData"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.GetCodecsCount"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.CodecIndex"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.CodecFormatIndex"/>
        /// <seealso cref="AudioSoundEditorApi.enumErrorCodes"/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes GetCodecFormatWavData(short nCodecIndex, short nFormatIndex, IntPtr pWavData, int sizeWavData)
        {
            // Unmanaged variant, hidden from IntelliSense. The caller allocates and frees the
            // memory and must make it at least sizeWavData bytes.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ACMGetCodecFormatWavData(nCodecIndex, nFormatIndex, pWavData, sizeWavData);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// ENGLISH: Sets codec format data from byte managed array for current spesified audio stream for encoding.
        /// RUSSIAN: Устанавливает данные кодека из байтового управляемого массива для текущего аудио потока для кодировки.
        /// </summary>
        /// <param name="pWavData">ENGLISH: Managed byte array of data with WAV header to set. RUSSIAN: Массив байтов с данными кодека с заголовком WAV для настройки.</param>
        /// <param name="sizeWavData"><code>ENGLISH: Length of pWavData. RUSSIAN: Длина pWavData.</code></param>
        /// <returns>ENGLISH: Error code that can be obtained from this function. RUSSIAN: Код ошибки, который можно получить из этой функции.</returns>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.GetCodecsCount"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.CodecIndex"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.CodecFormatIndex"/>
        /// <seealso cref="AudioSoundEditorApi.enumErrorCodes"/>
        public enumErrorCodes SetCodecFormatWavData(byte[] pWavData, int sizeWavData)
        {
            // The target id is the editor's index plus 2000, narrowed to short; for example,
            // editor index 3 gives 2003. The data is applied to this editor's own stream, not to
            // CodecIndex or CodecFormatIndex.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SetCodecFormatWavData((short)(m_editor.m_nEditorIndex + 2000), pWavData, sizeWavData);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// ENGLISH: Sets codec format data from marshalled memory for current spesified audio stream for encoding.
        /// RUSSIAN: Устанавливает данные кодека из выделенной памяти для текущего аудио потока для кодировки.
        /// </summary>
        /// <param name="pWavData">ENGLISH: Marshalled memory of data with WAV header to set. RUSSIAN: Выделенная память с данными кодека с заголовком WAV для настройки.</param>
        /// <param name="sizeWavData"><code>ENGLISH: Length of pWavData. RUSSIAN: Длина pWavData.</code></param>
        /// <returns>ENGLISH: Error code that can be obtained from this function. RUSSIAN: Код ошибки, который можно получить из этой функции.</returns>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.GetCodecsCount"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.CodecIndex"/>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM.CodecFormatIndex"/>
        /// <seealso cref="AudioSoundEditorApi.enumErrorCodes"/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes SetCodecFormatWavData(IntPtr pWavData, int sizeWavData)
        {
            // Same id rule as the managed overload (index plus 2000). The caller keeps ownership
            // of the unmanaged block.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SetCodecFormatWavData((short)(m_editor.m_nEditorIndex + 2000), pWavData, sizeWavData);
            return m_editor.m_errorLast;
        }

    }
}
