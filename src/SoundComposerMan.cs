/*
 * Each public method forwards one sound-composer request for a single editor instance through the
 * editor object set by Init, stores the returned code in m_editor.m_errorLast and hands it back.
 * Items are created by the Add methods, each of which reports a unique id through its ref
 * argument. Every other item method addresses an item by that id. Two index forms are in use:
 * SoundComposerEditor* calls take m_editor.m_nEditorIndex as it is, while SoundGeneratorStream*
 * calls take that index plus 2000, cast to short. The string getters return "" on failure and
 * leave the code only in m_errorLast.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach the members only through ISoundComposerMan,
    /// so the signatures of the public methods and that interface have to match. The Guid and
    /// ProgId identify the class in COM registration.
    /// </summary>
    [ComVisible(true)]
    [Guid("7C87692F-79CB-4B56-8A76-D41525866E40")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("AudioSoundEditorApiObj.SoundComposerMan")]
    public class SoundComposerMan : ISoundComposerMan
    {
        /// <summary>
        /// This is the only state the class holds. It supplies the editor index, the m_errorLast
        /// slot that every method writes, and the object on which all calls are made through its DJ
        /// member.
        /// </summary>
        internal AudioSoundEditorApiObj m_editor;

        /// <summary>
        /// The constructor is left parameterless so that COM can create the object. It is unusable
        /// until Init has set m_editor; before that, every method throws a NullReferenceException
        /// when it reads m_editor.
        /// </summary>
        public SoundComposerMan()
        {
        }
        /// <summary>
        /// The owning editor passes itself in here. All later calls use that instance's
        /// m_nEditorIndex, so one SoundComposerMan serves exactly one editor.
        /// </summary>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }
        // ---------------- -Sound Composer- ----------------
        public enumErrorCodes SessionInit(int nSampleRate, int nChannels)
        {
            // nChannels is narrowed to short, so only values that fit in a short arrive unchanged.
            // The sample rate and channel count are passed on as given, and nothing is checked
            // here.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorSoundPrepare(m_editor.m_nEditorIndex, nSampleRate, (short)nChannels);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes SessionComposeItems()
        {
            // This passes only the editor index. Whatever the items produce is worked out on the
            // other side from the items added through this class.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorSoundCreate(m_editor.m_nEditorIndex);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemRemove(int nUniqueId)
        {
            // The id is one that an Add method wrote back, or one that ItemUniqueIdGet returned.
            // The code from the call is returned as is, including when the id is unknown.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemRemove(m_editor.m_nEditorIndex, nUniqueId);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemWaveToneAdd(string strFriendlyName, int nChannel, enumSoundGenWaveTypes nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId)
        {
            // nUniqueId is written by the call and is the key that every later Item* method needs.
            // The channel and the wave-type enum are both narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddTone(m_editor.m_nEditorIndex, strFriendlyName, (short)nChannel, (short)nWaveType, fFrequency, fAmplitude, nDurationMs, nOffsetMs, ref nUniqueId);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemNoiseAdd(string strFriendlyName, int nChannel, enumSoundGenNoiseTypes nNoiseType, float fReserved, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId)
        {
            // fReserved goes through untouched in the same position as the frequency in the tone
            // call; nothing in this class reads it.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddNoise(m_editor.m_nEditorIndex, strFriendlyName, (short)nChannel, (short)nNoiseType, fReserved, fAmplitude, nDurationMs, nOffsetMs, ref nUniqueId);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemDtmfStringAdd(string strFriendlyName, int nChannel, string strDtmf, int nToneDurationMs, int nSilenceDurationMs, int nFadeInMs, int nFadeOutMs, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            // strDtmf travels as a string together with its tone, silence and fade timings.
            // ItemDtmfStringGet reads the same four timings back.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddDtmfString(m_editor.m_nEditorIndex, strFriendlyName, (short)nChannel, strDtmf, nToneDurationMs, nSilenceDurationMs, nFadeInMs, nFadeOutMs, fAmplitude, nOffsetMs, ref nUniqueId);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSlidingWaveToneAdd(string strFriendlyName, int nChannel, enumSoundGenSlidingWaveTypes nWaveType, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, int nDurationMs, int nFadeInMs, int nFadeOutMs, int nOffsetMs, ref int nUniqueId)
        {
            // This takes separate start and end values for frequency and amplitude.
            // bLogInterpolation is passed through as a bool, unlike the enum arguments, which are
            // narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddSlidingTone(m_editor.m_nEditorIndex, strFriendlyName, (short)nChannel, (short)nWaveType, fFrequencyStart, fFrequencyEnd, fAmplitudeStart, fAmplitudeEnd, bLogInterpolation, nDurationMs, nFadeInMs, nFadeOutMs, nOffsetMs, ref nUniqueId);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSoundFileAdd(string strFriendlyName, int nChannel, string strPathname, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            // The W-suffixed call receives the pathname string. bDownMixToMono is forwarded here
            // and can be read or changed later with the ItemSoundFileDownmixToMono methods.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddFileW(m_editor.m_nEditorIndex, strFriendlyName, (short)nChannel, strPathname, bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSoundFileMemoryAdd(string strFriendlyName, int nChannel, byte[] pBuffer, int nBufferLength, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            // nBufferLength is passed separately and is not compared with pBuffer.Length, so the
            // caller must keep the two consistent.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddMemory(m_editor.m_nEditorIndex, strFriendlyName, (short)nChannel, pBuffer, nBufferLength, bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// This pointer overload is hidden from IntelliSense but stays public. The memory behind
        /// pBuffer has to hold nBufferLength bytes for the duration of the call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes ItemSoundFileMemoryAdd(string strFriendlyName, int nChannel, IntPtr pBuffer, int nBufferLength, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddMemory(m_editor.m_nEditorIndex, strFriendlyName, (short)nChannel, pBuffer, nBufferLength, bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSoundFileRawAdd(string strFriendlyName, int nChannel, string strPathname, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            // Raw data has no header, so its format comes from the arguments: the encode mode
            // (narrowed to short), the endianness, the frequency and the channel count.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddFileRawW(m_editor.m_nEditorIndex, strFriendlyName, (short)nChannel, strPathname, (short)nEncodeMode, bIsBigEndian, nFrequency, nChannels, bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSoundFileMemoryRawAdd(string strFriendlyName, int nChannel, byte[] pBuffer, int nBufferLength, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            // This combines the buffer-plus-length contract of ItemSoundFileMemoryAdd with the
            // raw-format arguments of ItemSoundFileRawAdd.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddMemoryRaw(m_editor.m_nEditorIndex, strFriendlyName, (short)nChannel, pBuffer, nBufferLength, (short)nEncodeMode, bIsBigEndian, nFrequency, nChannels, bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
            return m_editor.m_errorLast;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes ItemSoundFileMemoryRawAdd(string strFriendlyName, int nChannel, IntPtr pBuffer, int nBufferLength, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            // This is the same call as the byte[] overload, reached through an unmanaged pointer.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddMemoryRaw(m_editor.m_nEditorIndex, strFriendlyName, (short)nChannel, pBuffer, nBufferLength, (short)nEncodeMode, bIsBigEndian, nFrequency, nChannels, bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSpeechFromStringAdd(string strFriendlyName, int nChannel, string strTextToSpeech, int nVoice, bool bRemoveFinalSilence, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            // The public parameter order differs from the call order: bRemoveFinalSilence is
            // passed after nOffsetMs here. Any edit to either signature has to keep this mapping
            // by position.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddSpeechFromString(m_editor.m_nEditorIndex, strFriendlyName, (short)nChannel, strTextToSpeech, nVoice, fAmplitude, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSpeechFromFileAdd(string strFriendlyName, int nChannel, string strPathname, int nVoice, bool bRemoveFinalSilence, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            // This keeps the same reordering as ItemSpeechFromStringAdd, but passes a pathname in
            // place of the text.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddSpeechFromFile(m_editor.m_nEditorIndex, strFriendlyName, (short)nChannel, strPathname, nVoice, fAmplitude, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSoundFileVolumeFadingSet(int nUniqueId, bool bFadeIn, int nFadeLengthMs, enumVolumeCurves nCurveType, int nLeftX, int nLeftY, int nRightX, int nRightY)
        {
            // bFadeIn chooses which fade of the item is set. The curve enum is narrowed to short,
            // and the two X/Y points are passed as plain ints.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileVolumeFadingSet(m_editor.m_nEditorIndex, nUniqueId, bFadeIn, nFadeLengthMs, (short)nCurveType, nLeftX, nLeftY, nRightX, nRightY);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSoundFileVolumeFadingRemove(int nUniqueId, bool bFadeIn)
        {
            // bFadeIn picks the fade to clear, with the same meaning it has in the Set and Get
            // methods.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileVolumeFadingRemove(m_editor.m_nEditorIndex, nUniqueId, bFadeIn);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSoundFileVolumeFadingGet(int nUniqueId, bool bFadeIn, ref int nFadeLengthMs, ref enumVolumeCurves nCurveType, ref int nLeftX, ref int nLeftY, ref int nRightX, ref int nRightY)
        {
            // The call writes into an int, so a temporary stands in for the enum ref parameter.
            int nCurveType2 = 0;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileVolumeFadingGet(m_editor.m_nEditorIndex, nUniqueId, bFadeIn, ref nFadeLengthMs, ref nCurveType2, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
            // The cast runs whatever code came back. On a failed call the caller gets whatever the
            // temporary holds, which starts at 0.
            nCurveType = (enumVolumeCurves)nCurveType2;
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSoundFileVolumeSlidingAdd(int nUniqueId, int nSlideStartPosMs, int nSlideLengthMs, float fVolumeAmpltudeStart, float fVolumeAmpltudeEnd, ref int nVolumeSlidingUniqueId)
        {
            // Each volume slide gets its own id, written to nVolumeSlidingUniqueId. A slide is
            // therefore addressed by the pair of item id and slide id.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileVolumeSlidingAdd(m_editor.m_nEditorIndex, nUniqueId, nSlideStartPosMs, nSlideLengthMs, fVolumeAmpltudeStart, fVolumeAmpltudeEnd, ref nVolumeSlidingUniqueId);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSoundFileVolumeSlidingRemove(int nUniqueId, int nVolumeSlidingUniqueId)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileVolumeSlidingRemove(m_editor.m_nEditorIndex, nUniqueId, nVolumeSlidingUniqueId);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSoundFileVolumeSlidingGet(int nUniqueId, int nVolumeSlidingUniqueId, ref int nSlideStartPosMs, ref int nSlideLengthMs, ref float fVolumeAmpltudeStart, ref float fVolumeAmpltudeEnd)
        {
            // All four values are filled through ref by the call for the given pair of item id and
            // slide id.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileVolumeSlidingGet(m_editor.m_nEditorIndex, nUniqueId, nVolumeSlidingUniqueId, ref nSlideStartPosMs, ref nSlideLengthMs, ref fVolumeAmpltudeStart, ref fVolumeAmpltudeEnd);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSoundFileVolumeSlidingNumGet(int nUniqueId, ref int nVolumeSlidingNum)
        {
            // This count, together with ItemSoundFileVolumeSlidingUniqueIdGet, lets a caller walk
            // the slides of an item by index and collect their ids.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileVolumeSlidingNumGet(m_editor.m_nEditorIndex, nUniqueId, ref nVolumeSlidingNum);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSoundFileVolumeSlidingUniqueIdGet(int nUniqueId, int nIndex, ref int nVolumeSlidingUniqueId)
        {
            // nIndex is a position inside the slide list of the item, not an id. The result is the
            // slide id that Get and Remove expect.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileVolumeSlidingUniqueIdGet(m_editor.m_nEditorIndex, nUniqueId, nIndex, ref nVolumeSlidingUniqueId);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemDurationGet(int nUniqueId, ref int nDurationMs)
        {
            // This is the first of the methods that use the SoundGeneratorStream form of the
            // index. For an editor index of 3 the value sent is 2003. The sum is cast to short, so
            // it must fit in that range.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementDurationGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nDurationMs);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemDurationSet(int nUniqueId, int nDurationMs)
        {
            // The new duration goes through as it is. Nothing here rejects negative values or
            // zero.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementDurationSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, nDurationMs);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemOffsetGet(int nUniqueId, ref int nOffsetMs)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementOffsetGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nOffsetMs);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemOffsetSet(int nUniqueId, int nOffsetMs)
        {
            // This has the same index form as ItemOffsetGet; both work on the same per-item offset
            // that the Add methods set at creation.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementOffsetSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, nOffsetMs);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemAmplitudeSet(int nUniqueId, float fAmplitude)
        {
            // The call is addressed by nUniqueId even though its name says Channel, so amplitude
            // applies per item here.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamChannelAmplitudeSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, fAmplitude);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemAmplitudeGet(int nUniqueId, ref float fAmplitude)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamChannelAmplitudeGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref fAmplitude);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemWaveToneFrequencySet(int nUniqueId, float fFrequency)
        {
            // This is the same addressing as ItemAmplitudeSet, applied to the item frequency. For
            // sliding tones the limits are set through ItemSlidingWaveToneLimitsSet instead.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamChannelFrequencySet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, fFrequency);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemWaveToneFrequencyGet(int nUniqueId, ref float fFrequency)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamChannelFrequencyGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref fFrequency);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes SessionItemsCountGet(ref int nItems)
        {
            // Together with ItemUniqueIdGet, this lets a caller walk the items by position and
            // then address each one by its id.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemsCountGet(m_editor.m_nEditorIndex, ref nItems);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemUniqueIdGet(int nItem, ref int nUniqueId)
        {
            // nItem is a position in the list, not an id. The value written to nUniqueId is what
            // every other Item* method expects.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemUniqueIdGet(m_editor.m_nEditorIndex, nItem, ref nUniqueId);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemTypeGet(int nUniqueId, ref enumSoundComposerTypes nType)
        {
            // The call writes an int, which is cast to enumSoundComposerTypes afterwards, even
            // when the call fails.
            int nType2 = 0;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementTypeGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nType2);
            nType = (enumSoundComposerTypes)nType2;
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemWaveToneTypeGet(int nUniqueId, ref enumSoundGenWaveTypes nType)
        {
            int nType2 = 0;
            // This follows the same int-then-cast pattern; the Set counterpart narrows the enum to
            // short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementToneTypeGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nType2);
            nType = (enumSoundGenWaveTypes)nType2;
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemWaveToneTypeSet(int nUniqueId, enumSoundGenWaveTypes nType)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementToneTypeSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, (short)nType);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSlidingWaveToneLimitsGet(int nUniqueId, ref float fFrequencyStart, ref float fFrequencyEnd, ref float fAmplitudeStart, ref float fAmplitudeEnd)
        {
            // All four limits come back through ref in one call, in the same order that
            // ItemSlidingWaveToneLimitsSet takes them.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementSlidingToneLimitsGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref fFrequencyStart, ref fFrequencyEnd, ref fAmplitudeStart, ref fAmplitudeEnd);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSlidingWaveToneLimitsSet(int nUniqueId, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementSlidingToneLimitsSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, fFrequencyStart, fFrequencyEnd, fAmplitudeStart, fAmplitudeEnd);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSlidingWaveToneTypeGet(int nUniqueId, ref enumSoundGenSlidingWaveTypes nType)
        {
            int nType2 = 0;
            // This uses the temporary-and-cast pattern, so a failed call still leaves the caller's
            // enum set to the temporary's value.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementSlidingToneTypeGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nType2);
            nType = (enumSoundGenSlidingWaveTypes)nType2;
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSlidingWaveToneTypeSet(int nUniqueId, enumSoundGenSlidingWaveTypes nType)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementSlidingToneTypeSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, (short)nType);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemNoiseTypeGet(int nUniqueId, ref enumSoundGenNoiseTypes nType)
        {
            int nType2 = 0;
            // This is the same pattern for the noise type.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementNoiseTypeGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nType2);
            nType = (enumSoundGenNoiseTypes)nType2;
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemNoiseTypeSet(int nUniqueId, enumSoundGenNoiseTypes nType)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementNoiseTypeSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, (short)nType);
            return m_editor.m_errorLast;
        }
        public string ItemDtmfStringGet(int nUniqueId, ref int nToneDurationMs, ref int nSilenceDurationMs, ref int nFadeInMs, ref int nFadeOutMs)
        {
            int nDtmfLength = 0;
            enumErrorCodes code;

            // The length is queried first so the buffer can be sized from it. A zero length
            // returns "" with the query's code recorded.
            code = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementDtmfStringGetLength((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nDtmfLength);
            if (code != enumErrorCodes.ERR_NOERROR || nDtmfLength == 0)
            {
                m_editor.m_errorLast = code;
                return "";
            }
            // One extra slot on top of the reported length, to leave room for a terminator; the
            // same length goes to the engine as the buffer capacity.
            nDtmfLength++;
            char[] pDtmfString = new char[nDtmfLength];
            // The incremented length goes in by value as the buffer capacity. The four timings are
            // filled through ref. For a reported length of 5, a 6-char buffer is sent with
            // capacity 6.
            code = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementDtmfStringGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, pDtmfString, nDtmfLength, ref nToneDurationMs, ref nSilenceDurationMs, ref nFadeInMs, ref nFadeOutMs);
            // A failure here also leaves "" as the result, with the second call's code recorded,
            // so the caller has to read m_errorLast to tell "empty" from "failed".
            if (code == enumErrorCodes.ERR_NOERROR)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strReturnVal = new string(pDtmfString);
                // The unused '\0' tail of the fixed-size buffer is stripped, then Trim removes
                // surrounding whitespace from the text.
                strReturnVal = strReturnVal.TrimEnd('\0').Trim();
                return strReturnVal;
            }
            else
            {
                m_editor.m_errorLast = code;
                return "";
            }
        }
        public enumErrorCodes ItemDtmfStringSet(int nUniqueId, string strDtmf, int nToneDurationMs, int nSilenceDurationMs, int nFadeInMs, int nFadeOutMs)
        {
            // This setter uses the SoundComposerEditor form of the index, unlike the Get above,
            // which uses the +2000 form.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemDtmfStringSet(m_editor.m_nEditorIndex, nUniqueId, strDtmf, nToneDurationMs, nSilenceDurationMs, nFadeInMs, nFadeOutMs);
            return m_editor.m_errorLast;
        }
        public string ItemSpeechTextGet(int nUniqueId, ref bool bIsFile)
        {
            int nSpeechLength = 0;
            enumErrorCodes code;

            // The length is queried first, as in ItemDtmfStringGet. A zero length or an error
            // gives "" without bIsFile being touched.
            code = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementSpeechTextGetLength((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nSpeechLength);
            if (code != enumErrorCodes.ERR_NOERROR || nSpeechLength == 0)
            {
                m_editor.m_errorLast = code;
                return "";
            }
            // The call reports the text-or-file flag as an int, which is turned into bIsFile
            // below.
            int isFile = 0;
            nSpeechLength++;
            char[] pSpeechString = new char[nSpeechLength];
            // Unlike the DTMF read, the length goes in by ref here, so the call may update
            // nSpeechLength.
            code = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementSpeechTextGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref isFile, pSpeechString, ref nSpeechLength);
            // bIsFile is set before the code is checked, so it is written even when the read
            // fails. It is false if the call left isFile at 0.
            if (isFile == 0)
                bIsFile = false;
            else
                bIsFile = true;
            if (code == enumErrorCodes.ERR_NOERROR)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strReturnVal = new string(pSpeechString);
                // After the '\0' tail is dropped, Trim also removes leading and trailing
                // whitespace from the spoken text or path.
                strReturnVal = strReturnVal.TrimEnd('\0').Trim();
                return strReturnVal;
            }
            else
            {
                m_editor.m_errorLast = code;
                return "";
            }
        }
        public enumErrorCodes ItemSpeechStringSet(int nUniqueId, string strTextToSpeech)
        {
            // Setting text here, or a file through ItemSpeechFileSet, decides what
            // ItemSpeechTextGet later reports through bIsFile.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementSpeechStringSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, strTextToSpeech);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSpeechFileSet(int nUniqueId, string strPathname)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementSpeechFileSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, strPathname);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSpeechVoiceGet(int nUniqueId, ref int nVoice)
        {
            // The voice is a plain int. This class sets no range for it.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementSpeechVoiceGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nVoice);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSpeechVoiceSet(int nUniqueId, int nVoice)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementSpeechVoiceSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, nVoice);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSoundFileLoadRangeGet(int nUniqueId, ref int nStartPositionMs, ref int nEndPositionMs)
        {
            // The start and end positions in milliseconds are filled through ref.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileLoadRangeGet(m_editor.m_nEditorIndex, nUniqueId, ref nStartPositionMs, ref nEndPositionMs);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSoundFileLoadRangeSet(int nUniqueId, int nStartPositionMs, int nEndPositionMs)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileLoadRangeSet(m_editor.m_nEditorIndex, nUniqueId, nStartPositionMs, nEndPositionMs);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSoundFileDurationGet(int nUniqueId, ref int nDurationMs)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileDurationGet(m_editor.m_nEditorIndex, nUniqueId, ref nDurationMs);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSoundFileDurationStretch(int nUniqueId, int nDurationMs)
        {
            // Only the target duration is passed; the call works out how to stretch the item to
            // it.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileStretch(m_editor.m_nEditorIndex, nUniqueId, nDurationMs);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSoundFileDownmixToMonoGet(int nUniqueId, ref bool bDownMixToMono)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileDownmixToMonoGet(m_editor.m_nEditorIndex, nUniqueId, ref bDownMixToMono);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSoundFileDownmixToMonoSet(int nUniqueId, bool bDownMixToMono)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileDownmixToMonoSet(m_editor.m_nEditorIndex, nUniqueId, bDownMixToMono);
            return m_editor.m_errorLast;
        }
        public string ItemFriendlyNameGet(int nUniqueId)
        {
            // No length query is made first: a fixed 1024-char buffer is used, so longer names
            // cannot come back whole.
            const int cnMaxLength = 1024;
            int nLength = cnMaxLength;
            char[] name = new char[cnMaxLength];
            // nLength goes in by ref as the capacity and may be updated by the call. The result is
            // held as a long and compared with 0 rather than with ERR_NOERROR.
            long ret = m_editor.DJ.SoundGeneratorStreamElementFriendlyNameGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, name, ref nLength);
            if (ret == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strReturnVal = new string(name);
                // Trim runs after the '\0' tail is removed, so leading or trailing spaces in a
                // friendly name are lost on the way out.
                strReturnVal = strReturnVal.TrimEnd('\0').Trim();
                return strReturnVal;
            }
            else
            {
                // A nonzero return is cast straight to enumErrorCodes and stored, and "" is
                // returned.
                m_editor.m_errorLast = (enumErrorCodes)ret;
                return "";
            }
        }
        public enumErrorCodes ItemFriendlyNameSet(int nUniqueId, string strFriendlyName)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementFriendlyNameSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, strFriendlyName);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemChannelGet(int nUniqueId, ref int nChannel)
        {
            // The call writes a short, which is widened into the int ref parameter; ItemChannelSet
            // narrows it again.
            short nChannel2 = 0;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementChannelGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nChannel2);
            nChannel = nChannel2;
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemChannelSet(int nUniqueId, int nChannel)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementChannelSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, (short)nChannel);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSoundFileOriginalChannelsGet(int nUniqueId, ref int nChannels)
        {
            short nChannels2 = 0;
            // This is the same short-to-int widening, applied to the channel count that the item's
            // file had originally.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileOriginalChannelsGet(m_editor.m_nEditorIndex, nUniqueId, ref nChannels2);
            nChannels = nChannels2;
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSoundFileFromEditorAdd(string strFriendlyName, int nChannel, IntPtr hWndEditorCtrl, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            // hWndEditorCtrl.ToInt32() throws OverflowException for a handle value that does not
            // fit in 32 bits, and then no call is made. Both this overload and the id overload
            // below end in SoundComposerEditorAddInstance.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddInstance(m_editor.m_nEditorIndex, strFriendlyName, (short)nChannel, hWndEditorCtrl.ToInt32(), bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSoundFileFromEditorAdd(string strFriendlyName, int nChannel, int nEditorInstanceId, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            // Here an editor instance id takes the place of the window handle in the same int
            // argument of SoundComposerEditorAddInstance.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddInstance(m_editor.m_nEditorIndex, strFriendlyName, (short)nChannel, nEditorInstanceId, bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
            return m_editor.m_errorLast;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes ItemSoundFileFromEditorApiAdd(string strFriendlyName, int nChannel, short nEditorInstanceId, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            // The short id widens to int implicitly, so this hidden overload behaves like the int
            // one.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddInstance(m_editor.m_nEditorIndex, strFriendlyName, (short)nChannel, nEditorInstanceId, bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSoundFileFromRecorderAdd(string strFriendlyName, int nChannel, IntPtr hWndRecorderCtrl, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            // A recorder handle goes through the same AddInstance call and the same ToInt32
            // conversion as the editor-handle overload.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddInstance(m_editor.m_nEditorIndex, strFriendlyName, (short)nChannel, hWndRecorderCtrl.ToInt32(), bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemEnable(int nUniqueId, bool bEnable)
        {
            // bEnable goes through as a bool; ItemIsEnabled reads back the state through ref.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemEnable(m_editor.m_nEditorIndex, nUniqueId, bEnable);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemIsEnabled(int nUniqueId, ref bool bEnabled)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemIsEnabled(m_editor.m_nEditorIndex, nUniqueId, ref bEnabled);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSoundFileLoopGet(int nUniqueId, ref int nLoops)
        {
            // The loop count arrives as a short and is widened. ItemSoundFileLoopSet narrows it
            // back, so counts beyond the short range do not arrive unchanged.
            short nLoops2 = 0;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileLoopGet(m_editor.m_nEditorIndex, nUniqueId, ref nLoops2);
            nLoops = nLoops2;
            return m_editor.m_errorLast;
        }
        public enumErrorCodes ItemSoundFileLoopSet(int nUniqueId, int nLoops)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileLoopSet(m_editor.m_nEditorIndex, nUniqueId, (short)nLoops);
            return m_editor.m_errorLast;
        }
        public string ItemSoundFileTempPathGet(int nUniqueId)
        {
            const int cnMaxLength = 1024;
            int nLength = cnMaxLength;
            char[] name = new char[cnMaxLength];
            // This has the same fixed 1024-char buffer as ItemFriendlyNameGet, but the capacity
            // goes in by value, so the call cannot change nLength.
            long ret = m_editor.DJ.SoundComposerEditorItemSoundFileTempPathGet(m_editor.m_nEditorIndex, nUniqueId, name, nLength);
            if (ret == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strReturnVal = new string(name);
                // The '\0' tail and any surrounding whitespace are removed before the path is
                // returned.
                strReturnVal = strReturnVal.TrimEnd('\0').Trim();
                return strReturnVal;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)ret;
                return "";
            }
        }
    }
}
