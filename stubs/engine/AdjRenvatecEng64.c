/*
 * Stand-in for the native audio engine (AdjRenvatecEng64.dll), which is not part of this project
 * and is not rebuilt here. It exports every dj entry point that DJx64 imports, with the binding's
 * parameters, so that the library runs under Mono. It does no audio processing, holds no data and
 * fires no callbacks: each call returns success (0) or the neutral value and writes nothing into
 * its outputs, except where the library cannot go on otherwise (editor and player indexes, the
 * control id, the version string, and a length of 0 for a text getter's count, since it holds no
 * text). The feature unlock always refuses.
 *
 * Built by stubs/build.sh into stubs/out/libAdjRenvatecEng64.so.
 */
#include <stdint.h>

#define STAND_IN_VERSION "0, 0, 0, 0"
/* An error code that the library names no member for: the unlock is refused. */
#define ERR_FEATURE_REFUSED -100

static short g_nEditors = 0;
static short g_nPlayers = 0;
static int g_nUniqueIds = 0;

short djACMCreate(void) { return 0; }
int djACMGetCodecDescDotNet(short nCodecIndex, char *pDesc, int nBufferLength) { return 0; }
int djACMGetCodecFormatDescDotNet(short nCodecIndex, short nCodecFormatIndex, char *pDesc, int nBufferLength) { return 0; }
short djACMGetCodecFormatWavData(short nCodecIndex, short nFormatIndex, unsigned char *pWavData, int sizeWavData) { return 0; }
short djACMGetCodecFormatWavDataLength(short nCodecIndex, short nFormatIndex, void *sizeWavData) { return 0; }
int djACMGetCodecFormatsCount(short nCodecIndex) { return 0; }
int djACMGetCodecsCount(void) { return 0; }
int djAPEGetTextField(short nField, void *hHandle, int *nCount) { *nCount = 0; return 0; }
int djAPEGetUserField(const char *strFrameId, void *hHandle, int *nCount) { *nCount = 0; return 0; }
short djAPERemoveTag(void) { return 0; }
short djAPESaveChanges(void) { return 0; }
short djAPESetTextField(short nField, const char *strText) { return 0; }
short djAPESetUserField(const char *strFrameId, const char *strText) { return 0; }
short djAddEditor(void *hHandle)
{
	return g_nEditors++;
}

short djAddPlayerForEditor(void *hHandle, short nEditor)
{
	return g_nPlayers++;
}

