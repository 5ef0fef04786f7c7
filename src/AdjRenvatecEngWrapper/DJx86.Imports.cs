using System;
using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper {
    internal partial class DJx86 {
        /// <summary>
        /// Takes no arguments. Like the other djACM imports it names no editor, so the codec list
        /// is addressed only by the short codec and format indexes passed to the calls below.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djACMCreate();

        /// <summary>
        /// The [In, Out] attributes matter here. Under the default ANSI character set a char[] is
        /// not blittable, so the marshaler copies it into a temporary buffer of one byte per
        /// character, and it copies the text back into the managed array only because Out is
        /// declared. nBufferLength is the only bound the native code receives, so it must not
        /// exceed pDesc.Length.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djACMGetCodecDescDotNet(short nCodecIndex, [In, Out] char[] pDesc, int nBufferLength);

        /// <summary>
        /// Follows the same description-buffer pattern as the codec call above, with a second short
        /// index that picks one format within the codec. The int result is handed back to the
        /// caller as it is.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djACMGetCodecFormatDescDotNet(short nCodecIndex, short nCodecFormatIndex, [In, Out] char[] pDesc, int nBufferLength);

        /// <summary>
        /// This overload and the next bind to the same export, because the method name is the entry
        /// point. The byte[] form pins the managed array for the length of the call, so the native
        /// code writes straight into it. sizeWavData must not exceed the array length, since only
        /// the pointer and this number cross.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djACMGetCodecFormatWavData(short nCodecIndex, short nFormatIndex, byte[] pWavData, int sizeWavData);

        /// <summary>
        /// The IntPtr form passes memory that the caller allocated and owns, for example from
        /// Marshal.AllocHGlobal. That memory must stay valid during the call and must be freed by
        /// the caller afterwards, because the marshaler neither copies nor releases it.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djACMGetCodecFormatWavData(short nCodecIndex, short nFormatIndex, IntPtr pWavData, int sizeWavData);

        /// <summary>
        /// sizeWavData is passed by reference, so the native side can write a size back into the
        /// caller's variable. The parameter has the same name as the length argument of
        /// djACMGetCodecFormatWavData, so the value read here can be used to size that buffer
        /// before fetching the data.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djACMGetCodecFormatWavDataLength(short nCodecIndex, short nFormatIndex, ref int sizeWavData);

        /// <summary>
        /// The count comes back as an int, but the per-format imports take short indexes. Only
        /// formats 0 through 32767 (short.MaxValue) can therefore be addressed through them.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djACMGetCodecFormatsCount(short nCodecIndex);

        /// <summary>
        /// Returns the codec count as an int. Codec indexes elsewhere are short, so the same 32767
        /// limit applies when the count is turned back into an index.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djACMGetCodecsCount();

        /// <summary>
        /// nCount is a ref int, so the native side reads the value the caller stores there and can
        /// overwrite it before returning. The IntPtr overload passes its address unchanged, which
        /// lets the caller supply an unmanaged buffer of its own.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djAPEGetTextField(short nField, IntPtr hHandle, ref int nCount);

        /// <summary>
        /// This is the char[] overload of the same export. The text is converted from ANSI on the
        /// way back and reaches the array only because of [In, Out].
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djAPEGetTextField(short nField, [In, Out] char[] chrs, ref int nCount);

        /// <summary>
        /// strFrameId has no MarshalAs and the import has no CharSet, so it crosses as a
        /// null-terminated ANSI string converted from UTF-16 with the system code page. Characters
        /// outside that code page arrive at the native side as replacement characters.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djAPEGetUserField(string strFrameId, IntPtr hHandle, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djAPEGetUserField(string strFrameId, [In, Out] char[] chrs, ref int nCount);

        /// <summary>
        /// Takes no editor, file or buffer. Whatever tag it removes is therefore state that the
        /// native library keeps between calls, not anything supplied through this method.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djAPERemoveTag();

        /// <summary>
        /// Parameterless like djAPERemoveTag. It can act only on state the library already holds,
        /// so any text set through djAPESetTextField or djAPESetUserField has to be set before this
        /// call.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djAPESaveChanges();

        /// <summary>
        /// strText crosses as ANSI. APE text that needs characters outside the system code page
        /// cannot be written unchanged through this import.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djAPESetTextField(short nField, string strText);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djAPESetUserField(string strFrameId, string strText);

        /// <summary>
        /// Returns a short, the same type that every nEditor parameter in this file takes, so the
        /// value returned here is the one the editor-scoped imports can be given. hHandle crosses
        /// as a pointer-sized IntPtr.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djAddEditor(IntPtr hHandle);

        /// <summary>
        /// Ties a player to an editor through that short editor value. The returned short has the
        /// same type as the nPlayer parameter of djCloseSound and djLinkEditorToPlayer.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djAddPlayerForEditor(IntPtr hHandle, short nEditor);

        /// <summary>
        /// Execute and Cancel take only the editor value. The append list they act on is therefore
        /// held by the native library for each editor and is built up beforehand through the
        /// ItemAdd imports below.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djAppendAutomationCancel(short nEditor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djAppendAutomationExecute(short nEditor);

        /// <summary>
        /// The editing session is identified by an int window value rather than an IntPtr. The
        /// portion used is bounded by nStartPosition and nEndPosition, and fVolume crosses as a
        /// 32-bit float.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djAppendAutomationItemAddFromEditingSession(short nEditor, int hWndEditorCtrl, int nStartPosition, int nEndPosition, float fVolume);

        /// <summary>
        /// Every bool here crosses as a 4-byte Win32 BOOL, the P/Invoke default, so true arrives as
        /// 1 and false as 0. The nRaw arguments describe the layout of raw input alongside bIsRaw,
        /// and strPathname crosses as an ANSI string.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djAppendAutomationItemAddFromFile(short nEditor, string strPathname, bool bIsRaw, short nRawEncodeMode, bool bRawIsBigEndian, int nRawFrequency, int nRawChannels, int nStartPosition, int nEndPosition, float fVolume);

        /// <summary>
        /// Same shape as the editing-session item add, but it takes the int window value of a
        /// recording control instead of an editor control.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djAppendAutomationItemAddFromRecordingSession(short nEditor, int hWndRecorderCtrl, int nStartPosition, int nEndPosition, float fVolume);

        /// <summary>
        /// Both strings cross as ANSI. nType is passed through as a short with no conversion.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djBassPluginStreamCreateFunc(string strPluginPathname, string strFuncName, short nType);

        /// <summary>
        /// The marshaler turns the delegate into a native function pointer for this call only and
        /// does not keep the delegate alive afterwards. The caller must hold a reference to the
        /// delegate for as long as the native side may invoke it; otherwise the garbage collector
        /// can collect it and a later callback would jump into freed code.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackAppendAutomationFilePercSet(short nEditor, AudioSoundEditorApi.CallbackAppendAutomationFilePerc function);

        /// <summary>
        /// This Ptr variant takes the callback address as a 64-bit long instead of a delegate, so
        /// no marshaling thunk is created by this call. The caller supplies the address, for
        /// example from Marshal.GetFunctionPointerForDelegate, and must keep alive whatever the
        /// address points at.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackAppendAutomationFilePercSetPtr(short nEditor, long function);

        /// <summary>
        /// Same Set and SetPtr pairing as the append-automation callback. Each delegate type comes
        /// from AudioSoundEditorApi, and its signature must match what the native side calls,
        /// because the thunk is built from the delegate type alone.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackConvertFileDoneSet(short nEditor, AudioSoundEditorApi.CallbackConvertFileDone function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackConvertFileDoneSetPtr(short nEditor, long function);

        /// <summary>
        /// Registering a new delegate for the same editor builds a new thunk. Keeping every
        /// delegate that has been passed referenced prevents a stale pointer from ever being
        /// invoked.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackConvertFilePercSet(short nEditor, AudioSoundEditorApi.CallbackConvertFilePerc function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackConvertFilePercSetPtr(short nEditor, long function);

        /// <summary>
        /// Registers the curve designer's point-change handler per editor, in both delegate and
        /// address form.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackCurveDesignerPointsChangeSet(short nEditor, AudioSoundEditorApi.CallbackCurveDesignerPointsChange function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackCurveDesignerPointsChangeSetPtr(short nEditor, long function);

        /// <summary>
        /// The edit, convert, generic percentage and sound composer progress handlers are separate
        /// registrations, each with its own delegate type. Each of them therefore needs its own
        /// kept-alive delegate.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackEditPercSet(short nEditor, AudioSoundEditorApi.CallbackEditPerc function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackEditPercSetPtr(short nEditor, long function);

        /// <summary>
        /// Takes a CallbackVuMeterValueChange delegate for the given editor. The long overload
        /// below accepts a raw address instead.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackEditorVuMeterValueChangeSet(short nEditor, AudioSoundEditorApi.CallbackVuMeterValueChange function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackEditorVuMeterValueChangeSetPtr(short nEditor, long function);

        /// <summary>
        /// Unlike its neighbours, this pair is keyed by a control window handle (IntPtr hHWndCtrl)
        /// rather than by an editor value.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackForDownloaderEventsParamSet(IntPtr hHWndCtrl, AudioSoundEditorApi.CallbackForDownloaderEvents function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackForDownloaderEventsParamSetPtr(IntPtr hHWndCtrl, long function);

        /// <summary>
        /// The two VST notification pairs, resize and parameter change, take the editor value and
        /// their own delegate types from AudioSoundEditorApi.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackForVstEditorResizedEventsSet(short nEditor, AudioSoundEditorApi.CallbackVstEditorResized function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackForVstEditorResizedEventsSetPtr(short nEditor, long function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackForVstParamChangedEventsSet(short nEditor, AudioSoundEditorApi.CallbackVstParamChanged function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackForVstParamChangedEventsSetPtr(short nEditor, long function);

        /// <summary>
        /// The start and stop handlers for the spectral view are registered through separate
        /// imports. The stop import takes a CallbackWaveAnalyzerSpectralViewDone delegate, not a
        /// second start delegate.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackForWAnalyzerSpectralViewStartEventsSet(short nEditor, AudioSoundEditorApi.CallbackWaveAnalyzerSpectralViewStart function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackForWAnalyzerSpectralViewStartEventsSetPtr(short nEditor, long function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackForWAnalyzerSpectralViewStopEventsSet(short nEditor, AudioSoundEditorApi.CallbackWaveAnalyzerSpectralViewDone function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackForWAnalyzerSpectralViewStopEventsSetPtr(short nEditor, long function);

        /// <summary>
        /// Takes only a control handle and no delegate. The registrations around it take either an
        /// editor value or, for downloader events, the same kind of IntPtr control handle.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackManagerCreate(IntPtr hCtrlHandle);

        /// <summary>
        /// Generic percentage handler for one editor, in delegate and address form like the others.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackPercentageSet(short nEditor, AudioSoundEditorApi.CallbackPercentage function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackPercentageSetPtr(short nEditor, long function);

        /// <summary>
        /// The only registration in this group without a Ptr companion, so it can be set only with
        /// a managed delegate, and that delegate must be kept referenced.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackSetLastErrorSet(short nEditor, AudioSoundEditorApi.CallbackSetLastError function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackSoundComposerPercSet(short nEditor, AudioSoundEditorApi.CallbackSoundComposerPerc function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackSoundComposerPercSetPtr(short nEditor, long function);

        /// <summary>
        /// Playback-done and playback-status-changed handlers are separate registrations with
        /// distinct delegate types.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackSoundDoneSet(short nEditor, AudioSoundEditorApi.CallbackSoundPlaybackDone function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackSoundDoneSetPtr(short nEditor, long function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackSoundStatusChangedSet(short nEditor, AudioSoundEditorApi.CallbackSoundPlaybackStatusChanged function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackSoundStatusChangedSetPtr(short nEditor, long function);

        /// <summary>
        /// The TracksBoard handlers from here to the width handler each take the editor value. A
        /// handler is therefore registered for each editor rather than once for the whole library,
        /// and each needs its own kept-alive delegate.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackTracksBoardItemClickedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemClicked function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackTracksBoardItemClickedSetPtr(short nEditor, long function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackTracksBoardItemDblClickedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemDblClicked function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackTracksBoardItemDblClickedSetPtr(short nEditor, long function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackTracksBoardItemMovedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemMoved function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackTracksBoardItemMovedSetPtr(short nEditor, long function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackTracksBoardItemSelectedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemSelected function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackTracksBoardItemSelectedSetPtr(short nEditor, long function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackTracksBoardItemVolumeChangedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemVolumeChanged function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackTracksBoardItemVolumeChangedSetPtr(short nEditor, long function);

        /// <summary>
        /// The mouse notification, paint-done, play-head, range and width registrations complete
        /// the TracksBoard set, using the same delegate and long-address pattern.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackTracksBoardMouseNotifSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardMouseNotif function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackTracksBoardMouseNotifSetPtr(short nEditor, long function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackTracksBoardPaintDoneSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardPaintDone function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackTracksBoardPaintDoneSetPtr(short nEditor, long function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackTracksBoardPlayHeadPositionSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardPlayHeadPos function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackTracksBoardPlayHeadPositionSetPtr(short nEditor, long function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackTracksBoardRangeSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardRange function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackTracksBoardRangeSetPtr(short nEditor, long function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackTracksBoardWidthSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardWidth function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackTracksBoardWidthSetPtr(short nEditor, long function);

        /// <summary>
        /// The WaveformAnalyzer handlers that follow mirror the TracksBoard set and add
        /// graphic-item, line and wave-range events. Each is keyed by the editor value.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerGraphItemClickSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerGraphicItemClick function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerGraphItemClickSetPtr(short nEditor, long function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerGraphItemDblClickSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerGraphicItemDblClick function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerGraphItemDblClickSetPtr(short nEditor, long function);

        /// <summary>
        /// Horizontal-line handlers come in leaved, moved and reached variants, each with its own
        /// delegate type and its own long-address form.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerHorzLineLeavedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerHorzLineLeaved function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerHorzLineLeavedSetPtr(short nEditor, long function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerHorzLineMovedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerHorzLineMoved function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerHorzLineMovedSetPtr(short nEditor, long function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerHorzLineReachedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerHorzLineReached function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerHorzLineReachedSetPtr(short nEditor, long function);

        /// <summary>
        /// Vertical-line moved and reached handlers, registered like the horizontal-line ones.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerLineMovedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerLineMoved function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerLineMovedSetPtr(short nEditor, long function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerLineReachedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerLineReached function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerLineReachedSetPtr(short nEditor, long function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerMouseNotifSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerMouseNotif function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerMouseNotifSetPtr(short nEditor, long function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerPaintDoneSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerPaintDone function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerPaintDoneSetPtr(short nEditor, long function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerRangeSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerRange function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerRangeSetPtr(short nEditor, long function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerSelectionSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerSelection function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerSelectionSetPtr(short nEditor, long function);

        /// <summary>
        /// Wave-range leaved and reached handlers for the analyzer, again one Set and one SetPtr
        /// per event.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerWaveRangeLeavedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerWaveRangeLeaved function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerWaveRangeLeavedSetPtr(short nEditor, long function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerWaveRangeReachedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerWaveRangeReached function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerWaveRangeReachedSetPtr(short nEditor, long function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerWidthSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerWidth function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformAnalyzerWidthSetPtr(short nEditor, long function);

        /// <summary>
        /// The waveform scroller has two registrations, manual scroll and mouse notification, both
        /// keyed by the editor value rather than by the scroller's window handle.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformScrollerManualScrollSet(short nEditor, AudioSoundEditorApi.CallbackWaveformScrollerManualScroll function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformScrollerManualScrollSetPtr(short nEditor, long function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformScrollerMouseNotifSet(short nEditor, AudioSoundEditorApi.CallbackWaveformScrollerMouseNotif function);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCallbackWaveformScrollerMouseNotifSetPtr(short nEditor, long function);

        /// <summary>
        /// Takes only the editor value and returns a short.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCancelAnalyseSoundWaveform(short nEditor);

        /// <summary>
        /// nOutputIndex is a short, while djGetOutputsCount returns an int, so output indexes above
        /// 32767 cannot be passed here.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djChangeOutputDevice(short nEditor, short nOutputIndex);

        /// <summary>
        /// Takes a player value (nPlayer) rather than an editor value, unlike the playback imports
        /// further down that take nEditor.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCloseSound(short nPlayer);

        /// <summary>
        /// Takes a wait time in milliseconds as an int, so the largest wait expressible is
        /// int.MaxValue ms, about 24.8 days.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djConsoleWait(int nWaitTimeMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djContainerIsWinService();

        /// <summary>
        /// Two ways to create feedback: this one takes a short window type and an existing target
        /// window as IntPtr, and the Ex form below takes an int window type, an int parent window
        /// value and an explicit rectangle.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCreateFeedback(short nEditor, short nWindowType, IntPtr hWndTarget);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCreateFeedbackEx(short nEditor, int nWindowType, int hWndParent, int nLeft, int nTop, int nWidth, int nHeight);

        /// <summary>
        /// nStartPos and nEndPos bound the range that is drawn into a bitmap of nBitmapWidth by
        /// nBitmapHeight pixels, and strPathname crosses as ANSI. The 2 form below adds nFormat and
        /// nFormatParameter.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCreateSoundWaveformOnSizedBitmap(short nEditor, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, short nWaveformType, string strPathname);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCreateSoundWaveformOnSizedBitmap2(short nEditor, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, short nWaveformType, string strPathname, short nFormat, int nFormatParameter);

        /// <summary>
        /// Adds an nMode selector and a single nChannel to the sized-bitmap output, and otherwise
        /// takes the same range, size, path and format arguments as the waveform version.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCreateWaveSnapshotViewOnSizedBitmap(short nEditor, short nMode, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, short nChannel, string strPathname, short nFormat, int nFormatParameter);

        /// <summary>
        /// pInfo and pParameters in the external DSP imports are typed int, so they carry address
        /// values as 32-bit numbers and the marshaler does nothing to the memory behind them.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCustomDSPExternalEditorGetInfo(short nEditor, int nIdDsp, int pInfo);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCustomDSPExternalEditorShow(short nEditor, int nIdDsp, bool bShow, int hWndParent, int leftPos, int topPos);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCustomDSPExternalGetParams(short nEditor, int nIdDsp, int pParameters);

        /// <summary>
        /// nIdDsp is the int returned by djCustomDSPExternalLoad or djCustomDSPInternalLoad. The
        /// function name crosses as ANSI together with a short function type.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCustomDSPExternalInitFunc(short nEditor, int nIdDsp, short nFunctionType, string strFunctionName);

        /// <summary>
        /// Returns the int id that the other CustomDSP imports take as nIdDsp. strPathname crosses
        /// as ANSI.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djCustomDSPExternalLoad(short nEditor, string strPathname);

        /// <summary>
        /// Returns an int. strCommand crosses as an ANSI string, and hWndParent is an int window
        /// value.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djCustomDSPExternalSendCmd(short nEditor, int nIdDsp, int hWndParent, string strCommand);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCustomDSPExternalSetParams(short nEditor, int nIdDsp, int pParameters);

        /// <summary>
        /// Takes the DSP id without an editor value, unlike the other CustomDSP imports.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCustomDSPFree(int nIdDsp);

        /// <summary>
        /// Delegate overload of the internal DSP init. The DSPCallbackFunction delegate follows the
        /// same lifetime rule as the event callbacks: it must stay referenced for as long as the
        /// native side may call it.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCustomDSPInternalInitFunc(short nEditor, int nIdDsp, AudioSoundEditorApi.DSPCallbackFunction function);

        /// <summary>
        /// The IntPtr overload of the same export, for a function address the caller already holds.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCustomDSPInternalInitFunc(short nEditor, int nIdDsp, IntPtr function);

        /// <summary>
        /// Returns the int id for an internal DSP on the given editor, which
        /// djCustomDSPInternalInitFunc then takes.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djCustomDSPInternalLoad(short nEditor);

        /// <summary>
        /// Takes no editor value, so the setting is not scoped to one editor by this signature.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djCustomDSPUseFloatSamples(bool bUseFloatSamples);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djDotNetExit();

        /// <summary>
        /// Draws into a device context passed as an int value, with a left and top offset and a
        /// width and height. nStartPos and nEndPos select the part of the sound that is drawn.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djDrawWaveSnapshotViewOnHDC(short nEditor, short nMode, int hDC, int nPosLeft, int nPosTop, int nWidth, int nHeight, short nChannel, bool bShowMaskedGraphicItems, int nStartPos, int nEndPos);

        /// <summary>
        /// Same device-context drawing shape as the snapshot view, with a stereo mode and two bool
        /// display switches, each crossing as a 4-byte BOOL.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djDrawWaveformOnHDC(short nEditor, int hDC, int nPosLeft, int nPosTop, int nWidth, int nHeight, short nWaveformStereoMode, bool bUseHalfColorsForPeaks, bool bShowVerticalLines, int nStartPos, int nEndPos);

        /// <summary>
        /// nPlayerHandle is an int, while players elsewhere are short values.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorApplyPlayerEffects(short nEditor, int nStartPosition, int nEndPosition, int nPlayerHandle);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorAutoWaveAnalysisOnLoadEnable(short nEditor, bool bEnable);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorCancelConvertToFile(short nEditor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorCancelJoinFilesFromDisk(short nEditor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorCancelUploadToFTP(short nEditor);

        /// <summary>
        /// The pitch, playback rate and tempo imports share one shape: an editor, a start and end
        /// position, and one float setting applied to that range.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorChangePitchApply(short nEditor, int nStartPosition, int nEndPosition, float fPitch);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorChangePlaybackRateApply(short nEditor, int nStartPosition, int nEndPosition, float fPlaybackRatePerc);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorChangeTempoApply(short nEditor, int nStartPosition, int nEndPosition, float fTempoPerc);

        /// <summary>
        /// Files for conversion are queued with AddFile and AddFolder, counted with GetFilesCount,
        /// read back by index with GetFile and cleared with ResetFiles. All of them are keyed by
        /// the editor value.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorConvertAutomationAddFile(short nEditor, string strSourcePathname);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorConvertAutomationAddFolder(short nEditor, string strSourcePath, bool bLookInSubFolders);

        /// <summary>
        /// Returns a long and fills szPathname under ANSI conversion; nBufferLength must not exceed
        /// the array length.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern long djEditorConvertAutomationGetFile(short nEditor, int nIndex, [In, Out] char[] szPathname, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djEditorConvertAutomationGetFilesCount(short nEditor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorConvertAutomationResetFiles(short nEditor);

        /// <summary>
        /// fTargetLevelPerc is a float percentage. The two bools cross as 4-byte BOOLs.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorConvertEnableEffects(short nEditor, bool bApplyNormalization, float fTargetLevelPerc, bool bApplyDCOffsetRemoval);

        /// <summary>
        /// All three strings cross as ANSI, so non-ANSI characters in the prefix, extension or
        /// destination folder are replaced before the native side sees them.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorConvertFileOptionsSet(short nEditor, string strFilenamePrefix, string strCustomExtension, string strDestFolder, bool bKeepTagInfo);

        /// <summary>
        /// Takes the target frequency, channel count and bits per sample as three ints for the
        /// editor's conversion.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorConvertFileResamplingSet(short nEditor, int nFrequency, int nChannels, int nBitsPerSample);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorCopyRangeToClipboard(short nEditor, int nStartPosition, int nEndPosition);

        /// <summary>
        /// nIdDsp is a CustomDSP id. nUserData is an int passed through unchanged.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorCustomDspApply(short nEditor, int nStartPosition, int nEndPosition, int nIdDsp, int nUserData);

        /// <summary>
        /// Each DMO effect import takes its parameter struct by ref, so the native side receives
        /// the struct's address and reads the fields in place. The field order, sizes and packing
        /// of the _DLL structs must match the native layout exactly, or the effect reads shifted
        /// values.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorDMOChorusApply(short nEditor, int nStartPosition, int nEndPosition, ref EffectsChorus_DLL fx);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorDMOCompressorApply(short nEditor, int nStartPosition, int nEndPosition, ref EffectsCompressor_DLL fx);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorDMODistortionApply(short nEditor, int nStartPosition, int nEndPosition, ref EffectsDistortion_DLL fx);

        /// <summary>
        /// Echo, flanger and gargle follow the chorus pattern: the editor, a range, and one by-ref
        /// struct describing the effect.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorDMOEchoApply(short nEditor, int nStartPosition, int nEndPosition, ref EffectsEcho_DLL fx);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorDMOFlangerApply(short nEditor, int nStartPosition, int nEndPosition, ref EffectsFlanger_DLL fx);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorDMOGargleApply(short nEditor, int nStartPosition, int nEndPosition, ref EffectsGargle_DLL fx);

        /// <summary>
        /// The reverb and parametric equaliser imports use the same by-ref struct pattern. Each
        /// struct type is specific to its effect.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorDMOInteractive3DLevel2ReverbApply(short nEditor, int nStartPosition, int nEndPosition, ref EffectsInteractive3DLevel2Reverb_DLL fx);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorDMOParamEqApply(short nEditor, int nStartPosition, int nEndPosition, ref EffectsParamEq_DLL fx);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorDMOWavesReverbApply(short nEditor, int nStartPosition, int nEndPosition, ref EffectsWavesReverb_DLL fx);

        /// <summary>
        /// Two int sensitivities and a bool, which crosses as a 4-byte BOOL, applied over the given
        /// range.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorDeClickFilterApply(short nEditor, int nStartPosition, int nEndPosition, int nSensitivity, int nGroupSensitivity, bool bSavePitch);

        /// <summary>
        /// The window settings are a short type and an int size. The three remaining tuning values
        /// all cross as floats, including the one named nFrequencySmoothing.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorDeNoiseFilterApply(short nEditor, int nStartPosition, int nEndPosition, short nWindowType, int nWindowSize, float fNoiseGain, float nFrequencySmoothing, float fAttackDecayTime);

        /// <summary>
        /// Takes only a range, which gives DeNoise its profile region before
        /// djEditorDeNoiseFilterApply is called on the same editor.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorDeNoiseFilterProfileSet(short nEditor, int nStartPosition, int nEndPosition);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorDisableSecondaryThreads(short nEditor, bool bDisable);

        /// <summary>
        /// strList crosses as ANSI. djResetEngineDotNet takes a string with the same name.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorDotNetInit(string strList);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorEditSoundCancel(short nEditor);

        /// <summary>
        /// nFrequencyInHz is an int and fBoostLevelIndB a float.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorEffectBassBoostApply(short nEditor, int nStartPosition, int nEndPosition, int nFrequencyInHz, float fBoostLevelIndB);

        /// <summary>
        /// Takes only the editor, with no range. The Enable form below sets a flag instead of
        /// applying the change.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorEffectDcOffsetRemovalApply(short nEditor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorEffectEnableDcOffsetRemoval(short nEditor, bool bRemoveDcOffset);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorEffectNormalizeToPeakApply(short nEditor, int nStartPosition, int nEndPosition);

        /// <summary>
        /// Three float percentages follow the range. Their combined meaning is decided by the
        /// native side.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorEffectNormalizeToTargetApply(short nEditor, int nStartPosition, int nEndPosition, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc);

        /// <summary>
        /// The attenuation and gain are shorts and the cutoff frequency is an int.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorEffectVocalRemoveApply(short nEditor, int nStartPosition, int nEndPosition, short nVoiceAttenuation, short nSoundGain, int nCutoffFrequency);

        /// <summary>
        /// Applies volume automation to the range for the channel picked by nAffectedChannel. The
        /// automation points come from the djVolumeAutomation imports on the same editor.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorEffectVolumeAutomationApply(short nEditor, int nStartPosition, int nEndPosition, short nAffectedChannel);

        /// <summary>
        /// Flat volume uses one float level, and sliding volume uses a start and end float, each
        /// interpreted through nScaleType.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorEffectVolumeFlatApply(short nEditor, int nStartPosition, int nEndPosition, short nAffectedChannel, float fVolume, short nScaleType);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorEffectVolumeSlidingApply(short nEditor, int nStartPosition, int nEndPosition, short nAffectedChannel, float fInitialVolume, float fFinalVolume, short nScaleType);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorEnableSoundPreloadForPlayback(short nEditor, bool bEnable);

        /// <summary>
        /// Applies the bands previously set up through the equaliser imports below to the given
        /// range.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorEqualizerApply(short nEditor, int nStartPosition, int nEndPosition);

        /// <summary>
        /// Equaliser bands are keyed by their float frequency rather than by an index.
        /// BandGetFrequency maps an index below BandGetCount to a frequency, and the remaining band
        /// imports take that frequency back.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorEqualizerBandAdd(short nEditor, float fFrequency, float fBandWidth, float fGain);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djEditorEqualizerBandGetCount(short nEditor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern float djEditorEqualizerBandGetFrequency(short nEditor, int nIndex);

        /// <summary>
        /// fBandWidth and fGain are refs, so the native side writes the band's values back into the
        /// caller's variables.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorEqualizerBandGetParams(short nEditor, float fFrequency, ref float fBandWidth, ref float fGain);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorEqualizerBandRemove(short nEditor, float fFrequency);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorEqualizerBandSetGain(short nEditor, float fFrequency, float fGain);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorEqualizerBandSetParams(short nEditor, float fFrequency, float fBandWidth, float fGain);

        /// <summary>
        /// Load, Save and LoadPresets move the whole band set. Load and Save take ANSI paths, while
        /// LoadPresets takes a short preset number.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorEqualizerLoad(short nEditor, string strPathname);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorEqualizerLoadPresets(short nEditor, short nPreset);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorEqualizerReset(short nEditor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorEqualizerSave(short nEditor, string strPathname);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorExportSoundCancel(short nEditor);

        /// <summary>
        /// Fills the editor with silence from a sample rate, a short channel count and a duration
        /// in milliseconds.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorFillWithSilence(short nEditor, int nSampleRate, short nChannels, int nSilenceMs);

        /// <summary>
        /// The filter is selected by two shorts. It takes two frequencies, a gain and a transition
        /// time as floats over the range.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorFilterApply(short nEditor, int nStartPosition, int nEndPosition, short nFilterName, short nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorFreeMemory(short nEditor);

        /// <summary>
        /// pParameters is an untyped address: the caller lays out and owns the memory that matches
        /// nEffectType and keeps it valid during the call.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorFxEffectApply(short nEditor, int nStartPosition, int nEndPosition, short nAffectedChannel, int nEffectType, IntPtr pParameters);

        /// <summary>
        /// Returns a long and fills szInfo under ANSI conversion. nInfo picks which information is
        /// written.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern long djEditorGetFileInfo(short nEditor, short nInfo, [In, Out] char[] szInfo, int nBufferLength);

        /// <summary>
        /// The loading mode comes back through ref int, while djEditorSetLoadingMode takes it as a
        /// short.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorGetLoadingMode(short nEditor, ref int nMode);

        /// <summary>
        /// The memory pointer and size both come back as 64-bit long values.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern long djEditorGetMemoryPtr(short nEditor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern long djEditorGetMemorySize(short nEditor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorGetPlaybackStatus(short nEditor);

        /// <summary>
        /// The editor's sound duration comes back as an int here, while djGetSoundDuration returns
        /// a uint.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djEditorGetSoundDuration(short nEditor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorGetStoreMode(short nEditor);

        /// <summary>
        /// Both the return value and the buffer length are uint. The same [In, Out] char[]
        /// copy-back applies.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern uint djEditorGetTempFileDotNet(short nEditor, [In, Out] char[] szTempFilePathname, uint nBufferLength);

        /// <summary>
        /// The 32-bit form can report at most int.MaxValue, 2,147,483,647 bytes; the 64 form below
        /// returns long for larger sizes.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djEditorGetTempFileSize(short nEditor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern long djEditorGetTempFileSize64(short nEditor);

        /// <summary>
        /// Two ANSI input paths, each with its own millisecond offset, are joined into
        /// strPathnameOutput at nOutputFrequency.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorJoinFilesFromDisk(short nEditor, int nOutputFrequency, string strPathnameLeft, int nOffsetLeftInMs, string strPathnameRight, int nOffsetRightInMs, string strPathnameOutput);

        /// <summary>
        /// Loads one channel, picked by nChannel, from disk. The memory, zip and raw variants below
        /// take the same channel argument.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorLoadFileChannelFromDisk(short nEditor, string strPathname, short nChannel);

        /// <summary>
        /// The byte[] form pins the array for the call; nBufferLength must not exceed its length.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorLoadFileChannelFromMemory(short nEditor, byte[] pBuffer, int nBufferLength, short nChannel);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorLoadFileChannelFromMemory(short nEditor, IntPtr pBuffer, int nBufferLength, short nChannel);

        /// <summary>
        /// CharSet.Unicode makes all four strings cross as UTF-16, so zip paths, passwords and
        /// entry names keep characters that the ANSI imports would replace. The bool still crosses
        /// as a 4-byte BOOL.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll", CharSet = CharSet.Unicode)]
        static extern short djEditorLoadFileChannelFromZipW(short nEditor, string strZipPathname, string szPassword, string szEntryName, short nChannel, bool bFailOnLowMemory);

        /// <summary>
        /// Raw loading needs the encoding, byte order, frequency and channel count spelled out,
        /// because raw data carries no header for the native side to read.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorLoadFileChannelRawFromDisk(short nEditor, string strPathname, short nChannel, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorLoadFileChannelRawFromMemory(short nEditor, byte[] pBuffer, int nBufferLength, short nChannel, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorLoadFileChannelRawFromMemory(short nEditor, IntPtr pBuffer, int nBufferLength, short nChannel, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);

        /// <summary>
        /// Both the path and strDecryptionKey cross as ANSI strings.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorLoadFileEncryptedFromDisk(short nEditor, string strPathname, string strDecryptionKey);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorLoadFileFromClipboard(short nEditor);

        /// <summary>
        /// strPathname crosses as ANSI. A path with characters outside the system code page cannot
        /// be given through this import; the zip-based loaders use the Unicode W form instead.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorLoadFileFromDisk(short nEditor, string strPathname);

        /// <summary>
        /// Loads a whole file from memory. The byte[] overload pins the managed array, while the
        /// IntPtr overload below takes caller-owned memory.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorLoadFileFromMemory(short nEditor, byte[] pBuffer, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorLoadFileFromMemory(short nEditor, IntPtr pBuffer, int nBufferLength);

        /// <summary>
        /// Unicode counterpart to the channel zip loader, without the channel argument.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll", CharSet = CharSet.Unicode)]
        static extern short djEditorLoadFileFromZipW(short nEditor, string strZipPathname, string szPassword, string szEntryName, bool bFailOnLowMemory);

        /// <summary>
        /// Raw loading from disk and memory takes the same five layout arguments as the channel
        /// variants, minus nChannel.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorLoadFileRawFromDisk(short nEditor, string strPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorLoadFileRawFromMemory(short nEditor, byte[] pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorLoadFileRawFromMemory(short nEditor, IntPtr pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorLoadSoundCancel(short nEditor);

        /// <summary>
        /// Loads from another editing session or recording session, identified by an int window
        /// value.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorLoadSoundFromEditingSession(short nEditor, int hWndEditorCtrl);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorLoadSoundFromRecordingSession(short nEditor, int hWndRecorderCtrl);

        /// <summary>
        /// Reads the mode through a ref int, while the setter below takes it as a short.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorMultiChannelLoadingModeGet(short nEditor, ref int nMode);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorMultiChannelLoadingModeSet(short nEditor, short nMode);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorPauseSound(short nEditor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorPlaySound(short nEditor);

        /// <summary>
        /// Plays the span between nFromPosition and nToPosition.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorPlaySoundFromTo(short nEditor, int nFromPosition, int nToPosition);

        /// <summary>
        /// nChannelsToMap is the only length the native side receives, so it must not exceed
        /// mapChans.Length. The int[] is blittable and is pinned rather than copied.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorRemapChannels(short nEditor, int[] mapChans, short nChannelsToMap);

        /// <summary>
        /// The same export taking a caller-owned block of ints, which must hold at least
        /// nChannelsToMap entries.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorRemapChannels(short nEditor, IntPtr mapChans, short nChannelsToMap);

        /// <summary>
        /// The threshold is a short and the minimum length an int.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorRemoveSilence(short nEditor, int nStartPosition, int nEndPosition, short nSilenceThreshold, int nSilenceMinLength);

        /// <summary>
        /// Takes the source path and raw-format description for conversion, plus a start and end
        /// position.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorRequestConvertToFile(short nEditor, string strSourcePathname, bool bIsRaw, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, int nStartPosition, int nEndPosition);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorRequestDeleteRange(short nEditor, int nStartPosition, int nEndPosition);

        /// <summary>
        /// Exports the range at the given frequency, channel count and bits per sample to
        /// strPathname, which crosses as ANSI.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorRequestExportToFile(short nEditor, int nFrequency, int nChannels, int nBitsPerSample, int nStartPosition, int nEndPosition, string strPathname);

        /// <summary>
        /// Takes a start position and a silence length, not an end position.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorRequestInsertSilence(short nEditor, int nStartPosition, int nSilenceLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorRequestKeepRange(short nEditor, int nStartPosition, int nEndPosition);

        /// <summary>
        /// Unicode form, so strOutputPath crosses as UTF-16.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll", CharSet = CharSet.Unicode)]
        static extern short djEditorRequestSplitChannelsToFileW(short nEditor, short nFirstChannel, bool bStereoOut, int nStartPosition, int nEndPosition, string strOutputPath);

        /// <summary>
        /// Takes two Unicode output paths, left and right, for the range.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll", CharSet = CharSet.Unicode)]
        static extern short djEditorRequestSplitToFileW(short nEditor, int nStartPosition, int nEndPosition, string strOutputPathLeft, string strOutputPathRight);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorRequestTrimSilence(short nEditor, short nSilenceThreshold);

        /// <summary>
        /// The Enh form takes separate initial and final thresholds instead of the single one
        /// above.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorRequestTrimSilenceEnh(short nEditor, short nSilenceThresholdInitial, short nSilenceThresholdFinal);

        /// <summary>
        /// Host, user name, password, directory and file name all cross as ANSI strings. nPort is
        /// an int and bPassiveMode a 4-byte BOOL.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorRequestUploadFileToFTP(short nEditor, string strInputPathname, string strHost, string strUsername, string strPassword, int nPort, bool bPassiveMode, string strDirectory, string strFilename);

        /// <summary>
        /// Same parameters as the file upload minus strInputPathname, so the data comes from the
        /// editor itself.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorRequestUploadToFTP(short nEditor, string strHost, string strUsername, string strPassword, int nPort, bool bPassiveMode, string strDirectory, string strFilename);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorResumeSound(short nEditor);

        /// <summary>
        /// nOffset is interpreted according to nScaleUnits.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorSeekSound(short nEditor, int nOffset, short nScaleUnits);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorSetDownmixFilterQuality(short nEditor, short nQuality);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorSetInsertPos(short nEditor, int nPosition);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorSetLoadingMode(short nEditor, short nMode);

        /// <summary>
        /// Sets the range to load as a start and end position for the editor.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorSetLoadingRange(short nEditor, int nStartPosition, int nEndPosition);

        /// <summary>
        /// The two bools cross as 4-byte BOOLs, and the two volumes are floats read through
        /// nScaleType.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorSetMixingParams(short nEditor, bool bStopMixOnCompletion, bool bLoop, float fVolumeOriginalSound, float fVolumeNewSound, short nScaleType);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorSetMixingPos(short nEditor, int nStartPosition, int nEndPosition);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorSetOverwritePos(short nEditor, int nStartPosition, int nEndPosition);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorSetStoreMode(short nEditor, short nStoreMode);

        /// <summary>
        /// Silence detection runs as Start, then GetPortionsNum for a count, then GetPortion for
        /// each index below that count, with Cancel available to stop it. All are keyed by the
        /// editor.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorSilenceDetectionCancel(short nEditor);

        /// <summary>
        /// nRangeStart and nRangeEnd are refs filled by the native side for the portion at
        /// nPositionIndex.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorSilenceDetectionGetPortion(short nEditor, int nPositionIndex, ref int nRangeStart, ref int nRangeEnd);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djEditorSilenceDetectionGetPortionsNum(short nEditor);

        /// <summary>
        /// bIgnoreInitAndFinal crosses as a 4-byte BOOL.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorSilenceDetectionStart(short nEditor, short nSilenceThreshold, int nSilenceMinLength, bool bIgnoreInitAndFinal);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorSoundReverseApply(short nEditor, int nStartPosition, int nEndPosition);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorStopSound(short nEditor);

        /// <summary>
        /// Takes only a path and no editor, unlike the other djEditor imports.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorStoreMemoryOnTempFile(string strPathname);

        /// <summary>
        /// Tracks detection follows the silence-detection order: Start, then RangeNumGet for a
        /// count through ref, then RangeGet for each index below it.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorTracksDetectionCancel(short nEditor);

        /// <summary>
        /// Three refs receive the start, end and duration for one track index.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorTracksDetectionRangeGet(short nEditor, int nTrackIndex, ref int nTrackStart, ref int nTrackEnd, ref int nTrackDuration);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorTracksDetectionRangeNumGet(short nEditor, ref int nTracksCount);

        /// <summary>
        /// Takes a track index and links that range to the next one.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorTracksDetectionRangesAttachToNext(short nEditor, int nTrackIndex);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorTracksDetectionStart(short nEditor, short nSilenceThreshold, int nSilenceMinLength);

        /// <summary>
        /// Apply and IsAvailable take the editor value, while UndoEnable takes only a bool, so the
        /// enable switch is not scoped to an editor by its signature.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorUndoApply(short nEditor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorUndoEnable(bool bEnable);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorUndoIsAvailable(short nEditor);

        /// <summary>
        /// nIdVST is the int returned by djVSTLoad.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEditorVstApply(short nEditor, int nStartPosition, int nEndPosition, int nIdVST);

        /// <summary>
        /// MarshalAs(UnmanagedType.Bool) reads the return value as a 4-byte Win32 BOOL, so any
        /// nonzero value becomes true.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        static extern bool djEnableFloatingPointQuality(bool bEnable);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEnableInternalEncoders(bool bEnable);

        /// <summary>
        /// Takes an output index and a bool, with no editor value.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEnableOutputDevice(short nOutputIndex, bool bEnable);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djEnableScrollbarsDuringPlayback(short nEditor, bool bEnable);

        /// <summary>
        /// Push calls carry only bytes and a length, so the encoding, byte order, frequency and
        /// channel count can only come from djExternalSoundLoadingStart. Every pushed block is
        /// therefore read in the layout given at start.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djExternalSoundLoadingPushData(short nEditor, byte[] pBuffer, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djExternalSoundLoadingPushData(short nEditor, IntPtr pBuffer, int nBufferLength);

        /// <summary>
        /// Fixes the format for the pushed data that follows on the same editor.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djExternalSoundLoadingStart(short nEditor, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);

        /// <summary>
        /// bSuccess crosses as a 4-byte BOOL and ends the external loading started above.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djExternalSoundLoadingStop(short nEditor, bool bSuccess);

        /// <summary>
        /// Unicode form, so both the output and input paths cross as UTF-16. nValue is passed
        /// through as an int.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll", CharSet = CharSet.Unicode)]
        static extern short djExtractAudioFromVideoFileParamW(short nEditor, int nFrequency, int nChannels, int nValue, string strOutputPath, string strInputPath);

        /// <summary>
        /// The FLAC imports take no editor or file. Like the other tag imports, they act on tag
        /// state held inside the library.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djFLACAllFramesRemove();

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djFLACGetUserField(string strFrameId, IntPtr hHandle, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djFLACGetUserField(string strFrameId, [In, Out] char[] chrs, ref int nCount);

        /// <summary>
        /// The bitmap comes back as an int through ref, together with its original width and
        /// height. nResizeWidth and nResizeHeight are inputs.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djFLACPictureFrameBitmapGet(short nIndex, ref int nBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight);

        /// <summary>
        /// Takes a bitmap as an int value, with a description, a picture type and output format
        /// values.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djFLACPictureFrameBitmapSet(int nBitmap, string strDescription, short nPictureType, short nFormat, int nFormatParameter);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djFLACPictureFrameCount();

        /// <summary>
        /// strPathname is an input string naming where the picture is written, not a buffer the
        /// native side fills.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djFLACPictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djFLACPictureFrameFileSet(string strPathname, string strDescription, short nPictureType, bool bIsUrl);

        /// <summary>
        /// Returns an int. nInfo selects which text is written into chrs, with nCount passed by
        /// ref.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djFLACPictureFrameInfoGet(short nIndex, short nInfo, [In, Out] char[] chrs, ref int nCount);

        /// <summary>
        /// The byte[] overload pins the array for the picture data, and the IntPtr overload writes
        /// into caller-owned memory. In both, nBufferLength must match what was actually allocated.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djFLACPictureFrameMemoryFileGet(short nIndex, byte[] buffer, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djFLACPictureFrameMemoryFileGet(short nIndex, IntPtr buffer, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djFLACPictureFrameMemoryFileSet(byte[] buffer, int nBufferLength, string strDescription, short nPictureType);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djFLACPictureFrameMemoryFileSet(IntPtr buffer, int nBufferLength, string strDescription, short nPictureType);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djFLACPictureFrameRemove(short nIndex);

        /// <summary>
        /// Writes a size through ref for the picture at nIndex, which can be used to allocate the
        /// buffer for djFLACPictureFrameMemoryFileGet.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djFLACPictureFrameSizeGet(short nIndex, ref int nSize);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djFLACPictureFrameTypeGet(short nIndex, ref int nType);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djFLACSaveChanges();

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djFLACSetUserField(string strFrameId, string strText);

        /// <summary>
        /// Both the module and stream values come back as ints through ref.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGetBassModule(short nModule, ref int hModule);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGetBassStream(short nEditor, ref int hStream);

        /// <summary>
        /// Returns the position as a uint, so it cannot be negative.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern uint djGetCurrentPos(short nEditor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGetDirectSoundVersion(short nEditor);

        /// <summary>
        /// nEncodingFormat is an int, while the mode index is a short, matching the short count
        /// returned by djGetEncodeModesCount.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djGetEncodeModeDescDotNet(int nEncodingFormat, short nEncodeModeIndex, [In, Out] char[] pDesc, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGetEncodeModesCount(int nEncodingFormat);

        /// <summary>
        /// Each bitrate family pairs a count import with an index import: indexes from zero up to
        /// one less than the count are passed as nBitrateIndex. The Ex forms key by frequency, and
        /// the others by input device and format index.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djGetEncodingMp2BitrateEx(int nFrequency, short nBitrateIndex);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djGetEncodingMp2BitratesCountEx(int nFrequency);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djGetEncodingMp3Bitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djGetEncodingMp3BitrateEx(int nFrequency, short nBitrateIndex);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGetEncodingMp3BitratesCount(short nInputDevice, short nFormatIndex);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGetEncodingMp3BitratesCountEx(int nFrequency);

        /// <summary>
        /// The WMA bitrate lookups follow the same count-then-index pairing. Their Ex forms also
        /// take a short channel count.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djGetEncodingWmaBitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djGetEncodingWmaBitrateEx(int nFrequency, short nChannels, short nBitrateIndex);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGetEncodingWmaBitratesCount(short nInputDevice, short nFormatIndex);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGetEncodingWmaBitratesCountEx(int nFrequency, short nChannels);

        /// <summary>
        /// The WMA CBR lookup adds an encode mode to the frequency and channel key, and its count
        /// comes from djGetEncodingWmaCBRCount with the same three arguments.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djGetEncodingWmaCBR(int nFrequency, short nChannels, short nEncodeMode, short nBitrateIndex);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGetEncodingWmaCBRCount(int nFrequency, short nChannels, short nEncodeMode);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGetEncodingWmaProfileCount();

        /// <summary>
        /// Fills four refs and an ANSI description buffer for the profile at nIndexProfile.
        /// nChannels is a ref short while the other numeric outputs are ref int.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djGetEncodingWmaProfileInfo(short nIndexProfile, ref int nFrequency, ref short nChannels, ref int nInfo, ref int nEncodeMode, [In, Out] char[] buf, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGetEncodingWmaProfileProCount();

        /// <summary>
        /// The Pro variant adds a ref short for bits per sample and otherwise fills the same
        /// outputs as the plain profile info.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djGetEncodingWmaProfileProInfo(short nIndexProfile, ref int nFrequency, ref short nChannels, ref short nBitsPerSample, ref int nInfo, ref int nEncodeMode, [In, Out] char[] buf, int nBufferLength);

        /// <summary>
        /// The VBR quality lookups mirror the bitrate lookups: a count import and an index import,
        /// with Ex forms keyed by frequency and channels.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGetEncodingWmaVBRQualitiesCount(short nInputDevice, short nFormatIndex);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGetEncodingWmaVBRQualitiesCountEx(int nFrequency, short nChannels);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djGetEncodingWmaVBRQuality(short nInputDevice, short nFormatIndex, short nBitrateIndex);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djGetEncodingWmaVBRQualityEx(int nFrequency, short nChannels, short nBitrateIndex);

        /// <summary>
        /// Returns a uint for the numeric information selected by nInfo.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern uint djGetFileNumericInfo(short nEditor, int nInfo);

        [DllImport("AdjRenvatecEng.dll")]
        static extern uint djGetFileType(short nEditor);

        /// <summary>
        /// nDuration is a uint and the returned length is a uint. The two bools cross as 4-byte
        /// BOOLs.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern uint djGetFormattedTime(short nValue, uint nDuration, [In, Out] char[] pszTimeAsString, uint nBufferLength, bool bShowHour, bool bShowMs);

        /// <summary>
        /// Takes the time as a double number of milliseconds. The two separator strings cross as
        /// ANSI, and the short sets how many millisecond digits appear.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djGetFormattedTimeFloat(double fTimeInMs, [In, Out] char[] pszTimeAsString, int nBufferLength, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits);

        /// <summary>
        /// The from-ms and from-samples formatters take and return 64-bit long values, so positions
        /// beyond int.MaxValue are representable.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern long djGetFormattedTimeFromMs(long nTimeInMs, [In, Out] char[] pszTimeAsString, int nBufferLength, bool bShowHour, bool bShowMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern long djGetFormattedTimeFromSamples(short nEditor, long nTimeInSamples, [In, Out] char[] pszTimeAsString, int nBufferLength, bool bShowHour, bool bShowMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGetInitInfo(int nValue, string asoednetapi);

        /// <summary>
        /// No import here sets SetLastError = true, so Marshal.GetLastWin32Error says nothing about
        /// these calls. Errors are read through this export's short return instead.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGetLastError();

        /// <summary>
        /// The loaded-sound variant reads information from an editor, while
        /// djGetSoundFileInfoString below reads it from a file path passed as ANSI.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGetLoadedSoundInfoString(short nEditor, short nInfo, [In, Out] char[] pszString, int nBufferLength);

        /// <summary>
        /// Converts between samples and milliseconds for the editor's sound. Both directions use
        /// long on both sides.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern long djGetMsFromSamples(short nEditor, long nTimeInSamples);

        /// <summary>
        /// Fills an ANSI description for one output. The length and return value are uint.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern uint djGetOutputDescDotNet(short nOutputIndex, [In, Out] char[] szInfo, uint nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGetOutputDevice(short nEditor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djGetOutputsCount();

        /// <summary>
        /// The volume comes back as a float read through nScaleType, the same scale argument
        /// djSetPlayerVolume takes.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern float djGetPlayerVolume(short nEditor, short nScaleType);

        [DllImport("AdjRenvatecEng.dll")]
        static extern long djGetSamplesFromMs(short nEditor, long nTimeInMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern uint djGetSoundDuration(short nEditor);

        /// <summary>
        /// Takes a file path and no editor. The duration comes back as an int.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djGetSoundFileDuration(string strPathname);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGetSoundFileInfoString(string strPathname, short nInfo, [In, Out] char[] pszString, int nBufferLength);

        /// <summary>
        /// Returns a double for the size the file would take once loaded.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern double djGetSoundFileSizeAfterLoad(string strPathname);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djGetSoundWaveformBitmap(short nEditor);

        /// <summary>
        /// Fills minimum and maximum peak levels as floats through refs, for a range given in
        /// milliseconds.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGetSoundWaveformMinMaxPeakLevelsForRange(short nEditor, int nBeginPosInMs, int nEndPosInMs, ref float fPeakMin, ref float fPeakMax, short nWaveformType);

        /// <summary>
        /// Both short arrays must hold at least nBufferLength elements, because only their pointers
        /// cross. They are blittable, so they are pinned and filled in place without [Out].
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGetSoundWaveformPeakLevelsForRange(short nEditor, short nChannel, int nStartPos, int nEndPos, bool bValueInPerc, short[] pBufferMin, short[] pBufferMax, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGetSoundWaveformPeakLevelsForRange(short nEditor, short nChannel, int nStartPos, int nEndPos, bool bValueInPerc, IntPtr pBufferMin, IntPtr pBufferMax, int nBufferLength);

        /// <summary>
        /// Writes a length through ref for the same start and end range, which can be used to size
        /// the two buffers of the PeakLevelsForRange call.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGetSoundWaveformPeakLevelsForRangeSize(short nEditor, int nStartPos, int nEndPos, ref int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djGetSoundWaveformPeaksNumForRange(short nEditor, int nStartPos, int nEndPos);

        /// <summary>
        /// Returned as IntPtr rather than string on purpose: a string return would make the
        /// marshaler free the native memory with CoTaskMemFree. The caller reads the text with a
        /// Marshal.PtrToString method and leaves the memory alone.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern IntPtr djGetVersion();

        /// <summary>
        /// Returns the bar as an int, while every other GraphicBar import takes an IntPtr, so the
        /// value has to be wrapped in an IntPtr to be used with them. Colours are passed as int
        /// values.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djGraphicBarCreateDotNet(IntPtr hWndParent, int nOrientation, int nLeft, int nTop, int nWidth, int nHeight, int nParentBackColor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGraphicBarDestroy(IntPtr hWndGraphicBar);

        /// <summary>
        /// The range comes back through two ref ints, and the setter below takes the same two
        /// values.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGraphicBarGetRange(IntPtr hWndGraphicBar, ref int nMinValue, ref int nMaxValue);

        /// <summary>
        /// The settings struct is passed by ref both ways, so Get fills the caller's struct and Set
        /// reads it. Its layout must match the native struct.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGraphicBarGetSettings(IntPtr hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS_DLL settingsDll);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGraphicBarGetValue(IntPtr hWndGraphicBar, ref int nValue);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGraphicBarMove(IntPtr hWndGraphicBar, int nLeft, int nTop, int nWidth, int nHeight);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGraphicBarRefresh(IntPtr hWndGraphicBar);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGraphicBarSetFlatBorder(IntPtr hWndGraphicBar, short nWidth, int nColor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGraphicBarSetRange(IntPtr hWndGraphicBar, int nMinValue, int nMaxValue);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGraphicBarSetSettings(IntPtr hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS_DLL settingsDll);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGraphicBarSetValue(IntPtr hWndGraphicBar, int nValue);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGraphicBarShow(IntPtr hWndGraphicBar, bool bShow);

        /// <summary>
        /// Takes the control handle that owns the bars rather than a single bar handle.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djGraphicBarsDestroyFromCtrl(IntPtr hHandle);

        /// <summary>
        /// The ID3V1 imports take no file or editor, so they act on tag state held by the library.
        /// The text field is selected by a short.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V1GetTextFrame(short nField, [In, Out] char[] chrs, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V1RemoveTag();

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V1SaveChanges();

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V1SetTextFrame(short nField, string strText);

        /// <summary>
        /// Language, description and comment all cross as ANSI strings.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2CommentFrameAdd(string strLanguage, string strDescription, string strComment);

        /// <summary>
        /// nIndex selects which comment frame is read. The IntPtr and char[] overloads share the
        /// export, as with the other text getters.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2CommentFrameGet(short nIndex, IntPtr hHandle, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2CommentFrameGet(short nIndex, [In, Out] char[] chrs, ref int nCount);

        /// <summary>
        /// nInfo selects which field of the comment frame is written into chrs.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2CommentFrameInfoGet(short nIndex, short nInfo, [In, Out] char[] chrs, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2CommentFrameRemove(short nIndex);

        /// <summary>
        /// Builds a commercial frame from an int bitmap value plus format arguments and six ANSI
        /// strings. The file and memory forms below swap the picture source.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2CommercialFrameAddWithBitmap(int nBitmap, short nFormat, int nFormatParameter, string strPrice, string strValidUntil, string strContactUrl, short nReceivedAs, string strSeller, string strDescription);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2CommercialFrameAddWithFile(string strPicturePathname, string strPrice, string strValidUntil, string strContactUrl, short nReceivedAs, string strSeller, string strDescription);

        /// <summary>
        /// The byte[] and IntPtr overloads take the picture bytes with their length, followed by
        /// the same commercial strings.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2CommercialFrameAddWithMemoryFile(byte[] buffer, int nBufferLength, string strPrice, string strValidUntil, string strContactUrl, short nReceivedAs, string strSeller, string strDescription);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2CommercialFrameAddWithMemoryFile(IntPtr buffer, int nBufferLength, string strPrice, string strValidUntil, string strContactUrl, short nReceivedAs, string strSeller, string strDescription);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2CommercialFrameInfoGet(short nIndex, short nInfo, [In, Out] char[] chrs, ref int nCount);

        /// <summary>
        /// Reads the commercial frame's picture as an int bitmap, with refs for its original size.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2CommercialFramePictureBitmapGet(short nIndex, ref int nBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2CommercialFramePictureFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2CommercialFramePictureMemoryFileGet(short nIndex, byte[] buffer, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2CommercialFramePictureMemoryFileGet(short nIndex, IntPtr buffer, int nBufferLength);

        /// <summary>
        /// Writes the picture's byte size through ref for the frame at nIndex.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2CommercialFramePictureSizeGet(short nIndex, ref int nSize);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2CommercialFrameReceivedAsGet(short nIndex, ref int nReceivedAs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2CommercialFrameRemove(short nIndex);

        /// <summary>
        /// Adds one timing event of a short type at a millisecond position.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2EventTimingsFrameEventAdd(short nEventTimingType, int nPositionInMs);

        /// <summary>
        /// The count comes back as a ref short and the timestamp format as a ref int.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2EventTimingsFrameEventCountGet(ref short nCount, ref int nTimeStampFormat);

        /// <summary>
        /// Two refs receive the event's type and millisecond position for the index passed.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2EventTimingsFrameEventInfoGet(short nIndex, ref int nEventTimingType, ref int nPositionInMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2EventTimingsFrameEventRemove(short nIndex);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2EventTimingsFrameRemove();

        /// <summary>
        /// All four strings cross as ANSI, including strUnicodePath.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2GeneralObjectFrameAddFromFile(string strUnicodePath, string strPathname, string strDescription, string strMimeType);

        /// <summary>
        /// The memory forms take the data plus a file name, description and MIME type as ANSI
        /// strings.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2GeneralObjectFrameAddFromMemoryFile(byte[] buffer, int nBufferLength, string strFilename, string strDescription, string strMimeType);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2GeneralObjectFrameAddFromMemoryFile(IntPtr buffer, int nBufferLength, string strFilename, string strDescription, string strMimeType);

        /// <summary>
        /// strPathname is where the object is written, passed in as an ANSI string.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2GeneralObjectFrameFileGet(short nIndex, string strPathname);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2GeneralObjectFrameInfoGet(short nIndex, short nInfo, [In, Out] char[] chrs, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2GeneralObjectFrameMemoryFileGet(short nIndex, byte[] buffer, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2GeneralObjectFrameMemoryFileGet(short nIndex, IntPtr buffer, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2GeneralObjectFrameRemove(short nIndex);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2GeneralObjectFrameSizeGet(short nIndex, ref int nSize);

        /// <summary>
        /// Returns a short count for the frame id, which crosses as ANSI.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2GetSpecificFrameCount(string strFrameId);

        /// <summary>
        /// Text frames are selected by an ANSI frame-id string. The char[] overload copies the text
        /// back under ANSI conversion.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2GetTextFrame(string strFrameId, IntPtr hHandle, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2GetTextFrame(string strFrameId, [In, Out] char[] chrs, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2GetUrlFrame(string strFrameId, [In, Out] char[] chrs, ref int nCount);

        /// <summary>
        /// The CD identifier is raw bytes. The byte[] form pins the managed array, and the IntPtr
        /// form passes caller memory.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2MusicCdIdentifierFrameAdd(byte[] buffer, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2MusicCdIdentifierFrameAdd(IntPtr buffer, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2MusicCdIdentifierFrameGet(byte[] buffer, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2MusicCdIdentifierFrameGet(IntPtr buffer, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2MusicCdIdentifierFrameRemove();

        /// <summary>
        /// The size comes back through ref and can be used to allocate the buffer for
        /// MusicCdIdentifierFrameGet.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2MusicCdIdentifierFrameSizeGet(ref int nSize);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2OwnershipFrameInfoGet(short nInfo, [In, Out] char[] chrs, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2OwnershipFrameRemove();

        /// <summary>
        /// The price, date and seller cross as ANSI strings.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2OwnershipFrameSet(string strPrice, string strDateOfPurchase, string strSeller);

        /// <summary>
        /// The ID3V2 picture imports follow the FLAC picture set: get and set by int bitmap, by
        /// file and by memory, with size and type through refs.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PictureFrameBitmapGet(short nIndex, ref int nBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PictureFrameBitmapSet(int nBitmap, string strDescription, short nPictureType, short nFormat, int nFormatParameter);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PictureFrameFileSet(string strPathname, string strDescription, short nPictureType, bool bIsUrl);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2PictureFrameInfoGet(short nIndex, short nInfo, [In, Out] char[] chrs, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PictureFrameMemoryFileGet(short nIndex, byte[] buffer, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PictureFrameMemoryFileGet(short nIndex, IntPtr buffer, int nBufferLength);

        /// <summary>
        /// Sets a picture from memory with a description and a short picture type. The IntPtr
        /// overload passes caller-owned memory.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PictureFrameMemoryFileSet(byte[] buffer, int nBufferLength, string strDescription, short nPictureType);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PictureFrameMemoryFileSet(IntPtr buffer, int nBufferLength, string strDescription, short nPictureType);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PictureFrameRemove(short nIndex);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PictureFrameSizeGet(short nIndex, ref int nSize);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PictureFrameTypeGet(short nIndex, ref int nType);

        /// <summary>
        /// The play counter is read and written as an int.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PlayCounterFrameCountGet(ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PlayCounterFrameCountSet(int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PlayCounterFrameRemove();

        /// <summary>
        /// Takes an email string, a short rating and an int counter.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PopularimeterFrameAdd(string strEmail, short nRating, int nCounter);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PopularimeterFrameCounterGet(short nIndex, ref int nCounter);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2PopularimeterFrameEmailGet(short nIndex, [In, Out] char[] chrs, ref int nCount);

        /// <summary>
        /// The rating comes back as a ref short and the counter as a ref int.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PopularimeterFrameRatingGet(short nIndex, ref short nRating);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PopularimeterFrameRemove(short nIndex);

        /// <summary>
        /// Private frames are added from a file or from memory with an owner string, and read back
        /// to a path, to memory or as text through the UrlGet import.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PrivateFrameAddFromFile(string strUnicodePath, string strOwner);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PrivateFrameAddFromMemoryFile(byte[] buffer, int nBufferLength, string strOwner);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PrivateFrameAddFromMemoryFile(IntPtr buffer, int nBufferLength, string strUrl);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PrivateFrameDataGet(short nIndex, string strPathname);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PrivateFrameMemoryFileGet(short nIndex, byte[] buffer, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PrivateFrameMemoryFileGet(short nIndex, IntPtr buffer, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PrivateFrameRemove(short nIndex);

        /// <summary>
        /// Writes the frame's byte size through ref, which can be used to allocate the buffer for
        /// PrivateFrameMemoryFileGet.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2PrivateFrameSizeGet(short nIndex, ref int nSize);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2PrivateFrameUrlGet(short nIndex, [In, Out] char[] chrs, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2RemoveTag();

        /// <summary>
        /// Unlike the other SaveChanges imports, this one takes a short format and a short
        /// encoding.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2SaveChanges(short nFormat, short nEncoding);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2SetTextFrame(string strFrameId, string strText);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2SetUrlFrame(string strFrameId, string strText);

        /// <summary>
        /// The three strings cross as ANSI. The lyrics type and timestamp format are shorts.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2SynchLyricsFrameAdd(string strLanguage, string strDescription, string strLyricsText, short nLyricsType, short nTimeStampFormat);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2SynchLyricsFrameGet(short nIndex, IntPtr hHandle, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2SynchLyricsFrameGet(short nIndex, [In, Out] char[] chrs, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2SynchLyricsFrameInfoGet(short nIndex, short nInfo, [In, Out] char[] chrs, ref int nCount);

        /// <summary>
        /// The lyrics type and timestamp format come back as ref ints, while the Add import takes
        /// them as shorts.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2SynchLyricsFrameInfoNumGet(short nIndex, ref int nLyricsType, ref int nTimeStampFormat);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2SynchLyricsFrameRemove(short nIndex);

        /// <summary>
        /// Terms-of-use frames carry a language and a text, and the language is read back through
        /// its own getter.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2TermsOfUseFrameAdd(string strLanguage, string strText);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2TermsOfUseFrameGet(short nIndex, IntPtr hHandle, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2TermsOfUseFrameGet(short nIndex, [In, Out] char[] chrs, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2TermsOfUseFrameLanguageGet(short nIndex, [In, Out] char[] chrs, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2TermsOfUseFrameRemove(short nIndex);

        /// <summary>
        /// Unsynchronised lyrics take a language, a description and the text, all as ANSI strings.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2UnsynchLyricsFrameAdd(string strLanguage, string strDescription, string strLyricsText);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2UnsynchLyricsFrameGet(short nIndex, IntPtr hHandle, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2UnsynchLyricsFrameGet(short nIndex, [In, Out] char[] chrs, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2UnsynchLyricsFrameInfoGet(short nIndex, short nInfo, [In, Out] char[] chrs, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2UnsynchLyricsFrameRemove(short nIndex);

        /// <summary>
        /// User text and user URL frames are keyed by index. Their description and value are read
        /// through separate getters.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2UserTextFrameAdd(string strDescription, string strText);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2UserTextFrameDescriptionGet(short nIndex, [In, Out] char[] chrs, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2UserTextFrameGet(short nIndex, IntPtr hHandle, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2UserTextFrameGet(short nIndex, [In, Out] char[] chrs, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2UserTextFrameRemove(short nIndex);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2UserURLFrameAdd(string strDescription, string strText);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2UserURLFrameDescriptionGet(short nIndex, [In, Out] char[] chrs, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djID3V2UserURLFrameGet(short nIndex, [In, Out] char[] chrs, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djID3V2UserURLFrameRemove(short nIndex);

        /// <summary>
        /// The init imports take only numeric arguments and no editor.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djInitDriverType(short nDriverType);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djInitOutputsEx(int nValue, int nValue2, int nValue3);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djInitWithoutOutputs(int nValue, int nValue2);

        /// <summary>
        /// Both availability checks read their result as a 4-byte Win32 BOOL, where nonzero means
        /// true.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        static extern bool djIsSoundAvailableInClipboard();

        [DllImport("AdjRenvatecEng.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        static extern bool djIsWmaAvailable();

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djLYRICS3GetImageLink([In, Out] char[] chrs, ref int nCount);

        /// <summary>
        /// nSize is a ref passed with the buffer. djLYRICS3GetLyricsSize below reports a size
        /// through ref that can be used to allocate chrs.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djLYRICS3GetLyrics([In, Out] char[] chrs, ref int nSize);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djLYRICS3GetLyricsSize(ref int nSize);

        /// <summary>
        /// The LYRICS3 text fields are selected by a short, and the two overloads follow the IntPtr
        /// and char[] pattern of the other tag getters.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djLYRICS3GetTextField(short nField, IntPtr hHandle, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djLYRICS3GetTextField(short nField, [In, Out] char[] chrs, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djLYRICS3RemoveTag();

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djLYRICS3SaveChanges();

        /// <summary>
        /// The image link, lyrics and text fields are written as ANSI strings and kept until
        /// djLYRICS3SaveChanges.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djLYRICS3SetImageLink(string strText);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djLYRICS3SetLyrics(string strText);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djLYRICS3SetTextField(short nField, string strText);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djLasciaAndare(short nFeatureIdentifier, int nUserIdentifier);

        /// <summary>
        /// Takes both an editor value and a player value.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djLinkEditorToPlayer(short nEditor, short nPlayer);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djLoadSoundFast(short nEditor, string strPathname);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djMP4AllFramesRemove();

        /// <summary>
        /// MP4 text fields are selected by a short frame id plus an ANSI strValue.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djMP4GetTextField(short nFrameId, string strValue, IntPtr hHandle, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djMP4GetTextField(short nFrameId, string strValue, [In, Out] char[] chrs, ref int nCount);

        /// <summary>
        /// The MP4 picture set has no description or picture-type arguments, unlike the FLAC and
        /// ID3V2 picture setters.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djMP4PictureFrameBitmapGet(short nIndex, ref int nBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djMP4PictureFrameBitmapSet(int nBitmap, short nFormat, int nFormatParameter);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djMP4PictureFrameCount();

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djMP4PictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djMP4PictureFrameFileSet(string strPathname);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djMP4PictureFrameMemoryFileGet(short nIndex, byte[] buffer, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djMP4PictureFrameMemoryFileGet(short nIndex, IntPtr buffer, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djMP4PictureFrameMemoryFileSet(byte[] buffer, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djMP4PictureFrameMemoryFileSet(IntPtr buffer, int nBufferLength);

        /// <summary>
        /// The MIME type comes back as ANSI text with nCount by ref.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djMP4PictureFrameMimeGet(short nIndex, [In, Out] char[] chrs, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djMP4PictureFrameRemove(short nIndex);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djMP4PictureFrameSizeGet(short nIndex, ref int nSize);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djMP4SaveChanges();

        /// <summary>
        /// The frame id, strValue and text together select and write one field.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djMP4SetTextField(short nFrameId, string strValue, string strText);

        /// <summary>
        /// Mix automation follows the append automation pattern, with items added and then executed
        /// or cancelled per editor. Each item also carries an nMixPosition.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djMixAutomationCancel(short nEditor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djMixAutomationExecute(short nEditor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djMixAutomationItemAddFromEditingSession(short nEditor, int hWndEditorCtrl, int nStartPosition, int nEndPosition, float fVolume, int nMixPosition);

        /// <summary>
        /// The raw arguments, range and volume are the same as in the append item import.
        /// nMixPosition comes last.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djMixAutomationItemAddFromFile(short nEditor, string strPathname, bool bIsRaw, short nRawEncodeMode, bool bRawIsBigEndian, int nRawFrequency, int nRawChannels, int nStartPosition, int nEndPosition, float fVolume, int nMixPosition);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djMixAutomationItemAddFromRecordingSession(short nEditor, int hWndRecorderCtrl, int nStartPosition, int nEndPosition, float fVolume, int nMixPosition);

        /// <summary>
        /// OGG fields are read by a short frame id or by an ANSI user field id, each with IntPtr
        /// and char[] overloads.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djOGGGetTextField(short nFrameId, IntPtr hHandle, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djOGGGetTextField(short nFrameId, [In, Out] char[] chrs, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djOGGGetUserField(string strFrameId, IntPtr hHandle, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djOGGGetUserField(string strFrameId, [In, Out] char[] chrs, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djOGGRemoveTag();

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djOGGSaveChanges();

        /// <summary>
        /// OGG text and user fields are set as ANSI strings and kept until djOGGSaveChanges.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djOGGSetTextField(short nFrameId, string strText);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djOGGSetUserField(string strFrameId, string strText);

        /// <summary>
        /// Takes an output index and a bool, with no editor value.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djOutputDisconnectSyncEnable(short nOutputIndex, bool bEnable);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djRemoveAllocatedPlayers(short nPlayer, short nValue);

        /// <summary>
        /// Takes the editor value that djAddEditor returned.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djRemoveEditor(short nEditor);

        /// <summary>
        /// hCtrlHandle is passed by ref, so the native side can replace the caller's IntPtr value
        /// in place.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djRequestUniqueIdInPlaceOfHwndCtrl(short nEditor, ref IntPtr hCtrlHandle);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djResetEngineDotNet(string strList);

        /// <summary>
        /// dwSize is passed by ref together with the ANSI attribute buffer. nVoice is an int index
        /// below the count from djSapiVoicesGetNum.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSapiVoiceGetAttribute(int nVoice, short nAttribute, [In, Out] char[] pszString, ref int dwSize);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSapiVoicesGetNum(ref int nVoices);

        /// <summary>
        /// Takes the same short codec and format indexes as the djACM queries at the top, scoped to
        /// one editor.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSetCodecACM(short nEditor, short nCodecIndex, short nCodecFormatIndex);

        /// <summary>
        /// Mirror of djACMGetCodecFormatWavData. The byte[] form pins the array, and the IntPtr
        /// form passes caller memory of sizeWavData bytes.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSetCodecFormatWavData(short nEditor, byte[] pWavData, int sizeWavData);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSetCodecFormatWavData(short nEditor, IntPtr pWavData, int sizeWavData);

        /// <summary>
        /// The encoding descriptors are passed without ref, so this call never reassigns the
        /// caller's variable. The settings imports further down take their structs by ref instead.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSetEditorEncodingParameters(short nEditor, EDITOR_ENCODING_DESC struEncodingDesc);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSetEditorEncodingParametersAacPlus(short nEditor, EDITOR_ENCODING_AACP_DESC struEncodingDesc);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSetEditorEncodingParametersMp2(short nEditor, EDITOR_ENCODING_MP2_DESC struEncodingDesc);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSetEditorEncodingParametersOpus(short nEditor, EDITOR_ENCODING_OPUS_DESC struEncodingDesc);

        /// <summary>
        /// The window type is an int here, while djSetFeedbackHwnd takes it as a short. The picture
        /// handle in the FromHandle form is an int value.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSetFeedbackBackPictureFromFile(short nEditor, int nWindowType, string strPathname);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSetFeedbackBackPictureFromHandle(short nEditor, int nWindowType, int hBitmap);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSetFeedbackHwnd(short nEditor, short nWindowType, IntPtr hWndTarget);

        /// <summary>
        /// Takes only a folder path as ANSI, with no editor value.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSetFolderForTempFiles(string strPath);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSetMiscEncodingModes(short nEditor, ENCODING_MODES_DESC struEncodingModes);

        /// <summary>
        /// Setter for the volume read by djGetPlayerVolume, with the same nScaleType argument.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSetPlayerVolume(short nEditor, float fVolume, short nScaleType);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSetRawEndianness(short nEditor, short nEndian);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSetRewindOnEOF(short nEditor, bool bRewind);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djShowFeedback(short nEditor, int nWindowType, bool bShow);

        /// <summary>
        /// Each composer item added is given an id through ref int nUniqueId. That id is the key
        /// for every ItemXxx import below, so the caller has to keep it.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorAddDtmfString(short nEditor, string strFriendlyName, short nChannel, string strDtmf, int nToneDurationMs, int nSilenceDurationMs, int nFadeInMs, int nFadeOutMs, float fAmplitude, int nOffsetMs, ref int nUniqueId);

        /// <summary>
        /// The Unicode file adders pass the friendly name and path as UTF-16. The remaining strings
        /// in the composer set cross as ANSI.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll", CharSet = CharSet.Unicode)]
        static extern short djSoundComposerEditorAddFileRawW(short nEditor, string strFriendlyName, short nChannel, string strPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);

        [DllImport("AdjRenvatecEng.dll", CharSet = CharSet.Unicode)]
        static extern short djSoundComposerEditorAddFileW(short nEditor, string strFriendlyName, short nChannel, string strPathname, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorAddInstance(short nEditor, string strFriendlyName, short nChannel, int hWndEditorCtrl, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);

        /// <summary>
        /// The byte[] overload pins the data, and the IntPtr overload takes caller-owned memory.
        /// Both report the new item id through ref.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorAddMemory(short nEditor, string strFriendlyName, short nChannel, byte[] pBuffer, int nBufferLength, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorAddMemory(short nEditor, string strFriendlyName, short nChannel, IntPtr pBuffer, int nBufferLength, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorAddMemoryRaw(short nEditor, string strFriendlyName, short nChannel, byte[] pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorAddMemoryRaw(short nEditor, string strFriendlyName, short nChannel, IntPtr pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);

        /// <summary>
        /// Noise, sliding-tone, speech and tone items each take their own generation arguments,
        /// then an amplitude, an offset in milliseconds and the ref id.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorAddNoise(short nEditor, string strFriendlyName, short nChannel, short nNoiseType, float fReserved, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorAddSlidingTone(short nEditor, string strFriendlyName, short nChannel, short nWaveType, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, int nDurationMs, int nFadeInMs, int nFadeOutMs, int nOffsetMs, ref int nUniqueId);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorAddSpeechFromFile(short nEditor, string strFriendlyName, short nChannel, string strPathname, int nVoice, float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorAddSpeechFromString(short nEditor, string strFriendlyName, short nChannel, string strTextToSpeech, int nVoice, float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorAddTone(short nEditor, string strFriendlyName, short nChannel, short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorItemDtmfStringSet(short nEditor, int nUniqueId, string strDtmf, int nToneDurationMs, int nSilenceDurationMs, int nFadeInMs, int nFadeOutMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorItemEnable(short nEditor, int nUniqueId, bool bEnable);

        /// <summary>
        /// bEnabled is a ref bool, so the result crosses back as a 4-byte BOOL.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorItemIsEnabled(short nEditor, int nUniqueId, ref bool bEnabled);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorItemRemove(short nEditor, int nUniqueId);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorItemSoundFileDownmixToMonoGet(short nEditor, int nUniqueId, ref bool bDownMixToMono);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorItemSoundFileDownmixToMonoSet(short nEditor, int nUniqueId, bool bDownMixToMono);

        /// <summary>
        /// The item's duration in milliseconds comes back through ref.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorItemSoundFileDurationGet(short nEditor, int nUniqueId, ref int nDurationMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorItemSoundFileLoadRangeGet(short nEditor, int nUniqueId, ref int nStartPositionMs, ref int nEndPositionMs);

        /// <summary>
        /// Sets the load range in milliseconds for the item id; LoadRangeGet above reads the same
        /// two values through refs.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorItemSoundFileLoadRangeSet(short nEditor, int nUniqueId, int nStartPositionMs, int nEndPositionMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorItemSoundFileLoopGet(short nEditor, int nUniqueId, ref short nLoops);

        /// <summary>
        /// The loop count is a short, read back through a ref short by the getter above.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorItemSoundFileLoopSet(short nEditor, int nUniqueId, short nLoops);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorItemSoundFileOriginalChannelsGet(short nEditor, int nUniqueId, ref short nChannels);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorItemSoundFileStretch(short nEditor, int nUniqueId, int nDurationMs);

        /// <summary>
        /// Returns a long. nLength is passed by value, so the native side learns the buffer size
        /// but cannot report a different one through it.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern long djSoundComposerEditorItemSoundFileTempPathGet(short nEditor, int nUniqueId, [In, Out] char[] name, int nLength);

        /// <summary>
        /// Fade settings come back through six ref ints: length, curve type and two points. bFadeIn
        /// picks which fade is read.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorItemSoundFileVolumeFadingGet(short nEditor, int nUniqueId, bool bFadeIn, ref int nFadeLengthMs, ref int nCurveType, ref int nLeftX, ref int nLeftY, ref int nRightX, ref int nRightY);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorItemSoundFileVolumeFadingRemove(short nEditor, int nUniqueId, bool bFadeIn);

        /// <summary>
        /// Sets a fade with the same values the getter returns, except that the curve type is a
        /// short here.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorItemSoundFileVolumeFadingSet(short nEditor, int nUniqueId, bool bFadeIn, int nFadeLengthMs, short nCurveType, int nLeftX, int nLeftY, int nRightX, int nRightY);

        /// <summary>
        /// Volume slides are sub-items with their own id, returned through ref. That id keys the
        /// slide Get and Remove calls within the item.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorItemSoundFileVolumeSlidingAdd(short nEditor, int nUniqueId, int nSlideStartPosMs, int nSlideLengthMs, float fVolumeAmpltudeStart, float fVolumeAmpltudeEnd, ref int nVolumeSlidingUniqueId);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorItemSoundFileVolumeSlidingGet(short nEditor, int nUniqueId, int nVolumeSlidingUniqueId, ref int nSlideStartPosMs, ref int nSlideLengthMs, ref float fVolumeAmpltudeStart, ref float fVolumeAmpltudeEnd);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorItemSoundFileVolumeSlidingNumGet(short nEditor, int nUniqueId, ref int nVolumeSlidingNum);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorItemSoundFileVolumeSlidingRemove(short nEditor, int nUniqueId, int nVolumeSlidingUniqueId);

        /// <summary>
        /// Maps an index to a slide id, so the slides can be listed by counting with
        /// VolumeSlidingNumGet and then fetching each id.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorItemSoundFileVolumeSlidingUniqueIdGet(short nEditor, int nUniqueId, int nIndex, ref int nVolumeSlidingUniqueId);

        /// <summary>
        /// Maps an index below the count from djSoundComposerEditorItemsCountGet to an item id.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorItemUniqueIdGet(short nEditor, int nItem, ref int nUniqueId);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorItemsCountGet(short nEditor, ref int nItems);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorSoundCreate(short nEditor);

        /// <summary>
        /// Prepare takes the sample rate and channel count for the composition, and Create takes
        /// only the editor value.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundComposerEditorSoundPrepare(short nEditor, int nSampleRate, short nChannels);

        /// <summary>
        /// The composite tone sequence is Prepare with a rate and channel count, then AddNewTone
        /// for each tone, then Generate with fade-in and fade-out lengths.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorEditorCompositeToneAddNewTone(short nEditor, short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, short nChannel);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorEditorCompositeToneGenerate(short nEditor, int nFadeInMs, int nFadeOutMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorEditorCompositeTonePrepare(short nEditor, int nSampleRate, short nChannels);

        /// <summary>
        /// The one-shot generators take the sample rate and channel count directly, followed by
        /// their own tone, noise or speech arguments and fade lengths.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorEditorCreateDtmfString(short nEditor, string strDtmf, int nSampleRate, short nChannels, int nToneDurationMs, int nSilenceDurationMs, int nFadeInMs, int nFadeOutMs, float fAmplitude);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorEditorCreateNoise(short nEditor, short nNoiseType, int nSampleRate, short nChannels, float fReserved, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorEditorCreateSlidingTone(short nEditor, short nWaveType, int nSampleRate, short nChannels, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, int nDurationMs, int nFadeInMs, int nFadeOutMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorEditorCreateSpeechFromFile(short nEditor, int nSampleRate, short nChannels, string strPathname, int nVoice, float fAmplitude, bool bRemoveFinalSilence);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorEditorCreateSpeechFromString(short nEditor, int nSampleRate, short nChannels, string strTextToSpeech, int nVoice, float fAmplitude, bool bRemoveFinalSilence);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorEditorCreateTone(short nEditor, short nWaveType, int nSampleRate, short nChannels, float fFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs);

        /// <summary>
        /// The StreamChannel and StreamElement imports are keyed by an int unique id and come as
        /// Get/Set pairs: the getters write through refs and the setters take plain values.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamChannelAmplitudeGet(short nEditor, int nUniqueId, ref float fAmplitude);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamChannelAmplitudeSet(short nEditor, int nUniqueId, float fAmplitude);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamChannelFrequencyGet(short nEditor, int nUniqueId, ref float fFrequency);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamChannelFrequencySet(short nEditor, int nUniqueId, float fFrequency);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamElementChannelGet(short nEditor, int nUniqueId, ref short nChannel);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamElementChannelSet(short nEditor, int nUniqueId, short nChannel);

        /// <summary>
        /// The DTMF text is copied into an ANSI char[] whose length is passed by value as
        /// nDtmfLength. djSoundGeneratorStreamElementDtmfStringGetLength reports that length first
        /// through ref.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamElementDtmfStringGet(short nEditor, int nUniqueId, [In, Out] char[] pDtmfString, int nDtmfLength, ref int nToneDurationMs, ref int nSilenceDurationMs, ref int nFadeInMs, ref int nFadeOutMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamElementDtmfStringGetLength(short nEditor, int nUniqueId, ref int nDtmfLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamElementDurationGet(short nEditor, int nUniqueId, ref int nDurationMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamElementDurationSet(short nEditor, int nUniqueId, int nDurationMs);

        /// <summary>
        /// Returns a long. nLength is a ref, so the native side can read the buffer length the
        /// caller passes and overwrite it.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern long djSoundGeneratorStreamElementFriendlyNameGet(short nEditor, int nUniqueId, [In, Out] char[] name, ref int nLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamElementFriendlyNameSet(short nEditor, int nUniqueId, string strFriendlyName);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamElementNoiseTypeGet(short nEditor, int nUniqueId, ref int nType);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamElementNoiseTypeSet(short nEditor, int nUniqueId, short nType);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamElementOffsetGet(short nEditor, int nUniqueId, ref int nOffsetMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamElementOffsetSet(short nEditor, int nUniqueId, int nOffsetMs);

        /// <summary>
        /// The sliding tone limits are four floats: frequency start and end, and amplitude start
        /// and end.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamElementSlidingToneLimitsGet(short nEditor, int nUniqueId, ref float fFrequencyStart, ref float fFrequencyEnd, ref float fAmplitudeStart, ref float fAmplitudeEnd);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamElementSlidingToneLimitsSet(short nEditor, int nUniqueId, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamElementSlidingToneTypeGet(short nEditor, int nUniqueId, ref int nType);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamElementSlidingToneTypeSet(short nEditor, int nUniqueId, short nType);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamElementSpeechFileSet(short nEditor, int nUniqueId, string strPathname);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamElementSpeechStringSet(short nEditor, int nUniqueId, string strTextToSpeech);

        /// <summary>
        /// isFile comes back as a ref int alongside the ANSI speech text buffer. nSpeechLength is
        /// also a ref.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamElementSpeechTextGet(short nEditor, int nUniqueId, ref int isFile, [In, Out] char[] pSpeechString, ref int nSpeechLength);

        /// <summary>
        /// Reports the speech text length through ref, which can be used to size the buffer for
        /// SpeechTextGet.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamElementSpeechTextGetLength(short nEditor, int nUniqueId, ref int nSpeechLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamElementSpeechVoiceGet(short nEditor, int nUniqueId, ref int nVoice);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamElementSpeechVoiceSet(short nEditor, int nUniqueId, int nVoice);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamElementToneTypeGet(short nEditor, int nUniqueId, ref int nType);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamElementToneTypeSet(short nEditor, int nUniqueId, short nType);

        /// <summary>
        /// Reads only the element type. There is no setter for it in this set.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundGeneratorStreamElementTypeGet(short nEditor, int nUniqueId, ref int nType);

        /// <summary>
        /// Peaks are saved to and loaded from an ANSI path. The memory loader takes a byte[] or an
        /// IntPtr.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundWaveformPeaksLoad(short nEditor, string strPathname);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundWaveformPeaksLoadFromMemory(short nEditor, byte[] pBuffer, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundWaveformPeaksLoadFromMemory(short nEditor, IntPtr pBuffer, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSoundWaveformPeaksSave(short nEditor, string strPathname);

        /// <summary>
        /// The spectrum settings structs are passed by ref in both directions, so their layout must
        /// match the native structs.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSpectrumEnhGetGeneralSettings(short nEditor, ref SPECTR_ENH_GENERAL_SETTINGS_DLL st);

        /// <summary>
        /// Also fills an ADJ_LOGFONT_DLL struct and an ANSI face-name buffer whose length is a ref
        /// int.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSpectrumEnhGetRulersSettings(short nEditor, ref SPECTR_ENH_RULERS_SETTINGS_DLL st, ref ADJ_LOGFONT_DLL stFont, [In, Out] char[] strFaceName, ref int nSize);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSpectrumEnhGetWaveSettings(short nEditor, ref SPECTR_ENH_WAVE_SETTINGS_DLL st);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSpectrumEnhMove(short nEditor, int nLeft, int nTop, int nWidth, int nHeight);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSpectrumEnhSetGeneralSettings(short nEditor, ref SPECTR_ENH_GENERAL_SETTINGS_DLL st);

        /// <summary>
        /// The setter takes the font as an int handle value rather than the font struct that the
        /// getter fills.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSpectrumEnhSetRulersSettings(short nEditor, ref SPECTR_ENH_RULERS_SETTINGS_DLL st, int hFontText);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djSpectrumEnhSetWaveSettings(short nEditor, ref SPECTR_ENH_WAVE_SETTINGS_DLL st);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djStopRealTimeClock();

        /// <summary>
        /// Only the address crosses, so the caller must allocate enough memory at pPeakLevels for
        /// what the native side writes. Nothing in this declaration checks its size.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djStreamPeakLevelsGet(short nEditor, IntPtr pPeakLevels, int nLengthInMs, bool bRms, bool bStereo, short nScaleType);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTagsAllSaveChanges();

        /// <summary>
        /// Analyses a file by ANSI path, or the sound in an editor through the next import. The
        /// other tag imports take no file or editor argument.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTagsAnalyzeFile(string strPathname);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTagsAnalyzeFromEditor(short nEditor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTagsGetAllFramesCount(short nTagType);

        /// <summary>
        /// The common field is selected by a short and copied back into chrs under ANSI conversion.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djTagsGetCommonField(short nField, [In, Out] char[] chrs, ref int nCount);

        /// <summary>
        /// Reads one frame by tag type and index. nBufferLength is passed by value and must not
        /// exceed chrs.Length.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djTagsGetUniqueFrame(short nTagType, short nFrameIndex, [In, Out] char[] chrs, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTagsSetCommonField(short nField, string strText);

        /// <summary>
        /// Each TrackBoard add reports a new item id through ref int nUniqueId. Offsets and ranges
        /// are in milliseconds, and bValue crosses as a 4-byte BOOL.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardAddFile(short nEditor, string strFriendlyName, short nTrack, string strPathname, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId, bool bValue);

        /// <summary>
        /// The raw form inserts the encoding, byte order, frequency and channel count between the
        /// path and the offset.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardAddFileRaw(short nEditor, string strFriendlyName, short nTrack, string strPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId, bool bValue);

        /// <summary>
        /// The speech adders take a voice index and a bool that removes final silence, each
        /// crossing as stated, plus the same ref id.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardAddSpeechFromFile(short nEditor, string strFriendlyName, short nTrack, string strPathname, int nVoice, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId, bool bValue);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardAddSpeechFromString(short nEditor, string strFriendlyName, short nTrack, string strTextToSpeech, int nVoice, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId, bool bValue);

        /// <summary>
        /// Creates the board inside the IntPtr parent window at the given rectangle, with an int
        /// colour, an initial duration in milliseconds and a short track count.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardCreateDotNet(short nEditor, IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight, int nColor, int nInitialDurationMs, short nTracks);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardCurrentDurationGet(short nEditor, ref int nDurationMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardDestroy(short nEditor);

        /// <summary>
        /// The two separator strings cross as ANSI. The short sets the millisecond digits, and the
        /// bools cross as 4-byte BOOLs.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardFormattedTimeSettings(short nEditor, bool bShowHour, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits, bool bRemoveZeroes);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardFreeMemory(short nEditor);

        /// <summary>
        /// The display range and display width come back through two ref ints each.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardGetDisplayRange(short nEditor, ref int nBeginPosInMs, ref int nEndPosInMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardGetDisplayWidth(short nEditor, ref int nWidthInMs, ref int nWidthInPixels);

        /// <summary>
        /// The general, scrollbar and waveform settings are single structs by ref. The item and
        /// ruler settings also fill a font struct and a face-name buffer.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardGetGeneralSettings(short nEditor, ref TRACKSBOARD_GENERAL_SETTINGS_DLL tbGS);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardGetItemSettings(short nEditor, ref TRACKSBOARD_ITEM_SETTINGS_DLL tbIS, ref ADJ_LOGFONT_DLL tbIFS, [In, Out] char[] pszFaceNameBlock, ref int nBlockSize);

        /// <summary>
        /// bPlayHeadAvailable is a ref bool (a 4-byte BOOL) returned together with the position in
        /// milliseconds.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardGetPlayHeadPosition(short nEditor, ref bool bPlayHeadAvailable, ref int nPosInMs);

        /// <summary>
        /// nIdRectangle picks the rectangle, and the two int ids qualify it; four refs receive the
        /// rectangle.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardGetRectangle(short nEditor, short nIdRectangle, int nFirstId, int nSecondId, ref int nLeft, ref int nTop, ref int nWidth, ref int nHeight);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardGetRulersSettings(short nEditor, ref TRACKSBOARD_RULERS_SETTINGS_DLL tbRULS, ref ADJ_LOGFONT_DLL tbRULFS, [In, Out] char[] pszFaceNameBlock, ref int nBlockSize);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardGetScrollbarsSettings(short nEditor, ref TRACKSBOARD_SCROLLBARS_SETTINGS_DLL tbSBS);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardGetWaveSettings(short nEditor, ref TRACKSBOARD_WAVEFORM_SETTINGS_DLL tbWFS);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemAmplitudeGet(short nEditor, int nUniqueId, ref float fAmplitude);

        /// <summary>
        /// bAutoRefresh appears on many TrackBoard setters and crosses as a 4-byte BOOL.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemAmplitudeSet(short nEditor, int nUniqueId, float fAmplitude, bool bAutoRefresh);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemAttachAll(short nEditor, short nTrack);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemAttachToPrevious(short nEditor, int nUniqueId);

        /// <summary>
        /// nTotalClones is an int count, and three bools decide which properties the clones share.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemClone(short nEditor, int nUniqueId, int nTotalClones, bool bSameVolumePoints, bool bSameAmplitude, bool bSameFading);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemCompose(short nEditor, int nUniqueId);

        /// <summary>
        /// Two refs receive the loaded and the original durations of the item.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemDurationGet(short nEditor, int nUniqueId, ref int nLoadedDurationMs, ref int nOriginalDurationMs);

        /// <summary>
        /// Returns an int. nBlockSize is a ref passed with the ANSI name buffer.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djTrackBoardItemFriendlyNameGet(short nEditor, int nUniqueId, [In, Out] char[] pszFriendlyNameBlock, ref int nBlockSize);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemFriendlyNameSet(short nEditor, int nUniqueId, string strFriendlyName);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemIndexGet(short nEditor, int nUniqueId, ref int nIndex);

        /// <summary>
        /// bIsTrack selects whether nUniqueId is read as a track or an item, and the mute state
        /// comes back through a ref bool.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemMuteGet(short nEditor, bool bIsTrack, int nUniqueId, ref bool bIsMuted);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemMuteSet(short nEditor, bool bIsTrack, int nUniqueId, bool bMuted);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemOffsetGet(short nEditor, int nUniqueId, ref int nOffsetMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemOffsetSet(short nEditor, int nUniqueId, int nOffsetMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemRemove(short nEditor, int nUniqueId);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemSelect(short nEditor, int nUniqueId);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemSoundFileLoadRangeGet(short nEditor, int nUniqueId, ref int nStartPositionMs, ref int nEndPositionMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemSoundFileLoadRangeSet(short nEditor, int nUniqueId, int nStartPositionMs, int nEndPositionMs, bool bAutoRefresh);

        /// <summary>
        /// The pathname and temp-path getters use the same ANSI buffer-and-ref-size pattern as the
        /// friendly-name getter.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djTrackBoardItemSoundFilePathnameGet(short nEditor, int nUniqueId, [In, Out] char[] pszPathnameBlock, ref int nBlockSize);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djTrackBoardItemSoundFileTempPathGet(short nEditor, int nUniqueId, [In, Out] char[] pszPathnameBlock, ref int nBlockSize);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemSpeakerGet(short nEditor, int nUniqueId, ref int nSpeaker);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemSpeakerSet(short nEditor, int nUniqueId, int nSpeaker);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemSpeechFileSet(short nEditor, int nUniqueId, string strPathname);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemSpeechStringSet(short nEditor, int nUniqueId, string strTextToSpeech);

        /// <summary>
        /// bIsFile comes back as a ref bool together with the text buffer, and nBufferLength is a
        /// ref.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemSpeechTextGet(short nEditor, int nUniqueId, ref bool bIsFile, [In, Out] char[] pszTextBlockBlock, ref int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemSpeechTextGetLength(short nEditor, int nUniqueId, ref int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemSpeechVoiceGet(short nEditor, int nUniqueId, ref int nVoice);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemSpeechVoiceSet(short nEditor, int nUniqueId, int nVoice);

        /// <summary>
        /// Splits the item at a position in milliseconds.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemSplit(short nEditor, int nUniqueId, int nPositionMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemStretchDuration(short nEditor, int nUniqueId, int nNewDurationMs);

        /// <summary>
        /// The track comes back as a ref short, and the setter below takes a short.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemTrackGet(short nEditor, int nUniqueId, ref short nTrack);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemTrackSet(short nEditor, int nUniqueId, short nTrack);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemTypeGet(short nEditor, int nUniqueId, ref int nType);

        /// <summary>
        /// Maps an index below the count from djTrackBoardItemsCountGet to an item id.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemUniqueIdGet(short nEditor, int nItem, ref int nUniqueId);

        /// <summary>
        /// Fade values come back through six ref ints, as in the composer getter.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemVolumeFadingGet(short nEditor, int nUniqueId, bool bFadeIn, ref int nFadeLengthMs, ref int nCurveType, ref int nLeftX, ref int nLeftY, ref int nRightX, ref int nRightY);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemVolumeFadingRemove(short nEditor, int nUniqueId, bool bFadeIn, bool bAutoRefresh);

        /// <summary>
        /// References a curve designer by id. The Ex form below passes the two curve points as ints
        /// instead.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemVolumeFadingSet(short nEditor, int nUniqueId, bool bFadeIn, int nFadeLengthMs, short nCurveType, int nDesignerUniqueId, bool bAutoRefresh);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemVolumeFadingSetEx(short nEditor, int nUniqueId, bool bFadeIn, int nFadeLengthMs, short nCurveType, int nLeftX, int nLeftY, int nRightX, int nRightY, bool bAutoRefresh);

        /// <summary>
        /// The friendly name crosses as ANSI. nValue and nValue2 are ints passed through unchanged.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemVolumePointAdd(short nEditor, int nUniqueId, int nPositionMs, float fAmplitude, string strFriendlyName, int nValue, int nValue2);

        /// <summary>
        /// Volume points are addressed by an index within an item. Their count comes from
        /// djTrackBoardItemVolumePointCountGet.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemVolumePointAmplitudeGet(short nEditor, int nUniqueId, int nIndex, ref float fAmplitude);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemVolumePointAmplitudeSet(short nEditor, int nUniqueId, int nIndex, float fAmplitude, bool bAutoRefresh);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemVolumePointApply(short nEditor, int nUniqueId);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemVolumePointCountGet(short nEditor, int nUniqueId, ref int nCount);

        /// <summary>
        /// The curve points come back as ref shorts here, while the fade getters above use ref
        /// ints.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemVolumePointCurveGet(short nEditor, int nUniqueId, int nIndex, ref int nCurveType, ref short nLeftX, ref short nLeftY, ref short nRightX, ref short nRightY);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemVolumePointCurveSet(short nEditor, int nUniqueId, int nIndex, short nCurveType, int nDesignerUniqueId, bool bAutoRefresh);

        /// <summary>
        /// The curve points are passed as shorts, matching the getter above.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemVolumePointCurveSetEx(short nEditor, int nUniqueId, int nIndex, short nCurveType, short nLeftX, short nLeftY, short nRightX, short nRightY, bool bAutoRefresh);

        /// <summary>
        /// Returns an int and fills an ANSI name buffer whose size is a ref int.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djTrackBoardItemVolumePointFriendlyNameGet(short nEditor, int nUniqueId, int nIndex, [In, Out] char[] pszFriendlyNameBlock, ref int nBlockSize);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemVolumePointFriendlyNameSet(short nEditor, int nUniqueId, int nIndex, string strFriendlyName);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemVolumePointPositionGet(short nEditor, int nUniqueId, int nIndex, ref int nPositionMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemVolumePointPositionSet(short nEditor, int nUniqueId, int nIndex, int nPositionMs, bool bAutoRefresh);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemVolumePointRemove(short nEditor, int nUniqueId, int nIndex);

        /// <summary>
        /// The selected point's index comes back through ref.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemVolumePointSelectedGet(short nEditor, int nUniqueId, ref int nIndex);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardItemsCountGet(short nEditor, ref int nItems);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardLoadSettings(short nEditor, string strPathname);

        /// <summary>
        /// Reads settings from a byte[], which is pinned for the call. nLength must not exceed the
        /// array length.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardLoadSettingsFromBuffer(short nEditor, byte[] bytes, int nLength);

        /// <summary>
        /// Reports what lies under pixel xPos, yPos through four refs: a rectangle id, a track
        /// number, an item id and a volume point index.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardMouseActionRectangleGet(short nEditor, int xPos, int yPos, ref short nRect, ref short nNumTrack, ref int nItemUniqueId, ref int nItemVolumePointIndex);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardMove(short nEditor, int nLeft, int nTop, int nWidth, int nHeight);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardRefresh(short nEditor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardRemoveFinalUnusedSpace(short nEditor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardRemoveInitialUnusedSpace(short nEditor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardSaveSettings(short nEditor, string strPathname);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardScroll(short nEditor, bool bHorizontal, int nAmount);

        /// <summary>
        /// The session is saved to and loaded from an ANSI path.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardSessionLoad(short nEditor, string strPathname);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardSessionSave(short nEditor, string strPathname);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardSetBackPictureFromFile(short nEditor, string strPathname, short nMode);

        /// <summary>
        /// The bitmap handle is an IntPtr here, while the analyzer's FromHandle import takes an
        /// int.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardSetBackPictureFromHandle(short nEditor, IntPtr hBitmap, short nMode);

        /// <summary>
        /// Both cursors cross as IntPtr handles with no conversion.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardSetCursors(short nEditor, short nCursorMode, IntPtr hCursorResize, IntPtr hCursorPan);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardSetDisplayRange(short nEditor, int nBeginPosInMs, int nEndPosInMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardSetGeneralSettings(short nEditor, ref TRACKSBOARD_GENERAL_SETTINGS_DLL tbGS);

        /// <summary>
        /// The item and ruler setters take the font as an IntPtr handle, while their getters fill a
        /// font struct and a face-name buffer.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardSetItemSettings(short nEditor, ref TRACKSBOARD_ITEM_SETTINGS_DLL tbIS, IntPtr hFont);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardSetPlayHeadLineWidth(short nEditor, short nWidthInPixels);

        /// <summary>
        /// bPlayHeadAvailable crosses as a 4-byte BOOL together with the position in milliseconds.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardSetPlayHeadPosition(short nEditor, bool bPlayHeadAvailable, int nPosInMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardSetRulersSettings(short nEditor, ref TRACKSBOARD_RULERS_SETTINGS_DLL tbRULS, IntPtr hFont);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardSetScrollbarsSettings(short nEditor, ref TRACKSBOARD_SCROLLBARS_SETTINGS_DLL tbSBS);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardSetWaveSettings(short nEditor, ref TRACKSBOARD_WAVEFORM_SETTINGS_DLL tbWFS);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardShow(short nEditor, bool bShow);

        /// <summary>
        /// The speaker count is read through a ref short and set as a short.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardSpeakersNumGet(short nEditor, ref short nSpeakers);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardSpeakersNumSet(short nEditor, short nSpeakers);

        /// <summary>
        /// Tracks are added and removed by a short index. The lock imports below take the track as
        /// an int.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardTrackAdd(short nEditor, short nIndex);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardTrackDurationGet(short nEditor, short nTrack, ref int nDurationMs);

        /// <summary>
        /// The lock state comes back as a ref bool, which crosses as a 4-byte BOOL.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardTrackLockGet(short nEditor, int nTrack, ref bool bIsLocked);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardTrackLockSet(short nEditor, int nTrack, bool bLocked);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardTrackRemove(short nEditor, short nIndex);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardTracksCountGet(short nEditor, ref short nTracks);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardViewModeGet(short nEditor, ref int nMode);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardViewModeSet(short nEditor, short nMode);

        /// <summary>
        /// bHorizontal picks the axis, and nDirection is an int passed through unchanged.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardZoom(short nEditor, bool bHorizontal, int nDirection);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djTrackBoardZoomToFullSound(short nEditor);

        /// <summary>
        /// The editor information is filled into a by-ref VstEditorInfo_DLL, whose layout must
        /// match the native struct.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djVSTEditorGetInfo(short nEditor, int nIdVST, ref VstEditorInfo_DLL vstEditorInfo_DLL);

        /// <summary>
        /// Moves the VST editor window to a new left and top position for the VST id.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djVSTEditorMove(short nEditor, int nIdVST, int leftPos, int topPos);

        /// <summary>
        /// Shows or hides the VST editor inside the IntPtr parent window at the given position.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djVSTEditorShowForEditing(short nEditor, int nIdVST, bool bShow, IntPtr hWndParent, int leftPos, int topPos);

        /// <summary>
        /// Takes only the VST id, with no editor value, unlike the other VST imports.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djVSTFree(int nIdVST);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djVSTGetInfo(short nEditor, int nIdVST, ref VstEffectInfo_DLL vstEffectInfo_DLL);

        /// <summary>
        /// Returns an int and fills an ANSI buffer whose length is a uint, with nInfo selecting the
        /// field.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djVSTGetInfoStringDotNet(short nEditor, int nIdVST, short nInfo, [In, Out] char[] pszInfo, uint nBufferLength);

        /// <summary>
        /// Returns the int id that every other VST import takes as nIdVST. The path crosses as
        /// ANSI.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djVSTLoad(short nEditor, string strPathname);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djVSTProgramGetCurrent(short nEditor, int nIdVST);

        /// <summary>
        /// Programs are addressed by a short index below djVSTProgramsGetCount. Names come back in
        /// an ANSI buffer with a uint length.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djVSTProgramNameGetDotNet(short nEditor, int nIdVST, short nProgramIndex, [In, Out] char[] pszName, uint nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djVSTProgramNameSet(short nEditor, int nIdVST, short nProgramIndex, string strName);

        /// <summary>
        /// Parameter values are floats. The getters write through ref float, and the setter takes a
        /// plain float.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djVSTProgramParamGetDefaultValue(short nEditor, int nIdVST, short nProgramIndex, short nParamIndex, ref float fValue);

        /// <summary>
        /// nInfo selects which parameter text is written into the ANSI buffer.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djVSTProgramParamGetInfoDotNet(short nEditor, int nIdVST, short nProgramIndex, short nParamIndex, short nInfo, [In, Out] char[] pszInfo, uint nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djVSTProgramParamGetValue(short nEditor, int nIdVST, short nProgramIndex, short nParamIndex, ref float fValue);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djVSTProgramParamSetValue(short nEditor, int nIdVST, short nProgramIndex, short nParamIndex, float fValue);

        /// <summary>
        /// Returns the parameter count for one program as a short, so parameter indexes run from
        /// zero to one less than this count.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djVSTProgramParamsGetCount(short nEditor, int nIdVST, short nProgramIndex);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djVSTProgramSetCurrent(short nEditor, int nIdVST, short nProgramIndex);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djVSTProgramsGetCount(short nEditor, int nIdVST);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djVideoAudioTrackExtractAbort(short nEditor);

        /// <summary>
        /// Adds a point at a float percentage position with a float level read through nScaleType.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djVolumeAutomationAddPoint(short nEditor, float fPositionPerc, float fVolumeLevel, short nScaleType);

        /// <summary>
        /// The Custom form takes a name, a position unit, and two curve points as ints.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djVolumeAutomationAddPointCustom(short nEditor, string strName, short nPosUnit, float fPosition, float fVolumeLevel, short nScaleType, int nLeftX, int nLeftY, int nRightX, int nRightY);

        /// <summary>
        /// The Ex form identifies the curve by a short type and a curve editor id.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djVolumeAutomationAddPointEx(short nEditor, string strName, short nPosUnit, float fPosition, float fVolumeLevel, short nScaleType, short nCurveType, int nCurveEditorUniqueId);

        /// <summary>
        /// Two refs receive the position and level of the point at the index given.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djVolumeAutomationGetPointParams(short nEditor, int nIndexVolumePoint, ref float fPositionPerc, ref float fVolumeLevel, short nScaleType);

        /// <summary>
        /// Reads a named point, where strName crosses as ANSI. Position, level and curve type come
        /// back through refs.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djVolumeAutomationGetPointParamsEx(short nEditor, string strName, short nPosUnit, ref float fPosition, ref float fVolumeLevel, short nScaleType, ref short nCurveType);

        /// <summary>
        /// Returns the number of points as an int; indexes passed to the index-based imports stay
        /// below it.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djVolumeAutomationGetPoints(short nEditor);

        /// <summary>
        /// The point set is saved to and loaded from an ANSI file name.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djVolumeAutomationLoad(short nEditor, string strFileName);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djVolumeAutomationRemovePoint(short nEditor, int nIndexVolumePoint);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djVolumeAutomationReset(short nEditor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djVolumeAutomationSave(short nEditor, string strFileName);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djVolumeAutomationSetPointParams(short nEditor, int nIndexVolumePoint, float fPositionPerc, float fVolumeLevel, short nScaleType);

        /// <summary>
        /// Updates a named point with the same arguments the Ex adder takes.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djVolumeAutomationSetPointParamsEx(short nEditor, string strName, short nPosUnit, float fPosition, float fVolumeLevel, short nScaleType, short nCurveType, int nCurveEditorUniqueId);

        /// <summary>
        /// nBufferLength is passed by ref, so the native side can both read the buffer size and
        /// write a length back. The byte[] form is pinned, and the IntPtr form uses caller memory.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWAVBextChunkGetBinaryField(short nFieldId, byte[] buffer, ref int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWAVBextChunkGetBinaryField(short nFieldId, IntPtr buffer, ref int nBufferLength);

        /// <summary>
        /// The bext text fields follow the IntPtr and char[] getter pattern, selected by a short
        /// field id.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djWAVBextChunkGetTextField(short nFieldId, IntPtr hHandle, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djWAVBextChunkGetTextField(short nFieldId, [In, Out] char[] chrs, ref int nCount);

        /// <summary>
        /// All three chunk-removal imports take one bool, which crosses as a 4-byte BOOL.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWAVBextChunkRemove(bool bValue);

        /// <summary>
        /// Writes nBufferLength bytes into the binary field from a pinned byte[] or from caller
        /// memory.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWAVBextChunkSetBinaryField(short nFieldId, byte[] buffer, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWAVBextChunkSetBinaryField(short nFieldId, IntPtr buffer, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWAVBextChunkSetTextField(short nFieldId, string strText);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djWAVCartChunkGetTextField(short nFieldId, IntPtr hHandle, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djWAVCartChunkGetTextField(short nFieldId, [In, Out] char[] chrs, ref int nCount);

        /// <summary>
        /// Fills a position in samples through ref together with the ANSI text buffer.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djWAVCartChunkGetTimerField(short nFieldId, ref int nPositionInSamples, [In, Out] char[] chrs, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWAVCartChunkRemove(bool bValue);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWAVCartChunkSetTextField(short nFieldId, string strText);

        /// <summary>
        /// strFourccId crosses as an ANSI string together with the position in samples.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWAVCartChunkSetTimerField(short nFieldId, string strFourccId, int nPositionInSamples);

        /// <summary>
        /// The display chunk text uses the same IntPtr and char[] pair, without a field id.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djWAVDisplayChunkGetText(IntPtr hHandle, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djWAVDisplayChunkGetText([In, Out] char[] chrs, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWAVDisplayChunkSetText(string strText);

        /// <summary>
        /// LIST INFO fields are selected by an ANSI frame-id string.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djWAVListInfoChunkGetTextField(string strFrameId, IntPtr hHandle, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djWAVListInfoChunkGetTextField(string strFrameId, [In, Out] char[] chrs, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWAVListInfoChunkRemove(bool bValue);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWAVListInfoChunkSetTextField(string strFrameId, string strText);

        /// <summary>
        /// Parameterless, so it writes only what the WAV chunk setters above have already stored in
        /// the library.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWAVSaveChanges();

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWMAAllFramesRemove();

        /// <summary>
        /// WMA fields are selected by an ANSI frame-id string with the usual two overloads.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djWMAGetTextField(string strFrameId, IntPtr hHandle, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djWMAGetTextField(string strFrameId, [In, Out] char[] chrs, ref int nCount);

        /// <summary>
        /// The WMA picture imports follow the FLAC set: an int bitmap, a file path, memory, and
        /// size and type through refs.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWMAPictureFrameBitmapGet(short nIndex, ref int nBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWMAPictureFrameBitmapSet(int nBitmap, string strDescription, short nPictureType, short nFormat, int nFormatParameter);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWMAPictureFrameCount();

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWMAPictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWMAPictureFrameFileSet(string strPathname, string strDescription, short nPictureType, bool bIsUrl);

        [DllImport("AdjRenvatecEng.dll")]
        static extern int djWMAPictureFrameInfoGet(short nIndex, short nInfo, [In, Out] char[] chrs, ref int nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWMAPictureFrameMemoryFileGet(short nIndex, byte[] buffer, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWMAPictureFrameMemoryFileGet(short nIndex, IntPtr buffer, int nBufferLength);

        /// <summary>
        /// Sets a picture from memory with a description and a short picture type, from a pinned
        /// byte[] or caller memory.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWMAPictureFrameMemoryFileSet(byte[] buffer, int nBufferLength, string strDescription, short nPictureType);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWMAPictureFrameMemoryFileSet(IntPtr buffer, int nBufferLength, string strDescription, short nPictureType);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWMAPictureFrameRemove(short nIndex);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWMAPictureFrameSizeGet(short nIndex, ref int nSize);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWMAPictureFrameTypeGet(short nIndex, ref int nType);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWMASaveChanges();

        /// <summary>
        /// The WMA text field is written as ANSI and kept until djWMASaveChanges.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWMASetTextField(string strFrameId, string strText);

        /// <summary>
        /// WASAPI devices are addressed by a short index together with an int eRender value, and
        /// those two arguments appear on every WASAPI import.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWasapiDeviceIsFormatSupported(short nDeviceIndex, int eRender, int nFrequency, short nChannels, int nShareMode);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWasapiDeviceIsStarted(short nDeviceIndex, int eRender);

        /// <summary>
        /// The latency comes back in milliseconds through ref.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWasapiDeviceLatencyGet(short nDeviceIndex, int eRender, ref int nLatencyMs);

        /// <summary>
        /// The mute state is read as a ref int and set as a short.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWasapiDeviceMuteGet(short nDeviceIndex, int eRender, ref int nMute);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWasapiDeviceMuteSet(short nDeviceIndex, int eRender, short nMute);

        /// <summary>
        /// The shared format comes back through three refs: frequency, channel count and a format
        /// type.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWasapiDeviceSharedFormatGet(short nDeviceIndex, int eRender, ref int nFrequency, ref short nChannels, ref int nReturnedFormatType);

        /// <summary>
        /// nReturnedFormatType is the short counterpart of the format type written by the
        /// SharedFormatGet import. bExclusive crosses as a 4-byte BOOL.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWasapiDeviceStart(short nDeviceIndex, int eRender, int nSampleRate, short nReturnedFormatType, bool bExclusive, int nBufferLengthMs, int nBufferUpdateTimeMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWasapiDeviceStop(short nDeviceIndex, int eRender, bool bReset);

        /// <summary>
        /// The volume is read through ref float and set as a float, both interpreted through
        /// nScaleType.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWasapiDeviceVolumeGet(short nDeviceIndex, int eRender, short nScaleType, ref float fVolumeLevel);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWasapiDeviceVolumeSet(short nDeviceIndex, int eRender, short nScaleType, float fVolumeLevel);

        /// <summary>
        /// Returns the channel count for one device and render direction.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djWasapiGetDeviceChannelsCount(short nDeviceIndex, int eRender);

        /// <summary>
        /// Fills an ANSI name buffer. nBufferLength must not exceed arrName.Length.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djWasapiGetDeviceDescDotNet(short nDeviceIndex, int eRender, [In, Out] char[] arrName, int nBufferLength);

        /// <summary>
        /// Device indexes are short, so of the int count only devices 0 through 32767 can be
        /// addressed.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djWasapiGetDevicesCount(int eRender);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerAnalyzeSound(short nEditor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerAutoZoomEnable(short nEditor, bool bEnable);

        /// <summary>
        /// Creates the analyzer inside the IntPtr parent window and returns a short, unlike the
        /// scroller creator, which returns an int.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerCreateDotNet(short nEditor, IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight, int nBackColor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerDestroy(short nEditor);

        /// <summary>
        /// nGraphicItemsMask is an int bit mask passed through unchanged.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerEnableGraphicItemsMouseMove(short nEditor, int nGraphicItemsMask, bool bEnable);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerEnableSelection(short nEditor, bool bEnable);

        /// <summary>
        /// Takes no editor value, unlike the other analyzer imports.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerEnableSettings2();

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerEnableVertLineMouseMove(short nEditor, bool bEnable);

        /// <summary>
        /// Same time-format arguments as the TrackBoard version: ANSI separators, a short digit
        /// count and two BOOLs.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerFormattedTimeSettings(short nEditor, bool bShowHour, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits, bool bRemoveZeroes);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerFreeMemory(short nEditor);

        /// <summary>
        /// The display range and width come back through ref ints.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGetDisplayRange(short nEditor, ref int nBeginPosInMs, ref int nEndPosInMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGetDisplayWidth(short nEditor, ref int nWidthInMs, ref int nWidthInPixels);

        /// <summary>
        /// The settings structs are passed by ref in both the Get and Set forms, so each struct
        /// layout must match its native struct.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGetGeneralSettings(short nEditor, ref WANALYZER_GENERAL_SETTINGS_DLL pSettingsDll);

        /// <summary>
        /// Four refs receive the rectangle picked by nIdRectangle and nIdSecondary.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGetRectangle(short nEditor, short nIdRectangle, short nIdSecondary, ref int nLeft, ref int nTop, ref int nWidth, ref int nHeight);

        /// <summary>
        /// Also fills a font struct and an ANSI face-name buffer whose length is a ref.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGetRulersSettings(short nEditor, ref WANALYZER_RULERS_SETTINGS_DLL settingsDll, ref ADJ_LOGFONT_DLL fontParams, [In, Out] char[] pFacenameOsd, ref int nFacenameLen);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGetScrollbarsSettings(short nEditor, ref WANALYZER_SCROLLBARS_SETTINGS_DLL pSettingsDll);

        /// <summary>
        /// bSelectionAvailable comes back as a ref bool, together with the selection bounds in
        /// milliseconds.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGetSelection(short nEditor, ref bool bSelectionAvailable, ref int nBeginPosInMs, ref int nEndPosInMs);

        /// <summary>
        /// The plain settings and the Settings2 structs are separate types with their own Get and
        /// Set imports.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGetSettings(short nEditor, ref WAVEFORM_ANALYZER_SETTINGS_DLL settingsDll);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGetSettings2(short nEditor, ref WAVEFORM_ANALYZER_SETTINGS_DLL_2 settingsDll);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGetWaveSettings(short nEditor, ref WANALYZER_WAVEFORM_SETTINGS_DLL pSettingsDll);

        /// <summary>
        /// Graphic items are addressed by a short unique id. The buddy picture comes back as an int
        /// address value.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemBuddyPictureGet(short nEditor, short nUniqueID, ref int nBitmapAddress);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemBuddyPictureGetParams(short nEditor, short nUniqueID, ref WANALYZER_BUDDY_PICTURE_DLL settingsDll);

        /// <summary>
        /// Buddy pictures can be set from an ANSI path, an IntPtr bitmap handle or a pinned byte[],
        /// each with a by-ref parameters struct.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemBuddyPictureSet(short nEditor, short nUniqueID, string strPathname, ref WANALYZER_BUDDY_PICTURE_DLL settingsDll);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemBuddyPictureSetFromHandle(short nEditor, short nUniqueID, IntPtr hBitmap, ref WANALYZER_BUDDY_PICTURE_DLL settingsDll);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemBuddyPictureSetFromMemory(short nEditor, short nUniqueID, byte[] buffer, int nLen, ref WANALYZER_BUDDY_PICTURE_DLL settingsDll);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemBuddyPictureSetParams(short nEditor, short nUniqueID, ref WANALYZER_BUDDY_PICTURE_DLL settingsDll);

        /// <summary>
        /// Fills the text and font-name buffers, each with a ref length, plus a by-ref font struct.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemBuddyTextGet(short nEditor, short nUniqueID, [In, Out] char[] pTextData, ref int nTextLength, ref ADJ_LOGFONT_DLL fontParamsDll, [In, Out] char[] pFontData, ref int nFontLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemBuddyTextGetParams(short nEditor, short nUniqueID, ref WANALYZER_BUDDY_TEXT_DLL settingsDll);

        /// <summary>
        /// The text and font name cross as ANSI, next to the two by-ref structs.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemBuddyTextSet(short nEditor, short nUniqueID, string strText, ref WANALYZER_BUDDY_TEXT_DLL settingsDllText, ref ADJ_LOGFONT_DLL settingsDllFont, string strFontName);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemBuddyTextSetParams(short nEditor, short nUniqueID, ref WANALYZER_BUDDY_TEXT_DLL settingsDll);

        /// <summary>
        /// The description and name getters use ANSI buffers whose lengths are refs.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemGetDescription(short nEditor, short nUniqueId, [In, Out] char[] pDescription, ref int nLenDescription);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemGetName(short nEditor, short nUniqueId, [In, Out] char[] pFriendlyName, ref int nLenFriendlyName);

        /// <summary>
        /// The item type comes back as a ref short.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemGetType(short nEditor, short nUniqueID, ref short nCurType);

        /// <summary>
        /// Adds a horizontal line between two millisecond positions. The new item's id is the short
        /// return value, since there is no ref id parameter.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemHorizontalLineAddEx(short nEditor, string strFriendlyName, string strDescription, int nStartPosInMs, int nEndPosInMs, ref WANALYZER_HORIZONTAL_LINE_DLL settingsDll);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemHorizontalLineGetParamsEx(short nEditor, short nUniqueID, ref WANALYZER_HORIZONTAL_LINE_DLL settingsDll);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemHorizontalLineSetParamsEx(short nEditor, short nUniqueID, ref WANALYZER_HORIZONTAL_LINE_DLL settingsDll);

        /// <summary>
        /// Positions are read through refs and set by value, in milliseconds.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemPositionGet(short nEditor, short nUniqueID, ref int nStartPosInMs, ref int nEndPosInMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemPositionSet(short nEditor, short nUniqueID, int nStartPosInMs, int nEndPosInMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemRemove(short nEditor, short nUniqueID);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemSetDescription(short nEditor, short nUniqueId, string strDescription);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemSetName(short nEditor, short nUniqueId, string strFriendlyName);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemShow(short nEditor, short nUniqueID, bool bShow);

        /// <summary>
        /// Maps a type and an index below the count from djWaveformAnalyzerGraphicItemsCountGet to
        /// a short id.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemUniqueIdGet(short nEditor, short nType, short nIndex, ref short nUniqueId);

        /// <summary>
        /// The vertical position is an int percentage.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemVertPositionGet(short nEditor, short nUniqueID, ref int nPosInPerc);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemVertPositionSet(short nEditor, short nUniqueID, int nPosInPerc);

        /// <summary>
        /// Adds a vertical line at one millisecond position, described by a by-ref struct.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemVerticalLineAddEx(short nEditor, string strFriendlyName, string strDescription, int nPositionInMs, ref WANALYZER_VERTICAL_LINE_DLL settingsDll);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemVerticalLineGetParamsEx(short nEditor, short nUniqueID, ref WANALYZER_VERTICAL_LINE_DLL settingsDll);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemVerticalLineSetParamsEx(short nEditor, short nUniqueID, ref WANALYZER_VERTICAL_LINE_DLL settingsDll);

        /// <summary>
        /// Adds a wave range between two millisecond positions, described by a by-ref struct.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemWaveRangeAddEx(short nEditor, string strFriendlyName, string strDescription, int nStartPosInMs, int nEndPosInMs, ref WANALYZER_WAVE_RANGE_DLL settingsDll);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemWaveRangeGetParamsEx(short nEditor, short nUniqueID, ref WANALYZER_WAVE_RANGE_DLL settingsDll);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemWaveRangeSetParamsEx(short nEditor, short nUniqueID, ref WANALYZER_WAVE_RANGE_DLL settingsDll);

        /// <summary>
        /// The count for one item type comes back through a ref short.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemsCountGet(short nEditor, short nType, ref short nCount);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemsLoad(short nEditor, string strPathname);

        /// <summary>
        /// The byte[] buffer is pinned for the call, and nLen must not exceed its length.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemsLoadFromBuffer(short nEditor, byte[] buffer, int nLen);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemsMaskSet(short nEditor, int nGraphicItemsMask);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemsSave(short nEditor, string strPathname);

        /// <summary>
        /// Removes or shows every graphic item of one short type at once.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemsTypeRemove(short nEditor, short nType);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerGraphicItemsTypeShow(short nEditor, short nType, bool bShow);

        /// <summary>
        /// Four refs receive the analysis totals: a peak count, a peak duration as a float, and the
        /// left and right maxima.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerInfoGet(short nEditor, ref int nTotalPeaksDetected, ref float fPeakDurationInMs, ref int nMaxPeakLeft, ref int nMaxPeakRight);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerLoadSettings(short nEditor, string strPathname);

        /// <summary>
        /// Loads the analyzer settings from a pinned byte[] of nLen bytes.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerLoadSettingsFromBuffer(short nEditor, byte[] buffer, int nLen);

        /// <summary>
        /// Reports the rectangle id under pixel xPos, yPos through a ref short.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerMouseActionRectangleGet(short nEditor, int xPos, int yPos, ref short nCurRectangle);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerMove(short nEditor, int nLeft, int nTop, int nWidth, int nHeight);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerRefresh(short nEditor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerSaveSettings(short nEditor, string strPathname);

        /// <summary>
        /// Scrolls by a signed pixel count.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerScroll(short nEditor, int nPixels);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerSetBackPictureFromFile(short nEditor, string strPathname, short nMode);

        /// <summary>
        /// The bitmap handle is an int value here.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerSetBackPictureFromHandle(short nEditor, int hBitmap, short nMode);

        /// <summary>
        /// Takes the cursor mode plus resize and pan cursors as IntPtr handles.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerSetCursors(short nEditor, short nCursorMode, IntPtr hCursorResize, IntPtr hCursorPan);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerSetDisplayRange(short nEditor, int nBeginPosInMs, int nEndPosInMs);

        /// <summary>
        /// Sets up an empty display from a duration in milliseconds and a channel count.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerSetEmptySettings(short nEditor, int nDurationMs, short nChannels);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerSetGeneralSettings(short nEditor, ref WANALYZER_GENERAL_SETTINGS_DLL settingsDll);

        /// <summary>
        /// The playback and position line widths are shorts in pixels.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerSetPlaybackLineWidth(short nEditor, short nWidthInPixels);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerSetPositionLineWidth(short nEditor, short nWidthInPixels);

        /// <summary>
        /// Takes the ruler font as an int handle value, with the settings struct by ref.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerSetRulersSettings(short nEditor, ref WANALYZER_RULERS_SETTINGS_DLL settingsDll, int hFontText);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerSetScrollbarsSettings(short nEditor, ref WANALYZER_SCROLLBARS_SETTINGS_DLL settingsDll);

        /// <summary>
        /// bSelectionAvailable crosses as a 4-byte BOOL, followed by the bounds in milliseconds.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerSetSelection(short nEditor, bool bSelectionAvailable, int nBeginPosInMs, int nEndPosInMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerSetSettings(short nEditor, ref WAVEFORM_ANALYZER_SETTINGS_DLL settingsDll);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerSetSettings2(short nEditor, ref WAVEFORM_ANALYZER_SETTINGS_DLL_2 settingsDll);

        /// <summary>
        /// The vertical zoom is a short percentage.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerSetVerticalZoomFactor(short nEditor, short nZoomPercentage);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerSetWaveSettings(short nEditor, ref WANALYZER_WAVEFORM_SETTINGS_DLL settingsDll);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerShow(short nEditor, bool bShow);

        /// <summary>
        /// Saves the window snapshot to an ANSI path with format values.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerSnapshotWindowSaveToFile(short nEditor, string strPathname, short nFormat, int nFormatParameter);

        /// <summary>
        /// The older vertical-line imports take the caller's short id. Colour, mode and width are
        /// passed directly rather than in a struct.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerVerticalLineAdd(short nEditor, short nUniqueId, int nPosition, int nColor, short nMode, short nWidth);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerVerticalLineAddWithName(short nEditor, short nUniqueId, string strFriendlyName, int nPosition, int nColor, short nMode, short nWidth);

        /// <summary>
        /// nBufferLength is passed by value with the ANSI buffer, so no length is reported back
        /// through it.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerVerticalLineGetName(short nEditor, short nUniqueId, [In, Out] char[] tempBuffer, int nBufferLength);

        /// <summary>
        /// Returns the line's position as an int.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djWaveformAnalyzerVerticalLineGetPosition(short nEditor, short nUniqueId);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerVerticalLineRemove(short nEditor, short nUniqueId);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerVerticalLineSetName(short nEditor, short nUniqueId, string strFriendlyName);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerVerticalLineSetParams(short nEditor, short nUniqueId, int nColor, short nMode, short nWidth);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerVerticalLineSetPosition(short nEditor, short nUniqueId, int nPosition);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerVerticalLineShow(short nEditor, short nUniqueId, bool bShow);

        /// <summary>
        /// Vertical lines are saved to and loaded from an ANSI path.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerVerticalLinesLoad(short nEditor, string strPathname);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerVerticalLinesSave(short nEditor, string strPathname);

        /// <summary>
        /// The view mode comes back as a ref short and is set as a short.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerViewModeGet(short nEditor, ref short nCurMode);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerViewModeSet(short nEditor, short nMode);

        /// <summary>
        /// nDirection is an int passed through unchanged.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerZoom(short nEditor, int nDirection);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerZoomToFullSound(short nEditor);

        /// <summary>
        /// The bool crosses as a 4-byte BOOL.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformAnalyzerZoomToSelection(short nEditor, bool bRemoveSelectionAfterZoom);

        /// <summary>
        /// Returns the scroller as an int, while every other scroller import takes an IntPtr
        /// hWndWaveformScroller, so the value has to be wrapped in an IntPtr before those calls.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djWaveformScrollerCreateDotNet(short nEditor, IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight, int nColorParentBackColor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformScrollerDestroy(IntPtr hWndWaveformScroller);

        /// <summary>
        /// The display duration is read through a ref int and set as an int, in milliseconds.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformScrollerGetDisplayDuration(IntPtr hWndWaveformScroller, ref int nLengthInMs);

        /// <summary>
        /// There are two settings struct types for the scroller, each with its own Get and Set pair
        /// and each passed by ref.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformScrollerGetSettings(IntPtr hWndWaveformScroller, ref WAVEFORM_SCROLLER_SETTINGS_DLL settingsDll);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformScrollerMove(IntPtr hWndWaveformScroller, int nLeft, int nTop, int nWidth, int nHeight);

        /// <summary>
        /// The scroll sensitivity is a short. The Info getter returns the enable flag through a ref
        /// bool and the sensitivity through a ref short.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformScrollerPlaybackOnScrollEnable(IntPtr hWndWaveformScroller, bool bEnable, short nScrollSensitivity);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformScrollerPlaybackOnScrollInfoGet(IntPtr hWndWaveformScroller, ref bool bEnable, ref short nSensitivity);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformScrollerRefresh(IntPtr hWndWaveformScroller);

        /// <summary>
        /// Back pictures come from an ANSI path or an int bitmap value, each with a short mode.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformScrollerSetBackPictureFromFile(IntPtr hWndWaveformScroller, string strPathname, short nMode);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformScrollerSetBackPictureFromHandle(IntPtr hWndWaveformScroller, int hBitmap, short nMode);

        /// <summary>
        /// Takes the cursor as an IntPtr handle.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformScrollerSetCursor(IntPtr hWndWaveformScroller, IntPtr hCursor);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformScrollerSetDisplayDuration(IntPtr hWndWaveformScroller, int nLengthInMs);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformScrollerSetSettings(IntPtr hWndWaveformScroller, ref WAVEFORM_SCROLLER_SETTINGS_DLL settingsDll);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformScrollerSettingsGet(IntPtr hWndWaveformScroller, ref WSCROLLER_SETTINGS_DLL settingsDll);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformScrollerSettingsSet(IntPtr hWndWaveformScroller, ref WSCROLLER_SETTINGS_DLL settingsDll);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djWaveformScrollerShow(IntPtr hWndWaveformScroller, bool bShow);

        /// <summary>
        /// Archives are opened or created per editor by the W imports, changed through the entry
        /// imports, and then saved and closed with SaveFile and CloseFile.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djZipCloseFile(short nEditor);

        /// <summary>
        /// Unicode form, so the zip path and password cross as UTF-16. The encryption type is a
        /// short.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll", CharSet = CharSet.Unicode)]
        static extern short djZipCreateFileW(short nEditor, string strZipFilePathname, short nEncryptionType, string strPassword, bool bReplaceExisting);

        /// <summary>
        /// The entry count comes back through ref, and entry indexes for djZipEntryGetName stay
        /// below it.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djZipEntriesNumGet(short nEditor, ref int nCount);

        /// <summary>
        /// Adds an entry from memory. The name crosses as ANSI, and the data comes from a pinned
        /// byte[] or caller memory.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djZipEntryAddFromMemory(short nEditor, string strEntryName, byte[] pBuffer, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll")]
        static extern short djZipEntryAddFromMemory(short nEditor, string strEntryName, IntPtr pBuffer, int nBufferLength);

        /// <summary>
        /// Adds from a Unicode source path. The two bools cross as 4-byte BOOLs.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll", CharSet = CharSet.Unicode)]
        static extern short djZipEntryAddW(short nEditor, string strSourcePath, bool bRecurseDirs, bool bAddExtraPath);

        /// <summary>
        /// Extracts one entry into memory. The byte[] overload is pinned, the IntPtr overload
        /// writes caller memory, and nBufferLength must cover what is written.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll", CharSet = CharSet.Unicode)]
        static extern short djZipEntryExtractToMemoryW(short nEditor, string strEntryName, string strPassword, byte[] pBuffer, int nBufferLength);

        [DllImport("AdjRenvatecEng.dll", CharSet = CharSet.Unicode)]
        static extern short djZipEntryExtractToMemoryW(short nEditor, string strEntryName, string strPassword, IntPtr pBuffer, int nBufferLength);

        /// <summary>
        /// The entry name, password and destination all cross as UTF-16.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll", CharSet = CharSet.Unicode)]
        static extern short djZipEntryExtractW(short nEditor, string strEntryName, string strPassword, string strDestPath, bool bAddRelativePathToDest);

        /// <summary>
        /// Returns an int, reports whether the entry is a directory through a ref bool, and fills
        /// an ANSI name buffer whose length is a ref.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern int djZipEntryGetName(short nEditor, int nEntryIndex, ref bool bIsDirectory, [In, Out] char[] chName, ref int nBufferLength);

        /// <summary>
        /// The uncompressed size comes back through ref and can be used to allocate the buffer for
        /// djZipEntryExtractToMemoryW.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll", CharSet = CharSet.Unicode)]
        static extern short djZipEntryGetUncompressedSizeW(short nEditor, string strEntryName, ref int nSize);

        [DllImport("AdjRenvatecEng.dll", CharSet = CharSet.Unicode)]
        static extern short djZipEntryRemoveW(short nEditor, string strEntryName);

        /// <summary>
        /// Two ref bools report whether the archive has a password and whether it has encryption.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djZipIsProtected(short nEditor, ref bool bHasPassword, ref bool bHasEncryption);

        /// <summary>
        /// Opens an archive with a UTF-16 path and password for the editor.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll", CharSet = CharSet.Unicode)]
        static extern short djZipOpenFileW(short nEditor, string strZipFilePathname, string strPassword);

        /// <summary>
        /// Takes only the editor value, so it saves the archive held for that editor.
        /// </summary>
        [DllImport("AdjRenvatecEng.dll")]
        static extern short djZipSaveFile(short nEditor);

    }
}
