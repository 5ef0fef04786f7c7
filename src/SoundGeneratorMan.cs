using System.Linq;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// COM-visible wrapper that forwards sound generation requests to the engine for the editor it
    /// is bound to. It has no state of its own beyond that editor reference.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    [ProgId("AudioSoundEditorApiObj.SoundGeneratorMan")]
    [System.Runtime.InteropServices.GuidAttribute("B659800D-9403-4725-BC1E-9AFA280C4A79")]
    public class SoundGeneratorMan : ISoundGeneratorMan
    {
        internal AudioSoundEditorApiObj m_editor;
        /// <summary>
        /// Parameterless constructor is required for COM creation; the object is unusable until
        /// Init supplies the owning editor.
        /// </summary>
        public SoundGeneratorMan() { }

        /// <summary>
        /// Binds this manager to its editor. Every method dereferences m_editor, so calling any of
        /// them before Init throws a NullReferenceException.
        /// </summary>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        #region WAVE_TONE
        /// <summary>
		/// Create a window content a Wave generator 
		/// </summary>
		/// <param name="nWaveType">Wave type</param>
		/// <param name="nSampleRate">Desired sample rate</param>
		/// <param name="nChannels">1 for mono sound; 2 for stereo sound</param>
		/// <param name="fFrequency">Desired frequency. Value must be >= 0.0Hz and &lt;= to the Nyquist frequency.</param>
		/// <param name="fAmplitude">Desired amplitude. Value must be >=0.0 and &lt; 1.0</param>
		/// <param name="nDurationMs">Duration in ms. Use -1 for an infinite sound</param>
		/// <param name="nFadeInMs">Duration in ms of the fade-in. If Fades + Duration > total duration, Fades are proportionally modified</param>
		/// <param name="nFadeOutMs">Duration in ms of the fade-out. If Fades + Duration > total duration, Fades are proportionally modified</param>
		/// <returns></returns>
		public enumErrorCodes	WaveToneGenerate(enumSoundGenWaveTypes nWaveType, int nSampleRate, short nChannels,
													  float fFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs)
        {
            // The engine result is stored in m_errorLast as well as returned, so callers that read
            // the editor's last error see the outcome of this call. The enum is narrowed to short
            // to match the engine signature.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorEditorCreateTone(m_editor.m_nEditorIndex,
                (short)nWaveType, nSampleRate, nChannels, fFrequency, fAmplitude, nDurationMs, nFadeInMs, nFadeOutMs);

            return m_editor.m_errorLast;

        }		
		/// <summary>
		/// Create a window content a Noise generator 
		/// </summary>
		/// <param name="nNoiseType">Noise type</param>
		/// <param name="nSampleRate">Desired sample rate</param>
		/// <param name="nChannels">1 for mono sound; 2 for stereo sound</param>
		/// <param name="fReserved">Reserved; put 0.0 in this version.</param>
		/// <param name="fAmplitude">Desired amplitude. Value must be >=0.0 and &lt; 1.0</param>
		/// <param name="nDurationMs">Duration in ms. Use -1 for an infinite sound</param>
		/// <param name="nFadeInMs">Duration in ms of the fade-in. If Fades + Duration > total duration, Fades are proportionally modified</param>
		/// <param name="nFadeOutMs">Duration in ms of the fade-out. If Fades + Duration > total duration, Fades are proportionally modified</param>
		/// <returns></returns>
		public enumErrorCodes	NoiseGenerate(enumSoundGenNoiseTypes nNoiseType, int nSampleRate, short nChannels,
													  float fReserved, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs)
        {
            // fReserved is passed through unchanged; any range check on it happens in the engine,
            // not here.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorEditorCreateNoise(m_editor.m_nEditorIndex,
                (short)nNoiseType, nSampleRate, nChannels, fReserved, fAmplitude, nDurationMs, nFadeInMs, nFadeOutMs);

            return m_editor.m_errorLast;

        }
		/// <summary>
		/// Create a window content a DTMF string
		/// </summary>
		/// <param name="strDtmf">DTMF string. Allowed characters: "0 1 2 3 4 5 6 7 8 9 * # A B C D , H h"  where 
		///					char ',' is pause, char 'H' is hook-off (+425Hz) and 'h' is hook-off (+950Hz).</param>
		/// <param name="nSampleRate">Desired sample rate</param>
		/// <param name="nChannels">1 for mono sound; 2 for stereo sound</param>
		/// <param name="nToneDurationMs">Tone duration in ms.</param>
		/// <param name="nSilenceDurationMs">Silence duration in ms.</param>
		/// <param name="nFadeInMs">Duration in ms of the fade-in. If Fades + Duration > total duration, Fades are proportionally modified</param>
		/// <param name="nFadeOutMs">Duration in ms of the fade-out. If Fades + Duration > total duration, Fades are proportionally modified</param>
		/// <param name="fAmplitude">Desired amplitude. Value must be >=0.0 and &lt; 1.0</param>
		/// <returns></returns>
		public enumErrorCodes	DtmfStringGenerate(string strDtmf, int nSampleRate, short nChannels,
													  int nToneDurationMs, int nSilenceDurationMs, int nFadeInMs, int nFadeOutMs, 
													  float fAmplitude)
        {
            // The DTMF string goes to the engine as is, with no validation of allowed characters
            // or of null here, so an invalid string is reported only through the returned error
            // code.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorEditorCreateDtmfString(m_editor.m_nEditorIndex,
                strDtmf, nSampleRate, nChannels, nToneDurationMs, nSilenceDurationMs, nFadeInMs, nFadeOutMs, fAmplitude);

            return m_editor.m_errorLast;
        }
		/// <summary>
		/// Create a window content a Wave generator with parameters that slide from a value to another value
		/// </summary>
		/// <param name="nWaveType">Wave type</param>
		/// <param name="nSampleRate">Desired sample rate</param>
		/// <param name="nChannels">1 for mono sound; 2 for stereo sound</param>
		/// <param name="fFrequencyStart">Desired start frequency. Value must be >= 0.0Hz and &lt;= to the Nyquist frequency.</param>
		/// <param name="fFrequencyEnd">Desired end frequency. Value must be >= 0.0Hz and &lt;= to the Nyquist frequency.</param>
		/// <param name="fAmplitudeStart">Desired start amplitude. Value must be >=0.0 and &lt;= 1.0</param>
		/// <param name="fAmplitudeEnd">Desired end amplitude. Value must be >=0.0 and &lt;= 1.0</param>
		/// <param name="bLogInterpolation">Use logarithmic interpolation instedof linear interpolation</param>
		/// <param name="nDurationMs">Duration in ms. Use -1 for an infinite sound</param>
		/// <param name="nFadeInMs">Duration in ms of the fade-in. If Fades + Duration > total duration, Fades are proportionally modified</param>
		/// <param name="nFadeOutMs">Duration in ms of the fade-out. If Fades + Duration > total duration, Fades are proportionally modified</param>
		/// <returns></returns>
		public enumErrorCodes	SlidingWaveToneGenerate(enumSoundGenSlidingWaveTypes nWaveType, int nSampleRate, short nChannels,
													  float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, 
													  bool bLogInterpolation, int nDurationMs, int nFadeInMs, int nFadeOutMs)
        {
            // Start and end values are passed as separate pairs, and bLogInterpolation chooses how
            // the engine moves between them. No check here that start and end differ or lie in
            // range.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorEditorCreateSlidingTone(m_editor.m_nEditorIndex,
                (short)nWaveType, nSampleRate, nChannels, fFrequencyStart, fFrequencyEnd,
                fAmplitudeStart, fAmplitudeEnd, bLogInterpolation, nDurationMs, nFadeInMs, nFadeOutMs);

            return m_editor.m_errorLast;
        }

		/// <summary>
		/// PHASE 1 of COMPOSITE WAVE TONE: Prepare...
		/// </summary>
		/// <param name="nSampleRate">Desired sample rate</param>
		/// <param name="nChannels">1 for mono sound; 2 for stereo sound</param>
		/// <returns></returns>
		public enumErrorCodes	CompositeWaveTonePrepare(int nSampleRate, short nChannels)
        {
            // First step of a three-phase sequence: Prepare, then one or more AddNewWaveTone
            // calls, then Generate. The sample rate and channel count are fixed here for all tones
            // added afterwards.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorEditorCompositeTonePrepare(m_editor.m_nEditorIndex,
                nSampleRate, nChannels);

            return m_editor.m_errorLast;
        }

		/// <summary>
		/// PHASE 2 of COMPOSITE WAVE TONE: Attach a new simple wave tone to another one
		/// </summary>
		/// <param name="nWaveType"></param>
		/// <param name="fFrequency"></param>
		/// <param name="fAmplitude"></param>
		/// <param name="nDurationMs"></param>
		/// <param name="nOffsetMs"></param>
		/// <param name="nChannel"></param>
		/// <returns></returns>
		public enumErrorCodes CompositeWaveToneAddNewWaveTone(enumSoundGenWaveTypes nWaveType,
            float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, short nChannel)
        {
            // Each call adds one tone placed nOffsetMs into the composite on channel nChannel. Its
            // result depends on a prior CompositeWaveTonePrepare for the same editor, and nothing
            // here enforces that order.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorEditorCompositeToneAddNewTone(m_editor.m_nEditorIndex,
                (short)nWaveType, fFrequency, fAmplitude, nDurationMs, nOffsetMs, nChannel);

            return m_editor.m_errorLast;
        }

		/// <summary>
		/// PHASE 3 of COMPOSITE WAVE TONE: Generate
		/// </summary>
		/// <param name="nFadeInMs"></param>
		/// <param name="nFadeOutMs"></param>
		/// <returns></returns>
		public enumErrorCodes	CompositeWaveToneGenerate(int nFadeInMs, int nFadeOutMs)
        {
            // Renders every tone added since Prepare. Fades are given only here because they apply
            // to the composite as a whole, not to each tone.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorEditorCompositeToneGenerate(m_editor.m_nEditorIndex,
                nFadeInMs, nFadeOutMs);

            return m_editor.m_errorLast;
        }		
		#endregion

		#region SPEECH
		/// <summary>
		/// Create a window content speech from a written string (asynchronous speech).
		/// The duration of the speech depends of the length of the string and the engines elaboration times
		/// </summary>
		/// <param name="nSampleRate">Desired sample rate</param>
		/// <param name="nChannels">1 for mono sound; 2 for stereo sound</param>
		/// <param name="strTextToSpeech">Text to be spoken</param>
		/// <param name="nVoice">Desired voice number (0 = default one)</param>
		/// <param name="fAmplitude">Desired amplitude. Value must be >=0.0 and &lt; 1.0</param>
		/// <param name="bRemoveFinalSilence">Remove the final silence of the generated speech</param>
		/// <returns></returns>
		public enumErrorCodes	SpeechGenerateFromString(int nSampleRate, short nChannels,
													  string strTextToSpeech, int nVoice, float fAmplitude, bool bRemoveFinalSilence)
        {
            // Speech is asynchronous, so a success code means the request was accepted, not that
            // the audio is already complete in the editor.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorEditorCreateSpeechFromString(m_editor.m_nEditorIndex,
                nSampleRate, nChannels, strTextToSpeech, nVoice, fAmplitude, bRemoveFinalSilence);

            return m_editor.m_errorLast;
        }
		/// <summary>
		/// Create a window content speech from a file with text (asynchronous speech).
		/// The duration of the speech depends of the length of the string and the engines elaboration times
		/// </summary>
		/// <param name="nSampleRate">Desired sample rate</param>
		/// <param name="nChannels">1 for mono sound; 2 for stereo sound</param>
		/// <param name="strPathname">Pathname of the file with the text to be spoken</param>
		/// <param name="nVoice">Desired voice number (0 = default one)</param>
		/// <param name="fAmplitude">Desired amplitude. Value must be >=0.0 and &lt; 1.0</param>
		/// <param name="bRemoveFinalSilence">Remove the final silence of the generated speech</param>
		/// <returns></returns>
		public enumErrorCodes	SpeechGenerateFromFile(int nSampleRate, short nChannels,
													  string strPathname, int nVoice, float fAmplitude, bool bRemoveFinalSilence)
        {
            // The path is passed as given, unlike SpectrumEnh.SetBackPictureFromFile, which first
            // runs it through CheckUnicodePathname.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorEditorCreateSpeechFromFile(m_editor.m_nEditorIndex,
                nSampleRate, nChannels, strPathname, nVoice, fAmplitude, bRemoveFinalSilence);

            return m_editor.m_errorLast;
        }
		#endregion
	}
}