short djAppendAutomationCancel(short nEditor) { return 0; }
short djAppendAutomationExecute(short nEditor) { return 0; }
short djAppendAutomationItemAddFromEditingSession(short nEditor, int hWndEditorCtrl, int nStartPosition, int nEndPosition, float fVolume) { return 0; }
short djAppendAutomationItemAddFromFile(short nEditor, const char *strPathname, int bIsRaw, short nRawEncodeMode, int bRawIsBigEndian, int nRawFrequency, int nRawChannels, int nStartPosition, int nEndPosition, float fVolume) { return 0; }
short djAppendAutomationItemAddFromRecordingSession(short nEditor, int hWndRecorderCtrl, int nStartPosition, int nEndPosition, float fVolume) { return 0; }
short djBassPluginStreamCreateFunc(const char *strPluginPathname, const char *strFuncName, short nType) { return 0; }
short djCallbackAppendAutomationFilePercSet(short nEditor, void *function) { return 0; }
short djCallbackAppendAutomationFilePercSetPtr(short nEditor, long long function) { return 0; }
short djCallbackConvertFileDoneSet(short nEditor, void *function) { return 0; }
short djCallbackConvertFileDoneSetPtr(short nEditor, long long function) { return 0; }
short djCallbackConvertFilePercSet(short nEditor, void *function) { return 0; }
short djCallbackConvertFilePercSetPtr(short nEditor, long long function) { return 0; }
short djCallbackCurveDesignerPointsChangeSet(short nEditor, void *function) { return 0; }
short djCallbackCurveDesignerPointsChangeSetPtr(short nEditor, long long function) { return 0; }
short djCallbackEditPercSet(short nEditor, void *function) { return 0; }
short djCallbackEditPercSetPtr(short nEditor, long long function) { return 0; }
short djCallbackEditorVuMeterValueChangeSet(short nEditor, void *function) { return 0; }
short djCallbackEditorVuMeterValueChangeSetPtr(short nEditor, long long function) { return 0; }
short djCallbackForDownloaderEventsParamSet(void *hHWndCtrl, void *function) { return 0; }
short djCallbackForDownloaderEventsParamSetPtr(void *hHWndCtrl, long long function) { return 0; }
short djCallbackForVstEditorResizedEventsSet(short nEditor, void *function) { return 0; }
short djCallbackForVstEditorResizedEventsSetPtr(short nEditor, long long function) { return 0; }
short djCallbackForVstParamChangedEventsSet(short nEditor, void *function) { return 0; }
short djCallbackForVstParamChangedEventsSetPtr(short nEditor, long long function) { return 0; }
short djCallbackForWAnalyzerSpectralViewStartEventsSet(short nEditor, void *function) { return 0; }
short djCallbackForWAnalyzerSpectralViewStartEventsSetPtr(short nEditor, long long function) { return 0; }
short djCallbackForWAnalyzerSpectralViewStopEventsSet(short nEditor, void *function) { return 0; }
short djCallbackForWAnalyzerSpectralViewStopEventsSetPtr(short nEditor, long long function) { return 0; }
short djCallbackManagerCreate(void *hCtrlHandle) { return 0; }
short djCallbackPercentageSet(short nEditor, void *function) { return 0; }
short djCallbackPercentageSetPtr(short nEditor, long long function) { return 0; }
short djCallbackSetLastErrorSet(short nEditor, void *function) { return 0; }
short djCallbackSoundComposerPercSet(short nEditor, void *function) { return 0; }
short djCallbackSoundComposerPercSetPtr(short nEditor, long long function) { return 0; }
short djCallbackSoundDoneSet(short nEditor, void *function) { return 0; }
short djCallbackSoundDoneSetPtr(short nEditor, long long function) { return 0; }
short djCallbackSoundStatusChangedSet(short nEditor, void *function) { return 0; }
short djCallbackSoundStatusChangedSetPtr(short nEditor, long long function) { return 0; }
short djCallbackTracksBoardItemClickedSet(short nEditor, void *function) { return 0; }
short djCallbackTracksBoardItemClickedSetPtr(short nEditor, long long function) { return 0; }
short djCallbackTracksBoardItemDblClickedSet(short nEditor, void *function) { return 0; }
short djCallbackTracksBoardItemDblClickedSetPtr(short nEditor, long long function) { return 0; }
short djCallbackTracksBoardItemMovedSet(short nEditor, void *function) { return 0; }
short djCallbackTracksBoardItemMovedSetPtr(short nEditor, long long function) { return 0; }
short djCallbackTracksBoardItemSelectedSet(short nEditor, void *function) { return 0; }
short djCallbackTracksBoardItemSelectedSetPtr(short nEditor, long long function) { return 0; }
short djCallbackTracksBoardItemVolumeChangedSet(short nEditor, void *function) { return 0; }
short djCallbackTracksBoardItemVolumeChangedSetPtr(short nEditor, long long function) { return 0; }
short djCallbackTracksBoardMouseNotifSet(short nEditor, void *function) { return 0; }
short djCallbackTracksBoardMouseNotifSetPtr(short nEditor, long long function) { return 0; }
short djCallbackTracksBoardPaintDoneSet(short nEditor, void *function) { return 0; }
short djCallbackTracksBoardPaintDoneSetPtr(short nEditor, long long function) { return 0; }
short djCallbackTracksBoardPlayHeadPositionSet(short nEditor, void *function) { return 0; }
short djCallbackTracksBoardPlayHeadPositionSetPtr(short nEditor, long long function) { return 0; }
short djCallbackTracksBoardRangeSet(short nEditor, void *function) { return 0; }
short djCallbackTracksBoardRangeSetPtr(short nEditor, long long function) { return 0; }
short djCallbackTracksBoardWidthSet(short nEditor, void *function) { return 0; }
short djCallbackTracksBoardWidthSetPtr(short nEditor, long long function) { return 0; }
short djCallbackWaveformAnalyzerGraphItemClickSet(short nEditor, void *function) { return 0; }
short djCallbackWaveformAnalyzerGraphItemClickSetPtr(short nEditor, long long function) { return 0; }
short djCallbackWaveformAnalyzerGraphItemDblClickSet(short nEditor, void *function) { return 0; }
short djCallbackWaveformAnalyzerGraphItemDblClickSetPtr(short nEditor, long long function) { return 0; }
short djCallbackWaveformAnalyzerHorzLineLeavedSet(short nEditor, void *function) { return 0; }
short djCallbackWaveformAnalyzerHorzLineLeavedSetPtr(short nEditor, long long function) { return 0; }
short djCallbackWaveformAnalyzerHorzLineMovedSet(short nEditor, void *function) { return 0; }
short djCallbackWaveformAnalyzerHorzLineMovedSetPtr(short nEditor, long long function) { return 0; }
short djCallbackWaveformAnalyzerHorzLineReachedSet(short nEditor, void *function) { return 0; }
short djCallbackWaveformAnalyzerHorzLineReachedSetPtr(short nEditor, long long function) { return 0; }
short djCallbackWaveformAnalyzerLineMovedSet(short nEditor, void *function) { return 0; }
short djCallbackWaveformAnalyzerLineMovedSetPtr(short nEditor, long long function) { return 0; }
short djCallbackWaveformAnalyzerLineReachedSet(short nEditor, void *function) { return 0; }
short djCallbackWaveformAnalyzerLineReachedSetPtr(short nEditor, long long function) { return 0; }
short djCallbackWaveformAnalyzerMouseNotifSet(short nEditor, void *function) { return 0; }
short djCallbackWaveformAnalyzerMouseNotifSetPtr(short nEditor, long long function) { return 0; }
short djCallbackWaveformAnalyzerPaintDoneSet(short nEditor, void *function) { return 0; }
short djCallbackWaveformAnalyzerPaintDoneSetPtr(short nEditor, long long function) { return 0; }
short djCallbackWaveformAnalyzerRangeSet(short nEditor, void *function) { return 0; }
short djCallbackWaveformAnalyzerRangeSetPtr(short nEditor, long long function) { return 0; }
short djCallbackWaveformAnalyzerSelectionSet(short nEditor, void *function) { return 0; }
short djCallbackWaveformAnalyzerSelectionSetPtr(short nEditor, long long function) { return 0; }
short djCallbackWaveformAnalyzerWaveRangeLeavedSet(short nEditor, void *function) { return 0; }
short djCallbackWaveformAnalyzerWaveRangeLeavedSetPtr(short nEditor, long long function) { return 0; }
short djCallbackWaveformAnalyzerWaveRangeReachedSet(short nEditor, void *function) { return 0; }
short djCallbackWaveformAnalyzerWaveRangeReachedSetPtr(short nEditor, long long function) { return 0; }
short djCallbackWaveformAnalyzerWidthSet(short nEditor, void *function) { return 0; }
short djCallbackWaveformAnalyzerWidthSetPtr(short nEditor, long long function) { return 0; }
short djCallbackWaveformScrollerManualScrollSet(short nEditor, void *function) { return 0; }
short djCallbackWaveformScrollerManualScrollSetPtr(short nEditor, long long function) { return 0; }
short djCallbackWaveformScrollerMouseNotifSet(short nEditor, void *function) { return 0; }
short djCallbackWaveformScrollerMouseNotifSetPtr(short nEditor, long long function) { return 0; }
short djCancelAnalyseSoundWaveform(short nEditor) { return 0; }
short djChangeOutputDevice(short nEditor, short nOutputIndex) { return 0; }
short djCloseSound(short nPlayer) { return 0; }
short djConsoleWait(int nWaitTimeMs) { return 0; }
short djContainerIsWinService(void) { return 0; }
short djCreateFeedback(short nEditor, short nWindowType, void *hWndTarget) { return 0; }
short djCreateFeedbackEx(short nEditor, int nWindowType, int hWndParent, int nLeft, int nTop, int nWidth, int nHeight) { return 0; }
short djCreateSoundWaveformOnSizedBitmap(short nEditor, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, short nWaveformType, const char *strPathname) { return 0; }
short djCreateSoundWaveformOnSizedBitmap2(short nEditor, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, short nWaveformType, const char *strPathname, short nFormat, int nFormatParameter) { return 0; }
short djCreateWaveSnapshotViewOnSizedBitmap(short nEditor, short nMode, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, short nChannel, const char *strPathname, short nFormat, int nFormatParameter) { return 0; }
short djCustomDSPExternalEditorGetInfo(short nEditor, int nIdDsp, int pInfo) { return 0; }
short djCustomDSPExternalEditorShow(short nEditor, int nIdDsp, int bShow, int hWndParent, int leftPos, int topPos) { return 0; }
short djCustomDSPExternalGetParams(short nEditor, int nIdDsp, int pParameters) { return 0; }
short djCustomDSPExternalInitFunc(short nEditor, int nIdDsp, short nFunctionType, const char *strFunctionName) { return 0; }
int djCustomDSPExternalLoad(short nEditor, const char *strPathname) { return 0; }
int djCustomDSPExternalSendCmd(short nEditor, int nIdDsp, int hWndParent, const char *strCommand) { return 0; }
short djCustomDSPExternalSetParams(short nEditor, int nIdDsp, int pParameters) { return 0; }
short djCustomDSPFree(int nIdDsp) { return 0; }
short djCustomDSPInternalInitFunc(short nEditor, int nIdDsp, void *function) { return 0; }
int djCustomDSPInternalLoad(short nEditor) { return 0; }
short djCustomDSPUseFloatSamples(int bUseFloatSamples) { return 0; }
short djDotNetExit(void) { return 0; }
short djDrawWaveSnapshotViewOnHDC(short nEditor, short nMode, int hDC, int nPosLeft, int nPosTop, int nWidth, int nHeight, short nChannel, int bShowMaskedGraphicItems, int nStartPos, int nEndPos) { return 0; }
short djDrawWaveformOnHDC(short nEditor, int hDC, int nPosLeft, int nPosTop, int nWidth, int nHeight, short nWaveformStereoMode, int bUseHalfColorsForPeaks, int bShowVerticalLines, int nStartPos, int nEndPos) { return 0; }
short djEditorApplyPlayerEffects(short nEditor, int nStartPosition, int nEndPosition, int nPlayerHandle) { return 0; }
short djEditorAutoWaveAnalysisOnLoadEnable(short nEditor, int bEnable) { return 0; }
short djEditorCancelConvertToFile(short nEditor) { return 0; }
short djEditorCancelJoinFilesFromDisk(short nEditor) { return 0; }
short djEditorCancelUploadToFTP(short nEditor) { return 0; }
short djEditorChangePitchApply(short nEditor, int nStartPosition, int nEndPosition, float fPitch) { return 0; }
short djEditorChangePlaybackRateApply(short nEditor, int nStartPosition, int nEndPosition, float fPlaybackRatePerc) { return 0; }
short djEditorChangeTempoApply(short nEditor, int nStartPosition, int nEndPosition, float fTempoPerc) { return 0; }
short djEditorConvertAutomationAddFile(short nEditor, const char *strSourcePathname) { return 0; }
short djEditorConvertAutomationAddFolder(short nEditor, const char *strSourcePath, int bLookInSubFolders) { return 0; }
long long djEditorConvertAutomationGetFile(short nEditor, int nIndex, char *szPathname, int nBufferLength) { return 0; }
int djEditorConvertAutomationGetFilesCount(short nEditor) { return 0; }
short djEditorConvertAutomationResetFiles(short nEditor) { return 0; }
short djEditorConvertEnableEffects(short nEditor, int bApplyNormalization, float fTargetLevelPerc, int bApplyDCOffsetRemoval) { return 0; }
short djEditorConvertFileOptionsSet(short nEditor, const char *strFilenamePrefix, const char *strCustomExtension, const char *strDestFolder, int bKeepTagInfo) { return 0; }
short djEditorConvertFileResamplingSet(short nEditor, int nFrequency, int nChannels, int nBitsPerSample) { return 0; }
short djEditorCopyRangeToClipboard(short nEditor, int nStartPosition, int nEndPosition) { return 0; }
short djEditorCustomDspApply(short nEditor, int nStartPosition, int nEndPosition, int nIdDsp, int nUserData) { return 0; }
short djEditorDMOChorusApply(short nEditor, int nStartPosition, int nEndPosition, void *fx) { return 0; }
short djEditorDMOCompressorApply(short nEditor, int nStartPosition, int nEndPosition, void *fx) { return 0; }
short djEditorDMODistortionApply(short nEditor, int nStartPosition, int nEndPosition, void *fx) { return 0; }
short djEditorDMOEchoApply(short nEditor, int nStartPosition, int nEndPosition, void *fx) { return 0; }
short djEditorDMOFlangerApply(short nEditor, int nStartPosition, int nEndPosition, void *fx) { return 0; }
short djEditorDMOGargleApply(short nEditor, int nStartPosition, int nEndPosition, void *fx) { return 0; }
short djEditorDMOInteractive3DLevel2ReverbApply(short nEditor, int nStartPosition, int nEndPosition, void *fx) { return 0; }
short djEditorDMOParamEqApply(short nEditor, int nStartPosition, int nEndPosition, void *fx) { return 0; }
short djEditorDMOWavesReverbApply(short nEditor, int nStartPosition, int nEndPosition, void *fx) { return 0; }
short djEditorDeClickFilterApply(short nEditor, int nStartPosition, int nEndPosition, int nSensitivity, int nGroupSensitivity, int bSavePitch) { return 0; }
short djEditorDeNoiseFilterApply(short nEditor, int nStartPosition, int nEndPosition, short nWindowType, int nWindowSize, float fNoiseGain, float nFrequencySmoothing, float fAttackDecayTime) { return 0; }
short djEditorDeNoiseFilterProfileSet(short nEditor, int nStartPosition, int nEndPosition) { return 0; }
short djEditorDisableSecondaryThreads(short nEditor, int bDisable) { return 0; }
short djEditorDotNetInit(const char *strList) { return 0; }
short djEditorEditSoundCancel(short nEditor) { return 0; }
short djEditorEffectBassBoostApply(short nEditor, int nStartPosition, int nEndPosition, int nFrequencyInHz, float fBoostLevelIndB) { return 0; }
short djEditorEffectDcOffsetRemovalApply(short nEditor) { return 0; }
short djEditorEffectEnableDcOffsetRemoval(short nEditor, int bRemoveDcOffset) { return 0; }
short djEditorEffectNormalizeToPeakApply(short nEditor, int nStartPosition, int nEndPosition) { return 0; }
short djEditorEffectNormalizeToTargetApply(short nEditor, int nStartPosition, int nEndPosition, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc) { return 0; }
short djEditorEffectVocalRemoveApply(short nEditor, int nStartPosition, int nEndPosition, short nVoiceAttenuation, short nSoundGain, int nCutoffFrequency) { return 0; }
short djEditorEffectVolumeAutomationApply(short nEditor, int nStartPosition, int nEndPosition, short nAffectedChannel) { return 0; }
short djEditorEffectVolumeFlatApply(short nEditor, int nStartPosition, int nEndPosition, short nAffectedChannel, float fVolume, short nScaleType) { return 0; }
short djEditorEffectVolumeSlidingApply(short nEditor, int nStartPosition, int nEndPosition, short nAffectedChannel, float fInitialVolume, float fFinalVolume, short nScaleType) { return 0; }
short djEditorEnableSoundPreloadForPlayback(short nEditor, int bEnable) { return 0; }
short djEditorEqualizerApply(short nEditor, int nStartPosition, int nEndPosition) { return 0; }
short djEditorEqualizerBandAdd(short nEditor, float fFrequency, float fBandWidth, float fGain) { return 0; }
int djEditorEqualizerBandGetCount(short nEditor) { return 0; }
float djEditorEqualizerBandGetFrequency(short nEditor, int nIndex) { return 0; }
short djEditorEqualizerBandGetParams(short nEditor, float fFrequency, void *fBandWidth, void *fGain) { return 0; }
short djEditorEqualizerBandRemove(short nEditor, float fFrequency) { return 0; }
short djEditorEqualizerBandSetGain(short nEditor, float fFrequency, float fGain) { return 0; }
short djEditorEqualizerBandSetParams(short nEditor, float fFrequency, float fBandWidth, float fGain) { return 0; }
short djEditorEqualizerLoad(short nEditor, const char *strPathname) { return 0; }
short djEditorEqualizerLoadPresets(short nEditor, short nPreset) { return 0; }
short djEditorEqualizerReset(short nEditor) { return 0; }
short djEditorEqualizerSave(short nEditor, const char *strPathname) { return 0; }
short djEditorExportSoundCancel(short nEditor) { return 0; }
short djEditorFillWithSilence(short nEditor, int nSampleRate, short nChannels, int nSilenceMs) { return 0; }
short djEditorFilterApply(short nEditor, int nStartPosition, int nEndPosition, short nFilterName, short nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime) { return 0; }
short djEditorFreeMemory(short nEditor) { return 0; }
short djEditorFxEffectApply(short nEditor, int nStartPosition, int nEndPosition, short nAffectedChannel, int nEffectType, void *pParameters) { return 0; }
long long djEditorGetFileInfo(short nEditor, short nInfo, char *szInfo, int nBufferLength) { return 0; }
short djEditorGetLoadingMode(short nEditor, void *nMode) { return 0; }
long long djEditorGetMemoryPtr(short nEditor) { return 0; }
long long djEditorGetMemorySize(short nEditor) { return 0; }
short djEditorGetPlaybackStatus(short nEditor) { return 0; }
int djEditorGetSoundDuration(short nEditor) { return 0; }
short djEditorGetStoreMode(short nEditor) { return 0; }
unsigned int djEditorGetTempFileDotNet(short nEditor, char *szTempFilePathname, unsigned int nBufferLength) { return 0; }
int djEditorGetTempFileSize(short nEditor) { return 0; }
long long djEditorGetTempFileSize64(short nEditor) { return 0; }
short djEditorJoinFilesFromDisk(short nEditor, int nOutputFrequency, const char *strPathnameLeft, int nOffsetLeftInMs, const char *strPathnameRight, int nOffsetRightInMs, const char *strPathnameOutput) { return 0; }
short djEditorLoadFileChannelFromDisk(short nEditor, const char *strPathname, short nChannel) { return 0; }
short djEditorLoadFileChannelFromMemory(short nEditor, unsigned char *pBuffer, int nBufferLength, short nChannel) { return 0; }
short djEditorLoadFileChannelFromZipW(short nEditor, const uint16_t *strZipPathname, const uint16_t *szPassword, const uint16_t *szEntryName, short nChannel, int bFailOnLowMemory) { return 0; }
short djEditorLoadFileChannelRawFromDisk(short nEditor, const char *strPathname, short nChannel, short nEncodeMode, int bIsBigEndian, int nFrequency, int nChannels) { return 0; }
short djEditorLoadFileChannelRawFromMemory(short nEditor, unsigned char *pBuffer, int nBufferLength, short nChannel, short nEncodeMode, int bIsBigEndian, int nFrequency, int nChannels) { return 0; }
short djEditorLoadFileEncryptedFromDisk(short nEditor, const char *strPathname, const char *strDecryptionKey) { return 0; }
short djEditorLoadFileFromClipboard(short nEditor) { return 0; }
short djEditorLoadFileFromDisk(short nEditor, const char *strPathname) { return 0; }
short djEditorLoadFileFromMemory(short nEditor, unsigned char *pBuffer, int nBufferLength) { return 0; }
short djEditorLoadFileFromZipW(short nEditor, const uint16_t *strZipPathname, const uint16_t *szPassword, const uint16_t *szEntryName, int bFailOnLowMemory) { return 0; }
short djEditorLoadFileRawFromDisk(short nEditor, const char *strPathname, short nEncodeMode, int bIsBigEndian, int nFrequency, int nChannels) { return 0; }
short djEditorLoadFileRawFromMemory(short nEditor, unsigned char *pBuffer, int nBufferLength, short nEncodeMode, int bIsBigEndian, int nFrequency, int nChannels) { return 0; }
short djEditorLoadSoundCancel(short nEditor) { return 0; }
short djEditorLoadSoundFromEditingSession(short nEditor, int hWndEditorCtrl) { return 0; }
short djEditorLoadSoundFromRecordingSession(short nEditor, int hWndRecorderCtrl) { return 0; }
short djEditorMultiChannelLoadingModeGet(short nEditor, void *nMode) { return 0; }
short djEditorMultiChannelLoadingModeSet(short nEditor, short nMode) { return 0; }
short djEditorPauseSound(short nEditor) { return 0; }
short djEditorPlaySound(short nEditor) { return 0; }
short djEditorPlaySoundFromTo(short nEditor, int nFromPosition, int nToPosition) { return 0; }
short djEditorRemapChannels(short nEditor, int *mapChans, short nChannelsToMap) { return 0; }
short djEditorRemoveSilence(short nEditor, int nStartPosition, int nEndPosition, short nSilenceThreshold, int nSilenceMinLength) { return 0; }
short djEditorRequestConvertToFile(short nEditor, const char *strSourcePathname, int bIsRaw, short nEncodeMode, int bIsBigEndian, int nFrequency, int nChannels, int nStartPosition, int nEndPosition) { return 0; }
short djEditorRequestDeleteRange(short nEditor, int nStartPosition, int nEndPosition) { return 0; }
short djEditorRequestExportToFile(short nEditor, int nFrequency, int nChannels, int nBitsPerSample, int nStartPosition, int nEndPosition, const char *strPathname) { return 0; }
short djEditorRequestInsertSilence(short nEditor, int nStartPosition, int nSilenceLength) { return 0; }
short djEditorRequestKeepRange(short nEditor, int nStartPosition, int nEndPosition) { return 0; }
short djEditorRequestSplitChannelsToFileW(short nEditor, short nFirstChannel, int bStereoOut, int nStartPosition, int nEndPosition, const uint16_t *strOutputPath) { return 0; }
short djEditorRequestSplitToFileW(short nEditor, int nStartPosition, int nEndPosition, const uint16_t *strOutputPathLeft, const uint16_t *strOutputPathRight) { return 0; }
short djEditorRequestTrimSilence(short nEditor, short nSilenceThreshold) { return 0; }
short djEditorRequestTrimSilenceEnh(short nEditor, short nSilenceThresholdInitial, short nSilenceThresholdFinal) { return 0; }
short djEditorRequestUploadFileToFTP(short nEditor, const char *strInputPathname, const char *strHost, const char *strUsername, const char *strPassword, int nPort, int bPassiveMode, const char *strDirectory, const char *strFilename) { return 0; }
short djEditorRequestUploadToFTP(short nEditor, const char *strHost, const char *strUsername, const char *strPassword, int nPort, int bPassiveMode, const char *strDirectory, const char *strFilename) { return 0; }
short djEditorResumeSound(short nEditor) { return 0; }
short djEditorSeekSound(short nEditor, int nOffset, short nScaleUnits) { return 0; }
short djEditorSetDownmixFilterQuality(short nEditor, short nQuality) { return 0; }
short djEditorSetInsertPos(short nEditor, int nPosition) { return 0; }
short djEditorSetLoadingMode(short nEditor, short nMode) { return 0; }
short djEditorSetLoadingRange(short nEditor, int nStartPosition, int nEndPosition) { return 0; }
short djEditorSetMixingParams(short nEditor, int bStopMixOnCompletion, int bLoop, float fVolumeOriginalSound, float fVolumeNewSound, short nScaleType) { return 0; }
short djEditorSetMixingPos(short nEditor, int nStartPosition, int nEndPosition) { return 0; }
short djEditorSetOverwritePos(short nEditor, int nStartPosition, int nEndPosition) { return 0; }
short djEditorSetStoreMode(short nEditor, short nStoreMode) { return 0; }
short djEditorSilenceDetectionCancel(short nEditor) { return 0; }
short djEditorSilenceDetectionGetPortion(short nEditor, int nPositionIndex, void *nRangeStart, void *nRangeEnd) { return 0; }
int djEditorSilenceDetectionGetPortionsNum(short nEditor) { return 0; }
short djEditorSilenceDetectionStart(short nEditor, short nSilenceThreshold, int nSilenceMinLength, int bIgnoreInitAndFinal) { return 0; }
short djEditorSoundReverseApply(short nEditor, int nStartPosition, int nEndPosition) { return 0; }
short djEditorStopSound(short nEditor) { return 0; }
short djEditorStoreMemoryOnTempFile(const char *strPathname) { return 0; }
short djEditorTracksDetectionCancel(short nEditor) { return 0; }
short djEditorTracksDetectionRangeGet(short nEditor, int nTrackIndex, void *nTrackStart, void *nTrackEnd, void *nTrackDuration) { return 0; }
short djEditorTracksDetectionRangeNumGet(short nEditor, void *nTracksCount) { return 0; }
short djEditorTracksDetectionRangesAttachToNext(short nEditor, int nTrackIndex) { return 0; }
short djEditorTracksDetectionStart(short nEditor, short nSilenceThreshold, int nSilenceMinLength) { return 0; }
short djEditorUndoApply(short nEditor) { return 0; }
short djEditorUndoEnable(int bEnable) { return 0; }
short djEditorUndoIsAvailable(short nEditor) { return 0; }
short djEditorVstApply(short nEditor, int nStartPosition, int nEndPosition, int nIdVST) { return 0; }
int djEnableFloatingPointQuality(int bEnable) { return 0; }
short djEnableInternalEncoders(int bEnable) { return 0; }
short djEnableOutputDevice(short nOutputIndex, int bEnable) { return 0; }
short djEnableScrollbarsDuringPlayback(short nEditor, int bEnable) { return 0; }
short djExternalSoundLoadingPushData(short nEditor, unsigned char *pBuffer, int nBufferLength) { return 0; }
short djExternalSoundLoadingStart(short nEditor, short nEncodeMode, int bIsBigEndian, int nFrequency, int nChannels) { return 0; }
short djExternalSoundLoadingStop(short nEditor, int bSuccess) { return 0; }
short djExtractAudioFromVideoFileParamW(short nEditor, int nFrequency, int nChannels, int nValue, const uint16_t *strOutputPath, const uint16_t *strInputPath) { return 0; }
short djFLACAllFramesRemove(void) { return 0; }
int djFLACGetUserField(const char *strFrameId, void *hHandle, int *nCount) { *nCount = 0; return 0; }
short djFLACPictureFrameBitmapGet(short nIndex, void *nBitmap, void *nOriginalWidth, void *nOriginalHeight, int nResizeWidth, int nResizeHeight) { return 0; }
short djFLACPictureFrameBitmapSet(int nBitmap, const char *strDescription, short nPictureType, short nFormat, int nFormatParameter) { return 0; }
short djFLACPictureFrameCount(void) { return 0; }
short djFLACPictureFrameFileGet(short nIndex, const char *strPathname, short nFormat, int nFormatParameter) { return 0; }
short djFLACPictureFrameFileSet(const char *strPathname, const char *strDescription, short nPictureType, int bIsUrl) { return 0; }
int djFLACPictureFrameInfoGet(short nIndex, short nInfo, char *chrs, int *nCount) { *nCount = 0; return 0; }
short djFLACPictureFrameMemoryFileGet(short nIndex, unsigned char *buffer, int nBufferLength) { return 0; }
short djFLACPictureFrameMemoryFileSet(unsigned char *buffer, int nBufferLength, const char *strDescription, short nPictureType) { return 0; }
short djFLACPictureFrameRemove(short nIndex) { return 0; }
short djFLACPictureFrameSizeGet(short nIndex, void *nSize) { return 0; }
short djFLACPictureFrameTypeGet(short nIndex, void *nType) { return 0; }
short djFLACSaveChanges(void) { return 0; }
short djFLACSetUserField(const char *strFrameId, const char *strText) { return 0; }
short djGetBassModule(short nModule, void *hModule) { return 0; }
short djGetBassStream(short nEditor, void *hStream) { return 0; }
unsigned int djGetCurrentPos(short nEditor) { return 0; }
short djGetDirectSoundVersion(short nEditor) { return 0; }
int djGetEncodeModeDescDotNet(int nEncodingFormat, short nEncodeModeIndex, char *pDesc, int nBufferLength) { return 0; }
short djGetEncodeModesCount(int nEncodingFormat) { return 0; }
int djGetEncodingMp2BitrateEx(int nFrequency, short nBitrateIndex) { return 0; }
int djGetEncodingMp2BitratesCountEx(int nFrequency) { return 0; }
int djGetEncodingMp3Bitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex) { return 0; }
int djGetEncodingMp3BitrateEx(int nFrequency, short nBitrateIndex) { return 0; }
short djGetEncodingMp3BitratesCount(short nInputDevice, short nFormatIndex) { return 0; }
short djGetEncodingMp3BitratesCountEx(int nFrequency) { return 0; }
int djGetEncodingWmaBitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex) { return 0; }
int djGetEncodingWmaBitrateEx(int nFrequency, short nChannels, short nBitrateIndex) { return 0; }
short djGetEncodingWmaBitratesCount(short nInputDevice, short nFormatIndex) { return 0; }
short djGetEncodingWmaBitratesCountEx(int nFrequency, short nChannels) { return 0; }
int djGetEncodingWmaCBR(int nFrequency, short nChannels, short nEncodeMode, short nBitrateIndex) { return 0; }
short djGetEncodingWmaCBRCount(int nFrequency, short nChannels, short nEncodeMode) { return 0; }
short djGetEncodingWmaProfileCount(void) { return 0; }
int djGetEncodingWmaProfileInfo(short nIndexProfile, void *nFrequency, void *nChannels, void *nInfo, void *nEncodeMode, char *buf, int nBufferLength) { return 0; }
short djGetEncodingWmaProfileProCount(void) { return 0; }
int djGetEncodingWmaProfileProInfo(short nIndexProfile, void *nFrequency, void *nChannels, void *nBitsPerSample, void *nInfo, void *nEncodeMode, char *buf, int nBufferLength) { return 0; }
short djGetEncodingWmaVBRQualitiesCount(short nInputDevice, short nFormatIndex) { return 0; }
short djGetEncodingWmaVBRQualitiesCountEx(int nFrequency, short nChannels) { return 0; }
int djGetEncodingWmaVBRQuality(short nInputDevice, short nFormatIndex, short nBitrateIndex) { return 0; }
int djGetEncodingWmaVBRQualityEx(int nFrequency, short nChannels, short nBitrateIndex) { return 0; }
unsigned int djGetFileNumericInfo(short nEditor, int nInfo) { return 0; }
unsigned int djGetFileType(short nEditor) { return 0; }
unsigned int djGetFormattedTime(short nValue, unsigned int nDuration, char *pszTimeAsString, unsigned int nBufferLength, int bShowHour, int bShowMs) { return 0; }
int djGetFormattedTimeFloat(double fTimeInMs, char *pszTimeAsString, int nBufferLength, int bShowHour, int bShowMs, const char *strHourSeparator, const char *strMsSeparator, short nNumberOfMsDigits) { return 0; }
long long djGetFormattedTimeFromMs(long long nTimeInMs, char *pszTimeAsString, int nBufferLength, int bShowHour, int bShowMs) { return 0; }
long long djGetFormattedTimeFromSamples(short nEditor, long long nTimeInSamples, char *pszTimeAsString, int nBufferLength, int bShowHour, int bShowMs) { return 0; }
short djGetInitInfo(int nValue, const char *asoednetapi) { return 0; }
short djGetLastError(void) { return 0; }
short djGetLoadedSoundInfoString(short nEditor, short nInfo, char *pszString, int nBufferLength) { return 0; }
long long djGetMsFromSamples(short nEditor, long long nTimeInSamples) { return 0; }
unsigned int djGetOutputDescDotNet(short nOutputIndex, char *szInfo, unsigned int nBufferLength) { return 0; }
short djGetOutputDevice(short nEditor) { return 0; }
int djGetOutputsCount(void) { return 0; }
float djGetPlayerVolume(short nEditor, short nScaleType) { return 0; }
long long djGetSamplesFromMs(short nEditor, long long nTimeInMs) { return 0; }
unsigned int djGetSoundDuration(short nEditor) { return 0; }
int djGetSoundFileDuration(const char *strPathname) { return 0; }
short djGetSoundFileInfoString(const char *strPathname, short nInfo, char *pszString, int nBufferLength) { return 0; }
double djGetSoundFileSizeAfterLoad(const char *strPathname) { return 0; }
int djGetSoundWaveformBitmap(short nEditor) { return 0; }
short djGetSoundWaveformMinMaxPeakLevelsForRange(short nEditor, int nBeginPosInMs, int nEndPosInMs, void *fPeakMin, void *fPeakMax, short nWaveformType) { return 0; }
short djGetSoundWaveformPeakLevelsForRange(short nEditor, short nChannel, int nStartPos, int nEndPos, int bValueInPerc, short *pBufferMin, short *pBufferMax, int nBufferLength) { return 0; }
short djGetSoundWaveformPeakLevelsForRangeSize(short nEditor, int nStartPos, int nEndPos, void *nBufferLength) { return 0; }
int djGetSoundWaveformPeaksNumForRange(short nEditor, int nStartPos, int nEndPos) { return 0; }
const char *djGetVersion(void)
{
	return STAND_IN_VERSION;
}

