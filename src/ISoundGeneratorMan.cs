/*
 * Dual COM interface that generates one sound per call: a wave tone, noise, a DTMF string, a
 * sliding tone, or speech from a string or a file. Each call takes a sample rate, a channel count
 * and an amplitude, and most also take fade lengths in milliseconds.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("338BA1FC-4FD1-4D8E-A87D-C47640F49476")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISoundGeneratorMan
    {
        enumErrorCodes WaveToneGenerate(enumSoundGenWaveTypes nWaveType, int nSampleRate, short nChannels, float fFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs);
        enumErrorCodes NoiseGenerate(enumSoundGenNoiseTypes nNoiseType, int nSampleRate, short nChannels, float fReserved, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs);
        enumErrorCodes DtmfStringGenerate(string strDtmf, int nSampleRate, short nChannels, int nToneDurationMs, int nSilenceDurationMs, int nFadeInMs, int nFadeOutMs, float fAmplitude);
        enumErrorCodes SlidingWaveToneGenerate(enumSoundGenSlidingWaveTypes nWaveType, int nSampleRate, short nChannels, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, int nDurationMs, int nFadeInMs, int nFadeOutMs);
        /// <summary>
        /// Composite tones use three calls: Prepare takes the rate and channels, AddNewWaveTone
        /// adds each tone with its own offset and channel, and Generate takes only the fade
        /// lengths.
        /// </summary>
        enumErrorCodes CompositeWaveTonePrepare(int nSampleRate, short nChannels);
        enumErrorCodes CompositeWaveToneAddNewWaveTone(enumSoundGenWaveTypes nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, short nChannel);
        enumErrorCodes CompositeWaveToneGenerate(int nFadeInMs, int nFadeOutMs);
        enumErrorCodes SpeechGenerateFromString(int nSampleRate, short nChannels, string strTextToSpeech, int nVoice, float fAmplitude, bool bRemoveFinalSilence);
        enumErrorCodes SpeechGenerateFromFile(int nSampleRate, short nChannels, string strPathname, int nVoice, float fAmplitude, bool bRemoveFinalSilence);
    }
}
