using System;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// The engine reports its last error code through this one.
    /// </summary>
    public delegate void CallbackSetLastError(int nLastError);

    /// <summary>
    /// A delegate passed to native code must stay referenced for as long as the engine may call it.
    /// Otherwise the garbage collector can reclaim it while still registered.
    /// </summary>
    public delegate void CallbackSoundPlaybackDone();
    public delegate void CallbackSoundPlaybackStatusChanged(enumPlaybackStatus nStatus);
    public delegate void CallbackPercentage(int nPercentage);
    public delegate void CallbackEditPerc(int nPercentage);
    public delegate void CallbackAppendAutomationFilePerc(int nPercentage);
    public delegate void CallbackConvertFilePerc(int nPercentage);
    /// <summary>
    /// This one reports completion through an enumErrorCodes result, not a percentage.
    /// </summary>
    public delegate void CallbackConvertFileDone(enumErrorCodes nResult);
    public delegate void CallbackSoundComposerPerc(int nPercentage);

    /// <summary>
    /// Positions here and in the following analyzer callbacks are in milliseconds, given as int.
    /// </summary>
    public delegate void CallbackWaveformAnalyzerSelection(bool bSelectionAvailable, int nBeginPosInMs, int nEndPosInMs);
    public delegate void CallbackWaveformAnalyzerRange(int nBeginPosInMs, int nEndPosInMs);
    public delegate void CallbackWaveformAnalyzerWidth(int nWidthInMs, int nWidthInPixels);
    public delegate void CallbackWaveformAnalyzerMouseNotif(int nAction, int xPos, int yPos);
    /// <summary>
    /// Analyzer graphic items are identified by a short id, unlike the int ids of tracksboard
    /// items.
    /// </summary>
    public delegate void CallbackWaveformAnalyzerLineMoved(short nUniqueId, int nPosition);
    public delegate void CallbackWaveformAnalyzerLineReached(short nUniqueId);
    public delegate void CallbackWaveformAnalyzerPaintDone();
    /// <summary>
    /// The position arrives as a percentage, not in milliseconds.
    /// </summary>
    public delegate void CallbackWaveformAnalyzerHorzLineMoved(short nUniqueId, int nPosInPerc);
    public delegate void CallbackWaveformAnalyzerHorzLineReached(short nUniqueId);
    public delegate void CallbackWaveformAnalyzerHorzLineLeaved(short nUniqueId);
    public delegate void CallbackWaveformAnalyzerWaveRangeReached(short nUniqueId);
    public delegate void CallbackWaveformAnalyzerWaveRangeLeaved(short nUniqueId);
    public delegate void CallbackWaveformAnalyzerGraphicItemClick(short nUniqueId);
    public delegate void CallbackWaveformAnalyzerGraphicItemDblClick(short nUniqueId);
    public delegate void CallbackWaveAnalyzerSpectralViewStart();
    public delegate void CallbackWaveAnalyzerSpectralViewDone();

    public delegate void CallbackWaveformScrollerMouseNotif(int nAction, int xPos, int yPos);
    public delegate void CallbackWaveformScrollerManualScroll(int nBeginPosInMs, int nEndPosInMs);

    public delegate void CallbackVuMeterValueChange(int nPeakLeft, int nPeakRight);
    public delegate void CallbackCurveDesignerPointsChange(int nDesignerUniqueId);
    /// <summary>
    /// The VST is identified by an int id, while program and parameter are identified by short
    /// indexes.
    /// </summary>
    public delegate void CallbackVstParamChanged(int nIdVST, short nProgramIndex, short nParamIndex, float fValue);
    public delegate void CallbackVstEditorResized(int nIdVST, int nEditorWidth, int nEditorHeight);

    /// <summary>
    /// Tracksboard item ids are int, so they are not interchangeable with the short analyzer ids.
    /// </summary>
    public delegate void CallbackTracksboardPlayHeadPos(bool bPlayHeadAvailable, int nPosInMs);
    public delegate void CallbackTracksboardRange(int nBeginPosInMs, int nEndPosInMs);
    public delegate void CallbackTracksboardWidth(int nWidthInMs, int nWidthInPixels);
    public delegate void CallbackTracksboardMouseNotif(int nAction, int xPos, int yPos);
    public delegate void CallbackTracksboardItemMoved(int nUniqueId, int nTrack, int nOffsetMs);
    public delegate void CallbackTracksboardItemSelected(int nUniqueId);
    public delegate void CallbackTracksboardItemVolumeChanged(int nUniqueId, float fAmplitude);
    public delegate void CallbackTracksboardItemClicked(int nUniqueId);
    public delegate void CallbackTracksboardItemDblClicked(int nUniqueId);
    public delegate void CallbackTracksboardPaintDone();

    /// <summary>
    /// Both values are raw ints. Their meaning depends on nEvent.
    /// </summary>
    public delegate void CallbackForDownloaderEvents(int nEvent, int nData);

    /// <summary>
    /// Processes one buffer of samples in place: 16-bit or float samples, as set by
    /// EffectsMan.CustomDspUseFloatSamples. nUserData is the value given to CustomDspApply.
    /// </summary>
    public delegate void DSPCallbackFunction(IntPtr pBufferSamples, int nBufferSamplesLength, int nUserData);
}