int djGraphicBarCreateDotNet(void *hWndParent, int nOrientation, int nLeft, int nTop, int nWidth, int nHeight, int nParentBackColor) { return 0; }
short djGraphicBarDestroy(void *hWndGraphicBar) { return 0; }
short djGraphicBarGetRange(void *hWndGraphicBar, void *nMinValue, void *nMaxValue) { return 0; }
short djGraphicBarGetSettings(void *hWndGraphicBar, void *settingsDll) { return 0; }
short djGraphicBarGetValue(void *hWndGraphicBar, void *nValue) { return 0; }
short djGraphicBarMove(void *hWndGraphicBar, int nLeft, int nTop, int nWidth, int nHeight) { return 0; }
short djGraphicBarRefresh(void *hWndGraphicBar) { return 0; }
short djGraphicBarSetFlatBorder(void *hWndGraphicBar, short nWidth, int nColor) { return 0; }
short djGraphicBarSetRange(void *hWndGraphicBar, int nMinValue, int nMaxValue) { return 0; }
short djGraphicBarSetSettings(void *hWndGraphicBar, void *settingsDll) { return 0; }
short djGraphicBarSetValue(void *hWndGraphicBar, int nValue) { return 0; }
short djGraphicBarShow(void *hWndGraphicBar, int bShow) { return 0; }
short djGraphicBarsDestroyFromCtrl(void *hHandle) { return 0; }
int djID3V1GetTextFrame(short nField, char *chrs, int *nCount) { *nCount = 0; return 0; }
short djID3V1RemoveTag(void) { return 0; }
short djID3V1SaveChanges(void) { return 0; }
short djID3V1SetTextFrame(short nField, const char *strText) { return 0; }
short djID3V2CommentFrameAdd(const char *strLanguage, const char *strDescription, const char *strComment) { return 0; }
int djID3V2CommentFrameGet(short nIndex, void *hHandle, int *nCount) { *nCount = 0; return 0; }
int djID3V2CommentFrameInfoGet(short nIndex, short nInfo, char *chrs, int *nCount) { *nCount = 0; return 0; }
short djID3V2CommentFrameRemove(short nIndex) { return 0; }
short djID3V2CommercialFrameAddWithBitmap(int nBitmap, short nFormat, int nFormatParameter, const char *strPrice, const char *strValidUntil, const char *strContactUrl, short nReceivedAs, const char *strSeller, const char *strDescription) { return 0; }
short djID3V2CommercialFrameAddWithFile(const char *strPicturePathname, const char *strPrice, const char *strValidUntil, const char *strContactUrl, short nReceivedAs, const char *strSeller, const char *strDescription) { return 0; }
short djID3V2CommercialFrameAddWithMemoryFile(unsigned char *buffer, int nBufferLength, const char *strPrice, const char *strValidUntil, const char *strContactUrl, short nReceivedAs, const char *strSeller, const char *strDescription) { return 0; }
int djID3V2CommercialFrameInfoGet(short nIndex, short nInfo, char *chrs, int *nCount) { *nCount = 0; return 0; }
short djID3V2CommercialFramePictureBitmapGet(short nIndex, void *nBitmap, void *nOriginalWidth, void *nOriginalHeight, int nResizeWidth, int nResizeHeight) { return 0; }
short djID3V2CommercialFramePictureFileGet(short nIndex, const char *strPathname, short nFormat, int nFormatParameter) { return 0; }
short djID3V2CommercialFramePictureMemoryFileGet(short nIndex, unsigned char *buffer, int nBufferLength) { return 0; }
short djID3V2CommercialFramePictureSizeGet(short nIndex, void *nSize) { return 0; }
short djID3V2CommercialFrameReceivedAsGet(short nIndex, void *nReceivedAs) { return 0; }
short djID3V2CommercialFrameRemove(short nIndex) { return 0; }
short djID3V2EventTimingsFrameEventAdd(short nEventTimingType, int nPositionInMs) { return 0; }
short djID3V2EventTimingsFrameEventCountGet(void *nCount, void *nTimeStampFormat) { return 0; }
short djID3V2EventTimingsFrameEventInfoGet(short nIndex, void *nEventTimingType, void *nPositionInMs) { return 0; }
short djID3V2EventTimingsFrameEventRemove(short nIndex) { return 0; }
short djID3V2EventTimingsFrameRemove(void) { return 0; }
short djID3V2GeneralObjectFrameAddFromFile(const char *strUnicodePath, const char *strPathname, const char *strDescription, const char *strMimeType) { return 0; }
short djID3V2GeneralObjectFrameAddFromMemoryFile(unsigned char *buffer, int nBufferLength, const char *strFilename, const char *strDescription, const char *strMimeType) { return 0; }
short djID3V2GeneralObjectFrameFileGet(short nIndex, const char *strPathname) { return 0; }
int djID3V2GeneralObjectFrameInfoGet(short nIndex, short nInfo, char *chrs, int *nCount) { *nCount = 0; return 0; }
short djID3V2GeneralObjectFrameMemoryFileGet(short nIndex, unsigned char *buffer, int nBufferLength) { return 0; }
short djID3V2GeneralObjectFrameRemove(short nIndex) { return 0; }
short djID3V2GeneralObjectFrameSizeGet(short nIndex, void *nSize) { return 0; }
short djID3V2GetSpecificFrameCount(const char *strFrameId) { return 0; }
int djID3V2GetTextFrame(const char *strFrameId, void *hHandle, int *nCount) { *nCount = 0; return 0; }
int djID3V2GetUrlFrame(const char *strFrameId, char *chrs, int *nCount) { *nCount = 0; return 0; }
short djID3V2MusicCdIdentifierFrameAdd(unsigned char *buffer, int nBufferLength) { return 0; }
short djID3V2MusicCdIdentifierFrameGet(unsigned char *buffer, int nBufferLength) { return 0; }
short djID3V2MusicCdIdentifierFrameRemove(void) { return 0; }
short djID3V2MusicCdIdentifierFrameSizeGet(void *nSize) { return 0; }
int djID3V2OwnershipFrameInfoGet(short nInfo, char *chrs, int *nCount) { *nCount = 0; return 0; }
short djID3V2OwnershipFrameRemove(void) { return 0; }
short djID3V2OwnershipFrameSet(const char *strPrice, const char *strDateOfPurchase, const char *strSeller) { return 0; }
short djID3V2PictureFrameBitmapGet(short nIndex, void *nBitmap, void *nOriginalWidth, void *nOriginalHeight, int nResizeWidth, int nResizeHeight) { return 0; }
short djID3V2PictureFrameBitmapSet(int nBitmap, const char *strDescription, short nPictureType, short nFormat, int nFormatParameter) { return 0; }
short djID3V2PictureFrameFileGet(short nIndex, const char *strPathname, short nFormat, int nFormatParameter) { return 0; }
short djID3V2PictureFrameFileSet(const char *strPathname, const char *strDescription, short nPictureType, int bIsUrl) { return 0; }
int djID3V2PictureFrameInfoGet(short nIndex, short nInfo, char *chrs, int *nCount) { *nCount = 0; return 0; }
short djID3V2PictureFrameMemoryFileGet(short nIndex, unsigned char *buffer, int nBufferLength) { return 0; }
short djID3V2PictureFrameMemoryFileSet(unsigned char *buffer, int nBufferLength, const char *strDescription, short nPictureType) { return 0; }
short djID3V2PictureFrameRemove(short nIndex) { return 0; }
short djID3V2PictureFrameSizeGet(short nIndex, void *nSize) { return 0; }
short djID3V2PictureFrameTypeGet(short nIndex, void *nType) { return 0; }
short djID3V2PlayCounterFrameCountGet(void *nCount) { return 0; }
short djID3V2PlayCounterFrameCountSet(int nCount) { return 0; }
short djID3V2PlayCounterFrameRemove(void) { return 0; }
short djID3V2PopularimeterFrameAdd(const char *strEmail, short nRating, int nCounter) { return 0; }
short djID3V2PopularimeterFrameCounterGet(short nIndex, void *nCounter) { return 0; }
int djID3V2PopularimeterFrameEmailGet(short nIndex, char *chrs, int *nCount) { *nCount = 0; return 0; }
short djID3V2PopularimeterFrameRatingGet(short nIndex, void *nRating) { return 0; }
short djID3V2PopularimeterFrameRemove(short nIndex) { return 0; }
short djID3V2PrivateFrameAddFromFile(const char *strUnicodePath, const char *strOwner) { return 0; }
short djID3V2PrivateFrameAddFromMemoryFile(unsigned char *buffer, int nBufferLength, const char *strOwner) { return 0; }
short djID3V2PrivateFrameDataGet(short nIndex, const char *strPathname) { return 0; }
short djID3V2PrivateFrameMemoryFileGet(short nIndex, unsigned char *buffer, int nBufferLength) { return 0; }
short djID3V2PrivateFrameRemove(short nIndex) { return 0; }
short djID3V2PrivateFrameSizeGet(short nIndex, void *nSize) { return 0; }
int djID3V2PrivateFrameUrlGet(short nIndex, char *chrs, int *nCount) { *nCount = 0; return 0; }
short djID3V2RemoveTag(void) { return 0; }
short djID3V2SaveChanges(short nFormat, short nEncoding) { return 0; }
short djID3V2SetTextFrame(const char *strFrameId, const char *strText) { return 0; }
short djID3V2SetUrlFrame(const char *strFrameId, const char *strText) { return 0; }
short djID3V2SynchLyricsFrameAdd(const char *strLanguage, const char *strDescription, const char *strLyricsText, short nLyricsType, short nTimeStampFormat) { return 0; }
int djID3V2SynchLyricsFrameGet(short nIndex, void *hHandle, int *nCount) { *nCount = 0; return 0; }
int djID3V2SynchLyricsFrameInfoGet(short nIndex, short nInfo, char *chrs, int *nCount) { *nCount = 0; return 0; }
short djID3V2SynchLyricsFrameInfoNumGet(short nIndex, void *nLyricsType, void *nTimeStampFormat) { return 0; }
short djID3V2SynchLyricsFrameRemove(short nIndex) { return 0; }
short djID3V2TermsOfUseFrameAdd(const char *strLanguage, const char *strText) { return 0; }
int djID3V2TermsOfUseFrameGet(short nIndex, void *hHandle, int *nCount) { *nCount = 0; return 0; }
int djID3V2TermsOfUseFrameLanguageGet(short nIndex, char *chrs, int *nCount) { *nCount = 0; return 0; }
short djID3V2TermsOfUseFrameRemove(short nIndex) { return 0; }
short djID3V2UnsynchLyricsFrameAdd(const char *strLanguage, const char *strDescription, const char *strLyricsText) { return 0; }
int djID3V2UnsynchLyricsFrameGet(short nIndex, void *hHandle, int *nCount) { *nCount = 0; return 0; }
int djID3V2UnsynchLyricsFrameInfoGet(short nIndex, short nInfo, char *chrs, int *nCount) { *nCount = 0; return 0; }
short djID3V2UnsynchLyricsFrameRemove(short nIndex) { return 0; }
short djID3V2UserTextFrameAdd(const char *strDescription, const char *strText) { return 0; }
int djID3V2UserTextFrameDescriptionGet(short nIndex, char *chrs, int *nCount) { *nCount = 0; return 0; }
int djID3V2UserTextFrameGet(short nIndex, void *hHandle, int *nCount) { *nCount = 0; return 0; }
short djID3V2UserTextFrameRemove(short nIndex) { return 0; }
short djID3V2UserURLFrameAdd(const char *strDescription, const char *strText) { return 0; }
int djID3V2UserURLFrameDescriptionGet(short nIndex, char *chrs, int *nCount) { *nCount = 0; return 0; }
int djID3V2UserURLFrameGet(short nIndex, char *chrs, int *nCount) { *nCount = 0; return 0; }
short djID3V2UserURLFrameRemove(short nIndex) { return 0; }
short djInitDriverType(short nDriverType) { return 0; }
short djInitOutputsEx(int nValue, int nValue2, int nValue3) { return 0; }
short djInitWithoutOutputs(int nValue, int nValue2) { return 0; }
int djIsSoundAvailableInClipboard(void) { return 0; }
int djIsWmaAvailable(void) { return 0; }
int djLYRICS3GetImageLink(char *chrs, int *nCount) { *nCount = 0; return 0; }
short djLYRICS3GetLyrics(char *chrs, int *nSize) { *nSize = 0; return 0; }
short djLYRICS3GetLyricsSize(int *nSize) { *nSize = 0; return 0; }
int djLYRICS3GetTextField(short nField, void *hHandle, int *nCount) { *nCount = 0; return 0; }
short djLYRICS3RemoveTag(void) { return 0; }
short djLYRICS3SaveChanges(void) { return 0; }
short djLYRICS3SetImageLink(const char *strText) { return 0; }
short djLYRICS3SetLyrics(const char *strText) { return 0; }
short djLYRICS3SetTextField(short nField, const char *strText) { return 0; }
short djLasciaAndare(short nFeatureIdentifier, int nUserIdentifier)
{
	return ERR_FEATURE_REFUSED;
}

