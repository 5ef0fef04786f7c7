using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// ENGLISH: Represents object, which is used to edit audio encoders settings.
    /// RUSSIAN: Описывает объект, который используется для редактирования настроек кодировки формата аудио.
    /// <see cref="AudioSoundEditorApi.AudioSoundEditorApiObj"/>
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("80C03697-5EEA-4321-88B9-23B0AF9CC71C")]
    [ProgId("AudioSoundEditorApiObj.EncodeFormatsMan")]
    public class EncodeFormatsMan : IEncodeFormatsMan
    {
        /// <summary>
        /// Parent editor. It is handed down to every per-format object in Init.
        /// </summary>
        private AudioSoundEditorApiObj m_editor;

        /// <summary>
        /// Chooses which of the per-format objects below the editor uses when saving. The other
        /// objects keep their settings but are ignored.
        /// </summary>
        internal enumEncodingFormats m_nFormatToUse;

        /// <summary>
        /// ENGLISH: Settings of encoder for Waveform audio.
        /// RUSSIAN: Настройки кодировщика для аудио формата Waveform.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodeWAV"/>
        public EncodeWAV WAV;

        /// <summary>
        /// ENGLISH: Settings of encoder for Windows Media audio.
        /// RUSSIAN: Настройки кодировщика для аудио формата Windows Media.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodeWMA"/>
        public EncodeWMA WMA;

        /// <summary>
        /// ENGLISH: Settings of encoder for MP3 audio.
        /// RUSSIAN: Настройки кодировщика для аудио формата MP3.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodeMP3"/>
        public EncodeMP3 MP3;

        /// <summary>
        /// ENGLISH: Settings of encoder for Ogg Vorbis audio.
        /// RUSSIAN: Настройки кодировщика для аудио формата Ogg Vorbis.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodeOGG"/>
        public EncodeOGG OGG;

        /// <summary>
        /// ENGLISH: Settings of encoder for Qaac AAC audio.
        /// RUSSIAN: Настройки кодировщика для аудио формата Qaac AAC.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodeAAC"/>
        public EncodeAAC AAC;

        /// <summary>
        /// ENGLISH: Settings of encoder for ACM codec's audio.
        /// RUSSIAN: Настройки кодировщика для кодеков ACM аудио.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodeACM"/>
        public EncodeACM ACM;

        /// <summary>
        /// ENGLISH: Settings of encoder for Wave64 audio.
        /// RUSSIAN: Настройки кодировщика для аудио формата Wave64.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodeW64"/>
        public EncodeW64 W64;

        /// <summary>
        /// ENGLISH: Settings of encoder for AIFF audio.
        /// RUSSIAN: Настройки кодировщика для аудио формата AIFF.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodeAIFF"/>
        public EncodeAIFF AIFF;

        /// <summary>
        /// ENGLISH: Settings of encoder for AU audio.
        /// RUSSIAN: Настройки кодировщика для аудио формата AU.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodeAU"/>
        public EncodeAU AU;

        /// <summary>
        /// ENGLISH: Settings of encoder for PAF audio.
        /// RUSSIAN: Настройки кодировщика для аудио формата PAF.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodePAF"/>
        public EncodePAF PAF;

        /// <summary>
        /// ENGLISH: Settings of encoder for SVX audio.
        /// RUSSIAN: Настройки кодировщика для аудио формата SVX.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodeSVX"/>
        public EncodeSVX SVX;

        /// <summary>
        /// ENGLISH: Settings of encoder for NIST audio.
        /// RUSSIAN: Настройки кодировщика для аудио формата NIST.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodeNIST"/>
        public EncodeNIST NIST;

        /// <summary>
        /// ENGLISH: Settings of encoder for VOC audio.
        /// RUSSIAN: Настройки кодировщика для аудио формата VOC.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodeVOC"/>
        public EncodeVOC VOC;

        /// <summary>
        /// ENGLISH: Settings of encoder for IRCAM audio.
        /// RUSSIAN: Настройки кодировщика для аудио формата IRCAM.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodeIRCAM"/>
        public EncodeIRCAM IRCAM;

        /// <summary>
        /// ENGLISH: Settings of encoder for PVF audio.
        /// RUSSIAN: Настройки кодировщика для аудио формата PVF.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodePVF"/>
        public EncodePVF PVF;

        /// <summary>
        /// ENGLISH: Settings of encoder for CAF audio.
        /// RUSSIAN: Настройки кодировщика для аудио формата CAF.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodeCAF"/>
        public EncodeCAF CAF;

        /// <summary>
        /// ENGLISH: Settings of encoder for RAW audio.
        /// RUSSIAN: Настройки кодировщика для аудио формата RAW.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodeRAW"/>
        public EncodeRAW RAW;

        /// <summary>
        /// ENGLISH: Settings of encoder for FLAC audio.
        /// RUSSIAN: Настройки кодировщика для аудио формата FLAC.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodeFLAC"/>
        public EncodeFLAC FLAC;

        /// <summary>
        /// ENGLISH: Settings of encoder for MP2 audio.
        /// RUSSIAN: Настройки кодировщика для аудио формата MP2.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodeMP2"/>
        public EncodeMP2 MP2;

        /// <summary>
        /// ENGLISH: Settings of encoder for Opus audio.
        /// RUSSIAN: Настройки кодировщика для аудио формата Opus.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodeOPUS"/>
        public EncodeOPUS OPUS;

        /// <summary>
        /// ENGLISH: Settings of encoder for AAC Plus audio.
        /// RUSSIAN: Настройки кодировщика для аудио формата AAC Plus.
        /// </summary>
        /// <seealso cref="AudioSoundEditorApi.EncodeAACPlus"/>
        public EncodeAACPlus AACPlus;

        /// <summary>
        /// The Get methods return the same instances as the public fields, for COM clients that
        /// cannot reach fields. They are hidden from IntelliSense because .NET callers use the
        /// fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public EncodeWAV WAVGet()
        {
            return WAV;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public EncodeWMA WMAGet()
        {
            return WMA;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public EncodeMP3 MP3Get()
        {
            return MP3;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public EncodeOGG OGGGet()
        {
            return OGG;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public EncodeAAC AACGet()
        {
            return AAC;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public EncodeACM ACMGet()
        {
            return ACM;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public EncodeW64 W64Get()
        {
            return W64;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public EncodeAIFF AIFFGet()
        {
            return AIFF;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public EncodeAU AUGet()
        {
            return AU;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public EncodePAF PAFGet()
        {
            return PAF;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public EncodeSVX SVXGet()
        {
            return SVX;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public EncodeNIST NISTGet()
        {
            return NIST;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public EncodeVOC VOCGet()
        {
            return VOC;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public EncodeIRCAM IRCAMGet()
        {
            return IRCAM;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public EncodePVF PVFGet()
        {
            return PVF;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public EncodeCAF CAFGet()
        {
            return CAF;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public EncodeRAW RAWGet()
        {
            return RAW;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public EncodeFLAC FLACGet()
        {
            return FLAC;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public EncodeMP2 MP2Get()
        {
            return MP2;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public EncodeOPUS OPUSGet()
        {
            return OPUS;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public EncodeAACPlus AACPlusGet()
        {
            return AACPlus;
        }

        /// <summary>
        /// ENGLISH: Constructor.
        /// RUSSIAN: Конструктор.
        /// </summary>
        public EncodeFormatsMan()
        {
            // WAV is the default output format, which matches the FormatToUse documentation.
            m_nFormatToUse = enumEncodingFormats.ENCODING_FORMAT_WAV;

            // Every per-format object is created here, so none of the fields is null after
            // construction. They still lack a parent until Init runs.
            WAV = new EncodeWAV();
            WMA = new EncodeWMA();
            MP3 = new EncodeMP3();
            OGG = new EncodeOGG();
            AAC = new EncodeAAC();
            ACM = new EncodeACM();
            W64 = new EncodeW64();
            AIFF = new EncodeAIFF();
            AU = new EncodeAU();
            PAF = new EncodePAF();
            SVX = new EncodeSVX();
            NIST = new EncodeNIST();
            VOC = new EncodeVOC();
            IRCAM = new EncodeIRCAM();
            PVF = new EncodePVF();
            CAF = new EncodeCAF();
            RAW = new EncodeRAW();
            FLAC = new EncodeFLAC();
            MP2 = new EncodeMP2();
            OPUS = new EncodeOPUS();
            // The object list here, the fields and the Init calls must stay in step. A format
            // added in one place but not in Init would have no parent, and its queries would
            // dereference null.
            AACPlus = new EncodeAACPlus();

        }

        /// <summary>
        /// ENGLISH: A parent <see cref="AudioSoundEditorApi.AudioSoundEditorApiObj"/> object.
        /// RUSSIAN: <see cref="AudioSoundEditorApi.AudioSoundEditorApiObj"/> объект, который является родительским.
        /// </summary>
        /// <param name="sender"></param><see cref="AudioSoundEditorApi.AudioSoundEditorApiObj"/>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            // This must run before any per-format query, because each object reaches the engine
            // only through this parent. Replacing a public field afterwards leaves the new object
            // without a parent.
            m_editor = sender;
            WAV.Init(m_editor);
            WMA.Init(m_editor);
            MP3.Init(m_editor);
            OGG.Init(m_editor);
            AAC.Init(m_editor);
            ACM.Init(m_editor);
            W64.Init(m_editor);
            AIFF.Init(m_editor);
            AU.Init(m_editor);
            PAF.Init(m_editor);
            SVX.Init(m_editor);
            NIST.Init(m_editor);
            VOC.Init(m_editor);
            IRCAM.Init(m_editor);
            PVF.Init(m_editor);
            CAF.Init(m_editor);
            RAW.Init(m_editor);
            FLAC.Init(m_editor);
            MP2.Init(m_editor);
            OPUS.Init(m_editor);
            // All 21 objects share the one parent, so they all write into the same last-error
            // value.
            AACPlus.Init(m_editor);

        }


        /// <summary>
        /// ENGLISH: Represents which encode format is used. By default it is WAV.
        /// RUSSIAN: Определяет, какой формат кодировки можно использовать. По умолчанию это WAV.
        /// </summary>
        public enumEncodingFormats FormatToUse
        {
            get
            {
                return m_nFormatToUse;
            }
            set
            {
                // Not validated; any enum value, even an undefined one, is stored.
                m_nFormatToUse = value;
            }
        }
    }
}
