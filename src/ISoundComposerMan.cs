/*
 * Dual COM interface for building a session of sound items. SessionInit takes a sample rate and
 * channel count. The Add calls place tones, noise, DTMF strings, sliding tones, sound files,
 * speech, or editor and recorder output on a channel at an offset in milliseconds, and
 * SessionComposeItems is the call that composes them. Each Add hands back a unique id through a
 * ref parameter, and later per-item calls take that id rather than a list position. Most members
 * return an enumErrorCodes status and pass results back by ref; a few return strings directly.
 */
using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("94F85A96-03FC-43A4-8B32-68C7EC7284AD")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISoundComposerMan
    {
        enumErrorCodes SessionInit(int nSampleRate, int nChannels);
        enumErrorCodes SessionComposeItems();
        /// <summary>
        /// Removes an item by the unique id returned from its Add call, not by its position in the
        /// session.
        /// </summary>
        enumErrorCodes ItemRemove(int nUniqueId);
        /// <summary>
        /// The Add methods share a shape: a friendly name, the target channel, the item's own
        /// parameters, an amplitude (a start and end pair for sliding tones), an offset in
        /// milliseconds, and a ref nUniqueId that receives the new item's id.
        /// </summary>
        enumErrorCodes ItemWaveToneAdd(string strFriendlyName, int nChannel, enumSoundGenWaveTypes nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId);
        /// <summary>
        /// fReserved sits in the position where the wave tone takes its frequency.
        /// </summary>
        enumErrorCodes ItemNoiseAdd(string strFriendlyName, int nChannel, enumSoundGenNoiseTypes nNoiseType, float fReserved, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId);
        /// <summary>
        /// Tone, silence and fade lengths are each given in milliseconds for the whole DTMF string.
        /// </summary>
        enumErrorCodes ItemDtmfStringAdd(string strFriendlyName, int nChannel, string strDtmf, int nToneDurationMs, int nSilenceDurationMs, int nFadeInMs, int nFadeOutMs, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        /// <summary>
        /// Frequency and amplitude each run from a start value to an end value, and
        /// bLogInterpolation selects logarithmic interpolation between them.
        /// </summary>
        enumErrorCodes ItemSlidingWaveToneAdd(string strFriendlyName, int nChannel, enumSoundGenSlidingWaveTypes nWaveType, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, int nDurationMs, int nFadeInMs, int nFadeOutMs, int nOffsetMs, ref int nUniqueId);
        enumErrorCodes ItemSoundFileAdd(string strFriendlyName, int nChannel, string strPathname, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        /// <summary>
        /// The memory overloads take either a managed byte array or an unmanaged pointer, each with
        /// an explicit buffer length. COM has no overloading, so the exported type library renames
        /// one of each pair.
        /// </summary>
        enumErrorCodes ItemSoundFileMemoryAdd(string strFriendlyName, int nChannel, byte[] pBuffer, int nBufferLength, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        enumErrorCodes ItemSoundFileMemoryAdd(string strFriendlyName, int nChannel, IntPtr pBuffer, int nBufferLength, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        /// <summary>
        /// The RAW variants take the sample format from the caller: encode mode, byte order,
        /// frequency and channel count.
        /// </summary>
        enumErrorCodes ItemSoundFileRawAdd(string strFriendlyName, int nChannel, string strPathname, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        enumErrorCodes ItemSoundFileMemoryRawAdd(string strFriendlyName, int nChannel, byte[] pBuffer, int nBufferLength, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        enumErrorCodes ItemSoundFileMemoryRawAdd(string strFriendlyName, int nChannel, IntPtr pBuffer, int nBufferLength, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        /// <summary>
        /// Speech items come either from a text string here or from a pathname in the next method,
        /// and each takes a numeric voice index.
        /// </summary>
        enumErrorCodes ItemSpeechFromStringAdd(string strFriendlyName, int nChannel, string strTextToSpeech, int nVoice, bool bRemoveFinalSilence, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        enumErrorCodes ItemSpeechFromFileAdd(string strFriendlyName, int nChannel, string strPathname, int nVoice, bool bRemoveFinalSilence, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        /// <summary>
        /// bFadeIn chooses whether the fade in or the fade out is set, and the curve type plus the
        /// left and right X and Y values shape that fade.
        /// </summary>
        enumErrorCodes ItemSoundFileVolumeFadingSet(int nUniqueId, bool bFadeIn, int nFadeLengthMs, enumVolumeCurves nCurveType, int nLeftX, int nLeftY, int nRightX, int nRightY);
        enumErrorCodes ItemSoundFileVolumeFadingRemove(int nUniqueId, bool bFadeIn);
        enumErrorCodes ItemSoundFileVolumeFadingGet(int nUniqueId, bool bFadeIn, ref int nFadeLengthMs, ref enumVolumeCurves nCurveType, ref int nLeftX, ref int nLeftY, ref int nRightX, ref int nRightY);
        /// <summary>
        /// Each volume slide gets its own id within the item, returned in nVolumeSlidingUniqueId,
        /// and both Remove and Get need the item id together with this id.
        /// </summary>
        enumErrorCodes ItemSoundFileVolumeSlidingAdd(int nUniqueId, int nSlideStartPosMs, int nSlideLengthMs, float fVolumeAmpltudeStart, float fVolumeAmpltudeEnd, ref int nVolumeSlidingUniqueId);
        enumErrorCodes ItemSoundFileVolumeSlidingRemove(int nUniqueId, int nVolumeSlidingUniqueId);
        enumErrorCodes ItemSoundFileVolumeSlidingGet(int nUniqueId, int nVolumeSlidingUniqueId, ref int nSlideStartPosMs, ref int nSlideLengthMs, ref float fVolumeAmpltudeStart, ref float fVolumeAmpltudeEnd);
        /// <summary>
        /// The slide count and the per-index id getter let a caller walk an item's volume slides
        /// when their ids were not kept.
        /// </summary>
        enumErrorCodes ItemSoundFileVolumeSlidingNumGet(int nUniqueId, ref int nVolumeSlidingNum);
        enumErrorCodes ItemSoundFileVolumeSlidingUniqueIdGet(int nUniqueId, int nIndex, ref int nVolumeSlidingUniqueId);
        enumErrorCodes ItemDurationGet(int nUniqueId, ref int nDurationMs);
        enumErrorCodes ItemDurationSet(int nUniqueId, int nDurationMs);
        enumErrorCodes ItemOffsetGet(int nUniqueId, ref int nOffsetMs);
        enumErrorCodes ItemOffsetSet(int nUniqueId, int nOffsetMs);
        enumErrorCodes ItemAmplitudeSet(int nUniqueId, float fAmplitude);
        enumErrorCodes ItemAmplitudeGet(int nUniqueId, ref float fAmplitude);
        enumErrorCodes ItemWaveToneFrequencySet(int nUniqueId, float fFrequency);
        enumErrorCodes ItemWaveToneFrequencyGet(int nUniqueId, ref float fFrequency);
        /// <summary>
        /// SessionItemsCountGet and ItemUniqueIdGet together map a position in the session to an
        /// item's unique id, so a caller can walk every item.
        /// </summary>
        enumErrorCodes SessionItemsCountGet(ref int nItems);
        enumErrorCodes ItemUniqueIdGet(int nItem, ref int nUniqueId);
        /// <summary>
        /// Reports the item's kind as an enumSoundComposerTypes value, which is useful for choosing
        /// among the type-specific getters.
        /// </summary>
        enumErrorCodes ItemTypeGet(int nUniqueId, ref enumSoundComposerTypes nType);
        enumErrorCodes ItemWaveToneTypeGet(int nUniqueId, ref enumSoundGenWaveTypes nType);
        enumErrorCodes ItemWaveToneTypeSet(int nUniqueId, enumSoundGenWaveTypes nType);
        enumErrorCodes ItemSlidingWaveToneLimitsGet(int nUniqueId, ref float fFrequencyStart, ref float fFrequencyEnd, ref float fAmplitudeStart, ref float fAmplitudeEnd);
        enumErrorCodes ItemSlidingWaveToneLimitsSet(int nUniqueId, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd);
        enumErrorCodes ItemSlidingWaveToneTypeGet(int nUniqueId, ref enumSoundGenSlidingWaveTypes nType);
        enumErrorCodes ItemSlidingWaveToneTypeSet(int nUniqueId, enumSoundGenSlidingWaveTypes nType);
        enumErrorCodes ItemNoiseTypeGet(int nUniqueId, ref enumSoundGenNoiseTypes nType);
        enumErrorCodes ItemNoiseTypeSet(int nUniqueId, enumSoundGenNoiseTypes nType);
        /// <summary>
        /// Returns the DTMF string itself and fills its timing values by ref, so unlike most
        /// members it gives no enumErrorCodes status.
        /// </summary>
        string ItemDtmfStringGet(int nUniqueId, ref int nToneDurationMs, ref int nSilenceDurationMs, ref int nFadeInMs, ref int nFadeOutMs);
        enumErrorCodes ItemDtmfStringSet(int nUniqueId, string strDtmf, int nToneDurationMs, int nSilenceDurationMs, int nFadeInMs, int nFadeOutMs);
        /// <summary>
        /// bIsFile reports whether the item holds a file pathname or a text string.
        /// </summary>
        string ItemSpeechTextGet(int nUniqueId, ref bool bIsFile);
        enumErrorCodes ItemSpeechStringSet(int nUniqueId, string strTextToSpeech);
        enumErrorCodes ItemSpeechFileSet(int nUniqueId, string strPathname);
        enumErrorCodes ItemSpeechVoiceGet(int nUniqueId, ref int nVoice);
        enumErrorCodes ItemSpeechVoiceSet(int nUniqueId, int nVoice);
        enumErrorCodes ItemSoundFileLoadRangeGet(int nUniqueId, ref int nStartPositionMs, ref int nEndPositionMs);
        enumErrorCodes ItemSoundFileLoadRangeSet(int nUniqueId, int nStartPositionMs, int nEndPositionMs);
        enumErrorCodes ItemSoundFileDurationGet(int nUniqueId, ref int nDurationMs);
        enumErrorCodes ItemSoundFileDurationStretch(int nUniqueId, int nDurationMs);
        enumErrorCodes ItemSoundFileDownmixToMonoGet(int nUniqueId, ref bool bDownMixToMono);
        enumErrorCodes ItemSoundFileDownmixToMonoSet(int nUniqueId, bool bDownMixToMono);
        string ItemFriendlyNameGet(int nUniqueId);
        enumErrorCodes ItemFriendlyNameSet(int nUniqueId, string strFriendlyName);
        enumErrorCodes ItemChannelGet(int nUniqueId, ref int nChannel);
        enumErrorCodes ItemChannelSet(int nUniqueId, int nChannel);
        enumErrorCodes ItemSoundFileOriginalChannelsGet(int nUniqueId, ref int nChannels);
        /// <summary>
        /// Editor sources come in three forms: a window handle, an int instance id, or a short
        /// instance id in the Api variant. The first two are overloads, so one of them gets a
        /// decorated name in the type library.
        /// </summary>
        enumErrorCodes ItemSoundFileFromEditorAdd(string strFriendlyName, int nChannel, IntPtr hWndEditorCtrl, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        enumErrorCodes ItemSoundFileFromEditorAdd(string strFriendlyName, int nChannel, int nEditorInstanceId, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        enumErrorCodes ItemSoundFileFromEditorApiAdd(string strFriendlyName, int nChannel, short nEditorInstanceId, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        enumErrorCodes ItemSoundFileFromRecorderAdd(string strFriendlyName, int nChannel, IntPtr hWndRecorderCtrl, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        enumErrorCodes ItemEnable(int nUniqueId, bool bEnable);
        enumErrorCodes ItemIsEnabled(int nUniqueId, ref bool bEnabled);
        /// <summary>
        /// The loop count is read and set per item, by its unique id.
        /// </summary>
        enumErrorCodes ItemSoundFileLoopGet(int nUniqueId, ref int nLoops);
        enumErrorCodes ItemSoundFileLoopSet(int nUniqueId, int nLoops);
        /// <summary>
        /// Returns a pathname string directly rather than an enumErrorCodes status.
        /// </summary>
        string ItemSoundFileTempPathGet(int nUniqueId);
    }
}