short djLinkEditorToPlayer(short nEditor, short nPlayer) { return 0; }
short djLoadSoundFast(short nEditor, const char *strPathname) { return 0; }
short djMP4AllFramesRemove(void) { return 0; }
int djMP4GetTextField(short nFrameId, const char *strValue, void *hHandle, int *nCount) { *nCount = 0; return 0; }
short djMP4PictureFrameBitmapGet(short nIndex, void *nBitmap, void *nOriginalWidth, void *nOriginalHeight, int nResizeWidth, int nResizeHeight) { return 0; }
short djMP4PictureFrameBitmapSet(int nBitmap, short nFormat, int nFormatParameter) { return 0; }
short djMP4PictureFrameCount(void) { return 0; }
short djMP4PictureFrameFileGet(short nIndex, const char *strPathname, short nFormat, int nFormatParameter) { return 0; }
short djMP4PictureFrameFileSet(const char *strPathname) { return 0; }
short djMP4PictureFrameMemoryFileGet(short nIndex, unsigned char *buffer, int nBufferLength) { return 0; }
short djMP4PictureFrameMemoryFileSet(unsigned char *buffer, int nBufferLength) { return 0; }
int djMP4PictureFrameMimeGet(short nIndex, char *chrs, int *nCount) { *nCount = 0; return 0; }
short djMP4PictureFrameRemove(short nIndex) { return 0; }
short djMP4PictureFrameSizeGet(short nIndex, void *nSize) { return 0; }
short djMP4SaveChanges(void) { return 0; }
short djMP4SetTextField(short nFrameId, const char *strValue, const char *strText) { return 0; }
short djMixAutomationCancel(short nEditor) { return 0; }
short djMixAutomationExecute(short nEditor) { return 0; }
short djMixAutomationItemAddFromEditingSession(short nEditor, int hWndEditorCtrl, int nStartPosition, int nEndPosition, float fVolume, int nMixPosition) { return 0; }
short djMixAutomationItemAddFromFile(short nEditor, const char *strPathname, int bIsRaw, short nRawEncodeMode, int bRawIsBigEndian, int nRawFrequency, int nRawChannels, int nStartPosition, int nEndPosition, float fVolume, int nMixPosition) { return 0; }
short djMixAutomationItemAddFromRecordingSession(short nEditor, int hWndRecorderCtrl, int nStartPosition, int nEndPosition, float fVolume, int nMixPosition) { return 0; }
int djOGGGetTextField(short nFrameId, void *hHandle, int *nCount) { *nCount = 0; return 0; }
int djOGGGetUserField(const char *strFrameId, void *hHandle, int *nCount) { *nCount = 0; return 0; }
short djOGGRemoveTag(void) { return 0; }
short djOGGSaveChanges(void) { return 0; }
short djOGGSetTextField(short nFrameId, const char *strText) { return 0; }
short djOGGSetUserField(const char *strFrameId, const char *strText) { return 0; }
short djOutputDisconnectSyncEnable(short nOutputIndex, int bEnable) { return 0; }
short djRemoveAllocatedPlayers(short nPlayer, short nValue) { return 0; }
short djRemoveEditor(short nEditor) { return 0; }
short djRequestUniqueIdInPlaceOfHwndCtrl(short nEditor, void *hCtrlHandle)
{
	*(void **)hCtrlHandle = (void *)(intptr_t)(0x10000 + ++g_nUniqueIds);
	return 0;
}

short djResetEngineDotNet(const char *strList) { return 0; }
short djSapiVoiceGetAttribute(int nVoice, short nAttribute, char *pszString, void *dwSize) { return 0; }
short djSapiVoicesGetNum(void *nVoices) { return 0; }
short djSetCodecACM(short nEditor, short nCodecIndex, short nCodecFormatIndex) { return 0; }
short djSetCodecFormatWavData(short nEditor, unsigned char *pWavData, int sizeWavData) { return 0; }
short djSetEditorEncodingParameters(short nEditor, void *struEncodingDesc) { return 0; }
short djSetEditorEncodingParametersAacPlus(short nEditor, void *struEncodingDesc) { return 0; }
short djSetEditorEncodingParametersMp2(short nEditor, void *struEncodingDesc) { return 0; }
short djSetEditorEncodingParametersOpus(short nEditor, void *struEncodingDesc) { return 0; }
short djSetFeedbackBackPictureFromFile(short nEditor, int nWindowType, const char *strPathname) { return 0; }
short djSetFeedbackBackPictureFromHandle(short nEditor, int nWindowType, int hBitmap) { return 0; }
short djSetFeedbackHwnd(short nEditor, short nWindowType, void *hWndTarget) { return 0; }
short djSetFolderForTempFiles(const char *strPath) { return 0; }
short djSetMiscEncodingModes(short nEditor, void *struEncodingModes) { return 0; }
short djSetPlayerVolume(short nEditor, float fVolume, short nScaleType) { return 0; }
short djSetRawEndianness(short nEditor, short nEndian) { return 0; }
short djSetRewindOnEOF(short nEditor, int bRewind) { return 0; }
short djShowFeedback(short nEditor, int nWindowType, int bShow) { return 0; }
short djSoundComposerEditorAddDtmfString(short nEditor, const char *strFriendlyName, short nChannel, const char *strDtmf, int nToneDurationMs, int nSilenceDurationMs, int nFadeInMs, int nFadeOutMs, float fAmplitude, int nOffsetMs, void *nUniqueId) { return 0; }
short djSoundComposerEditorAddFileRawW(short nEditor, const uint16_t *strFriendlyName, short nChannel, const uint16_t *strPathname, short nEncodeMode, int bIsBigEndian, int nFrequency, int nChannels, int bDownMixToMono, float fAmplitude, int nOffsetMs, void *nUniqueId) { return 0; }
short djSoundComposerEditorAddFileW(short nEditor, const uint16_t *strFriendlyName, short nChannel, const uint16_t *strPathname, int bDownMixToMono, float fAmplitude, int nOffsetMs, void *nUniqueId) { return 0; }
short djSoundComposerEditorAddInstance(short nEditor, const char *strFriendlyName, short nChannel, int hWndEditorCtrl, int bDownMixToMono, float fAmplitude, int nOffsetMs, void *nUniqueId) { return 0; }
short djSoundComposerEditorAddMemory(short nEditor, const char *strFriendlyName, short nChannel, unsigned char *pBuffer, int nBufferLength, int bDownMixToMono, float fAmplitude, int nOffsetMs, void *nUniqueId) { return 0; }
short djSoundComposerEditorAddMemoryRaw(short nEditor, const char *strFriendlyName, short nChannel, unsigned char *pBuffer, int nBufferLength, short nEncodeMode, int bIsBigEndian, int nFrequency, int nChannels, int bDownMixToMono, float fAmplitude, int nOffsetMs, void *nUniqueId) { return 0; }
short djSoundComposerEditorAddNoise(short nEditor, const char *strFriendlyName, short nChannel, short nNoiseType, float fReserved, float fAmplitude, int nDurationMs, int nOffsetMs, void *nUniqueId) { return 0; }
short djSoundComposerEditorAddSlidingTone(short nEditor, const char *strFriendlyName, short nChannel, short nWaveType, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, int bLogInterpolation, int nDurationMs, int nFadeInMs, int nFadeOutMs, int nOffsetMs, void *nUniqueId) { return 0; }
short djSoundComposerEditorAddSpeechFromFile(short nEditor, const char *strFriendlyName, short nChannel, const char *strPathname, int nVoice, float fAmplitude, int nOffsetMs, int bRemoveFinalSilence, void *nUniqueId) { return 0; }
short djSoundComposerEditorAddSpeechFromString(short nEditor, const char *strFriendlyName, short nChannel, const char *strTextToSpeech, int nVoice, float fAmplitude, int nOffsetMs, int bRemoveFinalSilence, void *nUniqueId) { return 0; }
short djSoundComposerEditorAddTone(short nEditor, const char *strFriendlyName, short nChannel, short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, void *nUniqueId) { return 0; }
short djSoundComposerEditorItemDtmfStringSet(short nEditor, int nUniqueId, const char *strDtmf, int nToneDurationMs, int nSilenceDurationMs, int nFadeInMs, int nFadeOutMs) { return 0; }
short djSoundComposerEditorItemEnable(short nEditor, int nUniqueId, int bEnable) { return 0; }
short djSoundComposerEditorItemIsEnabled(short nEditor, int nUniqueId, void *bEnabled) { return 0; }
short djSoundComposerEditorItemRemove(short nEditor, int nUniqueId) { return 0; }
short djSoundComposerEditorItemSoundFileDownmixToMonoGet(short nEditor, int nUniqueId, void *bDownMixToMono) { return 0; }
short djSoundComposerEditorItemSoundFileDownmixToMonoSet(short nEditor, int nUniqueId, int bDownMixToMono) { return 0; }
short djSoundComposerEditorItemSoundFileDurationGet(short nEditor, int nUniqueId, void *nDurationMs) { return 0; }
short djSoundComposerEditorItemSoundFileLoadRangeGet(short nEditor, int nUniqueId, void *nStartPositionMs, void *nEndPositionMs) { return 0; }
short djSoundComposerEditorItemSoundFileLoadRangeSet(short nEditor, int nUniqueId, int nStartPositionMs, int nEndPositionMs) { return 0; }
short djSoundComposerEditorItemSoundFileLoopGet(short nEditor, int nUniqueId, void *nLoops) { return 0; }
short djSoundComposerEditorItemSoundFileLoopSet(short nEditor, int nUniqueId, short nLoops) { return 0; }
short djSoundComposerEditorItemSoundFileOriginalChannelsGet(short nEditor, int nUniqueId, void *nChannels) { return 0; }
short djSoundComposerEditorItemSoundFileStretch(short nEditor, int nUniqueId, int nDurationMs) { return 0; }
long long djSoundComposerEditorItemSoundFileTempPathGet(short nEditor, int nUniqueId, char *name, int nLength) { return 0; }
short djSoundComposerEditorItemSoundFileVolumeFadingGet(short nEditor, int nUniqueId, int bFadeIn, void *nFadeLengthMs, void *nCurveType, void *nLeftX, void *nLeftY, void *nRightX, void *nRightY) { return 0; }
short djSoundComposerEditorItemSoundFileVolumeFadingRemove(short nEditor, int nUniqueId, int bFadeIn) { return 0; }
short djSoundComposerEditorItemSoundFileVolumeFadingSet(short nEditor, int nUniqueId, int bFadeIn, int nFadeLengthMs, short nCurveType, int nLeftX, int nLeftY, int nRightX, int nRightY) { return 0; }
short djSoundComposerEditorItemSoundFileVolumeSlidingAdd(short nEditor, int nUniqueId, int nSlideStartPosMs, int nSlideLengthMs, float fVolumeAmpltudeStart, float fVolumeAmpltudeEnd, void *nVolumeSlidingUniqueId) { return 0; }
short djSoundComposerEditorItemSoundFileVolumeSlidingGet(short nEditor, int nUniqueId, int nVolumeSlidingUniqueId, void *nSlideStartPosMs, void *nSlideLengthMs, void *fVolumeAmpltudeStart, void *fVolumeAmpltudeEnd) { return 0; }
short djSoundComposerEditorItemSoundFileVolumeSlidingNumGet(short nEditor, int nUniqueId, void *nVolumeSlidingNum) { return 0; }
short djSoundComposerEditorItemSoundFileVolumeSlidingRemove(short nEditor, int nUniqueId, int nVolumeSlidingUniqueId) { return 0; }
short djSoundComposerEditorItemSoundFileVolumeSlidingUniqueIdGet(short nEditor, int nUniqueId, int nIndex, void *nVolumeSlidingUniqueId) { return 0; }
short djSoundComposerEditorItemUniqueIdGet(short nEditor, int nItem, void *nUniqueId) { return 0; }
short djSoundComposerEditorItemsCountGet(short nEditor, void *nItems) { return 0; }
short djSoundComposerEditorSoundCreate(short nEditor) { return 0; }
short djSoundComposerEditorSoundPrepare(short nEditor, int nSampleRate, short nChannels) { return 0; }
short djSoundGeneratorEditorCompositeToneAddNewTone(short nEditor, short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, short nChannel) { return 0; }
short djSoundGeneratorEditorCompositeToneGenerate(short nEditor, int nFadeInMs, int nFadeOutMs) { return 0; }
short djSoundGeneratorEditorCompositeTonePrepare(short nEditor, int nSampleRate, short nChannels) { return 0; }
short djSoundGeneratorEditorCreateDtmfString(short nEditor, const char *strDtmf, int nSampleRate, short nChannels, int nToneDurationMs, int nSilenceDurationMs, int nFadeInMs, int nFadeOutMs, float fAmplitude) { return 0; }
short djSoundGeneratorEditorCreateNoise(short nEditor, short nNoiseType, int nSampleRate, short nChannels, float fReserved, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs) { return 0; }
short djSoundGeneratorEditorCreateSlidingTone(short nEditor, short nWaveType, int nSampleRate, short nChannels, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, int bLogInterpolation, int nDurationMs, int nFadeInMs, int nFadeOutMs) { return 0; }
short djSoundGeneratorEditorCreateSpeechFromFile(short nEditor, int nSampleRate, short nChannels, const char *strPathname, int nVoice, float fAmplitude, int bRemoveFinalSilence) { return 0; }
short djSoundGeneratorEditorCreateSpeechFromString(short nEditor, int nSampleRate, short nChannels, const char *strTextToSpeech, int nVoice, float fAmplitude, int bRemoveFinalSilence) { return 0; }
short djSoundGeneratorEditorCreateTone(short nEditor, short nWaveType, int nSampleRate, short nChannels, float fFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs) { return 0; }
short djSoundGeneratorStreamChannelAmplitudeGet(short nEditor, int nUniqueId, void *fAmplitude) { return 0; }
short djSoundGeneratorStreamChannelAmplitudeSet(short nEditor, int nUniqueId, float fAmplitude) { return 0; }
short djSoundGeneratorStreamChannelFrequencyGet(short nEditor, int nUniqueId, void *fFrequency) { return 0; }
short djSoundGeneratorStreamChannelFrequencySet(short nEditor, int nUniqueId, float fFrequency) { return 0; }
short djSoundGeneratorStreamElementChannelGet(short nEditor, int nUniqueId, void *nChannel) { return 0; }
short djSoundGeneratorStreamElementChannelSet(short nEditor, int nUniqueId, short nChannel) { return 0; }
short djSoundGeneratorStreamElementDtmfStringGet(short nEditor, int nUniqueId, char *pDtmfString, int nDtmfLength, void *nToneDurationMs, void *nSilenceDurationMs, void *nFadeInMs, void *nFadeOutMs) { return 0; }
short djSoundGeneratorStreamElementDtmfStringGetLength(short nEditor, int nUniqueId, void *nDtmfLength) { return 0; }
short djSoundGeneratorStreamElementDurationGet(short nEditor, int nUniqueId, void *nDurationMs) { return 0; }
short djSoundGeneratorStreamElementDurationSet(short nEditor, int nUniqueId, int nDurationMs) { return 0; }
long long djSoundGeneratorStreamElementFriendlyNameGet(short nEditor, int nUniqueId, char *name, void *nLength) { return 0; }
short djSoundGeneratorStreamElementFriendlyNameSet(short nEditor, int nUniqueId, const char *strFriendlyName) { return 0; }
short djSoundGeneratorStreamElementNoiseTypeGet(short nEditor, int nUniqueId, void *nType) { return 0; }
short djSoundGeneratorStreamElementNoiseTypeSet(short nEditor, int nUniqueId, short nType) { return 0; }
short djSoundGeneratorStreamElementOffsetGet(short nEditor, int nUniqueId, void *nOffsetMs) { return 0; }
short djSoundGeneratorStreamElementOffsetSet(short nEditor, int nUniqueId, int nOffsetMs) { return 0; }
short djSoundGeneratorStreamElementSlidingToneLimitsGet(short nEditor, int nUniqueId, void *fFrequencyStart, void *fFrequencyEnd, void *fAmplitudeStart, void *fAmplitudeEnd) { return 0; }
short djSoundGeneratorStreamElementSlidingToneLimitsSet(short nEditor, int nUniqueId, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd) { return 0; }
short djSoundGeneratorStreamElementSlidingToneTypeGet(short nEditor, int nUniqueId, void *nType) { return 0; }
short djSoundGeneratorStreamElementSlidingToneTypeSet(short nEditor, int nUniqueId, short nType) { return 0; }
short djSoundGeneratorStreamElementSpeechFileSet(short nEditor, int nUniqueId, const char *strPathname) { return 0; }
short djSoundGeneratorStreamElementSpeechStringSet(short nEditor, int nUniqueId, const char *strTextToSpeech) { return 0; }
short djSoundGeneratorStreamElementSpeechTextGet(short nEditor, int nUniqueId, void *isFile, char *pSpeechString, void *nSpeechLength) { return 0; }
short djSoundGeneratorStreamElementSpeechTextGetLength(short nEditor, int nUniqueId, void *nSpeechLength) { return 0; }
short djSoundGeneratorStreamElementSpeechVoiceGet(short nEditor, int nUniqueId, void *nVoice) { return 0; }
short djSoundGeneratorStreamElementSpeechVoiceSet(short nEditor, int nUniqueId, int nVoice) { return 0; }
short djSoundGeneratorStreamElementToneTypeGet(short nEditor, int nUniqueId, void *nType) { return 0; }
short djSoundGeneratorStreamElementToneTypeSet(short nEditor, int nUniqueId, short nType) { return 0; }
short djSoundGeneratorStreamElementTypeGet(short nEditor, int nUniqueId, void *nType) { return 0; }
short djSoundWaveformPeaksLoad(short nEditor, const char *strPathname) { return 0; }
short djSoundWaveformPeaksLoadFromMemory(short nEditor, unsigned char *pBuffer, int nBufferLength) { return 0; }
short djSoundWaveformPeaksSave(short nEditor, const char *strPathname) { return 0; }
short djSpectrumEnhGetGeneralSettings(short nEditor, void *st) { return 0; }
short djSpectrumEnhGetRulersSettings(short nEditor, void *st, void *stFont, char *strFaceName, void *nSize) { return 0; }
short djSpectrumEnhGetWaveSettings(short nEditor, void *st) { return 0; }
short djSpectrumEnhMove(short nEditor, int nLeft, int nTop, int nWidth, int nHeight) { return 0; }
short djSpectrumEnhSetGeneralSettings(short nEditor, void *st) { return 0; }
short djSpectrumEnhSetRulersSettings(short nEditor, void *st, int hFontText) { return 0; }
short djSpectrumEnhSetWaveSettings(short nEditor, void *st) { return 0; }
short djStopRealTimeClock(void) { return 0; }
short djStreamPeakLevelsGet(short nEditor, void *pPeakLevels, int nLengthInMs, int bRms, int bStereo, short nScaleType) { return 0; }
short djTagsAllSaveChanges(void) { return 0; }
short djTagsAnalyzeFile(const char *strPathname) { return 0; }
short djTagsAnalyzeFromEditor(short nEditor) { return 0; }
short djTagsGetAllFramesCount(short nTagType) { return 0; }
int djTagsGetCommonField(short nField, char *chrs, int *nCount) { *nCount = 0; return 0; }
int djTagsGetUniqueFrame(short nTagType, short nFrameIndex, char *chrs, int nBufferLength) { return 0; }
short djTagsSetCommonField(short nField, const char *strText) { return 0; }
short djTrackBoardAddFile(short nEditor, const char *strFriendlyName, short nTrack, const char *strPathname, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, void *nUniqueId, int bValue) { return 0; }
short djTrackBoardAddFileRaw(short nEditor, const char *strFriendlyName, short nTrack, const char *strPathname, short nEncodeMode, int bIsBigEndian, int nFrequency, int nChannels, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, void *nUniqueId, int bValue) { return 0; }
short djTrackBoardAddSpeechFromFile(short nEditor, const char *strFriendlyName, short nTrack, const char *strPathname, int nVoice, int nOffsetMs, int bRemoveFinalSilence, void *nUniqueId, int bValue) { return 0; }
short djTrackBoardAddSpeechFromString(short nEditor, const char *strFriendlyName, short nTrack, const char *strTextToSpeech, int nVoice, int nOffsetMs, int bRemoveFinalSilence, void *nUniqueId, int bValue) { return 0; }
short djTrackBoardCreateDotNet(short nEditor, void *hWndParent, int nLeft, int nTop, int nWidth, int nHeight, int nColor, int nInitialDurationMs, short nTracks) { return 0; }
short djTrackBoardCurrentDurationGet(short nEditor, void *nDurationMs) { return 0; }
short djTrackBoardDestroy(short nEditor) { return 0; }
short djTrackBoardFormattedTimeSettings(short nEditor, int bShowHour, const char *strHourSeparator, const char *strMsSeparator, short nNumberOfMsDigits, int bRemoveZeroes) { return 0; }
short djTrackBoardFreeMemory(short nEditor) { return 0; }
short djTrackBoardGetDisplayRange(short nEditor, void *nBeginPosInMs, void *nEndPosInMs) { return 0; }
short djTrackBoardGetDisplayWidth(short nEditor, void *nWidthInMs, void *nWidthInPixels) { return 0; }
short djTrackBoardGetGeneralSettings(short nEditor, void *tbGS) { return 0; }
short djTrackBoardGetItemSettings(short nEditor, void *tbIS, void *tbIFS, char *pszFaceNameBlock, void *nBlockSize) { return 0; }
short djTrackBoardGetPlayHeadPosition(short nEditor, void *bPlayHeadAvailable, void *nPosInMs) { return 0; }
short djTrackBoardGetRectangle(short nEditor, short nIdRectangle, int nFirstId, int nSecondId, void *nLeft, void *nTop, void *nWidth, void *nHeight) { return 0; }
short djTrackBoardGetRulersSettings(short nEditor, void *tbRULS, void *tbRULFS, char *pszFaceNameBlock, void *nBlockSize) { return 0; }
short djTrackBoardGetScrollbarsSettings(short nEditor, void *tbSBS) { return 0; }
short djTrackBoardGetWaveSettings(short nEditor, void *tbWFS) { return 0; }
short djTrackBoardItemAmplitudeGet(short nEditor, int nUniqueId, void *fAmplitude) { return 0; }
short djTrackBoardItemAmplitudeSet(short nEditor, int nUniqueId, float fAmplitude, int bAutoRefresh) { return 0; }
short djTrackBoardItemAttachAll(short nEditor, short nTrack) { return 0; }
short djTrackBoardItemAttachToPrevious(short nEditor, int nUniqueId) { return 0; }
short djTrackBoardItemClone(short nEditor, int nUniqueId, int nTotalClones, int bSameVolumePoints, int bSameAmplitude, int bSameFading) { return 0; }
short djTrackBoardItemCompose(short nEditor, int nUniqueId) { return 0; }
short djTrackBoardItemDurationGet(short nEditor, int nUniqueId, void *nLoadedDurationMs, void *nOriginalDurationMs) { return 0; }
int djTrackBoardItemFriendlyNameGet(short nEditor, int nUniqueId, char *pszFriendlyNameBlock, void *nBlockSize) { return 0; }
short djTrackBoardItemFriendlyNameSet(short nEditor, int nUniqueId, const char *strFriendlyName) { return 0; }
short djTrackBoardItemIndexGet(short nEditor, int nUniqueId, void *nIndex) { return 0; }
short djTrackBoardItemMuteGet(short nEditor, int bIsTrack, int nUniqueId, void *bIsMuted) { return 0; }
short djTrackBoardItemMuteSet(short nEditor, int bIsTrack, int nUniqueId, int bMuted) { return 0; }
short djTrackBoardItemOffsetGet(short nEditor, int nUniqueId, void *nOffsetMs) { return 0; }
short djTrackBoardItemOffsetSet(short nEditor, int nUniqueId, int nOffsetMs) { return 0; }
short djTrackBoardItemRemove(short nEditor, int nUniqueId) { return 0; }
short djTrackBoardItemSelect(short nEditor, int nUniqueId) { return 0; }
short djTrackBoardItemSoundFileLoadRangeGet(short nEditor, int nUniqueId, void *nStartPositionMs, void *nEndPositionMs) { return 0; }
short djTrackBoardItemSoundFileLoadRangeSet(short nEditor, int nUniqueId, int nStartPositionMs, int nEndPositionMs, int bAutoRefresh) { return 0; }
int djTrackBoardItemSoundFilePathnameGet(short nEditor, int nUniqueId, char *pszPathnameBlock, void *nBlockSize) { return 0; }
int djTrackBoardItemSoundFileTempPathGet(short nEditor, int nUniqueId, char *pszPathnameBlock, void *nBlockSize) { return 0; }
short djTrackBoardItemSpeakerGet(short nEditor, int nUniqueId, void *nSpeaker) { return 0; }
short djTrackBoardItemSpeakerSet(short nEditor, int nUniqueId, int nSpeaker) { return 0; }
short djTrackBoardItemSpeechFileSet(short nEditor, int nUniqueId, const char *strPathname) { return 0; }
short djTrackBoardItemSpeechStringSet(short nEditor, int nUniqueId, const char *strTextToSpeech) { return 0; }
short djTrackBoardItemSpeechTextGet(short nEditor, int nUniqueId, void *bIsFile, char *pszTextBlockBlock, void *nBufferLength) { return 0; }
short djTrackBoardItemSpeechTextGetLength(short nEditor, int nUniqueId, void *nBufferLength) { return 0; }
short djTrackBoardItemSpeechVoiceGet(short nEditor, int nUniqueId, void *nVoice) { return 0; }
short djTrackBoardItemSpeechVoiceSet(short nEditor, int nUniqueId, int nVoice) { return 0; }
short djTrackBoardItemSplit(short nEditor, int nUniqueId, int nPositionMs) { return 0; }
short djTrackBoardItemStretchDuration(short nEditor, int nUniqueId, int nNewDurationMs) { return 0; }
short djTrackBoardItemTrackGet(short nEditor, int nUniqueId, void *nTrack) { return 0; }
short djTrackBoardItemTrackSet(short nEditor, int nUniqueId, short nTrack) { return 0; }
short djTrackBoardItemTypeGet(short nEditor, int nUniqueId, void *nType) { return 0; }
short djTrackBoardItemUniqueIdGet(short nEditor, int nItem, void *nUniqueId) { return 0; }
short djTrackBoardItemVolumeFadingGet(short nEditor, int nUniqueId, int bFadeIn, void *nFadeLengthMs, void *nCurveType, void *nLeftX, void *nLeftY, void *nRightX, void *nRightY) { return 0; }
short djTrackBoardItemVolumeFadingRemove(short nEditor, int nUniqueId, int bFadeIn, int bAutoRefresh) { return 0; }
short djTrackBoardItemVolumeFadingSet(short nEditor, int nUniqueId, int bFadeIn, int nFadeLengthMs, short nCurveType, int nDesignerUniqueId, int bAutoRefresh) { return 0; }
short djTrackBoardItemVolumeFadingSetEx(short nEditor, int nUniqueId, int bFadeIn, int nFadeLengthMs, short nCurveType, int nLeftX, int nLeftY, int nRightX, int nRightY, int bAutoRefresh) { return 0; }
short djTrackBoardItemVolumePointAdd(short nEditor, int nUniqueId, int nPositionMs, float fAmplitude, const char *strFriendlyName, int nValue, int nValue2) { return 0; }
short djTrackBoardItemVolumePointAmplitudeGet(short nEditor, int nUniqueId, int nIndex, void *fAmplitude) { return 0; }
short djTrackBoardItemVolumePointAmplitudeSet(short nEditor, int nUniqueId, int nIndex, float fAmplitude, int bAutoRefresh) { return 0; }
short djTrackBoardItemVolumePointApply(short nEditor, int nUniqueId) { return 0; }
short djTrackBoardItemVolumePointCountGet(short nEditor, int nUniqueId, void *nCount) { return 0; }
short djTrackBoardItemVolumePointCurveGet(short nEditor, int nUniqueId, int nIndex, void *nCurveType, void *nLeftX, void *nLeftY, void *nRightX, void *nRightY) { return 0; }
short djTrackBoardItemVolumePointCurveSet(short nEditor, int nUniqueId, int nIndex, short nCurveType, int nDesignerUniqueId, int bAutoRefresh) { return 0; }
short djTrackBoardItemVolumePointCurveSetEx(short nEditor, int nUniqueId, int nIndex, short nCurveType, short nLeftX, short nLeftY, short nRightX, short nRightY, int bAutoRefresh) { return 0; }
int djTrackBoardItemVolumePointFriendlyNameGet(short nEditor, int nUniqueId, int nIndex, char *pszFriendlyNameBlock, void *nBlockSize) { return 0; }
short djTrackBoardItemVolumePointFriendlyNameSet(short nEditor, int nUniqueId, int nIndex, const char *strFriendlyName) { return 0; }
short djTrackBoardItemVolumePointPositionGet(short nEditor, int nUniqueId, int nIndex, void *nPositionMs) { return 0; }
short djTrackBoardItemVolumePointPositionSet(short nEditor, int nUniqueId, int nIndex, int nPositionMs, int bAutoRefresh) { return 0; }
short djTrackBoardItemVolumePointRemove(short nEditor, int nUniqueId, int nIndex) { return 0; }
short djTrackBoardItemVolumePointSelectedGet(short nEditor, int nUniqueId, void *nIndex) { return 0; }
short djTrackBoardItemsCountGet(short nEditor, void *nItems) { return 0; }
short djTrackBoardLoadSettings(short nEditor, const char *strPathname) { return 0; }
short djTrackBoardLoadSettingsFromBuffer(short nEditor, unsigned char *bytes, int nLength) { return 0; }
short djTrackBoardMouseActionRectangleGet(short nEditor, int xPos, int yPos, void *nRect, void *nNumTrack, void *nItemUniqueId, void *nItemVolumePointIndex) { return 0; }
short djTrackBoardMove(short nEditor, int nLeft, int nTop, int nWidth, int nHeight) { return 0; }
short djTrackBoardRefresh(short nEditor) { return 0; }
short djTrackBoardRemoveFinalUnusedSpace(short nEditor) { return 0; }
short djTrackBoardRemoveInitialUnusedSpace(short nEditor) { return 0; }
short djTrackBoardSaveSettings(short nEditor, const char *strPathname) { return 0; }
short djTrackBoardScroll(short nEditor, int bHorizontal, int nAmount) { return 0; }
short djTrackBoardSessionLoad(short nEditor, const char *strPathname) { return 0; }
short djTrackBoardSessionSave(short nEditor, const char *strPathname) { return 0; }
short djTrackBoardSetBackPictureFromFile(short nEditor, const char *strPathname, short nMode) { return 0; }
short djTrackBoardSetBackPictureFromHandle(short nEditor, void *hBitmap, short nMode) { return 0; }
short djTrackBoardSetCursors(short nEditor, short nCursorMode, void *hCursorResize, void *hCursorPan) { return 0; }
short djTrackBoardSetDisplayRange(short nEditor, int nBeginPosInMs, int nEndPosInMs) { return 0; }
short djTrackBoardSetGeneralSettings(short nEditor, void *tbGS) { return 0; }
short djTrackBoardSetItemSettings(short nEditor, void *tbIS, void *hFont) { return 0; }
short djTrackBoardSetPlayHeadLineWidth(short nEditor, short nWidthInPixels) { return 0; }
short djTrackBoardSetPlayHeadPosition(short nEditor, int bPlayHeadAvailable, int nPosInMs) { return 0; }
short djTrackBoardSetRulersSettings(short nEditor, void *tbRULS, void *hFont) { return 0; }
short djTrackBoardSetScrollbarsSettings(short nEditor, void *tbSBS) { return 0; }
short djTrackBoardSetWaveSettings(short nEditor, void *tbWFS) { return 0; }
short djTrackBoardShow(short nEditor, int bShow) { return 0; }
short djTrackBoardSpeakersNumGet(short nEditor, void *nSpeakers) { return 0; }
short djTrackBoardSpeakersNumSet(short nEditor, short nSpeakers) { return 0; }
short djTrackBoardTrackAdd(short nEditor, short nIndex) { return 0; }
short djTrackBoardTrackDurationGet(short nEditor, short nTrack, void *nDurationMs) { return 0; }
short djTrackBoardTrackLockGet(short nEditor, int nTrack, void *bIsLocked) { return 0; }
short djTrackBoardTrackLockSet(short nEditor, int nTrack, int bLocked) { return 0; }
short djTrackBoardTrackRemove(short nEditor, short nIndex) { return 0; }
short djTrackBoardTracksCountGet(short nEditor, void *nTracks) { return 0; }
short djTrackBoardViewModeGet(short nEditor, void *nMode) { return 0; }
short djTrackBoardViewModeSet(short nEditor, short nMode) { return 0; }
short djTrackBoardZoom(short nEditor, int bHorizontal, int nDirection) { return 0; }
short djTrackBoardZoomToFullSound(short nEditor) { return 0; }
short djVSTEditorGetInfo(short nEditor, int nIdVST, void *vstEditorInfo_DLL) { return 0; }
short djVSTEditorMove(short nEditor, int nIdVST, int leftPos, int topPos) { return 0; }
short djVSTEditorShowForEditing(short nEditor, int nIdVST, int bShow, void *hWndParent, int leftPos, int topPos) { return 0; }
short djVSTFree(int nIdVST) { return 0; }
short djVSTGetInfo(short nEditor, int nIdVST, void *vstEffectInfo_DLL) { return 0; }
int djVSTGetInfoStringDotNet(short nEditor, int nIdVST, short nInfo, char *pszInfo, unsigned int nBufferLength) { return 0; }
int djVSTLoad(short nEditor, const char *strPathname) { return 0; }
short djVSTProgramGetCurrent(short nEditor, int nIdVST) { return 0; }
int djVSTProgramNameGetDotNet(short nEditor, int nIdVST, short nProgramIndex, char *pszName, unsigned int nBufferLength) { return 0; }
short djVSTProgramNameSet(short nEditor, int nIdVST, short nProgramIndex, const char *strName) { return 0; }
short djVSTProgramParamGetDefaultValue(short nEditor, int nIdVST, short nProgramIndex, short nParamIndex, void *fValue) { return 0; }
int djVSTProgramParamGetInfoDotNet(short nEditor, int nIdVST, short nProgramIndex, short nParamIndex, short nInfo, char *pszInfo, unsigned int nBufferLength) { return 0; }
short djVSTProgramParamGetValue(short nEditor, int nIdVST, short nProgramIndex, short nParamIndex, void *fValue) { return 0; }
short djVSTProgramParamSetValue(short nEditor, int nIdVST, short nProgramIndex, short nParamIndex, float fValue) { return 0; }
short djVSTProgramParamsGetCount(short nEditor, int nIdVST, short nProgramIndex) { return 0; }
short djVSTProgramSetCurrent(short nEditor, int nIdVST, short nProgramIndex) { return 0; }
short djVSTProgramsGetCount(short nEditor, int nIdVST) { return 0; }
short djVideoAudioTrackExtractAbort(short nEditor) { return 0; }
short djVolumeAutomationAddPoint(short nEditor, float fPositionPerc, float fVolumeLevel, short nScaleType) { return 0; }
short djVolumeAutomationAddPointCustom(short nEditor, const char *strName, short nPosUnit, float fPosition, float fVolumeLevel, short nScaleType, int nLeftX, int nLeftY, int nRightX, int nRightY) { return 0; }
short djVolumeAutomationAddPointEx(short nEditor, const char *strName, short nPosUnit, float fPosition, float fVolumeLevel, short nScaleType, short nCurveType, int nCurveEditorUniqueId) { return 0; }
short djVolumeAutomationGetPointParams(short nEditor, int nIndexVolumePoint, void *fPositionPerc, void *fVolumeLevel, short nScaleType) { return 0; }
short djVolumeAutomationGetPointParamsEx(short nEditor, const char *strName, short nPosUnit, void *fPosition, void *fVolumeLevel, short nScaleType, void *nCurveType) { return 0; }
int djVolumeAutomationGetPoints(short nEditor) { return 0; }
short djVolumeAutomationLoad(short nEditor, const char *strFileName) { return 0; }
short djVolumeAutomationRemovePoint(short nEditor, int nIndexVolumePoint) { return 0; }
short djVolumeAutomationReset(short nEditor) { return 0; }
short djVolumeAutomationSave(short nEditor, const char *strFileName) { return 0; }
short djVolumeAutomationSetPointParams(short nEditor, int nIndexVolumePoint, float fPositionPerc, float fVolumeLevel, short nScaleType) { return 0; }
short djVolumeAutomationSetPointParamsEx(short nEditor, const char *strName, short nPosUnit, float fPosition, float fVolumeLevel, short nScaleType, short nCurveType, int nCurveEditorUniqueId) { return 0; }
short djWAVBextChunkGetBinaryField(short nFieldId, unsigned char *buffer, void *nBufferLength) { return 0; }
int djWAVBextChunkGetTextField(short nFieldId, void *hHandle, int *nCount) { *nCount = 0; return 0; }
short djWAVBextChunkRemove(int bValue) { return 0; }
short djWAVBextChunkSetBinaryField(short nFieldId, unsigned char *buffer, int nBufferLength) { return 0; }
short djWAVBextChunkSetTextField(short nFieldId, const char *strText) { return 0; }
int djWAVCartChunkGetTextField(short nFieldId, void *hHandle, int *nCount) { *nCount = 0; return 0; }
int djWAVCartChunkGetTimerField(short nFieldId, void *nPositionInSamples, char *chrs, int *nCount) { *nCount = 0; return 0; }
short djWAVCartChunkRemove(int bValue) { return 0; }
short djWAVCartChunkSetTextField(short nFieldId, const char *strText) { return 0; }
short djWAVCartChunkSetTimerField(short nFieldId, const char *strFourccId, int nPositionInSamples) { return 0; }
int djWAVDisplayChunkGetText(void *hHandle, int *nCount) { *nCount = 0; return 0; }
short djWAVDisplayChunkSetText(const char *strText) { return 0; }
int djWAVListInfoChunkGetTextField(const char *strFrameId, void *hHandle, int *nCount) { *nCount = 0; return 0; }
short djWAVListInfoChunkRemove(int bValue) { return 0; }
short djWAVListInfoChunkSetTextField(const char *strFrameId, const char *strText) { return 0; }
short djWAVSaveChanges(void) { return 0; }
short djWMAAllFramesRemove(void) { return 0; }
int djWMAGetTextField(const char *strFrameId, void *hHandle, int *nCount) { *nCount = 0; return 0; }
short djWMAPictureFrameBitmapGet(short nIndex, void *nBitmap, void *nOriginalWidth, void *nOriginalHeight, int nResizeWidth, int nResizeHeight) { return 0; }
short djWMAPictureFrameBitmapSet(int nBitmap, const char *strDescription, short nPictureType, short nFormat, int nFormatParameter) { return 0; }
short djWMAPictureFrameCount(void) { return 0; }
short djWMAPictureFrameFileGet(short nIndex, const char *strPathname, short nFormat, int nFormatParameter) { return 0; }
short djWMAPictureFrameFileSet(const char *strPathname, const char *strDescription, short nPictureType, int bIsUrl) { return 0; }
int djWMAPictureFrameInfoGet(short nIndex, short nInfo, char *chrs, int *nCount) { *nCount = 0; return 0; }
short djWMAPictureFrameMemoryFileGet(short nIndex, unsigned char *buffer, int nBufferLength) { return 0; }
short djWMAPictureFrameMemoryFileSet(unsigned char *buffer, int nBufferLength, const char *strDescription, short nPictureType) { return 0; }
short djWMAPictureFrameRemove(short nIndex) { return 0; }
short djWMAPictureFrameSizeGet(short nIndex, void *nSize) { return 0; }
short djWMAPictureFrameTypeGet(short nIndex, void *nType) { return 0; }
short djWMASaveChanges(void) { return 0; }
short djWMASetTextField(const char *strFrameId, const char *strText) { return 0; }
short djWasapiDeviceIsFormatSupported(short nDeviceIndex, int eRender, int nFrequency, short nChannels, int nShareMode) { return 0; }
short djWasapiDeviceIsStarted(short nDeviceIndex, int eRender) { return 0; }
short djWasapiDeviceLatencyGet(short nDeviceIndex, int eRender, void *nLatencyMs) { return 0; }
short djWasapiDeviceMuteGet(short nDeviceIndex, int eRender, void *nMute) { return 0; }
short djWasapiDeviceMuteSet(short nDeviceIndex, int eRender, short nMute) { return 0; }
short djWasapiDeviceSharedFormatGet(short nDeviceIndex, int eRender, void *nFrequency, void *nChannels, void *nReturnedFormatType) { return 0; }
short djWasapiDeviceStart(short nDeviceIndex, int eRender, int nSampleRate, short nReturnedFormatType, int bExclusive, int nBufferLengthMs, int nBufferUpdateTimeMs) { return 0; }
short djWasapiDeviceStop(short nDeviceIndex, int eRender, int bReset) { return 0; }
short djWasapiDeviceVolumeGet(short nDeviceIndex, int eRender, short nScaleType, void *fVolumeLevel) { return 0; }
short djWasapiDeviceVolumeSet(short nDeviceIndex, int eRender, short nScaleType, float fVolumeLevel) { return 0; }
int djWasapiGetDeviceChannelsCount(short nDeviceIndex, int eRender) { return 0; }
int djWasapiGetDeviceDescDotNet(short nDeviceIndex, int eRender, char *arrName, int nBufferLength) { return 0; }
int djWasapiGetDevicesCount(int eRender) { return 0; }
short djWaveformAnalyzerAnalyzeSound(short nEditor) { return 0; }
short djWaveformAnalyzerAutoZoomEnable(short nEditor, int bEnable) { return 0; }
short djWaveformAnalyzerCreateDotNet(short nEditor, void *hWndParent, int nLeft, int nTop, int nWidth, int nHeight, int nBackColor) { return 0; }
short djWaveformAnalyzerDestroy(short nEditor) { return 0; }
short djWaveformAnalyzerEnableGraphicItemsMouseMove(short nEditor, int nGraphicItemsMask, int bEnable) { return 0; }
short djWaveformAnalyzerEnableSelection(short nEditor, int bEnable) { return 0; }
short djWaveformAnalyzerEnableSettings2(void) { return 0; }
short djWaveformAnalyzerEnableVertLineMouseMove(short nEditor, int bEnable) { return 0; }
short djWaveformAnalyzerFormattedTimeSettings(short nEditor, int bShowHour, const char *strHourSeparator, const char *strMsSeparator, short nNumberOfMsDigits, int bRemoveZeroes) { return 0; }
short djWaveformAnalyzerFreeMemory(short nEditor) { return 0; }
short djWaveformAnalyzerGetDisplayRange(short nEditor, void *nBeginPosInMs, void *nEndPosInMs) { return 0; }
short djWaveformAnalyzerGetDisplayWidth(short nEditor, void *nWidthInMs, void *nWidthInPixels) { return 0; }
short djWaveformAnalyzerGetGeneralSettings(short nEditor, void *pSettingsDll) { return 0; }
short djWaveformAnalyzerGetRectangle(short nEditor, short nIdRectangle, short nIdSecondary, void *nLeft, void *nTop, void *nWidth, void *nHeight) { return 0; }
short djWaveformAnalyzerGetRulersSettings(short nEditor, void *settingsDll, void *fontParams, char *pFacenameOsd, void *nFacenameLen) { return 0; }
short djWaveformAnalyzerGetScrollbarsSettings(short nEditor, void *pSettingsDll) { return 0; }
short djWaveformAnalyzerGetSelection(short nEditor, void *bSelectionAvailable, void *nBeginPosInMs, void *nEndPosInMs) { return 0; }
short djWaveformAnalyzerGetSettings(short nEditor, void *settingsDll) { return 0; }
short djWaveformAnalyzerGetSettings2(short nEditor, void *settingsDll) { return 0; }
short djWaveformAnalyzerGetWaveSettings(short nEditor, void *pSettingsDll) { return 0; }
short djWaveformAnalyzerGraphicItemBuddyPictureGet(short nEditor, short nUniqueID, void *nBitmapAddress) { return 0; }
short djWaveformAnalyzerGraphicItemBuddyPictureGetParams(short nEditor, short nUniqueID, void *settingsDll) { return 0; }
short djWaveformAnalyzerGraphicItemBuddyPictureSet(short nEditor, short nUniqueID, const char *strPathname, void *settingsDll) { return 0; }
short djWaveformAnalyzerGraphicItemBuddyPictureSetFromHandle(short nEditor, short nUniqueID, void *hBitmap, void *settingsDll) { return 0; }
short djWaveformAnalyzerGraphicItemBuddyPictureSetFromMemory(short nEditor, short nUniqueID, unsigned char *buffer, int nLen, void *settingsDll) { return 0; }
short djWaveformAnalyzerGraphicItemBuddyPictureSetParams(short nEditor, short nUniqueID, void *settingsDll) { return 0; }
short djWaveformAnalyzerGraphicItemBuddyTextGet(short nEditor, short nUniqueID, char *pTextData, int *nTextLength, void *fontParamsDll, char *pFontData, int *nFontLength) { *nTextLength = 0; *nFontLength = 0; return 0; }
short djWaveformAnalyzerGraphicItemBuddyTextGetParams(short nEditor, short nUniqueID, void *settingsDll) { return 0; }
short djWaveformAnalyzerGraphicItemBuddyTextSet(short nEditor, short nUniqueID, const char *strText, void *settingsDllText, void *settingsDllFont, const char *strFontName) { return 0; }
short djWaveformAnalyzerGraphicItemBuddyTextSetParams(short nEditor, short nUniqueID, void *settingsDll) { return 0; }
short djWaveformAnalyzerGraphicItemGetDescription(short nEditor, short nUniqueId, char *pDescription, int *nLenDescription) { *nLenDescription = 0; return 0; }
short djWaveformAnalyzerGraphicItemGetName(short nEditor, short nUniqueId, char *pFriendlyName, int *nLenFriendlyName) { *nLenFriendlyName = 0; return 0; }
short djWaveformAnalyzerGraphicItemGetType(short nEditor, short nUniqueID, void *nCurType) { return 0; }
short djWaveformAnalyzerGraphicItemHorizontalLineAddEx(short nEditor, const char *strFriendlyName, const char *strDescription, int nStartPosInMs, int nEndPosInMs, void *settingsDll) { return 0; }
short djWaveformAnalyzerGraphicItemHorizontalLineGetParamsEx(short nEditor, short nUniqueID, void *settingsDll) { return 0; }
short djWaveformAnalyzerGraphicItemHorizontalLineSetParamsEx(short nEditor, short nUniqueID, void *settingsDll) { return 0; }
short djWaveformAnalyzerGraphicItemPositionGet(short nEditor, short nUniqueID, void *nStartPosInMs, void *nEndPosInMs) { return 0; }
short djWaveformAnalyzerGraphicItemPositionSet(short nEditor, short nUniqueID, int nStartPosInMs, int nEndPosInMs) { return 0; }
short djWaveformAnalyzerGraphicItemRemove(short nEditor, short nUniqueID) { return 0; }
short djWaveformAnalyzerGraphicItemSetDescription(short nEditor, short nUniqueId, const char *strDescription) { return 0; }
short djWaveformAnalyzerGraphicItemSetName(short nEditor, short nUniqueId, const char *strFriendlyName) { return 0; }
short djWaveformAnalyzerGraphicItemShow(short nEditor, short nUniqueID, int bShow) { return 0; }
short djWaveformAnalyzerGraphicItemUniqueIdGet(short nEditor, short nType, short nIndex, void *nUniqueId) { return 0; }
short djWaveformAnalyzerGraphicItemVertPositionGet(short nEditor, short nUniqueID, void *nPosInPerc) { return 0; }
short djWaveformAnalyzerGraphicItemVertPositionSet(short nEditor, short nUniqueID, int nPosInPerc) { return 0; }
short djWaveformAnalyzerGraphicItemVerticalLineAddEx(short nEditor, const char *strFriendlyName, const char *strDescription, int nPositionInMs, void *settingsDll) { return 0; }
short djWaveformAnalyzerGraphicItemVerticalLineGetParamsEx(short nEditor, short nUniqueID, void *settingsDll) { return 0; }
short djWaveformAnalyzerGraphicItemVerticalLineSetParamsEx(short nEditor, short nUniqueID, void *settingsDll) { return 0; }
short djWaveformAnalyzerGraphicItemWaveRangeAddEx(short nEditor, const char *strFriendlyName, const char *strDescription, int nStartPosInMs, int nEndPosInMs, void *settingsDll) { return 0; }
short djWaveformAnalyzerGraphicItemWaveRangeGetParamsEx(short nEditor, short nUniqueID, void *settingsDll) { return 0; }
short djWaveformAnalyzerGraphicItemWaveRangeSetParamsEx(short nEditor, short nUniqueID, void *settingsDll) { return 0; }
short djWaveformAnalyzerGraphicItemsCountGet(short nEditor, short nType, void *nCount) { return 0; }
short djWaveformAnalyzerGraphicItemsLoad(short nEditor, const char *strPathname) { return 0; }
short djWaveformAnalyzerGraphicItemsLoadFromBuffer(short nEditor, unsigned char *buffer, int nLen) { return 0; }
short djWaveformAnalyzerGraphicItemsMaskSet(short nEditor, int nGraphicItemsMask) { return 0; }
short djWaveformAnalyzerGraphicItemsSave(short nEditor, const char *strPathname) { return 0; }
short djWaveformAnalyzerGraphicItemsTypeRemove(short nEditor, short nType) { return 0; }
short djWaveformAnalyzerGraphicItemsTypeShow(short nEditor, short nType, int bShow) { return 0; }
short djWaveformAnalyzerInfoGet(short nEditor, void *nTotalPeaksDetected, void *fPeakDurationInMs, void *nMaxPeakLeft, void *nMaxPeakRight) { return 0; }
short djWaveformAnalyzerLoadSettings(short nEditor, const char *strPathname) { return 0; }
short djWaveformAnalyzerLoadSettingsFromBuffer(short nEditor, unsigned char *buffer, int nLen) { return 0; }
short djWaveformAnalyzerMouseActionRectangleGet(short nEditor, int xPos, int yPos, void *nCurRectangle) { return 0; }
short djWaveformAnalyzerMove(short nEditor, int nLeft, int nTop, int nWidth, int nHeight) { return 0; }
short djWaveformAnalyzerRefresh(short nEditor) { return 0; }
short djWaveformAnalyzerSaveSettings(short nEditor, const char *strPathname) { return 0; }
short djWaveformAnalyzerScroll(short nEditor, int nPixels) { return 0; }
short djWaveformAnalyzerSetBackPictureFromFile(short nEditor, const char *strPathname, short nMode) { return 0; }
short djWaveformAnalyzerSetBackPictureFromHandle(short nEditor, int hBitmap, short nMode) { return 0; }
short djWaveformAnalyzerSetCursors(short nEditor, short nCursorMode, void *hCursorResize, void *hCursorPan) { return 0; }
short djWaveformAnalyzerSetDisplayRange(short nEditor, int nBeginPosInMs, int nEndPosInMs) { return 0; }
short djWaveformAnalyzerSetEmptySettings(short nEditor, int nDurationMs, short nChannels) { return 0; }
short djWaveformAnalyzerSetGeneralSettings(short nEditor, void *settingsDll) { return 0; }
short djWaveformAnalyzerSetPlaybackLineWidth(short nEditor, short nWidthInPixels) { return 0; }
short djWaveformAnalyzerSetPositionLineWidth(short nEditor, short nWidthInPixels) { return 0; }
short djWaveformAnalyzerSetRulersSettings(short nEditor, void *settingsDll, int hFontText) { return 0; }
short djWaveformAnalyzerSetScrollbarsSettings(short nEditor, void *settingsDll) { return 0; }
short djWaveformAnalyzerSetSelection(short nEditor, int bSelectionAvailable, int nBeginPosInMs, int nEndPosInMs) { return 0; }
short djWaveformAnalyzerSetSettings(short nEditor, void *settingsDll) { return 0; }
short djWaveformAnalyzerSetSettings2(short nEditor, void *settingsDll) { return 0; }
short djWaveformAnalyzerSetVerticalZoomFactor(short nEditor, short nZoomPercentage) { return 0; }
short djWaveformAnalyzerSetWaveSettings(short nEditor, void *settingsDll) { return 0; }
short djWaveformAnalyzerShow(short nEditor, int bShow) { return 0; }
short djWaveformAnalyzerSnapshotWindowSaveToFile(short nEditor, const char *strPathname, short nFormat, int nFormatParameter) { return 0; }
short djWaveformAnalyzerVerticalLineAdd(short nEditor, short nUniqueId, int nPosition, int nColor, short nMode, short nWidth) { return 0; }
short djWaveformAnalyzerVerticalLineAddWithName(short nEditor, short nUniqueId, const char *strFriendlyName, int nPosition, int nColor, short nMode, short nWidth) { return 0; }
short djWaveformAnalyzerVerticalLineGetName(short nEditor, short nUniqueId, char *tempBuffer, int nBufferLength) { return 0; }
int djWaveformAnalyzerVerticalLineGetPosition(short nEditor, short nUniqueId) { return 0; }
short djWaveformAnalyzerVerticalLineRemove(short nEditor, short nUniqueId) { return 0; }
short djWaveformAnalyzerVerticalLineSetName(short nEditor, short nUniqueId, const char *strFriendlyName) { return 0; }
short djWaveformAnalyzerVerticalLineSetParams(short nEditor, short nUniqueId, int nColor, short nMode, short nWidth) { return 0; }
short djWaveformAnalyzerVerticalLineSetPosition(short nEditor, short nUniqueId, int nPosition) { return 0; }
short djWaveformAnalyzerVerticalLineShow(short nEditor, short nUniqueId, int bShow) { return 0; }
short djWaveformAnalyzerVerticalLinesLoad(short nEditor, const char *strPathname) { return 0; }
short djWaveformAnalyzerVerticalLinesSave(short nEditor, const char *strPathname) { return 0; }
short djWaveformAnalyzerViewModeGet(short nEditor, void *nCurMode) { return 0; }
short djWaveformAnalyzerViewModeSet(short nEditor, short nMode) { return 0; }
short djWaveformAnalyzerZoom(short nEditor, int nDirection) { return 0; }
short djWaveformAnalyzerZoomToFullSound(short nEditor) { return 0; }
short djWaveformAnalyzerZoomToSelection(short nEditor, int bRemoveSelectionAfterZoom) { return 0; }
int djWaveformScrollerCreateDotNet(short nEditor, void *hWndParent, int nLeft, int nTop, int nWidth, int nHeight, int nColorParentBackColor) { return 0; }
short djWaveformScrollerDestroy(void *hWndWaveformScroller) { return 0; }
short djWaveformScrollerGetDisplayDuration(void *hWndWaveformScroller, void *nLengthInMs) { return 0; }
short djWaveformScrollerGetSettings(void *hWndWaveformScroller, void *settingsDll) { return 0; }
short djWaveformScrollerMove(void *hWndWaveformScroller, int nLeft, int nTop, int nWidth, int nHeight) { return 0; }
short djWaveformScrollerPlaybackOnScrollEnable(void *hWndWaveformScroller, int bEnable, short nScrollSensitivity) { return 0; }
short djWaveformScrollerPlaybackOnScrollInfoGet(void *hWndWaveformScroller, void *bEnable, void *nSensitivity) { return 0; }
short djWaveformScrollerRefresh(void *hWndWaveformScroller) { return 0; }
short djWaveformScrollerSetBackPictureFromFile(void *hWndWaveformScroller, const char *strPathname, short nMode) { return 0; }
short djWaveformScrollerSetBackPictureFromHandle(void *hWndWaveformScroller, int hBitmap, short nMode) { return 0; }
short djWaveformScrollerSetCursor(void *hWndWaveformScroller, void *hCursor) { return 0; }
short djWaveformScrollerSetDisplayDuration(void *hWndWaveformScroller, int nLengthInMs) { return 0; }
short djWaveformScrollerSetSettings(void *hWndWaveformScroller, void *settingsDll) { return 0; }
short djWaveformScrollerSettingsGet(void *hWndWaveformScroller, void *settingsDll) { return 0; }
short djWaveformScrollerSettingsSet(void *hWndWaveformScroller, void *settingsDll) { return 0; }
short djWaveformScrollerShow(void *hWndWaveformScroller, int bShow) { return 0; }
short djZipCloseFile(short nEditor) { return 0; }
short djZipCreateFileW(short nEditor, const uint16_t *strZipFilePathname, short nEncryptionType, const uint16_t *strPassword, int bReplaceExisting) { return 0; }
short djZipEntriesNumGet(short nEditor, void *nCount) { return 0; }
short djZipEntryAddFromMemory(short nEditor, const char *strEntryName, unsigned char *pBuffer, int nBufferLength) { return 0; }
short djZipEntryAddW(short nEditor, const uint16_t *strSourcePath, int bRecurseDirs, int bAddExtraPath) { return 0; }
short djZipEntryExtractToMemoryW(short nEditor, const uint16_t *strEntryName, const uint16_t *strPassword, unsigned char *pBuffer, int nBufferLength) { return 0; }
short djZipEntryExtractW(short nEditor, const uint16_t *strEntryName, const uint16_t *strPassword, const uint16_t *strDestPath, int bAddRelativePathToDest) { return 0; }
int djZipEntryGetName(short nEditor, int nEntryIndex, void *bIsDirectory, char *chName, void *nBufferLength) { return 0; }
short djZipEntryGetUncompressedSizeW(short nEditor, const uint16_t *strEntryName, void *nSize) { return 0; }
short djZipEntryRemoveW(short nEditor, const uint16_t *strEntryName) { return 0; }
short djZipIsProtected(short nEditor, void *bHasPassword, void *bHasEncryption) { return 0; }
short djZipOpenFileW(short nEditor, const uint16_t *strZipFilePathname, const uint16_t *strPassword) { return 0; }
short djZipSaveFile(short nEditor) { return 0; }