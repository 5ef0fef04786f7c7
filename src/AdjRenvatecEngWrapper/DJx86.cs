/*
 * Exposes the engine as instance methods, each of which passes its parameters in the same order,
 * without checks or conversion, to the matching dj member and returns that member's value as it
 * arrives. Nothing here holds state or enforces an order of calls, so what must come first and
 * what a return code means are decided entirely by the engine. Parameters declared ref carry
 * values in and bring back whatever the callee writes. Paired overloads accept either a managed
 * array or an IntPtr to memory the caller already owns. GetVersion is the only method that
 * reshapes a result, turning a returned pointer into a managed string.
 */
using System;
using System.Runtime.InteropServices;

namespace AdjRenvatecEngWrapper {
    /// <summary>
    /// The 32-bit engine: each method hands its arguments unchanged to the dj-prefixed member of the
    /// same name, declared in DJx86.Imports.cs, and returns its result as DJx64 does.
    /// </summary>
    internal partial class DJx86 : djWrapper {
        /// <summary>
        /// Takes no arguments and returns the dj call's short unchanged; nothing is cached, so each
        /// call reaches the engine again.
        /// </summary>
        public short ACMCreate() {
            return djACMCreate();
        }

        /// <summary>
        /// Fills pDesc through the dj call. nBufferLength travels beside the array rather than
        /// being taken from pDesc.Length, so the caller keeps the two in agreement. The int result
        /// comes back untouched.
        /// </summary>
        public int ACMGetCodecDescDotNet(short nCodecIndex, char[] pDesc, int nBufferLength) {
            return djACMGetCodecDescDotNet(nCodecIndex, pDesc, nBufferLength);
        }

        /// <summary>
        /// Same buffer pattern as ACMGetCodecDescDotNet, with nCodecFormatIndex added as the second
        /// argument; pDesc and nBufferLength are forwarded without being compared.
        /// </summary>
        public int ACMGetCodecFormatDescDotNet(short nCodecIndex, short nCodecFormatIndex, char[] pDesc, int nBufferLength) {
            return djACMGetCodecFormatDescDotNet(nCodecIndex, nCodecFormatIndex, pDesc, nBufferLength);
        }

        /// <summary>
        /// Array form of the pair that follows: pWavData goes over as a managed byte array and
        /// sizeWavData is sent separately. This method never compares sizeWavData with
        /// pWavData.Length.
        /// </summary>
        public short ACMGetCodecFormatWavData(short nCodecIndex, short nFormatIndex, byte[] pWavData, int sizeWavData) {
            return djACMGetCodecFormatWavData(nCodecIndex, nFormatIndex, pWavData, sizeWavData);
        }

        /// <summary>
        /// IntPtr form: the address is forwarded as a raw pointer, so the memory behind it must
        /// stay allocated for the whole call. Nothing here pins, copies or frees that memory.
        /// </summary>
        public short ACMGetCodecFormatWavData(short nCodecIndex, short nFormatIndex, IntPtr pWavData, int sizeWavData) {
            return djACMGetCodecFormatWavData(nCodecIndex, nFormatIndex, pWavData, sizeWavData);
        }

        /// <summary>
        /// sizeWavData is a ref int: its value before the call goes in, and whatever the dj call
        /// leaves in it is what the caller reads afterwards.
        /// </summary>
        public short ACMGetCodecFormatWavDataLength(short nCodecIndex, short nFormatIndex, ref int sizeWavData) {
            return djACMGetCodecFormatWavDataLength(nCodecIndex, nFormatIndex, ref sizeWavData);
        }

        /// <summary>
        /// Returns the dj count as an int without a lower bound, so a negative value from the
        /// engine reaches the caller as is.
        /// </summary>
        public int ACMGetCodecFormatsCount(short nCodecIndex) {
            return djACMGetCodecFormatsCount(nCodecIndex);
        }

        /// <summary>
        /// Returns int, unlike ACMCreate which returns short; the value is passed back exactly as
        /// the dj call produces it.
        /// </summary>
        public int ACMGetCodecsCount() {
            return djACMGetCodecsCount();
        }

        /// <summary>
        /// Handle overload of APEGetTextField: hHandle is forwarded as an IntPtr and nCount by ref,
        /// so any count the dj call writes back is visible to the caller.
        /// </summary>
        public int APEGetTextField(short nField, IntPtr hHandle, ref int nCount) {
            return djAPEGetTextField(nField, hHandle, ref nCount);
        }

        /// <summary>
        /// char[] overload: chrs is passed as the array itself and nCount goes by ref both ways.
        /// Only the type of the second argument differs from the IntPtr form.
        /// </summary>
        public int APEGetTextField(short nField, char[] chrs, ref int nCount) {
            return djAPEGetTextField(nField, chrs, ref nCount);
        }

        /// <summary>
        /// Keyed by the string strFrameId instead of the short nField used by APEGetTextField;
        /// hHandle and the ref nCount follow the same in-and-out pattern.
        /// </summary>
        public int APEGetUserField(string strFrameId, IntPtr hHandle, ref int nCount) {
            return djAPEGetUserField(strFrameId, hHandle, ref nCount);
        }

        /// <summary>
        /// char[] counterpart of the APEGetUserField overload above; the array is not checked
        /// against nCount before it is forwarded.
        /// </summary>
        public int APEGetUserField(string strFrameId, char[] chrs, ref int nCount) {
            return djAPEGetUserField(strFrameId, chrs, ref nCount);
        }

        /// <summary>
        /// No argument identifies a file or tag, so what is removed depends only on engine state
        /// set up by earlier calls.
        /// </summary>
        public short APERemoveTag() {
            return djAPERemoveTag();
        }

        /// <summary>
        /// Like APERemoveTag, it passes nothing, so the result depends on whatever state the engine
        /// currently holds.
        /// </summary>
        public short APESaveChanges() {
            return djAPESaveChanges();
        }

        /// <summary>
        /// strText is forwarded as a managed string; a null reference is not caught here and
        /// reaches the dj call as is.
        /// </summary>
        public short APESetTextField(short nField, string strText) {
            return djAPESetTextField(nField, strText);
        }

        /// <summary>
        /// Both strings go through unchanged; strFrameId selects the field by name, whereas
        /// APESetTextField selects it by the short nField.
        /// </summary>
        public short APESetUserField(string strFrameId, string strText) {
            return djAPESetUserField(strFrameId, strText);
        }

        /// <summary>
        /// hHandle is an IntPtr passed straight through. The short that comes back is not recorded
        /// anywhere in this class, so the caller must keep it.
        /// </summary>
        public short AddEditor(IntPtr hHandle) {
            return djAddEditor(hHandle);
        }

        /// <summary>
        /// Forwards the handle and the nEditor number together; nothing here checks that nEditor
        /// came from an earlier AddEditor call.
        /// </summary>
        public short AddPlayerForEditor(IntPtr hHandle, short nEditor) {
            return djAddPlayerForEditor(hHandle, nEditor);
        }

        /// <summary>
        /// Only nEditor is forwarded, and the short result comes back unchanged.
        /// </summary>
        public short AppendAutomationCancel(short nEditor) {
            return djAppendAutomationCancel(nEditor);
        }

        /// <summary>
        /// Same single-argument shape as AppendAutomationCancel; any required earlier item
        /// additions are not tracked or enforced here.
        /// </summary>
        public short AppendAutomationExecute(short nEditor) {
            return djAppendAutomationExecute(nEditor);
        }

        /// <summary>
        /// hWndEditorCtrl is typed int, not IntPtr, and is forwarded without conversion together
        /// with the position range and fVolume.
        /// </summary>
        public short AppendAutomationItemAddFromEditingSession(short nEditor, int hWndEditorCtrl, int nStartPosition, int nEndPosition, float fVolume) {
            return djAppendAutomationItemAddFromEditingSession(nEditor, hWndEditorCtrl, nStartPosition, nEndPosition, fVolume);
        }

        /// <summary>
        /// All ten arguments go through in declaration order. The raw-format parameters are
        /// forwarded even when bIsRaw is false, because nothing here branches on bIsRaw.
        /// </summary>
        public short AppendAutomationItemAddFromFile(short nEditor, string strPathname, bool bIsRaw, short nRawEncodeMode, bool bRawIsBigEndian, int nRawFrequency, int nRawChannels, int nStartPosition, int nEndPosition, float fVolume) {
            return djAppendAutomationItemAddFromFile(nEditor, strPathname, bIsRaw, nRawEncodeMode, bRawIsBigEndian, nRawFrequency, nRawChannels, nStartPosition, nEndPosition, fVolume);
        }

        /// <summary>
        /// Mirrors the editing-session variant, with hWndRecorderCtrl in second place, also typed
        /// int.
        /// </summary>
        public short AppendAutomationItemAddFromRecordingSession(short nEditor, int hWndRecorderCtrl, int nStartPosition, int nEndPosition, float fVolume) {
            return djAppendAutomationItemAddFromRecordingSession(nEditor, hWndRecorderCtrl, nStartPosition, nEndPosition, fVolume);
        }

        /// <summary>
        /// Both strings are forwarded as managed strings and nType is the only numeric argument; no
        /// path or name is validated here.
        /// </summary>
        public short BassPluginStreamCreateFunc(string strPluginPathname, string strFuncName, short nType) {
            return djBassPluginStreamCreateFunc(strPluginPathname, strFuncName, nType);
        }

        /// <summary>
        /// Delegate form: the delegate goes straight to the dj call and this class keeps no
        /// reference to it. Keeping it reachable for as long as the engine may invoke it is up to
        /// the caller, since a collected delegate cannot be called back.
        /// </summary>
        public short CallbackAppendAutomationFilePercSet(short nEditor, AudioSoundEditorApi.CallbackAppendAutomationFilePerc function) {
            return djCallbackAppendAutomationFilePercSet(nEditor, function);
        }

        /// <summary>
        /// Pointer form of the setter above: the callback address arrives as a long and is
        /// forwarded as a number, with no delegate object involved.
        /// </summary>
        public short CallbackAppendAutomationFilePercSetPtr(short nEditor, long function) {
            return djCallbackAppendAutomationFilePercSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for the convert-done notification; as with every delegate setter here,
        /// the reference is not stored by this class.
        /// </summary>
        public short CallbackConvertFileDoneSet(short nEditor, AudioSoundEditorApi.CallbackConvertFileDone function) {
            return djCallbackConvertFileDoneSet(nEditor, function);
        }

        /// <summary>
        /// long pointer counterpart of CallbackConvertFileDoneSet; the value is not checked for
        /// zero before it is forwarded.
        /// </summary>
        public short CallbackConvertFileDoneSetPtr(short nEditor, long function) {
            return djCallbackConvertFileDoneSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for convert progress; the caller keeps the delegate alive, because only
        /// the dj call receives it.
        /// </summary>
        public short CallbackConvertFilePercSet(short nEditor, AudioSoundEditorApi.CallbackConvertFilePerc function) {
            return djCallbackConvertFilePercSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart that takes the callback address as a long.
        /// </summary>
        public short CallbackConvertFilePercSetPtr(short nEditor, long function) {
            return djCallbackConvertFilePercSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for curve-designer point changes, passed with nEditor in first position.
        /// </summary>
        public short CallbackCurveDesignerPointsChangeSet(short nEditor, AudioSoundEditorApi.CallbackCurveDesignerPointsChange function) {
            return djCallbackCurveDesignerPointsChangeSet(nEditor, function);
        }

        /// <summary>
        /// long-address counterpart, forwarded unchanged.
        /// </summary>
        public short CallbackCurveDesignerPointsChangeSetPtr(short nEditor, long function) {
            return djCallbackCurveDesignerPointsChangeSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for edit progress. A later call with another delegate simply forwards
        /// the new one; this class keeps no record of which delegate was set before.
        /// </summary>
        public short CallbackEditPercSet(short nEditor, AudioSoundEditorApi.CallbackEditPerc function) {
            return djCallbackEditPercSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of CallbackEditPercSet.
        /// </summary>
        public short CallbackEditPercSetPtr(short nEditor, long function) {
            return djCallbackEditPercSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for VU-meter value changes; its delegate type is
        /// CallbackVuMeterValueChange.
        /// </summary>
        public short CallbackEditorVuMeterValueChangeSet(short nEditor, AudioSoundEditorApi.CallbackVuMeterValueChange function) {
            return djCallbackEditorVuMeterValueChangeSet(nEditor, function);
        }

        /// <summary>
        /// long-address counterpart of the VU-meter setter.
        /// </summary>
        public short CallbackEditorVuMeterValueChangeSetPtr(short nEditor, long function) {
            return djCallbackEditorVuMeterValueChangeSetPtr(nEditor, function);
        }

        /// <summary>
        /// Keyed by the control handle hHWndCtrl rather than by nEditor, unlike most callback
        /// setters in this class.
        /// </summary>
        public short CallbackForDownloaderEventsParamSet(IntPtr hHWndCtrl, AudioSoundEditorApi.CallbackForDownloaderEvents function) {
            return djCallbackForDownloaderEventsParamSet(hHWndCtrl, function);
        }

        /// <summary>
        /// Pointer counterpart, also keyed by hHWndCtrl; the address is a long.
        /// </summary>
        public short CallbackForDownloaderEventsParamSetPtr(IntPtr hHWndCtrl, long function) {
            return djCallbackForDownloaderEventsParamSetPtr(hHWndCtrl, function);
        }

        /// <summary>
        /// Delegate setter for VST editor resize events.
        /// </summary>
        public short CallbackForVstEditorResizedEventsSet(short nEditor, AudioSoundEditorApi.CallbackVstEditorResized function) {
            return djCallbackForVstEditorResizedEventsSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the VST resize setter.
        /// </summary>
        public short CallbackForVstEditorResizedEventsSetPtr(short nEditor, long function) {
            return djCallbackForVstEditorResizedEventsSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for VST parameter changes.
        /// </summary>
        public short CallbackForVstParamChangedEventsSet(short nEditor, AudioSoundEditorApi.CallbackVstParamChanged function) {
            return djCallbackForVstParamChangedEventsSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the VST parameter-changed setter.
        /// </summary>
        public short CallbackForVstParamChangedEventsSetPtr(short nEditor, long function) {
            return djCallbackForVstParamChangedEventsSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for the spectral-view start event.
        /// </summary>
        public short CallbackForWAnalyzerSpectralViewStartEventsSet(short nEditor, AudioSoundEditorApi.CallbackWaveAnalyzerSpectralViewStart function) {
            return djCallbackForWAnalyzerSpectralViewStartEventsSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the spectral-view start setter.
        /// </summary>
        public short CallbackForWAnalyzerSpectralViewStartEventsSetPtr(short nEditor, long function) {
            return djCallbackForWAnalyzerSpectralViewStartEventsSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter whose type is CallbackWaveAnalyzerSpectralViewDone, though the method
        /// name says Stop.
        /// </summary>
        public short CallbackForWAnalyzerSpectralViewStopEventsSet(short nEditor, AudioSoundEditorApi.CallbackWaveAnalyzerSpectralViewDone function) {
            return djCallbackForWAnalyzerSpectralViewStopEventsSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the spectral-view stop setter.
        /// </summary>
        public short CallbackForWAnalyzerSpectralViewStopEventsSetPtr(short nEditor, long function) {
            return djCallbackForWAnalyzerSpectralViewStopEventsSetPtr(nEditor, function);
        }

        /// <summary>
        /// Takes only a control handle and returns the dj call's short; no editor number is
        /// involved.
        /// </summary>
        public short CallbackManagerCreate(IntPtr hCtrlHandle) {
            return djCallbackManagerCreate(hCtrlHandle);
        }

        /// <summary>
        /// Delegate setter for the general percentage callback.
        /// </summary>
        public short CallbackPercentageSet(short nEditor, AudioSoundEditorApi.CallbackPercentage function) {
            return djCallbackPercentageSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of CallbackPercentageSet.
        /// </summary>
        public short CallbackPercentageSetPtr(short nEditor, long function) {
            return djCallbackPercentageSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for last-error notifications. This is one of the callbacks with no Ptr
        /// overload in this class, so only a delegate can be registered.
        /// </summary>
        public short CallbackSetLastErrorSet(short nEditor, AudioSoundEditorApi.CallbackSetLastError function) {
            return djCallbackSetLastErrorSet(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for sound-composer progress.
        /// </summary>
        public short CallbackSoundComposerPercSet(short nEditor, AudioSoundEditorApi.CallbackSoundComposerPerc function) {
            return djCallbackSoundComposerPercSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the sound-composer progress setter.
        /// </summary>
        public short CallbackSoundComposerPercSetPtr(short nEditor, long function) {
            return djCallbackSoundComposerPercSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for playback-done notifications.
        /// </summary>
        public short CallbackSoundDoneSet(short nEditor, AudioSoundEditorApi.CallbackSoundPlaybackDone function) {
            return djCallbackSoundDoneSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of CallbackSoundDoneSet.
        /// </summary>
        public short CallbackSoundDoneSetPtr(short nEditor, long function) {
            return djCallbackSoundDoneSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for playback status changes.
        /// </summary>
        public short CallbackSoundStatusChangedSet(short nEditor, AudioSoundEditorApi.CallbackSoundPlaybackStatusChanged function) {
            return djCallbackSoundStatusChangedSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the status-changed setter.
        /// </summary>
        public short CallbackSoundStatusChangedSetPtr(short nEditor, long function) {
            return djCallbackSoundStatusChangedSetPtr(nEditor, function);
        }

        /// <summary>
        /// The tracks-board setters from here on come in delegate and long-pointer pairs keyed by
        /// nEditor; this one is the delegate for item clicks.
        /// </summary>
        public short CallbackTracksBoardItemClickedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemClicked function) {
            return djCallbackTracksBoardItemClickedSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the item-clicked setter.
        /// </summary>
        public short CallbackTracksBoardItemClickedSetPtr(short nEditor, long function) {
            return djCallbackTracksBoardItemClickedSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for item double clicks.
        /// </summary>
        public short CallbackTracksBoardItemDblClickedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemDblClicked function) {
            return djCallbackTracksBoardItemDblClickedSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the double-click setter.
        /// </summary>
        public short CallbackTracksBoardItemDblClickedSetPtr(short nEditor, long function) {
            return djCallbackTracksBoardItemDblClickedSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for item moves.
        /// </summary>
        public short CallbackTracksBoardItemMovedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemMoved function) {
            return djCallbackTracksBoardItemMovedSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the item-moved setter.
        /// </summary>
        public short CallbackTracksBoardItemMovedSetPtr(short nEditor, long function) {
            return djCallbackTracksBoardItemMovedSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for item selection.
        /// </summary>
        public short CallbackTracksBoardItemSelectedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemSelected function) {
            return djCallbackTracksBoardItemSelectedSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the item-selected setter.
        /// </summary>
        public short CallbackTracksBoardItemSelectedSetPtr(short nEditor, long function) {
            return djCallbackTracksBoardItemSelectedSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for item volume changes.
        /// </summary>
        public short CallbackTracksBoardItemVolumeChangedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemVolumeChanged function) {
            return djCallbackTracksBoardItemVolumeChangedSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the volume-changed setter.
        /// </summary>
        public short CallbackTracksBoardItemVolumeChangedSetPtr(short nEditor, long function) {
            return djCallbackTracksBoardItemVolumeChangedSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for tracks-board mouse notifications.
        /// </summary>
        public short CallbackTracksBoardMouseNotifSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardMouseNotif function) {
            return djCallbackTracksBoardMouseNotifSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the mouse-notification setter.
        /// </summary>
        public short CallbackTracksBoardMouseNotifSetPtr(short nEditor, long function) {
            return djCallbackTracksBoardMouseNotifSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for paint-done events.
        /// </summary>
        public short CallbackTracksBoardPaintDoneSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardPaintDone function) {
            return djCallbackTracksBoardPaintDoneSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the paint-done setter.
        /// </summary>
        public short CallbackTracksBoardPaintDoneSetPtr(short nEditor, long function) {
            return djCallbackTracksBoardPaintDoneSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for play-head position changes.
        /// </summary>
        public short CallbackTracksBoardPlayHeadPositionSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardPlayHeadPos function) {
            return djCallbackTracksBoardPlayHeadPositionSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the play-head setter.
        /// </summary>
        public short CallbackTracksBoardPlayHeadPositionSetPtr(short nEditor, long function) {
            return djCallbackTracksBoardPlayHeadPositionSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for range events.
        /// </summary>
        public short CallbackTracksBoardRangeSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardRange function) {
            return djCallbackTracksBoardRangeSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the range setter.
        /// </summary>
        public short CallbackTracksBoardRangeSetPtr(short nEditor, long function) {
            return djCallbackTracksBoardRangeSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for width events.
        /// </summary>
        public short CallbackTracksBoardWidthSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardWidth function) {
            return djCallbackTracksBoardWidthSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the width setter.
        /// </summary>
        public short CallbackTracksBoardWidthSetPtr(short nEditor, long function) {
            return djCallbackTracksBoardWidthSetPtr(nEditor, function);
        }

        /// <summary>
        /// The waveform-analyzer setters that follow use the same delegate and long-pointer
        /// pairing; this one registers graphic-item clicks.
        /// </summary>
        public short CallbackWaveformAnalyzerGraphItemClickSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerGraphicItemClick function) {
            return djCallbackWaveformAnalyzerGraphItemClickSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the graphic-item click setter.
        /// </summary>
        public short CallbackWaveformAnalyzerGraphItemClickSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerGraphItemClickSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for graphic-item double clicks.
        /// </summary>
        public short CallbackWaveformAnalyzerGraphItemDblClickSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerGraphicItemDblClick function) {
            return djCallbackWaveformAnalyzerGraphItemDblClickSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the graphic-item double-click setter.
        /// </summary>
        public short CallbackWaveformAnalyzerGraphItemDblClickSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerGraphItemDblClickSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter whose name keeps the spelling Leaved, matching its delegate type.
        /// </summary>
        public short CallbackWaveformAnalyzerHorzLineLeavedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerHorzLineLeaved function) {
            return djCallbackWaveformAnalyzerHorzLineLeavedSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the horizontal-line left setter.
        /// </summary>
        public short CallbackWaveformAnalyzerHorzLineLeavedSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerHorzLineLeavedSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for horizontal-line moves.
        /// </summary>
        public short CallbackWaveformAnalyzerHorzLineMovedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerHorzLineMoved function) {
            return djCallbackWaveformAnalyzerHorzLineMovedSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the horizontal-line moved setter.
        /// </summary>
        public short CallbackWaveformAnalyzerHorzLineMovedSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerHorzLineMovedSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for horizontal-line reached events.
        /// </summary>
        public short CallbackWaveformAnalyzerHorzLineReachedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerHorzLineReached function) {
            return djCallbackWaveformAnalyzerHorzLineReachedSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the horizontal-line reached setter.
        /// </summary>
        public short CallbackWaveformAnalyzerHorzLineReachedSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerHorzLineReachedSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for line moves, as distinct from the horizontal-line setters above.
        /// </summary>
        public short CallbackWaveformAnalyzerLineMovedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerLineMoved function) {
            return djCallbackWaveformAnalyzerLineMovedSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the line-moved setter.
        /// </summary>
        public short CallbackWaveformAnalyzerLineMovedSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerLineMovedSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for line reached events.
        /// </summary>
        public short CallbackWaveformAnalyzerLineReachedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerLineReached function) {
            return djCallbackWaveformAnalyzerLineReachedSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the line-reached setter.
        /// </summary>
        public short CallbackWaveformAnalyzerLineReachedSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerLineReachedSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for analyzer mouse notifications.
        /// </summary>
        public short CallbackWaveformAnalyzerMouseNotifSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerMouseNotif function) {
            return djCallbackWaveformAnalyzerMouseNotifSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the analyzer mouse setter.
        /// </summary>
        public short CallbackWaveformAnalyzerMouseNotifSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerMouseNotifSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for analyzer paint-done events.
        /// </summary>
        public short CallbackWaveformAnalyzerPaintDoneSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerPaintDone function) {
            return djCallbackWaveformAnalyzerPaintDoneSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the analyzer paint-done setter.
        /// </summary>
        public short CallbackWaveformAnalyzerPaintDoneSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerPaintDoneSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for analyzer range events.
        /// </summary>
        public short CallbackWaveformAnalyzerRangeSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerRange function) {
            return djCallbackWaveformAnalyzerRangeSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the analyzer range setter.
        /// </summary>
        public short CallbackWaveformAnalyzerRangeSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerRangeSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for selection events.
        /// </summary>
        public short CallbackWaveformAnalyzerSelectionSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerSelection function) {
            return djCallbackWaveformAnalyzerSelectionSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the selection setter.
        /// </summary>
        public short CallbackWaveformAnalyzerSelectionSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerSelectionSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for wave-range left events.
        /// </summary>
        public short CallbackWaveformAnalyzerWaveRangeLeavedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerWaveRangeLeaved function) {
            return djCallbackWaveformAnalyzerWaveRangeLeavedSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the wave-range left setter.
        /// </summary>
        public short CallbackWaveformAnalyzerWaveRangeLeavedSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerWaveRangeLeavedSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for wave-range reached events.
        /// </summary>
        public short CallbackWaveformAnalyzerWaveRangeReachedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerWaveRangeReached function) {
            return djCallbackWaveformAnalyzerWaveRangeReachedSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the wave-range reached setter.
        /// </summary>
        public short CallbackWaveformAnalyzerWaveRangeReachedSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerWaveRangeReachedSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for analyzer width events.
        /// </summary>
        public short CallbackWaveformAnalyzerWidthSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerWidth function) {
            return djCallbackWaveformAnalyzerWidthSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the analyzer width setter.
        /// </summary>
        public short CallbackWaveformAnalyzerWidthSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerWidthSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for manual scroll in the waveform scroller; unlike the WaveformScroller
        /// methods further down, it is keyed by nEditor rather than by a window handle.
        /// </summary>
        public short CallbackWaveformScrollerManualScrollSet(short nEditor, AudioSoundEditorApi.CallbackWaveformScrollerManualScroll function) {
            return djCallbackWaveformScrollerManualScrollSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the manual-scroll setter.
        /// </summary>
        public short CallbackWaveformScrollerManualScrollSetPtr(short nEditor, long function) {
            return djCallbackWaveformScrollerManualScrollSetPtr(nEditor, function);
        }

        /// <summary>
        /// Delegate setter for scroller mouse notifications.
        /// </summary>
        public short CallbackWaveformScrollerMouseNotifSet(short nEditor, AudioSoundEditorApi.CallbackWaveformScrollerMouseNotif function) {
            return djCallbackWaveformScrollerMouseNotifSet(nEditor, function);
        }

        /// <summary>
        /// Pointer counterpart of the scroller mouse setter; this closes the run of callback
        /// setters.
        /// </summary>
        public short CallbackWaveformScrollerMouseNotifSetPtr(short nEditor, long function) {
            return djCallbackWaveformScrollerMouseNotifSetPtr(nEditor, function);
        }

        /// <summary>
        /// Forwards only nEditor; any analysis in progress is managed by the engine, not tracked
        /// here.
        /// </summary>
        public short CancelAnalyseSoundWaveform(short nEditor) {
            return djCancelAnalyseSoundWaveform(nEditor);
        }

        /// <summary>
        /// Both arguments are shorts and go through unchanged; no device count is consulted before
        /// nOutputIndex is forwarded.
        /// </summary>
        public short ChangeOutputDevice(short nEditor, short nOutputIndex) {
            return djChangeOutputDevice(nEditor, nOutputIndex);
        }

        /// <summary>
        /// Takes nPlayer rather than nEditor, one of the few methods in this class keyed by a
        /// player number.
        /// </summary>
        public short CloseSound(short nPlayer) {
            return djCloseSound(nPlayer);
        }

        /// <summary>
        /// nWaitTimeMs is passed as an int millisecond count; the wait, if any, happens inside the
        /// dj call, since this method has no timing logic.
        /// </summary>
        public short ConsoleWait(int nWaitTimeMs) {
            return djConsoleWait(nWaitTimeMs);
        }

        /// <summary>
        /// Parameterless query whose short answer comes back unchanged.
        /// </summary>
        public short ContainerIsWinService() {
            return djContainerIsWinService();
        }

        /// <summary>
        /// hWndTarget is an IntPtr here, while CreateFeedbackEx takes its parent handle as an int.
        /// </summary>
        public short CreateFeedback(short nEditor, short nWindowType, IntPtr hWndTarget) {
            return djCreateFeedback(nEditor, nWindowType, hWndTarget);
        }

        /// <summary>
        /// Seven arguments in order: editor, window type, parent handle as int, then left, top,
        /// width and height.
        /// </summary>
        public short CreateFeedbackEx(short nEditor, int nWindowType, int hWndParent, int nLeft, int nTop, int nWidth, int nHeight) {
            return djCreateFeedbackEx(nEditor, nWindowType, hWndParent, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// Forwards the position range, bitmap size, waveform type and output path; no file is
        /// opened or checked here.
        /// </summary>
        public short CreateSoundWaveformOnSizedBitmap(short nEditor, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, short nWaveformType, string strPathname) {
            return djCreateSoundWaveformOnSizedBitmap(nEditor, nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, nWaveformType, strPathname);
        }

        /// <summary>
        /// Adds nFormat and nFormatParameter after strPathname; the rest matches
        /// CreateSoundWaveformOnSizedBitmap.
        /// </summary>
        public short CreateSoundWaveformOnSizedBitmap2(short nEditor, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, short nWaveformType, string strPathname, short nFormat, int nFormatParameter) {
            return djCreateSoundWaveformOnSizedBitmap2(nEditor, nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, nWaveformType, strPathname, nFormat, nFormatParameter);
        }

        /// <summary>
        /// nMode comes second and nChannel comes between the bitmap size and the path, so the
        /// argument order differs from the waveform bitmap methods above.
        /// </summary>
        public short CreateWaveSnapshotViewOnSizedBitmap(short nEditor, short nMode, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, short nChannel, string strPathname, short nFormat, int nFormatParameter) {
            return djCreateWaveSnapshotViewOnSizedBitmap(nEditor, nMode, nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, nChannel, strPathname, nFormat, nFormatParameter);
        }

        /// <summary>
        /// pInfo is typed int and forwarded as a number; this method does not allocate or read the
        /// memory it may refer to.
        /// </summary>
        public short CustomDSPExternalEditorGetInfo(short nEditor, int nIdDsp, int pInfo) {
            return djCustomDSPExternalEditorGetInfo(nEditor, nIdDsp, pInfo);
        }

        /// <summary>
        /// Window parent and position go as ints next to bShow; the same call is used both to show
        /// and to hide.
        /// </summary>
        public short CustomDSPExternalEditorShow(short nEditor, int nIdDsp, bool bShow, int hWndParent, int leftPos, int topPos) {
            return djCustomDSPExternalEditorShow(nEditor, nIdDsp, bShow, hWndParent, leftPos, topPos);
        }

        /// <summary>
        /// pParameters is an int passed through as is, like pInfo in
        /// CustomDSPExternalEditorGetInfo.
        /// </summary>
        public short CustomDSPExternalGetParams(short nEditor, int nIdDsp, int pParameters) {
            return djCustomDSPExternalGetParams(nEditor, nIdDsp, pParameters);
        }

        /// <summary>
        /// nFunctionType and strFunctionName go through with the DSP id; no lookup happens in this
        /// class.
        /// </summary>
        public short CustomDSPExternalInitFunc(short nEditor, int nIdDsp, short nFunctionType, string strFunctionName) {
            return djCustomDSPExternalInitFunc(nEditor, nIdDsp, nFunctionType, strFunctionName);
        }

        /// <summary>
        /// Returns an int, unlike most methods here which return short; the value is handed back
        /// untouched.
        /// </summary>
        public int CustomDSPExternalLoad(short nEditor, string strPathname) {
            return djCustomDSPExternalLoad(nEditor, strPathname);
        }

        /// <summary>
        /// Returns int like CustomDSPExternalLoad; strCommand is forwarded as a managed string.
        /// </summary>
        public int CustomDSPExternalSendCmd(short nEditor, int nIdDsp, int hWndParent, string strCommand) {
            return djCustomDSPExternalSendCmd(nEditor, nIdDsp, hWndParent, strCommand);
        }

        /// <summary>
        /// Mirror of CustomDSPExternalGetParams with the same int-typed pParameters.
        /// </summary>
        public short CustomDSPExternalSetParams(short nEditor, int nIdDsp, int pParameters) {
            return djCustomDSPExternalSetParams(nEditor, nIdDsp, pParameters);
        }

        /// <summary>
        /// Takes only nIdDsp, with no editor number, and returns the dj short.
        /// </summary>
        public short CustomDSPFree(int nIdDsp) {
            return djCustomDSPFree(nIdDsp);
        }

        /// <summary>
        /// Delegate overload: the DSPCallbackFunction instance is handed to the dj call and not
        /// stored, so the caller keeps it reachable while the engine may use it.
        /// </summary>
        public short CustomDSPInternalInitFunc(short nEditor, int nIdDsp, AudioSoundEditorApi.DSPCallbackFunction function) {
            return djCustomDSPInternalInitFunc(nEditor, nIdDsp, function);
        }

        /// <summary>
        /// IntPtr overload of CustomDSPInternalInitFunc; here the callback is already an address,
        /// so no delegate is involved.
        /// </summary>
        public short CustomDSPInternalInitFunc(short nEditor, int nIdDsp, IntPtr function) {
            return djCustomDSPInternalInitFunc(nEditor, nIdDsp, function);
        }

        /// <summary>
        /// Returns an int from the dj call, as CustomDSPExternalLoad does.
        /// </summary>
        public int CustomDSPInternalLoad(short nEditor) {
            return djCustomDSPInternalLoad(nEditor);
        }

        /// <summary>
        /// Global switch with no editor argument; bUseFloatSamples is forwarded as a bool.
        /// </summary>
        public short CustomDSPUseFloatSamples(bool bUseFloatSamples) {
            return djCustomDSPUseFloatSamples(bUseFloatSamples);
        }

        /// <summary>
        /// Parameterless call returning the dj short.
        /// </summary>
        public short DotNetExit() {
            return djDotNetExit();
        }

        /// <summary>
        /// Eleven arguments; hDC is an int here, and bShowMaskedGraphicItems sits between nChannel
        /// and the position range.
        /// </summary>
        public short DrawWaveSnapshotViewOnHDC(short nEditor, short nMode, int hDC, int nPosLeft, int nPosTop, int nWidth, int nHeight, short nChannel, bool bShowMaskedGraphicItems, int nStartPos, int nEndPos) {
            return djDrawWaveSnapshotViewOnHDC(nEditor, nMode, hDC, nPosLeft, nPosTop, nWidth, nHeight, nChannel, bShowMaskedGraphicItems, nStartPos, nEndPos);
        }

        /// <summary>
        /// Like DrawWaveSnapshotViewOnHDC but without nMode and nChannel, adding the two bool
        /// display flags before the range.
        /// </summary>
        public short DrawWaveformOnHDC(short nEditor, int hDC, int nPosLeft, int nPosTop, int nWidth, int nHeight, short nWaveformStereoMode, bool bUseHalfColorsForPeaks, bool bShowVerticalLines, int nStartPos, int nEndPos) {
            return djDrawWaveformOnHDC(nEditor, hDC, nPosLeft, nPosTop, nWidth, nHeight, nWaveformStereoMode, bUseHalfColorsForPeaks, bShowVerticalLines, nStartPos, nEndPos);
        }

        /// <summary>
        /// nPlayerHandle is an int forwarded with the range; nothing here ties it to a player
        /// number from another call.
        /// </summary>
        public short EditorApplyPlayerEffects(short nEditor, int nStartPosition, int nEndPosition, int nPlayerHandle) {
            return djEditorApplyPlayerEffects(nEditor, nStartPosition, nEndPosition, nPlayerHandle);
        }

        /// <summary>
        /// Forwards the editor and bEnable pair unchanged.
        /// </summary>
        public short EditorAutoWaveAnalysisOnLoadEnable(short nEditor, bool bEnable) {
            return djEditorAutoWaveAnalysisOnLoadEnable(nEditor, bEnable);
        }

        /// <summary>
        /// Only nEditor is forwarded; cancellation is entirely the engine's concern.
        /// </summary>
        public short EditorCancelConvertToFile(short nEditor) {
            return djEditorCancelConvertToFile(nEditor);
        }

        /// <summary>
        /// Same single-argument cancel shape as EditorCancelConvertToFile.
        /// </summary>
        public short EditorCancelJoinFilesFromDisk(short nEditor) {
            return djEditorCancelJoinFilesFromDisk(nEditor);
        }

        /// <summary>
        /// Same single-argument cancel shape for the upload path.
        /// </summary>
        public short EditorCancelUploadToFTP(short nEditor) {
            return djEditorCancelUploadToFTP(nEditor);
        }

        /// <summary>
        /// fPitch is a float forwarded with the range; no range or value checks are made here.
        /// </summary>
        public short EditorChangePitchApply(short nEditor, int nStartPosition, int nEndPosition, float fPitch) {
            return djEditorChangePitchApply(nEditor, nStartPosition, nEndPosition, fPitch);
        }

        /// <summary>
        /// fPlaybackRatePerc is forwarded without scaling, so whatever unit the engine expects must
        /// already be applied by the caller.
        /// </summary>
        public short EditorChangePlaybackRateApply(short nEditor, int nStartPosition, int nEndPosition, float fPlaybackRatePerc) {
            return djEditorChangePlaybackRateApply(nEditor, nStartPosition, nEndPosition, fPlaybackRatePerc);
        }

        /// <summary>
        /// fTempoPerc is forwarded as given, like the rate in EditorChangePlaybackRateApply.
        /// </summary>
        public short EditorChangeTempoApply(short nEditor, int nStartPosition, int nEndPosition, float fTempoPerc) {
            return djEditorChangeTempoApply(nEditor, nStartPosition, nEndPosition, fTempoPerc);
        }

        /// <summary>
        /// Adds one source path; the path string is not validated or normalised here.
        /// </summary>
        public short EditorConvertAutomationAddFile(short nEditor, string strSourcePathname) {
            return djEditorConvertAutomationAddFile(nEditor, strSourcePathname);
        }

        /// <summary>
        /// bLookInSubFolders is forwarded with the folder path; no directory walk happens in this
        /// class.
        /// </summary>
        public short EditorConvertAutomationAddFolder(short nEditor, string strSourcePath, bool bLookInSubFolders) {
            return djEditorConvertAutomationAddFolder(nEditor, strSourcePath, bLookInSubFolders);
        }

        /// <summary>
        /// Returns long, while EditorConvertAutomationGetFilesCount returns int; szPathname and
        /// nBufferLength are forwarded as separate arguments.
        /// </summary>
        public long EditorConvertAutomationGetFile(short nEditor, int nIndex, char[] szPathname, int nBufferLength) {
            return djEditorConvertAutomationGetFile(nEditor, nIndex, szPathname, nBufferLength);
        }

        /// <summary>
        /// Returns the int count exactly as the dj call gives it.
        /// </summary>
        public int EditorConvertAutomationGetFilesCount(short nEditor) {
            return djEditorConvertAutomationGetFilesCount(nEditor);
        }

        /// <summary>
        /// Single-argument reset with no local bookkeeping to clear.
        /// </summary>
        public short EditorConvertAutomationResetFiles(short nEditor) {
            return djEditorConvertAutomationResetFiles(nEditor);
        }

        /// <summary>
        /// Normalization flag, target level and DC-offset flag go through in that order.
        /// </summary>
        public short EditorConvertEnableEffects(short nEditor, bool bApplyNormalization, float fTargetLevelPerc, bool bApplyDCOffsetRemoval) {
            return djEditorConvertEnableEffects(nEditor, bApplyNormalization, fTargetLevelPerc, bApplyDCOffsetRemoval);
        }

        /// <summary>
        /// Three strings and bKeepTagInfo go through unchanged; a null string is not replaced here.
        /// </summary>
        public short EditorConvertFileOptionsSet(short nEditor, string strFilenamePrefix, string strCustomExtension, string strDestFolder, bool bKeepTagInfo) {
            return djEditorConvertFileOptionsSet(nEditor, strFilenamePrefix, strCustomExtension, strDestFolder, bKeepTagInfo);
        }

        /// <summary>
        /// Frequency, channels and bits per sample are ints forwarded as given.
        /// </summary>
        public short EditorConvertFileResamplingSet(short nEditor, int nFrequency, int nChannels, int nBitsPerSample) {
            return djEditorConvertFileResamplingSet(nEditor, nFrequency, nChannels, nBitsPerSample);
        }

        /// <summary>
        /// The range goes through as two ints; no clipboard access happens in this class.
        /// </summary>
        public short EditorCopyRangeToClipboard(short nEditor, int nStartPosition, int nEndPosition) {
            return djEditorCopyRangeToClipboard(nEditor, nStartPosition, nEndPosition);
        }

        /// <summary>
        /// nUserData is an int carried through with the DSP id.
        /// </summary>
        public short EditorCustomDspApply(short nEditor, int nStartPosition, int nEndPosition, int nIdDsp, int nUserData) {
            return djEditorCustomDspApply(nEditor, nStartPosition, nEndPosition, nIdDsp, nUserData);
        }

        /// <summary>
        /// The DMO effect methods pass their settings struct by ref, so the dj call reads the
        /// caller's struct in place and any changes it writes back are seen by the caller.
        /// </summary>
        public short EditorDMOChorusApply(short nEditor, int nStartPosition, int nEndPosition, ref EffectsChorus_DLL fx) {
            return djEditorDMOChorusApply(nEditor, nStartPosition, nEndPosition, ref fx);
        }

        /// <summary>
        /// Same by-ref struct pattern as EditorDMOChorusApply, using EffectsCompressor_DLL.
        /// </summary>
        public short EditorDMOCompressorApply(short nEditor, int nStartPosition, int nEndPosition, ref EffectsCompressor_DLL fx) {
            return djEditorDMOCompressorApply(nEditor, nStartPosition, nEndPosition, ref fx);
        }

        /// <summary>
        /// By-ref EffectsDistortion_DLL, as for the other DMO effects.
        /// </summary>
        public short EditorDMODistortionApply(short nEditor, int nStartPosition, int nEndPosition, ref EffectsDistortion_DLL fx) {
            return djEditorDMODistortionApply(nEditor, nStartPosition, nEndPosition, ref fx);
        }

        /// <summary>
        /// By-ref EffectsEcho_DLL.
        /// </summary>
        public short EditorDMOEchoApply(short nEditor, int nStartPosition, int nEndPosition, ref EffectsEcho_DLL fx) {
            return djEditorDMOEchoApply(nEditor, nStartPosition, nEndPosition, ref fx);
        }

        /// <summary>
        /// By-ref EffectsFlanger_DLL.
        /// </summary>
        public short EditorDMOFlangerApply(short nEditor, int nStartPosition, int nEndPosition, ref EffectsFlanger_DLL fx) {
            return djEditorDMOFlangerApply(nEditor, nStartPosition, nEndPosition, ref fx);
        }

        /// <summary>
        /// By-ref EffectsGargle_DLL.
        /// </summary>
        public short EditorDMOGargleApply(short nEditor, int nStartPosition, int nEndPosition, ref EffectsGargle_DLL fx) {
            return djEditorDMOGargleApply(nEditor, nStartPosition, nEndPosition, ref fx);
        }

        /// <summary>
        /// By-ref EffectsInteractive3DLevel2Reverb_DLL.
        /// </summary>
        public short EditorDMOInteractive3DLevel2ReverbApply(short nEditor, int nStartPosition, int nEndPosition, ref EffectsInteractive3DLevel2Reverb_DLL fx) {
            return djEditorDMOInteractive3DLevel2ReverbApply(nEditor, nStartPosition, nEndPosition, ref fx);
        }

        /// <summary>
        /// By-ref EffectsParamEq_DLL.
        /// </summary>
        public short EditorDMOParamEqApply(short nEditor, int nStartPosition, int nEndPosition, ref EffectsParamEq_DLL fx) {
            return djEditorDMOParamEqApply(nEditor, nStartPosition, nEndPosition, ref fx);
        }

        /// <summary>
        /// By-ref EffectsWavesReverb_DLL, the last of the DMO methods.
        /// </summary>
        public short EditorDMOWavesReverbApply(short nEditor, int nStartPosition, int nEndPosition, ref EffectsWavesReverb_DLL fx) {
            return djEditorDMOWavesReverbApply(nEditor, nStartPosition, nEndPosition, ref fx);
        }

        /// <summary>
        /// Two int sensitivities and bSavePitch follow the range.
        /// </summary>
        public short EditorDeClickFilterApply(short nEditor, int nStartPosition, int nEndPosition, int nSensitivity, int nGroupSensitivity, bool bSavePitch) {
            return djEditorDeClickFilterApply(nEditor, nStartPosition, nEndPosition, nSensitivity, nGroupSensitivity, bSavePitch);
        }

        /// <summary>
        /// nFrequencySmoothing is declared float despite its n prefix and goes through as a float;
        /// the other parameters keep their declared types.
        /// </summary>
        public short EditorDeNoiseFilterApply(short nEditor, int nStartPosition, int nEndPosition, short nWindowType, int nWindowSize, float fNoiseGain, float nFrequencySmoothing, float fAttackDecayTime) {
            return djEditorDeNoiseFilterApply(nEditor, nStartPosition, nEndPosition, nWindowType, nWindowSize, fNoiseGain, nFrequencySmoothing, fAttackDecayTime);
        }

        /// <summary>
        /// Takes only a range; nothing here records that a profile was set.
        /// </summary>
        public short EditorDeNoiseFilterProfileSet(short nEditor, int nStartPosition, int nEndPosition) {
            return djEditorDeNoiseFilterProfileSet(nEditor, nStartPosition, nEndPosition);
        }

        /// <summary>
        /// Forwards bDisable with the editor number.
        /// </summary>
        public short EditorDisableSecondaryThreads(short nEditor, bool bDisable) {
            return djEditorDisableSecondaryThreads(nEditor, bDisable);
        }

        /// <summary>
        /// strList is the only argument and is forwarded unchanged.
        /// </summary>
        public short EditorDotNetInit(string strList) {
            return djEditorDotNetInit(strList);
        }

        /// <summary>
        /// Single-argument cancel.
        /// </summary>
        public short EditorEditSoundCancel(short nEditor) {
            return djEditorEditSoundCancel(nEditor);
        }

        /// <summary>
        /// nFrequencyInHz is an int and fBoostLevelIndB a float, both forwarded as given.
        /// </summary>
        public short EditorEffectBassBoostApply(short nEditor, int nStartPosition, int nEndPosition, int nFrequencyInHz, float fBoostLevelIndB) {
            return djEditorEffectBassBoostApply(nEditor, nStartPosition, nEndPosition, nFrequencyInHz, fBoostLevelIndB);
        }

        /// <summary>
        /// Takes no range, only nEditor.
        /// </summary>
        public short EditorEffectDcOffsetRemovalApply(short nEditor) {
            return djEditorEffectDcOffsetRemovalApply(nEditor);
        }

        /// <summary>
        /// Boolean switch forwarded with the editor.
        /// </summary>
        public short EditorEffectEnableDcOffsetRemoval(short nEditor, bool bRemoveDcOffset) {
            return djEditorEffectEnableDcOffsetRemoval(nEditor, bRemoveDcOffset);
        }

        /// <summary>
        /// Range-only effect call.
        /// </summary>
        public short EditorEffectNormalizeToPeakApply(short nEditor, int nStartPosition, int nEndPosition) {
            return djEditorEffectNormalizeToPeakApply(nEditor, nStartPosition, nEndPosition);
        }

        /// <summary>
        /// Three float levels follow the range in target, below, above order.
        /// </summary>
        public short EditorEffectNormalizeToTargetApply(short nEditor, int nStartPosition, int nEndPosition, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc) {
            return djEditorEffectNormalizeToTargetApply(nEditor, nStartPosition, nEndPosition, fTargetLevelPerc, fBelowLevelPerc, fAboveLevelPerc);
        }

        /// <summary>
        /// Two short gains and an int cutoff follow the range.
        /// </summary>
        public short EditorEffectVocalRemoveApply(short nEditor, int nStartPosition, int nEndPosition, short nVoiceAttenuation, short nSoundGain, int nCutoffFrequency) {
            return djEditorEffectVocalRemoveApply(nEditor, nStartPosition, nEndPosition, nVoiceAttenuation, nSoundGain, nCutoffFrequency);
        }

        /// <summary>
        /// nAffectedChannel is the only parameter beyond the range.
        /// </summary>
        public short EditorEffectVolumeAutomationApply(short nEditor, int nStartPosition, int nEndPosition, short nAffectedChannel) {
            return djEditorEffectVolumeAutomationApply(nEditor, nStartPosition, nEndPosition, nAffectedChannel);
        }

        /// <summary>
        /// fVolume and nScaleType follow the channel; any scale conversion is left to the dj call.
        /// </summary>
        public short EditorEffectVolumeFlatApply(short nEditor, int nStartPosition, int nEndPosition, short nAffectedChannel, float fVolume, short nScaleType) {
            return djEditorEffectVolumeFlatApply(nEditor, nStartPosition, nEndPosition, nAffectedChannel, fVolume, nScaleType);
        }

        /// <summary>
        /// Initial and final volumes precede nScaleType; the order matters because both are floats
        /// and a swap would not be caught by the compiler.
        /// </summary>
        public short EditorEffectVolumeSlidingApply(short nEditor, int nStartPosition, int nEndPosition, short nAffectedChannel, float fInitialVolume, float fFinalVolume, short nScaleType) {
            return djEditorEffectVolumeSlidingApply(nEditor, nStartPosition, nEndPosition, nAffectedChannel, fInitialVolume, fFinalVolume, nScaleType);
        }

        /// <summary>
        /// Boolean switch forwarded with the editor.
        /// </summary>
        public short EditorEnableSoundPreloadForPlayback(short nEditor, bool bEnable) {
            return djEditorEnableSoundPreloadForPlayback(nEditor, bEnable);
        }

        /// <summary>
        /// Range-only apply; the bands come from the Band methods below, not from arguments here.
        /// </summary>
        public short EditorEqualizerApply(short nEditor, int nStartPosition, int nEndPosition) {
            return djEditorEqualizerApply(nEditor, nStartPosition, nEndPosition);
        }

        /// <summary>
        /// Three floats in frequency, bandwidth, gain order.
        /// </summary>
        public short EditorEqualizerBandAdd(short nEditor, float fFrequency, float fBandWidth, float fGain) {
            return djEditorEqualizerBandAdd(nEditor, fFrequency, fBandWidth, fGain);
        }

        /// <summary>
        /// Returns the int count unchanged.
        /// </summary>
        public int EditorEqualizerBandGetCount(short nEditor) {
            return djEditorEqualizerBandGetCount(nEditor);
        }

        /// <summary>
        /// Returns a float for the band at nIndex; no bounds check on nIndex is made here.
        /// </summary>
        public float EditorEqualizerBandGetFrequency(short nEditor, int nIndex) {
            return djEditorEqualizerBandGetFrequency(nEditor, nIndex);
        }

        /// <summary>
        /// fFrequency goes in by value; fBandWidth and fGain are ref, so values written by the dj
        /// call reach the caller.
        /// </summary>
        public short EditorEqualizerBandGetParams(short nEditor, float fFrequency, ref float fBandWidth, ref float fGain) {
            return djEditorEqualizerBandGetParams(nEditor, fFrequency, ref fBandWidth, ref fGain);
        }

        /// <summary>
        /// Bands are identified by frequency rather than by index here.
        /// </summary>
        public short EditorEqualizerBandRemove(short nEditor, float fFrequency) {
            return djEditorEqualizerBandRemove(nEditor, fFrequency);
        }

        /// <summary>
        /// Gain only, keyed by frequency.
        /// </summary>
        public short EditorEqualizerBandSetGain(short nEditor, float fFrequency, float fGain) {
            return djEditorEqualizerBandSetGain(nEditor, fFrequency, fGain);
        }

        /// <summary>
        /// Both bandwidth and gain, keyed by frequency.
        /// </summary>
        public short EditorEqualizerBandSetParams(short nEditor, float fFrequency, float fBandWidth, float fGain) {
            return djEditorEqualizerBandSetParams(nEditor, fFrequency, fBandWidth, fGain);
        }

        /// <summary>
        /// Path string forwarded unchanged; no file access happens here.
        /// </summary>
        public short EditorEqualizerLoad(short nEditor, string strPathname) {
            return djEditorEqualizerLoad(nEditor, strPathname);
        }

        /// <summary>
        /// nPreset is a short forwarded with the editor.
        /// </summary>
        public short EditorEqualizerLoadPresets(short nEditor, short nPreset) {
            return djEditorEqualizerLoadPresets(nEditor, nPreset);
        }

        /// <summary>
        /// Single-argument reset.
        /// </summary>
        public short EditorEqualizerReset(short nEditor) {
            return djEditorEqualizerReset(nEditor);
        }

        /// <summary>
        /// Path string forwarded unchanged.
        /// </summary>
        public short EditorEqualizerSave(short nEditor, string strPathname) {
            return djEditorEqualizerSave(nEditor, strPathname);
        }

        /// <summary>
        /// Single-argument cancel.
        /// </summary>
        public short EditorExportSoundCancel(short nEditor) {
            return djEditorExportSoundCancel(nEditor);
        }

        /// <summary>
        /// Sample rate, channel count and silence length in milliseconds go through in that order.
        /// </summary>
        public short EditorFillWithSilence(short nEditor, int nSampleRate, short nChannels, int nSilenceMs) {
            return djEditorFillWithSilence(nEditor, nSampleRate, nChannels, nSilenceMs);
        }

        /// <summary>
        /// Nine arguments: filter name and type as shorts, then two frequencies, gain and
        /// transition time as floats.
        /// </summary>
        public short EditorFilterApply(short nEditor, int nStartPosition, int nEndPosition, short nFilterName, short nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime) {
            return djEditorFilterApply(nEditor, nStartPosition, nEndPosition, nFilterName, nFilterType, fFrequency1, fFrequency2, fGain, fTransitionTime);
        }

        /// <summary>
        /// Single-argument call with no local memory to release.
        /// </summary>
        public short EditorFreeMemory(short nEditor) {
            return djEditorFreeMemory(nEditor);
        }

        /// <summary>
        /// pParameters is an IntPtr to caller-owned memory that must remain valid during the call;
        /// nEffectType is an int.
        /// </summary>
        public short EditorFxEffectApply(short nEditor, int nStartPosition, int nEndPosition, short nAffectedChannel, int nEffectType, IntPtr pParameters) {
            return djEditorFxEffectApply(nEditor, nStartPosition, nEndPosition, nAffectedChannel, nEffectType, pParameters);
        }

        /// <summary>
        /// Returns long; szInfo and nBufferLength are separate arguments and are not compared here.
        /// </summary>
        public long EditorGetFileInfo(short nEditor, short nInfo, char[] szInfo, int nBufferLength) {
            return djEditorGetFileInfo(nEditor, nInfo, szInfo, nBufferLength);
        }

        /// <summary>
        /// nMode is ref, so the dj call's value reaches the caller.
        /// </summary>
        public short EditorGetLoadingMode(short nEditor, ref int nMode) {
            return djEditorGetLoadingMode(nEditor, ref nMode);
        }

        /// <summary>
        /// Returns the long from the dj call; this class does not dereference it.
        /// </summary>
        public long EditorGetMemoryPtr(short nEditor) {
            return djEditorGetMemoryPtr(nEditor);
        }

        /// <summary>
        /// Returns long, like EditorGetMemoryPtr.
        /// </summary>
        public long EditorGetMemorySize(short nEditor) {
            return djEditorGetMemorySize(nEditor);
        }

        /// <summary>
        /// Status query returning a short.
        /// </summary>
        public short EditorGetPlaybackStatus(short nEditor) {
            return djEditorGetPlaybackStatus(nEditor);
        }

        /// <summary>
        /// Returns int, while GetSoundDuration further down returns uint.
        /// </summary>
        public int EditorGetSoundDuration(short nEditor) {
            return djEditorGetSoundDuration(nEditor);
        }

        /// <summary>
        /// Returns the short mode unchanged.
        /// </summary>
        public short EditorGetStoreMode(short nEditor) {
            return djEditorGetStoreMode(nEditor);
        }

        /// <summary>
        /// uint buffer length and uint result, unlike most buffer methods here which use int.
        /// </summary>
        public uint EditorGetTempFileDotNet(short nEditor, char[] szTempFilePathname, uint nBufferLength) {
            return djEditorGetTempFileDotNet(nEditor, szTempFilePathname, nBufferLength);
        }

        /// <summary>
        /// Returns an int size; EditorGetTempFileSize64 below returns long.
        /// </summary>
        public int EditorGetTempFileSize(short nEditor) {
            return djEditorGetTempFileSize(nEditor);
        }

        /// <summary>
        /// long-valued counterpart of EditorGetTempFileSize.
        /// </summary>
        public long EditorGetTempFileSize64(short nEditor) {
            return djEditorGetTempFileSize64(nEditor);
        }

        /// <summary>
        /// Two source paths with millisecond offsets and one output path go through in order, after
        /// the frequency.
        /// </summary>
        public short EditorJoinFilesFromDisk(short nEditor, int nOutputFrequency, string strPathnameLeft, int nOffsetLeftInMs, string strPathnameRight, int nOffsetRightInMs, string strPathnameOutput) {
            return djEditorJoinFilesFromDisk(nEditor, nOutputFrequency, strPathnameLeft, nOffsetLeftInMs, strPathnameRight, nOffsetRightInMs, strPathnameOutput);
        }

        /// <summary>
        /// nChannel follows the path.
        /// </summary>
        public short EditorLoadFileChannelFromDisk(short nEditor, string strPathname, short nChannel) {
            return djEditorLoadFileChannelFromDisk(nEditor, strPathname, nChannel);
        }

        /// <summary>
        /// byte[] overload: the array and nBufferLength travel separately, and the array length is
        /// never compared with nBufferLength here.
        /// </summary>
        public short EditorLoadFileChannelFromMemory(short nEditor, byte[] pBuffer, int nBufferLength, short nChannel) {
            return djEditorLoadFileChannelFromMemory(nEditor, pBuffer, nBufferLength, nChannel);
        }

        /// <summary>
        /// IntPtr overload: the caller-owned block must stay valid for the call; nothing here frees
        /// it.
        /// </summary>
        public short EditorLoadFileChannelFromMemory(short nEditor, IntPtr pBuffer, int nBufferLength, short nChannel) {
            return djEditorLoadFileChannelFromMemory(nEditor, pBuffer, nBufferLength, nChannel);
        }

        /// <summary>
        /// szPassword and szEntryName are strings despite the sz prefix, and bFailOnLowMemory comes
        /// last.
        /// </summary>
        public short EditorLoadFileChannelFromZipW(short nEditor, string strZipPathname, string szPassword, string szEntryName, short nChannel, bool bFailOnLowMemory) {
            return djEditorLoadFileChannelFromZipW(nEditor, strZipPathname, szPassword, szEntryName, nChannel, bFailOnLowMemory);
        }

        /// <summary>
        /// Raw-format parameters follow nChannel.
        /// </summary>
        public short EditorLoadFileChannelRawFromDisk(short nEditor, string strPathname, short nChannel, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels) {
            return djEditorLoadFileChannelRawFromDisk(nEditor, strPathname, nChannel, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }

        /// <summary>
        /// byte[] raw overload; the buffer length is separate from the array.
        /// </summary>
        public short EditorLoadFileChannelRawFromMemory(short nEditor, byte[] pBuffer, int nBufferLength, short nChannel, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels) {
            return djEditorLoadFileChannelRawFromMemory(nEditor, pBuffer, nBufferLength, nChannel, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }

        /// <summary>
        /// IntPtr raw overload; memory ownership stays with the caller.
        /// </summary>
        public short EditorLoadFileChannelRawFromMemory(short nEditor, IntPtr pBuffer, int nBufferLength, short nChannel, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels) {
            return djEditorLoadFileChannelRawFromMemory(nEditor, pBuffer, nBufferLength, nChannel, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }

        /// <summary>
        /// strDecryptionKey is forwarded as a managed string and not kept in this class.
        /// </summary>
        public short EditorLoadFileEncryptedFromDisk(short nEditor, string strPathname, string strDecryptionKey) {
            return djEditorLoadFileEncryptedFromDisk(nEditor, strPathname, strDecryptionKey);
        }

        /// <summary>
        /// No path or buffer; the source is implied by the method name.
        /// </summary>
        public short EditorLoadFileFromClipboard(short nEditor) {
            return djEditorLoadFileFromClipboard(nEditor);
        }

        /// <summary>
        /// The most direct load: nEditor and one path.
        /// </summary>
        public short EditorLoadFileFromDisk(short nEditor, string strPathname) {
            return djEditorLoadFileFromDisk(nEditor, strPathname);
        }

        /// <summary>
        /// byte[] overload; nBufferLength is not derived from pBuffer.Length.
        /// </summary>
        public short EditorLoadFileFromMemory(short nEditor, byte[] pBuffer, int nBufferLength) {
            return djEditorLoadFileFromMemory(nEditor, pBuffer, nBufferLength);
        }

        /// <summary>
        /// IntPtr overload; the address is passed through as is.
        /// </summary>
        public short EditorLoadFileFromMemory(short nEditor, IntPtr pBuffer, int nBufferLength) {
            return djEditorLoadFileFromMemory(nEditor, pBuffer, nBufferLength);
        }

        /// <summary>
        /// Like EditorLoadFileChannelFromZipW without nChannel.
        /// </summary>
        public short EditorLoadFileFromZipW(short nEditor, string strZipPathname, string szPassword, string szEntryName, bool bFailOnLowMemory) {
            return djEditorLoadFileFromZipW(nEditor, strZipPathname, szPassword, szEntryName, bFailOnLowMemory);
        }

        /// <summary>
        /// Raw-format parameters follow the path.
        /// </summary>
        public short EditorLoadFileRawFromDisk(short nEditor, string strPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels) {
            return djEditorLoadFileRawFromDisk(nEditor, strPathname, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }

        /// <summary>
        /// byte[] raw overload.
        /// </summary>
        public short EditorLoadFileRawFromMemory(short nEditor, byte[] pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels) {
            return djEditorLoadFileRawFromMemory(nEditor, pBuffer, nBufferLength, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }

        /// <summary>
        /// IntPtr raw overload.
        /// </summary>
        public short EditorLoadFileRawFromMemory(short nEditor, IntPtr pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels) {
            return djEditorLoadFileRawFromMemory(nEditor, pBuffer, nBufferLength, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }

        /// <summary>
        /// Single-argument cancel.
        /// </summary>
        public short EditorLoadSoundCancel(short nEditor) {
            return djEditorLoadSoundCancel(nEditor);
        }

        /// <summary>
        /// hWndEditorCtrl is an int handle.
        /// </summary>
        public short EditorLoadSoundFromEditingSession(short nEditor, int hWndEditorCtrl) {
            return djEditorLoadSoundFromEditingSession(nEditor, hWndEditorCtrl);
        }

        /// <summary>
        /// hWndRecorderCtrl is an int handle.
        /// </summary>
        public short EditorLoadSoundFromRecordingSession(short nEditor, int hWndRecorderCtrl) {
            return djEditorLoadSoundFromRecordingSession(nEditor, hWndRecorderCtrl);
        }

        /// <summary>
        /// nMode is ref and comes back as written by the dj call.
        /// </summary>
        public short EditorMultiChannelLoadingModeGet(short nEditor, ref int nMode) {
            return djEditorMultiChannelLoadingModeGet(nEditor, ref nMode);
        }

        /// <summary>
        /// The set counterpart takes nMode by value as a short, while the get returns it through an
        /// int.
        /// </summary>
        public short EditorMultiChannelLoadingModeSet(short nEditor, short nMode) {
            return djEditorMultiChannelLoadingModeSet(nEditor, nMode);
        }

        /// <summary>
        /// Single-argument playback call.
        /// </summary>
        public short EditorPauseSound(short nEditor) {
            return djEditorPauseSound(nEditor);
        }

        /// <summary>
        /// Plays with no range; EditorPlaySoundFromTo takes one.
        /// </summary>
        public short EditorPlaySound(short nEditor) {
            return djEditorPlaySound(nEditor);
        }

        /// <summary>
        /// From and to positions are ints forwarded as given.
        /// </summary>
        public short EditorPlaySoundFromTo(short nEditor, int nFromPosition, int nToPosition) {
            return djEditorPlaySoundFromTo(nEditor, nFromPosition, nToPosition);
        }

        /// <summary>
        /// int[] overload: mapChans is handed over with nChannelsToMap separately, so the array
        /// should hold at least that many entries.
        /// </summary>
        public short EditorRemapChannels(short nEditor, int[] mapChans, short nChannelsToMap) {
            return djEditorRemapChannels(nEditor, mapChans, nChannelsToMap);
        }

        /// <summary>
        /// IntPtr overload of EditorRemapChannels.
        /// </summary>
        public short EditorRemapChannels(short nEditor, IntPtr mapChans, short nChannelsToMap) {
            return djEditorRemapChannels(nEditor, mapChans, nChannelsToMap);
        }

        /// <summary>
        /// Threshold as short, minimum length as int.
        /// </summary>
        public short EditorRemoveSilence(short nEditor, int nStartPosition, int nEndPosition, short nSilenceThreshold, int nSilenceMinLength) {
            return djEditorRemoveSilence(nEditor, nStartPosition, nEndPosition, nSilenceThreshold, nSilenceMinLength);
        }

        /// <summary>
        /// Nine arguments; the raw parameters go through whether or not bIsRaw is set.
        /// </summary>
        public short EditorRequestConvertToFile(short nEditor, string strSourcePathname, bool bIsRaw, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, int nStartPosition, int nEndPosition) {
            return djEditorRequestConvertToFile(nEditor, strSourcePathname, bIsRaw, nEncodeMode, bIsBigEndian, nFrequency, nChannels, nStartPosition, nEndPosition);
        }

        /// <summary>
        /// Range-only request.
        /// </summary>
        public short EditorRequestDeleteRange(short nEditor, int nStartPosition, int nEndPosition) {
            return djEditorRequestDeleteRange(nEditor, nStartPosition, nEndPosition);
        }

        /// <summary>
        /// Output format triple, range, then path.
        /// </summary>
        public short EditorRequestExportToFile(short nEditor, int nFrequency, int nChannels, int nBitsPerSample, int nStartPosition, int nEndPosition, string strPathname) {
            return djEditorRequestExportToFile(nEditor, nFrequency, nChannels, nBitsPerSample, nStartPosition, nEndPosition, strPathname);
        }

        /// <summary>
        /// nSilenceLength is an int beside the start position.
        /// </summary>
        public short EditorRequestInsertSilence(short nEditor, int nStartPosition, int nSilenceLength) {
            return djEditorRequestInsertSilence(nEditor, nStartPosition, nSilenceLength);
        }

        /// <summary>
        /// Range-only request.
        /// </summary>
        public short EditorRequestKeepRange(short nEditor, int nStartPosition, int nEndPosition) {
            return djEditorRequestKeepRange(nEditor, nStartPosition, nEndPosition);
        }

        /// <summary>
        /// bStereoOut and nFirstChannel precede the range; one output path.
        /// </summary>
        public short EditorRequestSplitChannelsToFileW(short nEditor, short nFirstChannel, bool bStereoOut, int nStartPosition, int nEndPosition, string strOutputPath) {
            return djEditorRequestSplitChannelsToFileW(nEditor, nFirstChannel, bStereoOut, nStartPosition, nEndPosition, strOutputPath);
        }

        /// <summary>
        /// Two output paths, for the left and right parts.
        /// </summary>
        public short EditorRequestSplitToFileW(short nEditor, int nStartPosition, int nEndPosition, string strOutputPathLeft, string strOutputPathRight) {
            return djEditorRequestSplitToFileW(nEditor, nStartPosition, nEndPosition, strOutputPathLeft, strOutputPathRight);
        }

        /// <summary>
        /// One threshold.
        /// </summary>
        public short EditorRequestTrimSilence(short nEditor, short nSilenceThreshold) {
            return djEditorRequestTrimSilence(nEditor, nSilenceThreshold);
        }

        /// <summary>
        /// Separate initial and final thresholds.
        /// </summary>
        public short EditorRequestTrimSilenceEnh(short nEditor, short nSilenceThresholdInitial, short nSilenceThresholdFinal) {
            return djEditorRequestTrimSilenceEnh(nEditor, nSilenceThresholdInitial, nSilenceThresholdFinal);
        }

        /// <summary>
        /// strPassword is forwarded as a managed string and not kept here; nPort is an int.
        /// </summary>
        public short EditorRequestUploadFileToFTP(short nEditor, string strInputPathname, string strHost, string strUsername, string strPassword, int nPort, bool bPassiveMode, string strDirectory, string strFilename) {
            return djEditorRequestUploadFileToFTP(nEditor, strInputPathname, strHost, strUsername, strPassword, nPort, bPassiveMode, strDirectory, strFilename);
        }

        /// <summary>
        /// Same as EditorRequestUploadFileToFTP minus strInputPathname.
        /// </summary>
        public short EditorRequestUploadToFTP(short nEditor, string strHost, string strUsername, string strPassword, int nPort, bool bPassiveMode, string strDirectory, string strFilename) {
            return djEditorRequestUploadToFTP(nEditor, strHost, strUsername, strPassword, nPort, bPassiveMode, strDirectory, strFilename);
        }

        /// <summary>
        /// Single-argument playback call.
        /// </summary>
        public short EditorResumeSound(short nEditor) {
            return djEditorResumeSound(nEditor);
        }

        /// <summary>
        /// nScaleUnits decides how nOffset is read by the engine; it is forwarded unchanged.
        /// </summary>
        public short EditorSeekSound(short nEditor, int nOffset, short nScaleUnits) {
            return djEditorSeekSound(nEditor, nOffset, nScaleUnits);
        }

        /// <summary>
        /// Short quality forwarded with the editor.
        /// </summary>
        public short EditorSetDownmixFilterQuality(short nEditor, short nQuality) {
            return djEditorSetDownmixFilterQuality(nEditor, nQuality);
        }

        /// <summary>
        /// Position forwarded as int.
        /// </summary>
        public short EditorSetInsertPos(short nEditor, int nPosition) {
            return djEditorSetInsertPos(nEditor, nPosition);
        }

        /// <summary>
        /// Short mode by value.
        /// </summary>
        public short EditorSetLoadingMode(short nEditor, short nMode) {
            return djEditorSetLoadingMode(nEditor, nMode);
        }

        /// <summary>
        /// Range forwarded as two ints.
        /// </summary>
        public short EditorSetLoadingRange(short nEditor, int nStartPosition, int nEndPosition) {
            return djEditorSetLoadingRange(nEditor, nStartPosition, nEndPosition);
        }

        /// <summary>
        /// Two bools, two floats, then the scale type.
        /// </summary>
        public short EditorSetMixingParams(short nEditor, bool bStopMixOnCompletion, bool bLoop, float fVolumeOriginalSound, float fVolumeNewSound, short nScaleType) {
            return djEditorSetMixingParams(nEditor, bStopMixOnCompletion, bLoop, fVolumeOriginalSound, fVolumeNewSound, nScaleType);
        }

        /// <summary>
        /// Range-only setter.
        /// </summary>
        public short EditorSetMixingPos(short nEditor, int nStartPosition, int nEndPosition) {
            return djEditorSetMixingPos(nEditor, nStartPosition, nEndPosition);
        }

        /// <summary>
        /// Range-only setter.
        /// </summary>
        public short EditorSetOverwritePos(short nEditor, int nStartPosition, int nEndPosition) {
            return djEditorSetOverwritePos(nEditor, nStartPosition, nEndPosition);
        }

        /// <summary>
        /// Short store mode by value.
        /// </summary>
        public short EditorSetStoreMode(short nEditor, short nStoreMode) {
            return djEditorSetStoreMode(nEditor, nStoreMode);
        }

        /// <summary>
        /// Single-argument cancel.
        /// </summary>
        public short EditorSilenceDetectionCancel(short nEditor) {
            return djEditorSilenceDetectionCancel(nEditor);
        }

        /// <summary>
        /// nRangeStart and nRangeEnd are ref and receive the portion's bounds from the dj call.
        /// </summary>
        public short EditorSilenceDetectionGetPortion(short nEditor, int nPositionIndex, ref int nRangeStart, ref int nRangeEnd) {
            return djEditorSilenceDetectionGetPortion(nEditor, nPositionIndex, ref nRangeStart, ref nRangeEnd);
        }

        /// <summary>
        /// Returns the int portion count.
        /// </summary>
        public int EditorSilenceDetectionGetPortionsNum(short nEditor) {
            return djEditorSilenceDetectionGetPortionsNum(nEditor);
        }

        /// <summary>
        /// bIgnoreInitAndFinal comes last.
        /// </summary>
        public short EditorSilenceDetectionStart(short nEditor, short nSilenceThreshold, int nSilenceMinLength, bool bIgnoreInitAndFinal) {
            return djEditorSilenceDetectionStart(nEditor, nSilenceThreshold, nSilenceMinLength, bIgnoreInitAndFinal);
        }

        /// <summary>
        /// Range-only apply.
        /// </summary>
        public short EditorSoundReverseApply(short nEditor, int nStartPosition, int nEndPosition) {
            return djEditorSoundReverseApply(nEditor, nStartPosition, nEndPosition);
        }

        /// <summary>
        /// Single-argument playback call.
        /// </summary>
        public short EditorStopSound(short nEditor) {
            return djEditorStopSound(nEditor);
        }

        /// <summary>
        /// Takes a path but no editor number.
        /// </summary>
        public short EditorStoreMemoryOnTempFile(string strPathname) {
            return djEditorStoreMemoryOnTempFile(strPathname);
        }

        /// <summary>
        /// Single-argument cancel.
        /// </summary>
        public short EditorTracksDetectionCancel(short nEditor) {
            return djEditorTracksDetectionCancel(nEditor);
        }

        /// <summary>
        /// Three ref ints receive start, end and duration.
        /// </summary>
        public short EditorTracksDetectionRangeGet(short nEditor, int nTrackIndex, ref int nTrackStart, ref int nTrackEnd, ref int nTrackDuration) {
            return djEditorTracksDetectionRangeGet(nEditor, nTrackIndex, ref nTrackStart, ref nTrackEnd, ref nTrackDuration);
        }

        /// <summary>
        /// nTracksCount is ref, and the short result is separate from the count.
        /// </summary>
        public short EditorTracksDetectionRangeNumGet(short nEditor, ref int nTracksCount) {
            return djEditorTracksDetectionRangeNumGet(nEditor, ref nTracksCount);
        }

        /// <summary>
        /// nTrackIndex is forwarded without a bounds check.
        /// </summary>
        public short EditorTracksDetectionRangesAttachToNext(short nEditor, int nTrackIndex) {
            return djEditorTracksDetectionRangesAttachToNext(nEditor, nTrackIndex);
        }

        /// <summary>
        /// Threshold and minimum length forwarded.
        /// </summary>
        public short EditorTracksDetectionStart(short nEditor, short nSilenceThreshold, int nSilenceMinLength) {
            return djEditorTracksDetectionStart(nEditor, nSilenceThreshold, nSilenceMinLength);
        }

        /// <summary>
        /// Single-argument undo.
        /// </summary>
        public short EditorUndoApply(short nEditor) {
            return djEditorUndoApply(nEditor);
        }

        /// <summary>
        /// Global switch with no editor argument.
        /// </summary>
        public short EditorUndoEnable(bool bEnable) {
            return djEditorUndoEnable(bEnable);
        }

        /// <summary>
        /// Returns the short answer unchanged.
        /// </summary>
        public short EditorUndoIsAvailable(short nEditor) {
            return djEditorUndoIsAvailable(nEditor);
        }

        /// <summary>
        /// nIdVST is an int forwarded with the range.
        /// </summary>
        public short EditorVstApply(short nEditor, int nStartPosition, int nEndPosition, int nIdVST) {
            return djEditorVstApply(nEditor, nStartPosition, nEndPosition, nIdVST);
        }

        /// <summary>
        /// Returns bool, one of the few non-short results here.
        /// </summary>
        public bool EnableFloatingPointQuality(bool bEnable) {
            return djEnableFloatingPointQuality(bEnable);
        }

        /// <summary>
        /// Boolean switch with no editor argument.
        /// </summary>
        public short EnableInternalEncoders(bool bEnable) {
            return djEnableInternalEncoders(bEnable);
        }

        /// <summary>
        /// Keyed by nOutputIndex rather than nEditor.
        /// </summary>
        public short EnableOutputDevice(short nOutputIndex, bool bEnable) {
            return djEnableOutputDevice(nOutputIndex, bEnable);
        }

        /// <summary>
        /// Editor and bool forwarded.
        /// </summary>
        public short EnableScrollbarsDuringPlayback(short nEditor, bool bEnable) {
            return djEnableScrollbarsDuringPlayback(nEditor, bEnable);
        }

        /// <summary>
        /// byte[] overload: each call hands over one buffer; nothing here queues or merges data
        /// between calls.
        /// </summary>
        public short ExternalSoundLoadingPushData(short nEditor, byte[] pBuffer, int nBufferLength) {
            return djExternalSoundLoadingPushData(nEditor, pBuffer, nBufferLength);
        }

        /// <summary>
        /// IntPtr overload of ExternalSoundLoadingPushData.
        /// </summary>
        public short ExternalSoundLoadingPushData(short nEditor, IntPtr pBuffer, int nBufferLength) {
            return djExternalSoundLoadingPushData(nEditor, pBuffer, nBufferLength);
        }

        /// <summary>
        /// Raw-format parameters only, with no buffer.
        /// </summary>
        public short ExternalSoundLoadingStart(short nEditor, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels) {
            return djExternalSoundLoadingStart(nEditor, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }

        /// <summary>
        /// bSuccess is forwarded as given.
        /// </summary>
        public short ExternalSoundLoadingStop(short nEditor, bool bSuccess) {
            return djExternalSoundLoadingStop(nEditor, bSuccess);
        }

        /// <summary>
        /// nValue goes between channels and the output path; both paths are strings.
        /// </summary>
        public short ExtractAudioFromVideoFileParamW(short nEditor, int nFrequency, int nChannels, int nValue, string strOutputPath, string strInputPath) {
            return djExtractAudioFromVideoFileParamW(nEditor, nFrequency, nChannels, nValue, strOutputPath, strInputPath);
        }

        /// <summary>
        /// Parameterless FLAC call.
        /// </summary>
        public short FLACAllFramesRemove() {
            return djFLACAllFramesRemove();
        }

        /// <summary>
        /// IntPtr handle with ref nCount.
        /// </summary>
        public int FLACGetUserField(string strFrameId, IntPtr hHandle, ref int nCount) {
            return djFLACGetUserField(strFrameId, hHandle, ref nCount);
        }

        /// <summary>
        /// char[] with ref nCount.
        /// </summary>
        public int FLACGetUserField(string strFrameId, char[] chrs, ref int nCount) {
            return djFLACGetUserField(strFrameId, chrs, ref nCount);
        }

        /// <summary>
        /// Three ref ints receive bitmap handle, width and height; the resize sizes go in by value.
        /// </summary>
        public short FLACPictureFrameBitmapGet(short nIndex, ref int nBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight) {
            return djFLACPictureFrameBitmapGet(nIndex, ref nBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
        }

        /// <summary>
        /// nBitmap is an int handle.
        /// </summary>
        public short FLACPictureFrameBitmapSet(int nBitmap, string strDescription, short nPictureType, short nFormat, int nFormatParameter) {
            return djFLACPictureFrameBitmapSet(nBitmap, strDescription, nPictureType, nFormat, nFormatParameter);
        }

        /// <summary>
        /// Parameterless count.
        /// </summary>
        public short FLACPictureFrameCount() {
            return djFLACPictureFrameCount();
        }

        /// <summary>
        /// Writes to strPathname according to nFormat and nFormatParameter; no file I/O happens
        /// here.
        /// </summary>
        public short FLACPictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter) {
            return djFLACPictureFrameFileGet(nIndex, strPathname, nFormat, nFormatParameter);
        }

        /// <summary>
        /// bIsUrl comes last.
        /// </summary>
        public short FLACPictureFrameFileSet(string strPathname, string strDescription, short nPictureType, bool bIsUrl) {
            return djFLACPictureFrameFileSet(strPathname, strDescription, nPictureType, bIsUrl);
        }

        /// <summary>
        /// Returns int with a char[] buffer and ref nCount.
        /// </summary>
        public int FLACPictureFrameInfoGet(short nIndex, short nInfo, char[] chrs, ref int nCount) {
            return djFLACPictureFrameInfoGet(nIndex, nInfo, chrs, ref nCount);
        }

        /// <summary>
        /// byte[] overload: nBufferLength is separate from the array.
        /// </summary>
        public short FLACPictureFrameMemoryFileGet(short nIndex, byte[] buffer, int nBufferLength) {
            return djFLACPictureFrameMemoryFileGet(nIndex, buffer, nBufferLength);
        }

        /// <summary>
        /// IntPtr overload.
        /// </summary>
        public short FLACPictureFrameMemoryFileGet(short nIndex, IntPtr buffer, int nBufferLength) {
            return djFLACPictureFrameMemoryFileGet(nIndex, buffer, nBufferLength);
        }

        /// <summary>
        /// byte[] set overload.
        /// </summary>
        public short FLACPictureFrameMemoryFileSet(byte[] buffer, int nBufferLength, string strDescription, short nPictureType) {
            return djFLACPictureFrameMemoryFileSet(buffer, nBufferLength, strDescription, nPictureType);
        }

        /// <summary>
        /// IntPtr set overload.
        /// </summary>
        public short FLACPictureFrameMemoryFileSet(IntPtr buffer, int nBufferLength, string strDescription, short nPictureType) {
            return djFLACPictureFrameMemoryFileSet(buffer, nBufferLength, strDescription, nPictureType);
        }

        /// <summary>
        /// Index-keyed removal.
        /// </summary>
        public short FLACPictureFrameRemove(short nIndex) {
            return djFLACPictureFrameRemove(nIndex);
        }

        /// <summary>
        /// nSize is ref.
        /// </summary>
        public short FLACPictureFrameSizeGet(short nIndex, ref int nSize) {
            return djFLACPictureFrameSizeGet(nIndex, ref nSize);
        }

        /// <summary>
        /// nType is ref.
        /// </summary>
        public short FLACPictureFrameTypeGet(short nIndex, ref int nType) {
            return djFLACPictureFrameTypeGet(nIndex, ref nType);
        }

        /// <summary>
        /// Parameterless save.
        /// </summary>
        public short FLACSaveChanges() {
            return djFLACSaveChanges();
        }

        /// <summary>
        /// Two strings forwarded.
        /// </summary>
        public short FLACSetUserField(string strFrameId, string strText) {
            return djFLACSetUserField(strFrameId, strText);
        }

        /// <summary>
        /// hModule is a ref int written by the dj call.
        /// </summary>
        public short GetBassModule(short nModule, ref int hModule) {
            return djGetBassModule(nModule, ref hModule);
        }

        /// <summary>
        /// hStream is a ref int written by the dj call.
        /// </summary>
        public short GetBassStream(short nEditor, ref int hStream) {
            return djGetBassStream(nEditor, ref hStream);
        }

        /// <summary>
        /// Returns uint.
        /// </summary>
        public uint GetCurrentPos(short nEditor) {
            return djGetCurrentPos(nEditor);
        }

        /// <summary>
        /// Returns short.
        /// </summary>
        public short GetDirectSoundVersion(short nEditor) {
            return djGetDirectSoundVersion(nEditor);
        }

        /// <summary>
        /// char[] buffer and int length, keyed by encoding format and mode index.
        /// </summary>
        public int GetEncodeModeDescDotNet(int nEncodingFormat, short nEncodeModeIndex, char[] pDesc, int nBufferLength) {
            return djGetEncodeModeDescDotNet(nEncodingFormat, nEncodeModeIndex, pDesc, nBufferLength);
        }

        /// <summary>
        /// Short count keyed by nEncodingFormat.
        /// </summary>
        public short GetEncodeModesCount(int nEncodingFormat) {
            return djGetEncodeModesCount(nEncodingFormat);
        }

        /// <summary>
        /// Int bitrate for a frequency and index.
        /// </summary>
        public int GetEncodingMp2BitrateEx(int nFrequency, short nBitrateIndex) {
            return djGetEncodingMp2BitrateEx(nFrequency, nBitrateIndex);
        }

        /// <summary>
        /// Int count for a frequency.
        /// </summary>
        public int GetEncodingMp2BitratesCountEx(int nFrequency) {
            return djGetEncodingMp2BitratesCountEx(nFrequency);
        }

        /// <summary>
        /// Keyed by input device and format index.
        /// </summary>
        public int GetEncodingMp3Bitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex) {
            return djGetEncodingMp3Bitrate(nInputDevice, nFormatIndex, nBitrateIndex);
        }

        /// <summary>
        /// Keyed by frequency rather than device.
        /// </summary>
        public int GetEncodingMp3BitrateEx(int nFrequency, short nBitrateIndex) {
            return djGetEncodingMp3BitrateEx(nFrequency, nBitrateIndex);
        }

        /// <summary>
        /// Returns a short count.
        /// </summary>
        public short GetEncodingMp3BitratesCount(short nInputDevice, short nFormatIndex) {
            return djGetEncodingMp3BitratesCount(nInputDevice, nFormatIndex);
        }

        /// <summary>
        /// Short count keyed by frequency.
        /// </summary>
        public short GetEncodingMp3BitratesCountEx(int nFrequency) {
            return djGetEncodingMp3BitratesCountEx(nFrequency);
        }

        /// <summary>
        /// WMA counterpart of GetEncodingMp3Bitrate.
        /// </summary>
        public int GetEncodingWmaBitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex) {
            return djGetEncodingWmaBitrate(nInputDevice, nFormatIndex, nBitrateIndex);
        }

        /// <summary>
        /// Adds nChannels to the frequency key.
        /// </summary>
        public int GetEncodingWmaBitrateEx(int nFrequency, short nChannels, short nBitrateIndex) {
            return djGetEncodingWmaBitrateEx(nFrequency, nChannels, nBitrateIndex);
        }

        /// <summary>
        /// Short count by device and format.
        /// </summary>
        public short GetEncodingWmaBitratesCount(short nInputDevice, short nFormatIndex) {
            return djGetEncodingWmaBitratesCount(nInputDevice, nFormatIndex);
        }

        /// <summary>
        /// Short count by frequency and channels.
        /// </summary>
        public short GetEncodingWmaBitratesCountEx(int nFrequency, short nChannels) {
            return djGetEncodingWmaBitratesCountEx(nFrequency, nChannels);
        }

        /// <summary>
        /// Four keys, returning an int.
        /// </summary>
        public int GetEncodingWmaCBR(int nFrequency, short nChannels, short nEncodeMode, short nBitrateIndex) {
            return djGetEncodingWmaCBR(nFrequency, nChannels, nEncodeMode, nBitrateIndex);
        }

        /// <summary>
        /// Short count for the same first three keys.
        /// </summary>
        public short GetEncodingWmaCBRCount(int nFrequency, short nChannels, short nEncodeMode) {
            return djGetEncodingWmaCBRCount(nFrequency, nChannels, nEncodeMode);
        }

        /// <summary>
        /// Parameterless short count.
        /// </summary>
        public short GetEncodingWmaProfileCount() {
            return djGetEncodingWmaProfileCount();
        }

        /// <summary>
        /// Four ref values plus a char[] buffer; nChannels is a ref short while the other refs are
        /// ints.
        /// </summary>
        public int GetEncodingWmaProfileInfo(short nIndexProfile, ref int nFrequency, ref short nChannels, ref int nInfo, ref int nEncodeMode, char[] buf, int nBufferLength) {
            return djGetEncodingWmaProfileInfo(nIndexProfile, ref nFrequency, ref nChannels, ref nInfo, ref nEncodeMode, buf, nBufferLength);
        }

        /// <summary>
        /// Parameterless short count.
        /// </summary>
        public short GetEncodingWmaProfileProCount() {
            return djGetEncodingWmaProfileProCount();
        }

        /// <summary>
        /// Adds ref nBitsPerSample to GetEncodingWmaProfileInfo.
        /// </summary>
        public int GetEncodingWmaProfileProInfo(short nIndexProfile, ref int nFrequency, ref short nChannels, ref short nBitsPerSample, ref int nInfo, ref int nEncodeMode, char[] buf, int nBufferLength) {
            return djGetEncodingWmaProfileProInfo(nIndexProfile, ref nFrequency, ref nChannels, ref nBitsPerSample, ref nInfo, ref nEncodeMode, buf, nBufferLength);
        }

        /// <summary>
        /// Short count by device and format.
        /// </summary>
        public short GetEncodingWmaVBRQualitiesCount(short nInputDevice, short nFormatIndex) {
            return djGetEncodingWmaVBRQualitiesCount(nInputDevice, nFormatIndex);
        }

        /// <summary>
        /// Short count by frequency and channels.
        /// </summary>
        public short GetEncodingWmaVBRQualitiesCountEx(int nFrequency, short nChannels) {
            return djGetEncodingWmaVBRQualitiesCountEx(nFrequency, nChannels);
        }

        /// <summary>
        /// Int quality by device, format and index.
        /// </summary>
        public int GetEncodingWmaVBRQuality(short nInputDevice, short nFormatIndex, short nBitrateIndex) {
            return djGetEncodingWmaVBRQuality(nInputDevice, nFormatIndex, nBitrateIndex);
        }

        /// <summary>
        /// Int quality by frequency, channels and index.
        /// </summary>
        public int GetEncodingWmaVBRQualityEx(int nFrequency, short nChannels, short nBitrateIndex) {
            return djGetEncodingWmaVBRQualityEx(nFrequency, nChannels, nBitrateIndex);
        }

        /// <summary>
        /// nInfo is an int selector; returns uint.
        /// </summary>
        public uint GetFileNumericInfo(short nEditor, int nInfo) {
            return djGetFileNumericInfo(nEditor, nInfo);
        }

        /// <summary>
        /// Returns uint.
        /// </summary>
        public uint GetFileType(short nEditor) {
            return djGetFileType(nEditor);
        }

        /// <summary>
        /// uint duration and buffer length; returns uint.
        /// </summary>
        public uint GetFormattedTime(short nValue, uint nDuration, char[] pszTimeAsString, uint nBufferLength, bool bShowHour, bool bShowMs) {
            return djGetFormattedTime(nValue, nDuration, pszTimeAsString, nBufferLength, bShowHour, bShowMs);
        }

        /// <summary>
        /// double time, two separator strings and a short digit count.
        /// </summary>
        public int GetFormattedTimeFloat(double fTimeInMs, char[] pszTimeAsString, int nBufferLength, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits) {
            return djGetFormattedTimeFloat(fTimeInMs, pszTimeAsString, nBufferLength, bShowHour, bShowMs, strHourSeparator, strMsSeparator, nNumberOfMsDigits);
        }

        /// <summary>
        /// long time in ms; returns long.
        /// </summary>
        public long GetFormattedTimeFromMs(long nTimeInMs, char[] pszTimeAsString, int nBufferLength, bool bShowHour, bool bShowMs) {
            return djGetFormattedTimeFromMs(nTimeInMs, pszTimeAsString, nBufferLength, bShowHour, bShowMs);
        }

        /// <summary>
        /// long time in samples, keyed by editor; returns long.
        /// </summary>
        public long GetFormattedTimeFromSamples(short nEditor, long nTimeInSamples, char[] pszTimeAsString, int nBufferLength, bool bShowHour, bool bShowMs) {
            return djGetFormattedTimeFromSamples(nEditor, nTimeInSamples, pszTimeAsString, nBufferLength, bShowHour, bShowMs);
        }

        /// <summary>
        /// The second argument is a string and the first an int; both are forwarded unchanged.
        /// </summary>
        public short GetInitInfo(int nValue, string asoednetapi) {
            return djGetInitInfo(nValue, asoednetapi);
        }

        /// <summary>
        /// Parameterless short.
        /// </summary>
        public short GetLastError() {
            return djGetLastError();
        }

        /// <summary>
        /// char[] buffer with int length.
        /// </summary>
        public short GetLoadedSoundInfoString(short nEditor, short nInfo, char[] pszString, int nBufferLength) {
            return djGetLoadedSoundInfoString(nEditor, nInfo, pszString, nBufferLength);
        }

        /// <summary>
        /// long in and long out; nothing is computed here.
        /// </summary>
        public long GetMsFromSamples(short nEditor, long nTimeInSamples) {
            return djGetMsFromSamples(nEditor, nTimeInSamples);
        }

        /// <summary>
        /// uint buffer length and uint result.
        /// </summary>
        public uint GetOutputDescDotNet(short nOutputIndex, char[] szInfo, uint nBufferLength) {
            return djGetOutputDescDotNet(nOutputIndex, szInfo, nBufferLength);
        }

        /// <summary>
        /// Returns a short device index.
        /// </summary>
        public short GetOutputDevice(short nEditor) {
            return djGetOutputDevice(nEditor);
        }

        /// <summary>
        /// Returns an int count.
        /// </summary>
        public int GetOutputsCount() {
            return djGetOutputsCount();
        }

        /// <summary>
        /// Returns a float; nScaleType is forwarded unchanged.
        /// </summary>
        public float GetPlayerVolume(short nEditor, short nScaleType) {
            return djGetPlayerVolume(nEditor, nScaleType);
        }

        /// <summary>
        /// Inverse direction of GetMsFromSamples; no arithmetic here.
        /// </summary>
        public long GetSamplesFromMs(short nEditor, long nTimeInMs) {
            return djGetSamplesFromMs(nEditor, nTimeInMs);
        }

        /// <summary>
        /// Returns uint, unlike EditorGetSoundDuration's int.
        /// </summary>
        public uint GetSoundDuration(short nEditor) {
            return djGetSoundDuration(nEditor);
        }

        /// <summary>
        /// Takes a path rather than an editor and returns int.
        /// </summary>
        public int GetSoundFileDuration(string strPathname) {
            return djGetSoundFileDuration(strPathname);
        }

        /// <summary>
        /// Path keyed, with a char[] buffer.
        /// </summary>
        public short GetSoundFileInfoString(string strPathname, short nInfo, char[] pszString, int nBufferLength) {
            return djGetSoundFileInfoString(strPathname, nInfo, pszString, nBufferLength);
        }

        /// <summary>
        /// Returns a double.
        /// </summary>
        public double GetSoundFileSizeAfterLoad(string strPathname) {
            return djGetSoundFileSizeAfterLoad(strPathname);
        }

        /// <summary>
        /// Returns an int.
        /// </summary>
        public int GetSoundWaveformBitmap(short nEditor) {
            return djGetSoundWaveformBitmap(nEditor);
        }

        /// <summary>
        /// fPeakMin and fPeakMax are ref floats.
        /// </summary>
        public short GetSoundWaveformMinMaxPeakLevelsForRange(short nEditor, int nBeginPosInMs, int nEndPosInMs, ref float fPeakMin, ref float fPeakMax, short nWaveformType) {
            return djGetSoundWaveformMinMaxPeakLevelsForRange(nEditor, nBeginPosInMs, nEndPosInMs, ref fPeakMin, ref fPeakMax, nWaveformType);
        }

        /// <summary>
        /// short[] overload: both arrays and nBufferLength are forwarded, and neither array is
        /// checked against the length here.
        /// </summary>
        public short GetSoundWaveformPeakLevelsForRange(short nEditor, short nChannel, int nStartPos, int nEndPos, bool bValueInPerc, short[] pBufferMin, short[] pBufferMax, int nBufferLength) {
            return djGetSoundWaveformPeakLevelsForRange(nEditor, nChannel, nStartPos, nEndPos, bValueInPerc, pBufferMin, pBufferMax, nBufferLength);
        }

        /// <summary>
        /// IntPtr overload: both pointers must address caller-owned memory valid during the call.
        /// </summary>
        public short GetSoundWaveformPeakLevelsForRange(short nEditor, short nChannel, int nStartPos, int nEndPos, bool bValueInPerc, IntPtr pBufferMin, IntPtr pBufferMax, int nBufferLength) {
            return djGetSoundWaveformPeakLevelsForRange(nEditor, nChannel, nStartPos, nEndPos, bValueInPerc, pBufferMin, pBufferMax, nBufferLength);
        }

        /// <summary>
        /// nBufferLength is ref.
        /// </summary>
        public short GetSoundWaveformPeakLevelsForRangeSize(short nEditor, int nStartPos, int nEndPos, ref int nBufferLength) {
            return djGetSoundWaveformPeakLevelsForRangeSize(nEditor, nStartPos, nEndPos, ref nBufferLength);
        }

        /// <summary>
        /// Returns an int count.
        /// </summary>
        public int GetSoundWaveformPeaksNumForRange(short nEditor, int nStartPos, int nEndPos) {
            return djGetSoundWaveformPeaksNumForRange(nEditor, nStartPos, nEndPos);
        }

        /// <summary>
        /// Marshal.PtrToStringAnsi copies the bytes at the returned address up to the first null
        /// into a new managed string, and returns null when the address is zero. The pointer is not
        /// freed here, so its memory stays with the engine.
        /// </summary>
        public string GetVersion() {
            return Marshal.PtrToStringAnsi(djGetVersion());
        }

        /// <summary>
        /// hWndParent is an IntPtr; the int result is not stored.
        /// </summary>
        public int GraphicBarCreateDotNet(IntPtr hWndParent, int nOrientation, int nLeft, int nTop, int nWidth, int nHeight, int nParentBackColor) {
            return djGraphicBarCreateDotNet(hWndParent, nOrientation, nLeft, nTop, nWidth, nHeight, nParentBackColor);
        }

        /// <summary>
        /// Keyed by the bar's window handle.
        /// </summary>
        public short GraphicBarDestroy(IntPtr hWndGraphicBar) {
            return djGraphicBarDestroy(hWndGraphicBar);
        }

        /// <summary>
        /// Two ref ints receive the range.
        /// </summary>
        public short GraphicBarGetRange(IntPtr hWndGraphicBar, ref int nMinValue, ref int nMaxValue) {
            return djGraphicBarGetRange(hWndGraphicBar, ref nMinValue, ref nMaxValue);
        }

        /// <summary>
        /// The settings struct is passed by ref.
        /// </summary>
        public short GraphicBarGetSettings(IntPtr hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS_DLL settingsDll) {
            return djGraphicBarGetSettings(hWndGraphicBar, ref settingsDll);
        }

        /// <summary>
        /// nValue is ref.
        /// </summary>
        public short GraphicBarGetValue(IntPtr hWndGraphicBar, ref int nValue) {
            return djGraphicBarGetValue(hWndGraphicBar, ref nValue);
        }

        /// <summary>
        /// Four geometry ints.
        /// </summary>
        public short GraphicBarMove(IntPtr hWndGraphicBar, int nLeft, int nTop, int nWidth, int nHeight) {
            return djGraphicBarMove(hWndGraphicBar, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// Handle-only refresh.
        /// </summary>
        public short GraphicBarRefresh(IntPtr hWndGraphicBar) {
            return djGraphicBarRefresh(hWndGraphicBar);
        }

        /// <summary>
        /// Border width as short and colour as int.
        /// </summary>
        public short GraphicBarSetFlatBorder(IntPtr hWndGraphicBar, short nWidth, int nColor) {
            return djGraphicBarSetFlatBorder(hWndGraphicBar, nWidth, nColor);
        }

        /// <summary>
        /// Range by value.
        /// </summary>
        public short GraphicBarSetRange(IntPtr hWndGraphicBar, int nMinValue, int nMaxValue) {
            return djGraphicBarSetRange(hWndGraphicBar, nMinValue, nMaxValue);
        }

        /// <summary>
        /// By-ref settings struct.
        /// </summary>
        public short GraphicBarSetSettings(IntPtr hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS_DLL settingsDll) {
            return djGraphicBarSetSettings(hWndGraphicBar, ref settingsDll);
        }

        /// <summary>
        /// Value by value.
        /// </summary>
        public short GraphicBarSetValue(IntPtr hWndGraphicBar, int nValue) {
            return djGraphicBarSetValue(hWndGraphicBar, nValue);
        }

        /// <summary>
        /// Show or hide with one bool.
        /// </summary>
        public short GraphicBarShow(IntPtr hWndGraphicBar, bool bShow) {
            return djGraphicBarShow(hWndGraphicBar, bShow);
        }

        /// <summary>
        /// Keyed by the control handle rather than a bar handle.
        /// </summary>
        public short GraphicBarsDestroyFromCtrl(IntPtr hHandle) {
            return djGraphicBarsDestroyFromCtrl(hHandle);
        }

        /// <summary>
        /// char[] with ref nCount; there is no IntPtr overload for ID3V1 in this class.
        /// </summary>
        public int ID3V1GetTextFrame(short nField, char[] chrs, ref int nCount) {
            return djID3V1GetTextFrame(nField, chrs, ref nCount);
        }

        /// <summary>
        /// Parameterless removal.
        /// </summary>
        public short ID3V1RemoveTag() {
            return djID3V1RemoveTag();
        }

        /// <summary>
        /// Parameterless save.
        /// </summary>
        public short ID3V1SaveChanges() {
            return djID3V1SaveChanges();
        }

        /// <summary>
        /// Short field and text.
        /// </summary>
        public short ID3V1SetTextFrame(short nField, string strText) {
            return djID3V1SetTextFrame(nField, strText);
        }

        /// <summary>
        /// Three strings in language, description, comment order.
        /// </summary>
        public short ID3V2CommentFrameAdd(string strLanguage, string strDescription, string strComment) {
            return djID3V2CommentFrameAdd(strLanguage, strDescription, strComment);
        }

        /// <summary>
        /// IntPtr with ref nCount.
        /// </summary>
        public int ID3V2CommentFrameGet(short nIndex, IntPtr hHandle, ref int nCount) {
            return djID3V2CommentFrameGet(nIndex, hHandle, ref nCount);
        }

        /// <summary>
        /// char[] with ref nCount.
        /// </summary>
        public int ID3V2CommentFrameGet(short nIndex, char[] chrs, ref int nCount) {
            return djID3V2CommentFrameGet(nIndex, chrs, ref nCount);
        }

        /// <summary>
        /// Selector nInfo plus buffer.
        /// </summary>
        public int ID3V2CommentFrameInfoGet(short nIndex, short nInfo, char[] chrs, ref int nCount) {
            return djID3V2CommentFrameInfoGet(nIndex, nInfo, chrs, ref nCount);
        }

        /// <summary>
        /// Index-keyed removal.
        /// </summary>
        public short ID3V2CommentFrameRemove(short nIndex) {
            return djID3V2CommentFrameRemove(nIndex);
        }

        /// <summary>
        /// nBitmap is an int handle; nine arguments in order.
        /// </summary>
        public short ID3V2CommercialFrameAddWithBitmap(int nBitmap, short nFormat, int nFormatParameter, string strPrice, string strValidUntil, string strContactUrl, short nReceivedAs, string strSeller, string strDescription) {
            return djID3V2CommercialFrameAddWithBitmap(nBitmap, nFormat, nFormatParameter, strPrice, strValidUntil, strContactUrl, nReceivedAs, strSeller, strDescription);
        }

        /// <summary>
        /// Picture path in place of bitmap and format.
        /// </summary>
        public short ID3V2CommercialFrameAddWithFile(string strPicturePathname, string strPrice, string strValidUntil, string strContactUrl, short nReceivedAs, string strSeller, string strDescription) {
            return djID3V2CommercialFrameAddWithFile(strPicturePathname, strPrice, strValidUntil, strContactUrl, nReceivedAs, strSeller, strDescription);
        }

        /// <summary>
        /// byte[] overload; the length is separate.
        /// </summary>
        public short ID3V2CommercialFrameAddWithMemoryFile(byte[] buffer, int nBufferLength, string strPrice, string strValidUntil, string strContactUrl, short nReceivedAs, string strSeller, string strDescription) {
            return djID3V2CommercialFrameAddWithMemoryFile(buffer, nBufferLength, strPrice, strValidUntil, strContactUrl, nReceivedAs, strSeller, strDescription);
        }

        /// <summary>
        /// IntPtr overload.
        /// </summary>
        public short ID3V2CommercialFrameAddWithMemoryFile(IntPtr buffer, int nBufferLength, string strPrice, string strValidUntil, string strContactUrl, short nReceivedAs, string strSeller, string strDescription) {
            return djID3V2CommercialFrameAddWithMemoryFile(buffer, nBufferLength, strPrice, strValidUntil, strContactUrl, nReceivedAs, strSeller, strDescription);
        }

        /// <summary>
        /// Selector plus buffer.
        /// </summary>
        public int ID3V2CommercialFrameInfoGet(short nIndex, short nInfo, char[] chrs, ref int nCount) {
            return djID3V2CommercialFrameInfoGet(nIndex, nInfo, chrs, ref nCount);
        }

        /// <summary>
        /// Three ref ints receive handle and original size.
        /// </summary>
        public short ID3V2CommercialFramePictureBitmapGet(short nIndex, ref int nBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight) {
            return djID3V2CommercialFramePictureBitmapGet(nIndex, ref nBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
        }

        /// <summary>
        /// Writes to a path according to format.
        /// </summary>
        public short ID3V2CommercialFramePictureFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter) {
            return djID3V2CommercialFramePictureFileGet(nIndex, strPathname, nFormat, nFormatParameter);
        }

        /// <summary>
        /// byte[] overload.
        /// </summary>
        public short ID3V2CommercialFramePictureMemoryFileGet(short nIndex, byte[] buffer, int nBufferLength) {
            return djID3V2CommercialFramePictureMemoryFileGet(nIndex, buffer, nBufferLength);
        }

        /// <summary>
        /// IntPtr overload.
        /// </summary>
        public short ID3V2CommercialFramePictureMemoryFileGet(short nIndex, IntPtr buffer, int nBufferLength) {
            return djID3V2CommercialFramePictureMemoryFileGet(nIndex, buffer, nBufferLength);
        }

        /// <summary>
        /// nSize is ref.
        /// </summary>
        public short ID3V2CommercialFramePictureSizeGet(short nIndex, ref int nSize) {
            return djID3V2CommercialFramePictureSizeGet(nIndex, ref nSize);
        }

        /// <summary>
        /// nReceivedAs is ref.
        /// </summary>
        public short ID3V2CommercialFrameReceivedAsGet(short nIndex, ref int nReceivedAs) {
            return djID3V2CommercialFrameReceivedAsGet(nIndex, ref nReceivedAs);
        }

        /// <summary>
        /// Index-keyed removal.
        /// </summary>
        public short ID3V2CommercialFrameRemove(short nIndex) {
            return djID3V2CommercialFrameRemove(nIndex);
        }

        /// <summary>
        /// Type and millisecond position.
        /// </summary>
        public short ID3V2EventTimingsFrameEventAdd(short nEventTimingType, int nPositionInMs) {
            return djID3V2EventTimingsFrameEventAdd(nEventTimingType, nPositionInMs);
        }

        /// <summary>
        /// nCount is a ref short and nTimeStampFormat a ref int.
        /// </summary>
        public short ID3V2EventTimingsFrameEventCountGet(ref short nCount, ref int nTimeStampFormat) {
            return djID3V2EventTimingsFrameEventCountGet(ref nCount, ref nTimeStampFormat);
        }

        /// <summary>
        /// Two ref ints.
        /// </summary>
        public short ID3V2EventTimingsFrameEventInfoGet(short nIndex, ref int nEventTimingType, ref int nPositionInMs) {
            return djID3V2EventTimingsFrameEventInfoGet(nIndex, ref nEventTimingType, ref nPositionInMs);
        }

        /// <summary>
        /// Index-keyed removal.
        /// </summary>
        public short ID3V2EventTimingsFrameEventRemove(short nIndex) {
            return djID3V2EventTimingsFrameEventRemove(nIndex);
        }

        /// <summary>
        /// Parameterless removal of the whole frame.
        /// </summary>
        public short ID3V2EventTimingsFrameRemove() {
            return djID3V2EventTimingsFrameRemove();
        }

        /// <summary>
        /// Four strings forwarded.
        /// </summary>
        public short ID3V2GeneralObjectFrameAddFromFile(string strUnicodePath, string strPathname, string strDescription, string strMimeType) {
            return djID3V2GeneralObjectFrameAddFromFile(strUnicodePath, strPathname, strDescription, strMimeType);
        }

        /// <summary>
        /// byte[] overload.
        /// </summary>
        public short ID3V2GeneralObjectFrameAddFromMemoryFile(byte[] buffer, int nBufferLength, string strFilename, string strDescription, string strMimeType) {
            return djID3V2GeneralObjectFrameAddFromMemoryFile(buffer, nBufferLength, strFilename, strDescription, strMimeType);
        }

        /// <summary>
        /// IntPtr overload.
        /// </summary>
        public short ID3V2GeneralObjectFrameAddFromMemoryFile(IntPtr buffer, int nBufferLength, string strFilename, string strDescription, string strMimeType) {
            return djID3V2GeneralObjectFrameAddFromMemoryFile(buffer, nBufferLength, strFilename, strDescription, strMimeType);
        }

        /// <summary>
        /// Writes to strPathname.
        /// </summary>
        public short ID3V2GeneralObjectFrameFileGet(short nIndex, string strPathname) {
            return djID3V2GeneralObjectFrameFileGet(nIndex, strPathname);
        }

        /// <summary>
        /// Selector plus buffer.
        /// </summary>
        public int ID3V2GeneralObjectFrameInfoGet(short nIndex, short nInfo, char[] chrs, ref int nCount) {
            return djID3V2GeneralObjectFrameInfoGet(nIndex, nInfo, chrs, ref nCount);
        }

        /// <summary>
        /// byte[] overload.
        /// </summary>
        public short ID3V2GeneralObjectFrameMemoryFileGet(short nIndex, byte[] buffer, int nBufferLength) {
            return djID3V2GeneralObjectFrameMemoryFileGet(nIndex, buffer, nBufferLength);
        }

        /// <summary>
        /// IntPtr overload.
        /// </summary>
        public short ID3V2GeneralObjectFrameMemoryFileGet(short nIndex, IntPtr buffer, int nBufferLength) {
            return djID3V2GeneralObjectFrameMemoryFileGet(nIndex, buffer, nBufferLength);
        }

        /// <summary>
        /// Index-keyed removal.
        /// </summary>
        public short ID3V2GeneralObjectFrameRemove(short nIndex) {
            return djID3V2GeneralObjectFrameRemove(nIndex);
        }

        /// <summary>
        /// nSize is ref.
        /// </summary>
        public short ID3V2GeneralObjectFrameSizeGet(short nIndex, ref int nSize) {
            return djID3V2GeneralObjectFrameSizeGet(nIndex, ref nSize);
        }

        /// <summary>
        /// Keyed by frame id string.
        /// </summary>
        public short ID3V2GetSpecificFrameCount(string strFrameId) {
            return djID3V2GetSpecificFrameCount(strFrameId);
        }

        /// <summary>
        /// IntPtr with ref nCount.
        /// </summary>
        public int ID3V2GetTextFrame(string strFrameId, IntPtr hHandle, ref int nCount) {
            return djID3V2GetTextFrame(strFrameId, hHandle, ref nCount);
        }

        /// <summary>
        /// char[] with ref nCount.
        /// </summary>
        public int ID3V2GetTextFrame(string strFrameId, char[] chrs, ref int nCount) {
            return djID3V2GetTextFrame(strFrameId, chrs, ref nCount);
        }

        /// <summary>
        /// char[] only; no IntPtr overload here.
        /// </summary>
        public int ID3V2GetUrlFrame(string strFrameId, char[] chrs, ref int nCount) {
            return djID3V2GetUrlFrame(strFrameId, chrs, ref nCount);
        }

        /// <summary>
        /// byte[] overload.
        /// </summary>
        public short ID3V2MusicCdIdentifierFrameAdd(byte[] buffer, int nBufferLength) {
            return djID3V2MusicCdIdentifierFrameAdd(buffer, nBufferLength);
        }

        /// <summary>
        /// IntPtr overload.
        /// </summary>
        public short ID3V2MusicCdIdentifierFrameAdd(IntPtr buffer, int nBufferLength) {
            return djID3V2MusicCdIdentifierFrameAdd(buffer, nBufferLength);
        }

        /// <summary>
        /// byte[] get overload; the caller supplies the array.
        /// </summary>
        public short ID3V2MusicCdIdentifierFrameGet(byte[] buffer, int nBufferLength) {
            return djID3V2MusicCdIdentifierFrameGet(buffer, nBufferLength);
        }

        /// <summary>
        /// IntPtr get overload.
        /// </summary>
        public short ID3V2MusicCdIdentifierFrameGet(IntPtr buffer, int nBufferLength) {
            return djID3V2MusicCdIdentifierFrameGet(buffer, nBufferLength);
        }

        /// <summary>
        /// Parameterless removal.
        /// </summary>
        public short ID3V2MusicCdIdentifierFrameRemove() {
            return djID3V2MusicCdIdentifierFrameRemove();
        }

        /// <summary>
        /// nSize is ref.
        /// </summary>
        public short ID3V2MusicCdIdentifierFrameSizeGet(ref int nSize) {
            return djID3V2MusicCdIdentifierFrameSizeGet(ref nSize);
        }

        /// <summary>
        /// Selector plus buffer.
        /// </summary>
        public int ID3V2OwnershipFrameInfoGet(short nInfo, char[] chrs, ref int nCount) {
            return djID3V2OwnershipFrameInfoGet(nInfo, chrs, ref nCount);
        }

        /// <summary>
        /// Parameterless removal.
        /// </summary>
        public short ID3V2OwnershipFrameRemove() {
            return djID3V2OwnershipFrameRemove();
        }

        /// <summary>
        /// Three strings forwarded.
        /// </summary>
        public short ID3V2OwnershipFrameSet(string strPrice, string strDateOfPurchase, string strSeller) {
            return djID3V2OwnershipFrameSet(strPrice, strDateOfPurchase, strSeller);
        }

        /// <summary>
        /// Three ref ints for handle and size.
        /// </summary>
        public short ID3V2PictureFrameBitmapGet(short nIndex, ref int nBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight) {
            return djID3V2PictureFrameBitmapGet(nIndex, ref nBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
        }

        /// <summary>
        /// nBitmap is an int handle.
        /// </summary>
        public short ID3V2PictureFrameBitmapSet(int nBitmap, string strDescription, short nPictureType, short nFormat, int nFormatParameter) {
            return djID3V2PictureFrameBitmapSet(nBitmap, strDescription, nPictureType, nFormat, nFormatParameter);
        }

        /// <summary>
        /// Writes to a path.
        /// </summary>
        public short ID3V2PictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter) {
            return djID3V2PictureFrameFileGet(nIndex, strPathname, nFormat, nFormatParameter);
        }

        /// <summary>
        /// bIsUrl comes last.
        /// </summary>
        public short ID3V2PictureFrameFileSet(string strPathname, string strDescription, short nPictureType, bool bIsUrl) {
            return djID3V2PictureFrameFileSet(strPathname, strDescription, nPictureType, bIsUrl);
        }

        /// <summary>
        /// Selector plus buffer.
        /// </summary>
        public int ID3V2PictureFrameInfoGet(short nIndex, short nInfo, char[] chrs, ref int nCount) {
            return djID3V2PictureFrameInfoGet(nIndex, nInfo, chrs, ref nCount);
        }

        /// <summary>
        /// byte[] overload.
        /// </summary>
        public short ID3V2PictureFrameMemoryFileGet(short nIndex, byte[] buffer, int nBufferLength) {
            return djID3V2PictureFrameMemoryFileGet(nIndex, buffer, nBufferLength);
        }

        /// <summary>
        /// IntPtr overload.
        /// </summary>
        public short ID3V2PictureFrameMemoryFileGet(short nIndex, IntPtr buffer, int nBufferLength) {
            return djID3V2PictureFrameMemoryFileGet(nIndex, buffer, nBufferLength);
        }

        /// <summary>
        /// byte[] set overload.
        /// </summary>
        public short ID3V2PictureFrameMemoryFileSet(byte[] buffer, int nBufferLength, string strDescription, short nPictureType) {
            return djID3V2PictureFrameMemoryFileSet(buffer, nBufferLength, strDescription, nPictureType);
        }

        /// <summary>
        /// IntPtr set overload.
        /// </summary>
        public short ID3V2PictureFrameMemoryFileSet(IntPtr buffer, int nBufferLength, string strDescription, short nPictureType) {
            return djID3V2PictureFrameMemoryFileSet(buffer, nBufferLength, strDescription, nPictureType);
        }

        /// <summary>
        /// Index-keyed removal.
        /// </summary>
        public short ID3V2PictureFrameRemove(short nIndex) {
            return djID3V2PictureFrameRemove(nIndex);
        }

        /// <summary>
        /// nSize is ref.
        /// </summary>
        public short ID3V2PictureFrameSizeGet(short nIndex, ref int nSize) {
            return djID3V2PictureFrameSizeGet(nIndex, ref nSize);
        }

        /// <summary>
        /// nType is ref.
        /// </summary>
        public short ID3V2PictureFrameTypeGet(short nIndex, ref int nType) {
            return djID3V2PictureFrameTypeGet(nIndex, ref nType);
        }

        /// <summary>
        /// nCount is ref.
        /// </summary>
        public short ID3V2PlayCounterFrameCountGet(ref int nCount) {
            return djID3V2PlayCounterFrameCountGet(ref nCount);
        }

        /// <summary>
        /// Count by value.
        /// </summary>
        public short ID3V2PlayCounterFrameCountSet(int nCount) {
            return djID3V2PlayCounterFrameCountSet(nCount);
        }

        /// <summary>
        /// Parameterless removal.
        /// </summary>
        public short ID3V2PlayCounterFrameRemove() {
            return djID3V2PlayCounterFrameRemove();
        }

        /// <summary>
        /// Email string, short rating and int counter.
        /// </summary>
        public short ID3V2PopularimeterFrameAdd(string strEmail, short nRating, int nCounter) {
            return djID3V2PopularimeterFrameAdd(strEmail, nRating, nCounter);
        }

        /// <summary>
        /// nCounter is ref.
        /// </summary>
        public short ID3V2PopularimeterFrameCounterGet(short nIndex, ref int nCounter) {
            return djID3V2PopularimeterFrameCounterGet(nIndex, ref nCounter);
        }

        /// <summary>
        /// char[] with ref nCount.
        /// </summary>
        public int ID3V2PopularimeterFrameEmailGet(short nIndex, char[] chrs, ref int nCount) {
            return djID3V2PopularimeterFrameEmailGet(nIndex, chrs, ref nCount);
        }

        /// <summary>
        /// nRating is a ref short.
        /// </summary>
        public short ID3V2PopularimeterFrameRatingGet(short nIndex, ref short nRating) {
            return djID3V2PopularimeterFrameRatingGet(nIndex, ref nRating);
        }

        /// <summary>
        /// Index-keyed removal.
        /// </summary>
        public short ID3V2PopularimeterFrameRemove(short nIndex) {
            return djID3V2PopularimeterFrameRemove(nIndex);
        }

        /// <summary>
        /// Two strings.
        /// </summary>
        public short ID3V2PrivateFrameAddFromFile(string strUnicodePath, string strOwner) {
            return djID3V2PrivateFrameAddFromFile(strUnicodePath, strOwner);
        }

        /// <summary>
        /// byte[] overload.
        /// </summary>
        public short ID3V2PrivateFrameAddFromMemoryFile(byte[] buffer, int nBufferLength, string strOwner) {
            return djID3V2PrivateFrameAddFromMemoryFile(buffer, nBufferLength, strOwner);
        }

        /// <summary>
        /// IntPtr overload; its third argument goes in the same position as in the byte[] overload.
        /// </summary>
        public short ID3V2PrivateFrameAddFromMemoryFile(IntPtr buffer, int nBufferLength, string strUrl) {
            return djID3V2PrivateFrameAddFromMemoryFile(buffer, nBufferLength, strUrl);
        }

        /// <summary>
        /// Writes to strPathname.
        /// </summary>
        public short ID3V2PrivateFrameDataGet(short nIndex, string strPathname) {
            return djID3V2PrivateFrameDataGet(nIndex, strPathname);
        }

        /// <summary>
        /// byte[] overload.
        /// </summary>
        public short ID3V2PrivateFrameMemoryFileGet(short nIndex, byte[] buffer, int nBufferLength) {
            return djID3V2PrivateFrameMemoryFileGet(nIndex, buffer, nBufferLength);
        }

        /// <summary>
        /// IntPtr overload.
        /// </summary>
        public short ID3V2PrivateFrameMemoryFileGet(short nIndex, IntPtr buffer, int nBufferLength) {
            return djID3V2PrivateFrameMemoryFileGet(nIndex, buffer, nBufferLength);
        }

        /// <summary>
        /// Index-keyed removal.
        /// </summary>
        public short ID3V2PrivateFrameRemove(short nIndex) {
            return djID3V2PrivateFrameRemove(nIndex);
        }

        /// <summary>
        /// nSize is ref.
        /// </summary>
        public short ID3V2PrivateFrameSizeGet(short nIndex, ref int nSize) {
            return djID3V2PrivateFrameSizeGet(nIndex, ref nSize);
        }

        /// <summary>
        /// char[] with ref nCount.
        /// </summary>
        public int ID3V2PrivateFrameUrlGet(short nIndex, char[] chrs, ref int nCount) {
            return djID3V2PrivateFrameUrlGet(nIndex, chrs, ref nCount);
        }

        /// <summary>
        /// Parameterless removal.
        /// </summary>
        public short ID3V2RemoveTag() {
            return djID3V2RemoveTag();
        }

        /// <summary>
        /// Format and encoding shorts.
        /// </summary>
        public short ID3V2SaveChanges(short nFormat, short nEncoding) {
            return djID3V2SaveChanges(nFormat, nEncoding);
        }

        /// <summary>
        /// Two strings.
        /// </summary>
        public short ID3V2SetTextFrame(string strFrameId, string strText) {
            return djID3V2SetTextFrame(strFrameId, strText);
        }

        /// <summary>
        /// Two strings.
        /// </summary>
        public short ID3V2SetUrlFrame(string strFrameId, string strText) {
            return djID3V2SetUrlFrame(strFrameId, strText);
        }

        /// <summary>
        /// Three strings and two shorts.
        /// </summary>
        public short ID3V2SynchLyricsFrameAdd(string strLanguage, string strDescription, string strLyricsText, short nLyricsType, short nTimeStampFormat) {
            return djID3V2SynchLyricsFrameAdd(strLanguage, strDescription, strLyricsText, nLyricsType, nTimeStampFormat);
        }

        /// <summary>
        /// IntPtr with ref nCount.
        /// </summary>
        public int ID3V2SynchLyricsFrameGet(short nIndex, IntPtr hHandle, ref int nCount) {
            return djID3V2SynchLyricsFrameGet(nIndex, hHandle, ref nCount);
        }

        /// <summary>
        /// char[] with ref nCount.
        /// </summary>
        public int ID3V2SynchLyricsFrameGet(short nIndex, char[] chrs, ref int nCount) {
            return djID3V2SynchLyricsFrameGet(nIndex, chrs, ref nCount);
        }

        /// <summary>
        /// Selector plus buffer.
        /// </summary>
        public int ID3V2SynchLyricsFrameInfoGet(short nIndex, short nInfo, char[] chrs, ref int nCount) {
            return djID3V2SynchLyricsFrameInfoGet(nIndex, nInfo, chrs, ref nCount);
        }

        /// <summary>
        /// Two ref ints.
        /// </summary>
        public short ID3V2SynchLyricsFrameInfoNumGet(short nIndex, ref int nLyricsType, ref int nTimeStampFormat) {
            return djID3V2SynchLyricsFrameInfoNumGet(nIndex, ref nLyricsType, ref nTimeStampFormat);
        }

        /// <summary>
        /// Index-keyed removal.
        /// </summary>
        public short ID3V2SynchLyricsFrameRemove(short nIndex) {
            return djID3V2SynchLyricsFrameRemove(nIndex);
        }

        /// <summary>
        /// Two strings.
        /// </summary>
        public short ID3V2TermsOfUseFrameAdd(string strLanguage, string strText) {
            return djID3V2TermsOfUseFrameAdd(strLanguage, strText);
        }

        /// <summary>
        /// IntPtr with ref nCount.
        /// </summary>
        public int ID3V2TermsOfUseFrameGet(short nIndex, IntPtr hHandle, ref int nCount) {
            return djID3V2TermsOfUseFrameGet(nIndex, hHandle, ref nCount);
        }

        /// <summary>
        /// char[] with ref nCount.
        /// </summary>
        public int ID3V2TermsOfUseFrameGet(short nIndex, char[] chrs, ref int nCount) {
            return djID3V2TermsOfUseFrameGet(nIndex, chrs, ref nCount);
        }

        /// <summary>
        /// char[] with ref nCount.
        /// </summary>
        public int ID3V2TermsOfUseFrameLanguageGet(short nIndex, char[] chrs, ref int nCount) {
            return djID3V2TermsOfUseFrameLanguageGet(nIndex, chrs, ref nCount);
        }

        /// <summary>
        /// Index-keyed removal.
        /// </summary>
        public short ID3V2TermsOfUseFrameRemove(short nIndex) {
            return djID3V2TermsOfUseFrameRemove(nIndex);
        }

        /// <summary>
        /// Three strings.
        /// </summary>
        public short ID3V2UnsynchLyricsFrameAdd(string strLanguage, string strDescription, string strLyricsText) {
            return djID3V2UnsynchLyricsFrameAdd(strLanguage, strDescription, strLyricsText);
        }

        /// <summary>
        /// IntPtr with ref nCount.
        /// </summary>
        public int ID3V2UnsynchLyricsFrameGet(short nIndex, IntPtr hHandle, ref int nCount) {
            return djID3V2UnsynchLyricsFrameGet(nIndex, hHandle, ref nCount);
        }

        /// <summary>
        /// char[] with ref nCount.
        /// </summary>
        public int ID3V2UnsynchLyricsFrameGet(short nIndex, char[] chrs, ref int nCount) {
            return djID3V2UnsynchLyricsFrameGet(nIndex, chrs, ref nCount);
        }

        /// <summary>
        /// Selector plus buffer.
        /// </summary>
        public int ID3V2UnsynchLyricsFrameInfoGet(short nIndex, short nInfo, char[] chrs, ref int nCount) {
            return djID3V2UnsynchLyricsFrameInfoGet(nIndex, nInfo, chrs, ref nCount);
        }

        /// <summary>
        /// Index-keyed removal.
        /// </summary>
        public short ID3V2UnsynchLyricsFrameRemove(short nIndex) {
            return djID3V2UnsynchLyricsFrameRemove(nIndex);
        }

        /// <summary>
        /// Two strings.
        /// </summary>
        public short ID3V2UserTextFrameAdd(string strDescription, string strText) {
            return djID3V2UserTextFrameAdd(strDescription, strText);
        }

        /// <summary>
        /// char[] with ref nCount.
        /// </summary>
        public int ID3V2UserTextFrameDescriptionGet(short nIndex, char[] chrs, ref int nCount) {
            return djID3V2UserTextFrameDescriptionGet(nIndex, chrs, ref nCount);
        }

        /// <summary>
        /// IntPtr with ref nCount.
        /// </summary>
        public int ID3V2UserTextFrameGet(short nIndex, IntPtr hHandle, ref int nCount) {
            return djID3V2UserTextFrameGet(nIndex, hHandle, ref nCount);
        }

        /// <summary>
        /// char[] with ref nCount.
        /// </summary>
        public int ID3V2UserTextFrameGet(short nIndex, char[] chrs, ref int nCount) {
            return djID3V2UserTextFrameGet(nIndex, chrs, ref nCount);
        }

        /// <summary>
        /// Index-keyed removal.
        /// </summary>
        public short ID3V2UserTextFrameRemove(short nIndex) {
            return djID3V2UserTextFrameRemove(nIndex);
        }

        /// <summary>
        /// Two strings.
        /// </summary>
        public short ID3V2UserURLFrameAdd(string strDescription, string strText) {
            return djID3V2UserURLFrameAdd(strDescription, strText);
        }

        /// <summary>
        /// char[] with ref nCount.
        /// </summary>
        public int ID3V2UserURLFrameDescriptionGet(short nIndex, char[] chrs, ref int nCount) {
            return djID3V2UserURLFrameDescriptionGet(nIndex, chrs, ref nCount);
        }

        /// <summary>
        /// char[] with ref nCount.
        /// </summary>
        public int ID3V2UserURLFrameGet(short nIndex, char[] chrs, ref int nCount) {
            return djID3V2UserURLFrameGet(nIndex, chrs, ref nCount);
        }

        /// <summary>
        /// Index-keyed removal.
        /// </summary>
        public short ID3V2UserURLFrameRemove(short nIndex) {
            return djID3V2UserURLFrameRemove(nIndex);
        }

        /// <summary>
        /// Single short forwarded.
        /// </summary>
        public short InitDriverType(short nDriverType) {
            return djInitDriverType(nDriverType);
        }

        /// <summary>
        /// Three ints forwarded in order.
        /// </summary>
        public short InitOutputsEx(int nValue, int nValue2, int nValue3) {
            return djInitOutputsEx(nValue, nValue2, nValue3);
        }

        /// <summary>
        /// Two ints forwarded in order.
        /// </summary>
        public short InitWithoutOutputs(int nValue, int nValue2) {
            return djInitWithoutOutputs(nValue, nValue2);
        }

        /// <summary>
        /// Returns bool.
        /// </summary>
        public bool IsSoundAvailableInClipboard() {
            return djIsSoundAvailableInClipboard();
        }

        /// <summary>
        /// Returns bool.
        /// </summary>
        public bool IsWmaAvailable() {
            return djIsWmaAvailable();
        }

        /// <summary>
        /// char[] with ref nCount.
        /// </summary>
        public int LYRICS3GetImageLink(char[] chrs, ref int nCount) {
            return djLYRICS3GetImageLink(chrs, ref nCount);
        }

        /// <summary>
        /// nSize is ref; returns short rather than int.
        /// </summary>
        public short LYRICS3GetLyrics(char[] chrs, ref int nSize) {
            return djLYRICS3GetLyrics(chrs, ref nSize);
        }

        /// <summary>
        /// nSize is ref.
        /// </summary>
        public short LYRICS3GetLyricsSize(ref int nSize) {
            return djLYRICS3GetLyricsSize(ref nSize);
        }

        /// <summary>
        /// IntPtr with ref nCount.
        /// </summary>
        public int LYRICS3GetTextField(short nField, IntPtr hHandle, ref int nCount) {
            return djLYRICS3GetTextField(nField, hHandle, ref nCount);
        }

        /// <summary>
        /// char[] with ref nCount.
        /// </summary>
        public int LYRICS3GetTextField(short nField, char[] chrs, ref int nCount) {
            return djLYRICS3GetTextField(nField, chrs, ref nCount);
        }

        /// <summary>
        /// Parameterless removal.
        /// </summary>
        public short LYRICS3RemoveTag() {
            return djLYRICS3RemoveTag();
        }

        /// <summary>
        /// Parameterless save.
        /// </summary>
        public short LYRICS3SaveChanges() {
            return djLYRICS3SaveChanges();
        }

        /// <summary>
        /// Single string.
        /// </summary>
        public short LYRICS3SetImageLink(string strText) {
            return djLYRICS3SetImageLink(strText);
        }

        /// <summary>
        /// Single string.
        /// </summary>
        public short LYRICS3SetLyrics(string strText) {
            return djLYRICS3SetLyrics(strText);
        }

        /// <summary>
        /// Short field and text.
        /// </summary>
        public short LYRICS3SetTextField(short nField, string strText) {
            return djLYRICS3SetTextField(nField, strText);
        }

        /// <summary>
        /// Forwards a short and an int to the dj member of the same name.
        /// </summary>
        public short LasciaAndare(short nFeatureIdentifier, int nUserIdentifier) {
            return djLasciaAndare(nFeatureIdentifier, nUserIdentifier);
        }

        /// <summary>
        /// Both numbers are shorts; no link is recorded here.
        /// </summary>
        public short LinkEditorToPlayer(short nEditor, short nPlayer) {
            return djLinkEditorToPlayer(nEditor, nPlayer);
        }

        /// <summary>
        /// Editor and path.
        /// </summary>
        public short LoadSoundFast(short nEditor, string strPathname) {
            return djLoadSoundFast(nEditor, strPathname);
        }

        /// <summary>
        /// Parameterless removal.
        /// </summary>
        public short MP4AllFramesRemove() {
            return djMP4AllFramesRemove();
        }

        /// <summary>
        /// IntPtr with ref nCount.
        /// </summary>
        public int MP4GetTextField(short nFrameId, string strValue, IntPtr hHandle, ref int nCount) {
            return djMP4GetTextField(nFrameId, strValue, hHandle, ref nCount);
        }

        /// <summary>
        /// char[] with ref nCount.
        /// </summary>
        public int MP4GetTextField(short nFrameId, string strValue, char[] chrs, ref int nCount) {
            return djMP4GetTextField(nFrameId, strValue, chrs, ref nCount);
        }

        /// <summary>
        /// Three ref ints.
        /// </summary>
        public short MP4PictureFrameBitmapGet(short nIndex, ref int nBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight) {
            return djMP4PictureFrameBitmapGet(nIndex, ref nBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
        }

        /// <summary>
        /// nBitmap is an int handle.
        /// </summary>
        public short MP4PictureFrameBitmapSet(int nBitmap, short nFormat, int nFormatParameter) {
            return djMP4PictureFrameBitmapSet(nBitmap, nFormat, nFormatParameter);
        }

        /// <summary>
        /// Parameterless count.
        /// </summary>
        public short MP4PictureFrameCount() {
            return djMP4PictureFrameCount();
        }

        /// <summary>
        /// Writes to a path.
        /// </summary>
        public short MP4PictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter) {
            return djMP4PictureFrameFileGet(nIndex, strPathname, nFormat, nFormatParameter);
        }

        /// <summary>
        /// Path only.
        /// </summary>
        public short MP4PictureFrameFileSet(string strPathname) {
            return djMP4PictureFrameFileSet(strPathname);
        }

        /// <summary>
        /// byte[] overload.
        /// </summary>
        public short MP4PictureFrameMemoryFileGet(short nIndex, byte[] buffer, int nBufferLength) {
            return djMP4PictureFrameMemoryFileGet(nIndex, buffer, nBufferLength);
        }

        /// <summary>
        /// IntPtr overload.
        /// </summary>
        public short MP4PictureFrameMemoryFileGet(short nIndex, IntPtr buffer, int nBufferLength) {
            return djMP4PictureFrameMemoryFileGet(nIndex, buffer, nBufferLength);
        }

        /// <summary>
        /// byte[] set overload.
        /// </summary>
        public short MP4PictureFrameMemoryFileSet(byte[] buffer, int nBufferLength) {
            return djMP4PictureFrameMemoryFileSet(buffer, nBufferLength);
        }

        /// <summary>
        /// IntPtr set overload.
        /// </summary>
        public short MP4PictureFrameMemoryFileSet(IntPtr buffer, int nBufferLength) {
            return djMP4PictureFrameMemoryFileSet(buffer, nBufferLength);
        }

        /// <summary>
        /// char[] with ref nCount.
        /// </summary>
        public int MP4PictureFrameMimeGet(short nIndex, char[] chrs, ref int nCount) {
            return djMP4PictureFrameMimeGet(nIndex, chrs, ref nCount);
        }

        /// <summary>
        /// Index-keyed removal.
        /// </summary>
        public short MP4PictureFrameRemove(short nIndex) {
            return djMP4PictureFrameRemove(nIndex);
        }

        /// <summary>
        /// nSize is ref.
        /// </summary>
        public short MP4PictureFrameSizeGet(short nIndex, ref int nSize) {
            return djMP4PictureFrameSizeGet(nIndex, ref nSize);
        }

        /// <summary>
        /// Parameterless save.
        /// </summary>
        public short MP4SaveChanges() {
            return djMP4SaveChanges();
        }

        /// <summary>
        /// Short id with two strings.
        /// </summary>
        public short MP4SetTextField(short nFrameId, string strValue, string strText) {
            return djMP4SetTextField(nFrameId, strValue, strText);
        }

        /// <summary>
        /// Single-argument cancel.
        /// </summary>
        public short MixAutomationCancel(short nEditor) {
            return djMixAutomationCancel(nEditor);
        }

        /// <summary>
        /// Single-argument execute.
        /// </summary>
        public short MixAutomationExecute(short nEditor) {
            return djMixAutomationExecute(nEditor);
        }

        /// <summary>
        /// nMixPosition is appended after fVolume.
        /// </summary>
        public short MixAutomationItemAddFromEditingSession(short nEditor, int hWndEditorCtrl, int nStartPosition, int nEndPosition, float fVolume, int nMixPosition) {
            return djMixAutomationItemAddFromEditingSession(nEditor, hWndEditorCtrl, nStartPosition, nEndPosition, fVolume, nMixPosition);
        }

        /// <summary>
        /// Eleven arguments; the raw parameters are forwarded regardless of bIsRaw.
        /// </summary>
        public short MixAutomationItemAddFromFile(short nEditor, string strPathname, bool bIsRaw, short nRawEncodeMode, bool bRawIsBigEndian, int nRawFrequency, int nRawChannels, int nStartPosition, int nEndPosition, float fVolume, int nMixPosition) {
            return djMixAutomationItemAddFromFile(nEditor, strPathname, bIsRaw, nRawEncodeMode, bRawIsBigEndian, nRawFrequency, nRawChannels, nStartPosition, nEndPosition, fVolume, nMixPosition);
        }

        /// <summary>
        /// nMixPosition last.
        /// </summary>
        public short MixAutomationItemAddFromRecordingSession(short nEditor, int hWndRecorderCtrl, int nStartPosition, int nEndPosition, float fVolume, int nMixPosition) {
            return djMixAutomationItemAddFromRecordingSession(nEditor, hWndRecorderCtrl, nStartPosition, nEndPosition, fVolume, nMixPosition);
        }

        /// <summary>
        /// IntPtr with ref nCount.
        /// </summary>
        public int OGGGetTextField(short nFrameId, IntPtr hHandle, ref int nCount) {
            return djOGGGetTextField(nFrameId, hHandle, ref nCount);
        }

        /// <summary>
        /// char[] with ref nCount.
        /// </summary>
        public int OGGGetTextField(short nFrameId, char[] chrs, ref int nCount) {
            return djOGGGetTextField(nFrameId, chrs, ref nCount);
        }

        /// <summary>
        /// IntPtr with ref nCount.
        /// </summary>
        public int OGGGetUserField(string strFrameId, IntPtr hHandle, ref int nCount) {
            return djOGGGetUserField(strFrameId, hHandle, ref nCount);
        }

        /// <summary>
        /// char[] with ref nCount.
        /// </summary>
        public int OGGGetUserField(string strFrameId, char[] chrs, ref int nCount) {
            return djOGGGetUserField(strFrameId, chrs, ref nCount);
        }

        /// <summary>
        /// Parameterless removal.
        /// </summary>
        public short OGGRemoveTag() {
            return djOGGRemoveTag();
        }

        /// <summary>
        /// Parameterless save.
        /// </summary>
        public short OGGSaveChanges() {
            return djOGGSaveChanges();
        }

        /// <summary>
        /// Short id and text.
        /// </summary>
        public short OGGSetTextField(short nFrameId, string strText) {
            return djOGGSetTextField(nFrameId, strText);
        }

        /// <summary>
        /// Two strings.
        /// </summary>
        public short OGGSetUserField(string strFrameId, string strText) {
            return djOGGSetUserField(strFrameId, strText);
        }

        /// <summary>
        /// Keyed by output index.
        /// </summary>
        public short OutputDisconnectSyncEnable(short nOutputIndex, bool bEnable) {
            return djOutputDisconnectSyncEnable(nOutputIndex, bEnable);
        }

        /// <summary>
        /// Two shorts.
        /// </summary>
        public short RemoveAllocatedPlayers(short nPlayer, short nValue) {
            return djRemoveAllocatedPlayers(nPlayer, nValue);
        }

        /// <summary>
        /// Single-argument removal.
        /// </summary>
        public short RemoveEditor(short nEditor) {
            return djRemoveEditor(nEditor);
        }

        /// <summary>
        /// hCtrlHandle is a ref IntPtr, so the dj call may replace it in the caller's variable.
        /// </summary>
        public short RequestUniqueIdInPlaceOfHwndCtrl(short nEditor, ref IntPtr hCtrlHandle) {
            return djRequestUniqueIdInPlaceOfHwndCtrl(nEditor, ref hCtrlHandle);
        }

        /// <summary>
        /// Single string.
        /// </summary>
        public short ResetEngineDotNet(string strList) {
            return djResetEngineDotNet(strList);
        }

        /// <summary>
        /// char[] buffer with ref dwSize.
        /// </summary>
        public short SapiVoiceGetAttribute(int nVoice, short nAttribute, char[] pszString, ref int dwSize) {
            return djSapiVoiceGetAttribute(nVoice, nAttribute, pszString, ref dwSize);
        }

        /// <summary>
        /// nVoices is ref.
        /// </summary>
        public short SapiVoicesGetNum(ref int nVoices) {
            return djSapiVoicesGetNum(ref nVoices);
        }

        /// <summary>
        /// Three shorts.
        /// </summary>
        public short SetCodecACM(short nEditor, short nCodecIndex, short nCodecFormatIndex) {
            return djSetCodecACM(nEditor, nCodecIndex, nCodecFormatIndex);
        }

        /// <summary>
        /// byte[] overload.
        /// </summary>
        public short SetCodecFormatWavData(short nEditor, byte[] pWavData, int sizeWavData) {
            return djSetCodecFormatWavData(nEditor, pWavData, sizeWavData);
        }

        /// <summary>
        /// IntPtr overload.
        /// </summary>
        public short SetCodecFormatWavData(short nEditor, IntPtr pWavData, int sizeWavData) {
            return djSetCodecFormatWavData(nEditor, pWavData, sizeWavData);
        }

        /// <summary>
        /// The struct is passed by value here, so changes the dj call makes to it do not reach the
        /// caller, unlike the by-ref struct methods.
        /// </summary>
        public short SetEditorEncodingParameters(short nEditor, EDITOR_ENCODING_DESC struEncodingDesc) {
            return djSetEditorEncodingParameters(nEditor, struEncodingDesc);
        }

        /// <summary>
        /// By-value struct.
        /// </summary>
        public short SetEditorEncodingParametersAacPlus(short nEditor, EDITOR_ENCODING_AACP_DESC struEncodingDesc) {
            return djSetEditorEncodingParametersAacPlus(nEditor, struEncodingDesc);
        }

        /// <summary>
        /// By-value struct.
        /// </summary>
        public short SetEditorEncodingParametersMp2(short nEditor, EDITOR_ENCODING_MP2_DESC struEncodingDesc) {
            return djSetEditorEncodingParametersMp2(nEditor, struEncodingDesc);
        }

        /// <summary>
        /// By-value struct.
        /// </summary>
        public short SetEditorEncodingParametersOpus(short nEditor, EDITOR_ENCODING_OPUS_DESC struEncodingDesc) {
            return djSetEditorEncodingParametersOpus(nEditor, struEncodingDesc);
        }

        /// <summary>
        /// nWindowType is an int here.
        /// </summary>
        public short SetFeedbackBackPictureFromFile(short nEditor, int nWindowType, string strPathname) {
            return djSetFeedbackBackPictureFromFile(nEditor, nWindowType, strPathname);
        }

        /// <summary>
        /// hBitmap is an int.
        /// </summary>
        public short SetFeedbackBackPictureFromHandle(short nEditor, int nWindowType, int hBitmap) {
            return djSetFeedbackBackPictureFromHandle(nEditor, nWindowType, hBitmap);
        }

        /// <summary>
        /// nWindowType is a short here, and hWndTarget an IntPtr.
        /// </summary>
        public short SetFeedbackHwnd(short nEditor, short nWindowType, IntPtr hWndTarget) {
            return djSetFeedbackHwnd(nEditor, nWindowType, hWndTarget);
        }

        /// <summary>
        /// Single path string.
        /// </summary>
        public short SetFolderForTempFiles(string strPath) {
            return djSetFolderForTempFiles(strPath);
        }

        /// <summary>
        /// By-value struct.
        /// </summary>
        public short SetMiscEncodingModes(short nEditor, ENCODING_MODES_DESC struEncodingModes) {
            return djSetMiscEncodingModes(nEditor, struEncodingModes);
        }

        /// <summary>
        /// Float volume and scale type.
        /// </summary>
        public short SetPlayerVolume(short nEditor, float fVolume, short nScaleType) {
            return djSetPlayerVolume(nEditor, fVolume, nScaleType);
        }

        /// <summary>
        /// Short endianness.
        /// </summary>
        public short SetRawEndianness(short nEditor, short nEndian) {
            return djSetRawEndianness(nEditor, nEndian);
        }

        /// <summary>
        /// Bool forwarded.
        /// </summary>
        public short SetRewindOnEOF(short nEditor, bool bRewind) {
            return djSetRewindOnEOF(nEditor, bRewind);
        }

        /// <summary>
        /// Int window type and bool.
        /// </summary>
        public short ShowFeedback(short nEditor, int nWindowType, bool bShow) {
            return djShowFeedback(nEditor, nWindowType, bShow);
        }

        /// <summary>
        /// nUniqueId is ref, so the id the dj call assigns reaches the caller.
        /// </summary>
        public short SoundComposerEditorAddDtmfString(short nEditor, string strFriendlyName, short nChannel, string strDtmf, int nToneDurationMs, int nSilenceDurationMs, int nFadeInMs, int nFadeOutMs, float fAmplitude, int nOffsetMs, ref int nUniqueId) {
            return djSoundComposerEditorAddDtmfString(nEditor, strFriendlyName, nChannel, strDtmf, nToneDurationMs, nSilenceDurationMs, nFadeInMs, nFadeOutMs, fAmplitude, nOffsetMs, ref nUniqueId);
        }

        /// <summary>
        /// Twelve arguments, ending with ref nUniqueId.
        /// </summary>
        public short SoundComposerEditorAddFileRawW(short nEditor, string strFriendlyName, short nChannel, string strPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId) {
            return djSoundComposerEditorAddFileRawW(nEditor, strFriendlyName, nChannel, strPathname, nEncodeMode, bIsBigEndian, nFrequency, nChannels, bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
        }

        /// <summary>
        /// ref nUniqueId last.
        /// </summary>
        public short SoundComposerEditorAddFileW(short nEditor, string strFriendlyName, short nChannel, string strPathname, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId) {
            return djSoundComposerEditorAddFileW(nEditor, strFriendlyName, nChannel, strPathname, bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
        }

        /// <summary>
        /// hWndEditorCtrl is an int.
        /// </summary>
        public short SoundComposerEditorAddInstance(short nEditor, string strFriendlyName, short nChannel, int hWndEditorCtrl, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId) {
            return djSoundComposerEditorAddInstance(nEditor, strFriendlyName, nChannel, hWndEditorCtrl, bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
        }

        /// <summary>
        /// byte[] overload with ref nUniqueId.
        /// </summary>
        public short SoundComposerEditorAddMemory(short nEditor, string strFriendlyName, short nChannel, byte[] pBuffer, int nBufferLength, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId) {
            return djSoundComposerEditorAddMemory(nEditor, strFriendlyName, nChannel, pBuffer, nBufferLength, bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
        }

        /// <summary>
        /// IntPtr overload.
        /// </summary>
        public short SoundComposerEditorAddMemory(short nEditor, string strFriendlyName, short nChannel, IntPtr pBuffer, int nBufferLength, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId) {
            return djSoundComposerEditorAddMemory(nEditor, strFriendlyName, nChannel, pBuffer, nBufferLength, bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
        }

        /// <summary>
        /// byte[] raw overload.
        /// </summary>
        public short SoundComposerEditorAddMemoryRaw(short nEditor, string strFriendlyName, short nChannel, byte[] pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId) {
            return djSoundComposerEditorAddMemoryRaw(nEditor, strFriendlyName, nChannel, pBuffer, nBufferLength, nEncodeMode, bIsBigEndian, nFrequency, nChannels, bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
        }

        /// <summary>
        /// IntPtr raw overload.
        /// </summary>
        public short SoundComposerEditorAddMemoryRaw(short nEditor, string strFriendlyName, short nChannel, IntPtr pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId) {
            return djSoundComposerEditorAddMemoryRaw(nEditor, strFriendlyName, nChannel, pBuffer, nBufferLength, nEncodeMode, bIsBigEndian, nFrequency, nChannels, bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
        }

        /// <summary>
        /// fReserved is forwarded as given.
        /// </summary>
        public short SoundComposerEditorAddNoise(short nEditor, string strFriendlyName, short nChannel, short nNoiseType, float fReserved, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId) {
            return djSoundComposerEditorAddNoise(nEditor, strFriendlyName, nChannel, nNoiseType, fReserved, fAmplitude, nDurationMs, nOffsetMs, ref nUniqueId);
        }

        /// <summary>
        /// Fourteen arguments; bLogInterpolation sits between the amplitudes and the duration.
        /// </summary>
        public short SoundComposerEditorAddSlidingTone(short nEditor, string strFriendlyName, short nChannel, short nWaveType, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, int nDurationMs, int nFadeInMs, int nFadeOutMs, int nOffsetMs, ref int nUniqueId) {
            return djSoundComposerEditorAddSlidingTone(nEditor, strFriendlyName, nChannel, nWaveType, fFrequencyStart, fFrequencyEnd, fAmplitudeStart, fAmplitudeEnd, bLogInterpolation, nDurationMs, nFadeInMs, nFadeOutMs, nOffsetMs, ref nUniqueId);
        }

        /// <summary>
        /// Path, voice and bRemoveFinalSilence before ref nUniqueId.
        /// </summary>
        public short SoundComposerEditorAddSpeechFromFile(short nEditor, string strFriendlyName, short nChannel, string strPathname, int nVoice, float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId) {
            return djSoundComposerEditorAddSpeechFromFile(nEditor, strFriendlyName, nChannel, strPathname, nVoice, fAmplitude, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
        }

        /// <summary>
        /// Text instead of path.
        /// </summary>
        public short SoundComposerEditorAddSpeechFromString(short nEditor, string strFriendlyName, short nChannel, string strTextToSpeech, int nVoice, float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId) {
            return djSoundComposerEditorAddSpeechFromString(nEditor, strFriendlyName, nChannel, strTextToSpeech, nVoice, fAmplitude, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
        }

        /// <summary>
        /// Nine arguments ending with ref nUniqueId.
        /// </summary>
        public short SoundComposerEditorAddTone(short nEditor, string strFriendlyName, short nChannel, short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId) {
            return djSoundComposerEditorAddTone(nEditor, strFriendlyName, nChannel, nWaveType, fFrequency, fAmplitude, nDurationMs, nOffsetMs, ref nUniqueId);
        }

        /// <summary>
        /// Keyed by unique id.
        /// </summary>
        public short SoundComposerEditorItemDtmfStringSet(short nEditor, int nUniqueId, string strDtmf, int nToneDurationMs, int nSilenceDurationMs, int nFadeInMs, int nFadeOutMs) {
            return djSoundComposerEditorItemDtmfStringSet(nEditor, nUniqueId, strDtmf, nToneDurationMs, nSilenceDurationMs, nFadeInMs, nFadeOutMs);
        }

        /// <summary>
        /// Bool by value.
        /// </summary>
        public short SoundComposerEditorItemEnable(short nEditor, int nUniqueId, bool bEnable) {
            return djSoundComposerEditorItemEnable(nEditor, nUniqueId, bEnable);
        }

        /// <summary>
        /// bEnabled is a ref bool.
        /// </summary>
        public short SoundComposerEditorItemIsEnabled(short nEditor, int nUniqueId, ref bool bEnabled) {
            return djSoundComposerEditorItemIsEnabled(nEditor, nUniqueId, ref bEnabled);
        }

        /// <summary>
        /// Keyed by unique id.
        /// </summary>
        public short SoundComposerEditorItemRemove(short nEditor, int nUniqueId) {
            return djSoundComposerEditorItemRemove(nEditor, nUniqueId);
        }

        /// <summary>
        /// ref bool out.
        /// </summary>
        public short SoundComposerEditorItemSoundFileDownmixToMonoGet(short nEditor, int nUniqueId, ref bool bDownMixToMono) {
            return djSoundComposerEditorItemSoundFileDownmixToMonoGet(nEditor, nUniqueId, ref bDownMixToMono);
        }

        /// <summary>
        /// Bool by value.
        /// </summary>
        public short SoundComposerEditorItemSoundFileDownmixToMonoSet(short nEditor, int nUniqueId, bool bDownMixToMono) {
            return djSoundComposerEditorItemSoundFileDownmixToMonoSet(nEditor, nUniqueId, bDownMixToMono);
        }

        /// <summary>
        /// ref duration.
        /// </summary>
        public short SoundComposerEditorItemSoundFileDurationGet(short nEditor, int nUniqueId, ref int nDurationMs) {
            return djSoundComposerEditorItemSoundFileDurationGet(nEditor, nUniqueId, ref nDurationMs);
        }

        /// <summary>
        /// Two ref ints.
        /// </summary>
        public short SoundComposerEditorItemSoundFileLoadRangeGet(short nEditor, int nUniqueId, ref int nStartPositionMs, ref int nEndPositionMs) {
            return djSoundComposerEditorItemSoundFileLoadRangeGet(nEditor, nUniqueId, ref nStartPositionMs, ref nEndPositionMs);
        }

        /// <summary>
        /// Range by value.
        /// </summary>
        public short SoundComposerEditorItemSoundFileLoadRangeSet(short nEditor, int nUniqueId, int nStartPositionMs, int nEndPositionMs) {
            return djSoundComposerEditorItemSoundFileLoadRangeSet(nEditor, nUniqueId, nStartPositionMs, nEndPositionMs);
        }

        /// <summary>
        /// nLoops is a ref short.
        /// </summary>
        public short SoundComposerEditorItemSoundFileLoopGet(short nEditor, int nUniqueId, ref short nLoops) {
            return djSoundComposerEditorItemSoundFileLoopGet(nEditor, nUniqueId, ref nLoops);
        }

        /// <summary>
        /// Loops by value.
        /// </summary>
        public short SoundComposerEditorItemSoundFileLoopSet(short nEditor, int nUniqueId, short nLoops) {
            return djSoundComposerEditorItemSoundFileLoopSet(nEditor, nUniqueId, nLoops);
        }

        /// <summary>
        /// nChannels is a ref short.
        /// </summary>
        public short SoundComposerEditorItemSoundFileOriginalChannelsGet(short nEditor, int nUniqueId, ref short nChannels) {
            return djSoundComposerEditorItemSoundFileOriginalChannelsGet(nEditor, nUniqueId, ref nChannels);
        }

        /// <summary>
        /// New duration by value.
        /// </summary>
        public short SoundComposerEditorItemSoundFileStretch(short nEditor, int nUniqueId, int nDurationMs) {
            return djSoundComposerEditorItemSoundFileStretch(nEditor, nUniqueId, nDurationMs);
        }

        /// <summary>
        /// Returns long; name and nLength are separate.
        /// </summary>
        public long SoundComposerEditorItemSoundFileTempPathGet(short nEditor, int nUniqueId, char[] name, int nLength) {
            return djSoundComposerEditorItemSoundFileTempPathGet(nEditor, nUniqueId, name, nLength);
        }

        /// <summary>
        /// Six ref ints after bFadeIn.
        /// </summary>
        public short SoundComposerEditorItemSoundFileVolumeFadingGet(short nEditor, int nUniqueId, bool bFadeIn, ref int nFadeLengthMs, ref int nCurveType, ref int nLeftX, ref int nLeftY, ref int nRightX, ref int nRightY) {
            return djSoundComposerEditorItemSoundFileVolumeFadingGet(nEditor, nUniqueId, bFadeIn, ref nFadeLengthMs, ref nCurveType, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
        }

        /// <summary>
        /// bFadeIn selects which fade.
        /// </summary>
        public short SoundComposerEditorItemSoundFileVolumeFadingRemove(short nEditor, int nUniqueId, bool bFadeIn) {
            return djSoundComposerEditorItemSoundFileVolumeFadingRemove(nEditor, nUniqueId, bFadeIn);
        }

        /// <summary>
        /// nCurveType is a short here, while the get returns it through a ref int.
        /// </summary>
        public short SoundComposerEditorItemSoundFileVolumeFadingSet(short nEditor, int nUniqueId, bool bFadeIn, int nFadeLengthMs, short nCurveType, int nLeftX, int nLeftY, int nRightX, int nRightY) {
            return djSoundComposerEditorItemSoundFileVolumeFadingSet(nEditor, nUniqueId, bFadeIn, nFadeLengthMs, nCurveType, nLeftX, nLeftY, nRightX, nRightY);
        }

        /// <summary>
        /// ref nVolumeSlidingUniqueId receives the new id.
        /// </summary>
        public short SoundComposerEditorItemSoundFileVolumeSlidingAdd(short nEditor, int nUniqueId, int nSlideStartPosMs, int nSlideLengthMs, float fVolumeAmpltudeStart, float fVolumeAmpltudeEnd, ref int nVolumeSlidingUniqueId) {
            return djSoundComposerEditorItemSoundFileVolumeSlidingAdd(nEditor, nUniqueId, nSlideStartPosMs, nSlideLengthMs, fVolumeAmpltudeStart, fVolumeAmpltudeEnd, ref nVolumeSlidingUniqueId);
        }

        /// <summary>
        /// Four ref values out.
        /// </summary>
        public short SoundComposerEditorItemSoundFileVolumeSlidingGet(short nEditor, int nUniqueId, int nVolumeSlidingUniqueId, ref int nSlideStartPosMs, ref int nSlideLengthMs, ref float fVolumeAmpltudeStart, ref float fVolumeAmpltudeEnd) {
            return djSoundComposerEditorItemSoundFileVolumeSlidingGet(nEditor, nUniqueId, nVolumeSlidingUniqueId, ref nSlideStartPosMs, ref nSlideLengthMs, ref fVolumeAmpltudeStart, ref fVolumeAmpltudeEnd);
        }

        /// <summary>
        /// Ref count.
        /// </summary>
        public short SoundComposerEditorItemSoundFileVolumeSlidingNumGet(short nEditor, int nUniqueId, ref int nVolumeSlidingNum) {
            return djSoundComposerEditorItemSoundFileVolumeSlidingNumGet(nEditor, nUniqueId, ref nVolumeSlidingNum);
        }

        /// <summary>
        /// Keyed by both ids.
        /// </summary>
        public short SoundComposerEditorItemSoundFileVolumeSlidingRemove(short nEditor, int nUniqueId, int nVolumeSlidingUniqueId) {
            return djSoundComposerEditorItemSoundFileVolumeSlidingRemove(nEditor, nUniqueId, nVolumeSlidingUniqueId);
        }

        /// <summary>
        /// nIndex in, ref id out.
        /// </summary>
        public short SoundComposerEditorItemSoundFileVolumeSlidingUniqueIdGet(short nEditor, int nUniqueId, int nIndex, ref int nVolumeSlidingUniqueId) {
            return djSoundComposerEditorItemSoundFileVolumeSlidingUniqueIdGet(nEditor, nUniqueId, nIndex, ref nVolumeSlidingUniqueId);
        }

        /// <summary>
        /// nItem in, ref id out.
        /// </summary>
        public short SoundComposerEditorItemUniqueIdGet(short nEditor, int nItem, ref int nUniqueId) {
            return djSoundComposerEditorItemUniqueIdGet(nEditor, nItem, ref nUniqueId);
        }

        /// <summary>
        /// Ref count.
        /// </summary>
        public short SoundComposerEditorItemsCountGet(short nEditor, ref int nItems) {
            return djSoundComposerEditorItemsCountGet(nEditor, ref nItems);
        }

        /// <summary>
        /// Single-argument call.
        /// </summary>
        public short SoundComposerEditorSoundCreate(short nEditor) {
            return djSoundComposerEditorSoundCreate(nEditor);
        }

        /// <summary>
        /// Sample rate and channels.
        /// </summary>
        public short SoundComposerEditorSoundPrepare(short nEditor, int nSampleRate, short nChannels) {
            return djSoundComposerEditorSoundPrepare(nEditor, nSampleRate, nChannels);
        }

        /// <summary>
        /// Seven arguments with nChannel last.
        /// </summary>
        public short SoundGeneratorEditorCompositeToneAddNewTone(short nEditor, short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, short nChannel) {
            return djSoundGeneratorEditorCompositeToneAddNewTone(nEditor, nWaveType, fFrequency, fAmplitude, nDurationMs, nOffsetMs, nChannel);
        }

        /// <summary>
        /// Fade lengths only.
        /// </summary>
        public short SoundGeneratorEditorCompositeToneGenerate(short nEditor, int nFadeInMs, int nFadeOutMs) {
            return djSoundGeneratorEditorCompositeToneGenerate(nEditor, nFadeInMs, nFadeOutMs);
        }

        /// <summary>
        /// Sample rate and channels.
        /// </summary>
        public short SoundGeneratorEditorCompositeTonePrepare(short nEditor, int nSampleRate, short nChannels) {
            return djSoundGeneratorEditorCompositeTonePrepare(nEditor, nSampleRate, nChannels);
        }

        /// <summary>
        /// Nine arguments.
        /// </summary>
        public short SoundGeneratorEditorCreateDtmfString(short nEditor, string strDtmf, int nSampleRate, short nChannels, int nToneDurationMs, int nSilenceDurationMs, int nFadeInMs, int nFadeOutMs, float fAmplitude) {
            return djSoundGeneratorEditorCreateDtmfString(nEditor, strDtmf, nSampleRate, nChannels, nToneDurationMs, nSilenceDurationMs, nFadeInMs, nFadeOutMs, fAmplitude);
        }

        /// <summary>
        /// fReserved is forwarded as given.
        /// </summary>
        public short SoundGeneratorEditorCreateNoise(short nEditor, short nNoiseType, int nSampleRate, short nChannels, float fReserved, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs) {
            return djSoundGeneratorEditorCreateNoise(nEditor, nNoiseType, nSampleRate, nChannels, fReserved, fAmplitude, nDurationMs, nFadeInMs, nFadeOutMs);
        }

        /// <summary>
        /// Twelve arguments.
        /// </summary>
        public short SoundGeneratorEditorCreateSlidingTone(short nEditor, short nWaveType, int nSampleRate, short nChannels, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, int nDurationMs, int nFadeInMs, int nFadeOutMs) {
            return djSoundGeneratorEditorCreateSlidingTone(nEditor, nWaveType, nSampleRate, nChannels, fFrequencyStart, fFrequencyEnd, fAmplitudeStart, fAmplitudeEnd, bLogInterpolation, nDurationMs, nFadeInMs, nFadeOutMs);
        }

        /// <summary>
        /// Path and voice.
        /// </summary>
        public short SoundGeneratorEditorCreateSpeechFromFile(short nEditor, int nSampleRate, short nChannels, string strPathname, int nVoice, float fAmplitude, bool bRemoveFinalSilence) {
            return djSoundGeneratorEditorCreateSpeechFromFile(nEditor, nSampleRate, nChannels, strPathname, nVoice, fAmplitude, bRemoveFinalSilence);
        }

        /// <summary>
        /// Text and voice.
        /// </summary>
        public short SoundGeneratorEditorCreateSpeechFromString(short nEditor, int nSampleRate, short nChannels, string strTextToSpeech, int nVoice, float fAmplitude, bool bRemoveFinalSilence) {
            return djSoundGeneratorEditorCreateSpeechFromString(nEditor, nSampleRate, nChannels, strTextToSpeech, nVoice, fAmplitude, bRemoveFinalSilence);
        }

        /// <summary>
        /// Nine arguments.
        /// </summary>
        public short SoundGeneratorEditorCreateTone(short nEditor, short nWaveType, int nSampleRate, short nChannels, float fFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs) {
            return djSoundGeneratorEditorCreateTone(nEditor, nWaveType, nSampleRate, nChannels, fFrequency, fAmplitude, nDurationMs, nFadeInMs, nFadeOutMs);
        }

        /// <summary>
        /// Ref float.
        /// </summary>
        public short SoundGeneratorStreamChannelAmplitudeGet(short nEditor, int nUniqueId, ref float fAmplitude) {
            return djSoundGeneratorStreamChannelAmplitudeGet(nEditor, nUniqueId, ref fAmplitude);
        }

        /// <summary>
        /// Float by value.
        /// </summary>
        public short SoundGeneratorStreamChannelAmplitudeSet(short nEditor, int nUniqueId, float fAmplitude) {
            return djSoundGeneratorStreamChannelAmplitudeSet(nEditor, nUniqueId, fAmplitude);
        }

        /// <summary>
        /// Ref float.
        /// </summary>
        public short SoundGeneratorStreamChannelFrequencyGet(short nEditor, int nUniqueId, ref float fFrequency) {
            return djSoundGeneratorStreamChannelFrequencyGet(nEditor, nUniqueId, ref fFrequency);
        }

        /// <summary>
        /// Float by value.
        /// </summary>
        public short SoundGeneratorStreamChannelFrequencySet(short nEditor, int nUniqueId, float fFrequency) {
            return djSoundGeneratorStreamChannelFrequencySet(nEditor, nUniqueId, fFrequency);
        }

        /// <summary>
        /// Ref short.
        /// </summary>
        public short SoundGeneratorStreamElementChannelGet(short nEditor, int nUniqueId, ref short nChannel) {
            return djSoundGeneratorStreamElementChannelGet(nEditor, nUniqueId, ref nChannel);
        }

        /// <summary>
        /// Short by value.
        /// </summary>
        public short SoundGeneratorStreamElementChannelSet(short nEditor, int nUniqueId, short nChannel) {
            return djSoundGeneratorStreamElementChannelSet(nEditor, nUniqueId, nChannel);
        }

        /// <summary>
        /// char[] with int length and four ref ints.
        /// </summary>
        public short SoundGeneratorStreamElementDtmfStringGet(short nEditor, int nUniqueId, char[] pDtmfString, int nDtmfLength, ref int nToneDurationMs, ref int nSilenceDurationMs, ref int nFadeInMs, ref int nFadeOutMs) {
            return djSoundGeneratorStreamElementDtmfStringGet(nEditor, nUniqueId, pDtmfString, nDtmfLength, ref nToneDurationMs, ref nSilenceDurationMs, ref nFadeInMs, ref nFadeOutMs);
        }

        /// <summary>
        /// Ref length.
        /// </summary>
        public short SoundGeneratorStreamElementDtmfStringGetLength(short nEditor, int nUniqueId, ref int nDtmfLength) {
            return djSoundGeneratorStreamElementDtmfStringGetLength(nEditor, nUniqueId, ref nDtmfLength);
        }

        /// <summary>
        /// Ref duration.
        /// </summary>
        public short SoundGeneratorStreamElementDurationGet(short nEditor, int nUniqueId, ref int nDurationMs) {
            return djSoundGeneratorStreamElementDurationGet(nEditor, nUniqueId, ref nDurationMs);
        }

        /// <summary>
        /// Duration by value.
        /// </summary>
        public short SoundGeneratorStreamElementDurationSet(short nEditor, int nUniqueId, int nDurationMs) {
            return djSoundGeneratorStreamElementDurationSet(nEditor, nUniqueId, nDurationMs);
        }

        /// <summary>
        /// Returns long; nLength is ref.
        /// </summary>
        public long SoundGeneratorStreamElementFriendlyNameGet(short nEditor, int nUniqueId, char[] name, ref int nLength) {
            return djSoundGeneratorStreamElementFriendlyNameGet(nEditor, nUniqueId, name, ref nLength);
        }

        /// <summary>
        /// String by value.
        /// </summary>
        public short SoundGeneratorStreamElementFriendlyNameSet(short nEditor, int nUniqueId, string strFriendlyName) {
            return djSoundGeneratorStreamElementFriendlyNameSet(nEditor, nUniqueId, strFriendlyName);
        }

        /// <summary>
        /// Ref int type.
        /// </summary>
        public short SoundGeneratorStreamElementNoiseTypeGet(short nEditor, int nUniqueId, ref int nType) {
            return djSoundGeneratorStreamElementNoiseTypeGet(nEditor, nUniqueId, ref nType);
        }

        /// <summary>
        /// Type as short by value.
        /// </summary>
        public short SoundGeneratorStreamElementNoiseTypeSet(short nEditor, int nUniqueId, short nType) {
            return djSoundGeneratorStreamElementNoiseTypeSet(nEditor, nUniqueId, nType);
        }

        /// <summary>
        /// Ref offset.
        /// </summary>
        public short SoundGeneratorStreamElementOffsetGet(short nEditor, int nUniqueId, ref int nOffsetMs) {
            return djSoundGeneratorStreamElementOffsetGet(nEditor, nUniqueId, ref nOffsetMs);
        }

        /// <summary>
        /// Offset by value.
        /// </summary>
        public short SoundGeneratorStreamElementOffsetSet(short nEditor, int nUniqueId, int nOffsetMs) {
            return djSoundGeneratorStreamElementOffsetSet(nEditor, nUniqueId, nOffsetMs);
        }

        /// <summary>
        /// Four ref floats.
        /// </summary>
        public short SoundGeneratorStreamElementSlidingToneLimitsGet(short nEditor, int nUniqueId, ref float fFrequencyStart, ref float fFrequencyEnd, ref float fAmplitudeStart, ref float fAmplitudeEnd) {
            return djSoundGeneratorStreamElementSlidingToneLimitsGet(nEditor, nUniqueId, ref fFrequencyStart, ref fFrequencyEnd, ref fAmplitudeStart, ref fAmplitudeEnd);
        }

        /// <summary>
        /// Four floats by value.
        /// </summary>
        public short SoundGeneratorStreamElementSlidingToneLimitsSet(short nEditor, int nUniqueId, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd) {
            return djSoundGeneratorStreamElementSlidingToneLimitsSet(nEditor, nUniqueId, fFrequencyStart, fFrequencyEnd, fAmplitudeStart, fAmplitudeEnd);
        }

        /// <summary>
        /// Ref int type.
        /// </summary>
        public short SoundGeneratorStreamElementSlidingToneTypeGet(short nEditor, int nUniqueId, ref int nType) {
            return djSoundGeneratorStreamElementSlidingToneTypeGet(nEditor, nUniqueId, ref nType);
        }

        /// <summary>
        /// Short type by value.
        /// </summary>
        public short SoundGeneratorStreamElementSlidingToneTypeSet(short nEditor, int nUniqueId, short nType) {
            return djSoundGeneratorStreamElementSlidingToneTypeSet(nEditor, nUniqueId, nType);
        }

        /// <summary>
        /// Path string.
        /// </summary>
        public short SoundGeneratorStreamElementSpeechFileSet(short nEditor, int nUniqueId, string strPathname) {
            return djSoundGeneratorStreamElementSpeechFileSet(nEditor, nUniqueId, strPathname);
        }

        /// <summary>
        /// Text string.
        /// </summary>
        public short SoundGeneratorStreamElementSpeechStringSet(short nEditor, int nUniqueId, string strTextToSpeech) {
            return djSoundGeneratorStreamElementSpeechStringSet(nEditor, nUniqueId, strTextToSpeech);
        }

        /// <summary>
        /// isFile and nSpeechLength are ref ints around a char[] buffer.
        /// </summary>
        public short SoundGeneratorStreamElementSpeechTextGet(short nEditor, int nUniqueId, ref int isFile, char[] pSpeechString, ref int nSpeechLength) {
            return djSoundGeneratorStreamElementSpeechTextGet(nEditor, nUniqueId, ref isFile, pSpeechString, ref nSpeechLength);
        }

        /// <summary>
        /// Ref length.
        /// </summary>
        public short SoundGeneratorStreamElementSpeechTextGetLength(short nEditor, int nUniqueId, ref int nSpeechLength) {
            return djSoundGeneratorStreamElementSpeechTextGetLength(nEditor, nUniqueId, ref nSpeechLength);
        }

        /// <summary>
        /// Ref voice.
        /// </summary>
        public short SoundGeneratorStreamElementSpeechVoiceGet(short nEditor, int nUniqueId, ref int nVoice) {
            return djSoundGeneratorStreamElementSpeechVoiceGet(nEditor, nUniqueId, ref nVoice);
        }

        /// <summary>
        /// Voice by value.
        /// </summary>
        public short SoundGeneratorStreamElementSpeechVoiceSet(short nEditor, int nUniqueId, int nVoice) {
            return djSoundGeneratorStreamElementSpeechVoiceSet(nEditor, nUniqueId, nVoice);
        }

        /// <summary>
        /// Ref int type.
        /// </summary>
        public short SoundGeneratorStreamElementToneTypeGet(short nEditor, int nUniqueId, ref int nType) {
            return djSoundGeneratorStreamElementToneTypeGet(nEditor, nUniqueId, ref nType);
        }

        /// <summary>
        /// Short type by value.
        /// </summary>
        public short SoundGeneratorStreamElementToneTypeSet(short nEditor, int nUniqueId, short nType) {
            return djSoundGeneratorStreamElementToneTypeSet(nEditor, nUniqueId, nType);
        }

        /// <summary>
        /// Ref int type; no set counterpart in this class.
        /// </summary>
        public short SoundGeneratorStreamElementTypeGet(short nEditor, int nUniqueId, ref int nType) {
            return djSoundGeneratorStreamElementTypeGet(nEditor, nUniqueId, ref nType);
        }

        /// <summary>
        /// Path string.
        /// </summary>
        public short SoundWaveformPeaksLoad(short nEditor, string strPathname) {
            return djSoundWaveformPeaksLoad(nEditor, strPathname);
        }

        /// <summary>
        /// byte[] overload.
        /// </summary>
        public short SoundWaveformPeaksLoadFromMemory(short nEditor, byte[] pBuffer, int nBufferLength) {
            return djSoundWaveformPeaksLoadFromMemory(nEditor, pBuffer, nBufferLength);
        }

        /// <summary>
        /// IntPtr overload.
        /// </summary>
        public short SoundWaveformPeaksLoadFromMemory(short nEditor, IntPtr pBuffer, int nBufferLength) {
            return djSoundWaveformPeaksLoadFromMemory(nEditor, pBuffer, nBufferLength);
        }

        /// <summary>
        /// Path string.
        /// </summary>
        public short SoundWaveformPeaksSave(short nEditor, string strPathname) {
            return djSoundWaveformPeaksSave(nEditor, strPathname);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short SpectrumEnhGetGeneralSettings(short nEditor, ref SPECTR_ENH_GENERAL_SETTINGS_DLL st) {
            return djSpectrumEnhGetGeneralSettings(nEditor, ref st);
        }

        /// <summary>
        /// Two by-ref structs, a char[] and a ref size.
        /// </summary>
        public short SpectrumEnhGetRulersSettings(short nEditor, ref SPECTR_ENH_RULERS_SETTINGS_DLL st, ref ADJ_LOGFONT_DLL stFont, char[] strFaceName, ref int nSize) {
            return djSpectrumEnhGetRulersSettings(nEditor, ref st, ref stFont, strFaceName, ref nSize);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short SpectrumEnhGetWaveSettings(short nEditor, ref SPECTR_ENH_WAVE_SETTINGS_DLL st) {
            return djSpectrumEnhGetWaveSettings(nEditor, ref st);
        }

        /// <summary>
        /// Four geometry ints.
        /// </summary>
        public short SpectrumEnhMove(short nEditor, int nLeft, int nTop, int nWidth, int nHeight) {
            return djSpectrumEnhMove(nEditor, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short SpectrumEnhSetGeneralSettings(short nEditor, ref SPECTR_ENH_GENERAL_SETTINGS_DLL st) {
            return djSpectrumEnhSetGeneralSettings(nEditor, ref st);
        }

        /// <summary>
        /// hFontText is an int.
        /// </summary>
        public short SpectrumEnhSetRulersSettings(short nEditor, ref SPECTR_ENH_RULERS_SETTINGS_DLL st, int hFontText) {
            return djSpectrumEnhSetRulersSettings(nEditor, ref st, hFontText);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short SpectrumEnhSetWaveSettings(short nEditor, ref SPECTR_ENH_WAVE_SETTINGS_DLL st) {
            return djSpectrumEnhSetWaveSettings(nEditor, ref st);
        }

        /// <summary>
        /// Parameterless call.
        /// </summary>
        public short StopRealTimeClock() {
            return djStopRealTimeClock();
        }

        /// <summary>
        /// pPeakLevels is an IntPtr to caller memory.
        /// </summary>
        public short StreamPeakLevelsGet(short nEditor, IntPtr pPeakLevels, int nLengthInMs, bool bRms, bool bStereo, short nScaleType) {
            return djStreamPeakLevelsGet(nEditor, pPeakLevels, nLengthInMs, bRms, bStereo, nScaleType);
        }

        /// <summary>
        /// Parameterless save.
        /// </summary>
        public short TagsAllSaveChanges() {
            return djTagsAllSaveChanges();
        }

        /// <summary>
        /// Path string.
        /// </summary>
        public short TagsAnalyzeFile(string strPathname) {
            return djTagsAnalyzeFile(strPathname);
        }

        /// <summary>
        /// Editor number.
        /// </summary>
        public short TagsAnalyzeFromEditor(short nEditor) {
            return djTagsAnalyzeFromEditor(nEditor);
        }

        /// <summary>
        /// Short tag type.
        /// </summary>
        public short TagsGetAllFramesCount(short nTagType) {
            return djTagsGetAllFramesCount(nTagType);
        }

        /// <summary>
        /// char[] with ref nCount.
        /// </summary>
        public int TagsGetCommonField(short nField, char[] chrs, ref int nCount) {
            return djTagsGetCommonField(nField, chrs, ref nCount);
        }

        /// <summary>
        /// char[] with int length, not ref.
        /// </summary>
        public int TagsGetUniqueFrame(short nTagType, short nFrameIndex, char[] chrs, int nBufferLength) {
            return djTagsGetUniqueFrame(nTagType, nFrameIndex, chrs, nBufferLength);
        }

        /// <summary>
        /// Short field and text.
        /// </summary>
        public short TagsSetCommonField(short nField, string strText) {
            return djTagsSetCommonField(nField, strText);
        }

        /// <summary>
        /// ref nUniqueId then bValue.
        /// </summary>
        public short TrackBoardAddFile(short nEditor, string strFriendlyName, short nTrack, string strPathname, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId, bool bValue) {
            return djTrackBoardAddFile(nEditor, strFriendlyName, nTrack, strPathname, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId, bValue);
        }

        /// <summary>
        /// Raw parameters before offsets.
        /// </summary>
        public short TrackBoardAddFileRaw(short nEditor, string strFriendlyName, short nTrack, string strPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId, bool bValue) {
            return djTrackBoardAddFileRaw(nEditor, strFriendlyName, nTrack, strPathname, nEncodeMode, bIsBigEndian, nFrequency, nChannels, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId, bValue);
        }

        /// <summary>
        /// Voice and bRemoveFinalSilence.
        /// </summary>
        public short TrackBoardAddSpeechFromFile(short nEditor, string strFriendlyName, short nTrack, string strPathname, int nVoice, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId, bool bValue) {
            return djTrackBoardAddSpeechFromFile(nEditor, strFriendlyName, nTrack, strPathname, nVoice, nOffsetMs, bRemoveFinalSilence, ref nUniqueId, bValue);
        }

        /// <summary>
        /// Text instead of path.
        /// </summary>
        public short TrackBoardAddSpeechFromString(short nEditor, string strFriendlyName, short nTrack, string strTextToSpeech, int nVoice, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId, bool bValue) {
            return djTrackBoardAddSpeechFromString(nEditor, strFriendlyName, nTrack, strTextToSpeech, nVoice, nOffsetMs, bRemoveFinalSilence, ref nUniqueId, bValue);
        }

        /// <summary>
        /// hWndParent is an IntPtr; nine arguments.
        /// </summary>
        public short TrackBoardCreateDotNet(short nEditor, IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight, int nColor, int nInitialDurationMs, short nTracks) {
            return djTrackBoardCreateDotNet(nEditor, hWndParent, nLeft, nTop, nWidth, nHeight, nColor, nInitialDurationMs, nTracks);
        }

        /// <summary>
        /// Ref duration.
        /// </summary>
        public short TrackBoardCurrentDurationGet(short nEditor, ref int nDurationMs) {
            return djTrackBoardCurrentDurationGet(nEditor, ref nDurationMs);
        }

        /// <summary>
        /// Single-argument destroy.
        /// </summary>
        public short TrackBoardDestroy(short nEditor) {
            return djTrackBoardDestroy(nEditor);
        }

        /// <summary>
        /// Two separator strings and bRemoveZeroes.
        /// </summary>
        public short TrackBoardFormattedTimeSettings(short nEditor, bool bShowHour, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits, bool bRemoveZeroes) {
            return djTrackBoardFormattedTimeSettings(nEditor, bShowHour, strHourSeparator, strMsSeparator, nNumberOfMsDigits, bRemoveZeroes);
        }

        /// <summary>
        /// Single-argument call.
        /// </summary>
        public short TrackBoardFreeMemory(short nEditor) {
            return djTrackBoardFreeMemory(nEditor);
        }

        /// <summary>
        /// Two ref ints.
        /// </summary>
        public short TrackBoardGetDisplayRange(short nEditor, ref int nBeginPosInMs, ref int nEndPosInMs) {
            return djTrackBoardGetDisplayRange(nEditor, ref nBeginPosInMs, ref nEndPosInMs);
        }

        /// <summary>
        /// Two ref ints.
        /// </summary>
        public short TrackBoardGetDisplayWidth(short nEditor, ref int nWidthInMs, ref int nWidthInPixels) {
            return djTrackBoardGetDisplayWidth(nEditor, ref nWidthInMs, ref nWidthInPixels);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short TrackBoardGetGeneralSettings(short nEditor, ref TRACKSBOARD_GENERAL_SETTINGS_DLL tbGS) {
            return djTrackBoardGetGeneralSettings(nEditor, ref tbGS);
        }

        /// <summary>
        /// Two by-ref structs with a char[] block and ref size.
        /// </summary>
        public short TrackBoardGetItemSettings(short nEditor, ref TRACKSBOARD_ITEM_SETTINGS_DLL tbIS, ref ADJ_LOGFONT_DLL tbIFS, char[] pszFaceNameBlock, ref int nBlockSize) {
            return djTrackBoardGetItemSettings(nEditor, ref tbIS, ref tbIFS, pszFaceNameBlock, ref nBlockSize);
        }

        /// <summary>
        /// ref bool and ref int.
        /// </summary>
        public short TrackBoardGetPlayHeadPosition(short nEditor, ref bool bPlayHeadAvailable, ref int nPosInMs) {
            return djTrackBoardGetPlayHeadPosition(nEditor, ref bPlayHeadAvailable, ref nPosInMs);
        }

        /// <summary>
        /// Two ids in and four ref ints out.
        /// </summary>
        public short TrackBoardGetRectangle(short nEditor, short nIdRectangle, int nFirstId, int nSecondId, ref int nLeft, ref int nTop, ref int nWidth, ref int nHeight) {
            return djTrackBoardGetRectangle(nEditor, nIdRectangle, nFirstId, nSecondId, ref nLeft, ref nTop, ref nWidth, ref nHeight);
        }

        /// <summary>
        /// Two by-ref structs with a block and ref size.
        /// </summary>
        public short TrackBoardGetRulersSettings(short nEditor, ref TRACKSBOARD_RULERS_SETTINGS_DLL tbRULS, ref ADJ_LOGFONT_DLL tbRULFS, char[] pszFaceNameBlock, ref int nBlockSize) {
            return djTrackBoardGetRulersSettings(nEditor, ref tbRULS, ref tbRULFS, pszFaceNameBlock, ref nBlockSize);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short TrackBoardGetScrollbarsSettings(short nEditor, ref TRACKSBOARD_SCROLLBARS_SETTINGS_DLL tbSBS) {
            return djTrackBoardGetScrollbarsSettings(nEditor, ref tbSBS);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short TrackBoardGetWaveSettings(short nEditor, ref TRACKSBOARD_WAVEFORM_SETTINGS_DLL tbWFS) {
            return djTrackBoardGetWaveSettings(nEditor, ref tbWFS);
        }

        /// <summary>
        /// Ref float.
        /// </summary>
        public short TrackBoardItemAmplitudeGet(short nEditor, int nUniqueId, ref float fAmplitude) {
            return djTrackBoardItemAmplitudeGet(nEditor, nUniqueId, ref fAmplitude);
        }

        /// <summary>
        /// bAutoRefresh last.
        /// </summary>
        public short TrackBoardItemAmplitudeSet(short nEditor, int nUniqueId, float fAmplitude, bool bAutoRefresh) {
            return djTrackBoardItemAmplitudeSet(nEditor, nUniqueId, fAmplitude, bAutoRefresh);
        }

        /// <summary>
        /// Short track.
        /// </summary>
        public short TrackBoardItemAttachAll(short nEditor, short nTrack) {
            return djTrackBoardItemAttachAll(nEditor, nTrack);
        }

        /// <summary>
        /// Unique id.
        /// </summary>
        public short TrackBoardItemAttachToPrevious(short nEditor, int nUniqueId) {
            return djTrackBoardItemAttachToPrevious(nEditor, nUniqueId);
        }

        /// <summary>
        /// Three bools for what the clones copy.
        /// </summary>
        public short TrackBoardItemClone(short nEditor, int nUniqueId, int nTotalClones, bool bSameVolumePoints, bool bSameAmplitude, bool bSameFading) {
            return djTrackBoardItemClone(nEditor, nUniqueId, nTotalClones, bSameVolumePoints, bSameAmplitude, bSameFading);
        }

        /// <summary>
        /// Unique id.
        /// </summary>
        public short TrackBoardItemCompose(short nEditor, int nUniqueId) {
            return djTrackBoardItemCompose(nEditor, nUniqueId);
        }

        /// <summary>
        /// Two ref ints.
        /// </summary>
        public short TrackBoardItemDurationGet(short nEditor, int nUniqueId, ref int nLoadedDurationMs, ref int nOriginalDurationMs) {
            return djTrackBoardItemDurationGet(nEditor, nUniqueId, ref nLoadedDurationMs, ref nOriginalDurationMs);
        }

        /// <summary>
        /// Returns int; block and ref size.
        /// </summary>
        public int TrackBoardItemFriendlyNameGet(short nEditor, int nUniqueId, char[] pszFriendlyNameBlock, ref int nBlockSize) {
            return djTrackBoardItemFriendlyNameGet(nEditor, nUniqueId, pszFriendlyNameBlock, ref nBlockSize);
        }

        /// <summary>
        /// String by value.
        /// </summary>
        public short TrackBoardItemFriendlyNameSet(short nEditor, int nUniqueId, string strFriendlyName) {
            return djTrackBoardItemFriendlyNameSet(nEditor, nUniqueId, strFriendlyName);
        }

        /// <summary>
        /// Ref index.
        /// </summary>
        public short TrackBoardItemIndexGet(short nEditor, int nUniqueId, ref int nIndex) {
            return djTrackBoardItemIndexGet(nEditor, nUniqueId, ref nIndex);
        }

        /// <summary>
        /// bIsTrack decides how nUniqueId is read by the engine.
        /// </summary>
        public short TrackBoardItemMuteGet(short nEditor, bool bIsTrack, int nUniqueId, ref bool bIsMuted) {
            return djTrackBoardItemMuteGet(nEditor, bIsTrack, nUniqueId, ref bIsMuted);
        }

        /// <summary>
        /// Bool by value.
        /// </summary>
        public short TrackBoardItemMuteSet(short nEditor, bool bIsTrack, int nUniqueId, bool bMuted) {
            return djTrackBoardItemMuteSet(nEditor, bIsTrack, nUniqueId, bMuted);
        }

        /// <summary>
        /// Ref offset.
        /// </summary>
        public short TrackBoardItemOffsetGet(short nEditor, int nUniqueId, ref int nOffsetMs) {
            return djTrackBoardItemOffsetGet(nEditor, nUniqueId, ref nOffsetMs);
        }

        /// <summary>
        /// Offset by value.
        /// </summary>
        public short TrackBoardItemOffsetSet(short nEditor, int nUniqueId, int nOffsetMs) {
            return djTrackBoardItemOffsetSet(nEditor, nUniqueId, nOffsetMs);
        }

        /// <summary>
        /// Unique id.
        /// </summary>
        public short TrackBoardItemRemove(short nEditor, int nUniqueId) {
            return djTrackBoardItemRemove(nEditor, nUniqueId);
        }

        /// <summary>
        /// Unique id.
        /// </summary>
        public short TrackBoardItemSelect(short nEditor, int nUniqueId) {
            return djTrackBoardItemSelect(nEditor, nUniqueId);
        }

        /// <summary>
        /// Two ref ints.
        /// </summary>
        public short TrackBoardItemSoundFileLoadRangeGet(short nEditor, int nUniqueId, ref int nStartPositionMs, ref int nEndPositionMs) {
            return djTrackBoardItemSoundFileLoadRangeGet(nEditor, nUniqueId, ref nStartPositionMs, ref nEndPositionMs);
        }

        /// <summary>
        /// bAutoRefresh last.
        /// </summary>
        public short TrackBoardItemSoundFileLoadRangeSet(short nEditor, int nUniqueId, int nStartPositionMs, int nEndPositionMs, bool bAutoRefresh) {
            return djTrackBoardItemSoundFileLoadRangeSet(nEditor, nUniqueId, nStartPositionMs, nEndPositionMs, bAutoRefresh);
        }

        /// <summary>
        /// Returns int; block and ref size.
        /// </summary>
        public int TrackBoardItemSoundFilePathnameGet(short nEditor, int nUniqueId, char[] pszPathnameBlock, ref int nBlockSize) {
            return djTrackBoardItemSoundFilePathnameGet(nEditor, nUniqueId, pszPathnameBlock, ref nBlockSize);
        }

        /// <summary>
        /// Returns int; block and ref size.
        /// </summary>
        public int TrackBoardItemSoundFileTempPathGet(short nEditor, int nUniqueId, char[] pszPathnameBlock, ref int nBlockSize) {
            return djTrackBoardItemSoundFileTempPathGet(nEditor, nUniqueId, pszPathnameBlock, ref nBlockSize);
        }

        /// <summary>
        /// Ref speaker.
        /// </summary>
        public short TrackBoardItemSpeakerGet(short nEditor, int nUniqueId, ref int nSpeaker) {
            return djTrackBoardItemSpeakerGet(nEditor, nUniqueId, ref nSpeaker);
        }

        /// <summary>
        /// Speaker by value.
        /// </summary>
        public short TrackBoardItemSpeakerSet(short nEditor, int nUniqueId, int nSpeaker) {
            return djTrackBoardItemSpeakerSet(nEditor, nUniqueId, nSpeaker);
        }

        /// <summary>
        /// Path string.
        /// </summary>
        public short TrackBoardItemSpeechFileSet(short nEditor, int nUniqueId, string strPathname) {
            return djTrackBoardItemSpeechFileSet(nEditor, nUniqueId, strPathname);
        }

        /// <summary>
        /// Text string.
        /// </summary>
        public short TrackBoardItemSpeechStringSet(short nEditor, int nUniqueId, string strTextToSpeech) {
            return djTrackBoardItemSpeechStringSet(nEditor, nUniqueId, strTextToSpeech);
        }

        /// <summary>
        /// ref bool bIsFile before the buffer.
        /// </summary>
        public short TrackBoardItemSpeechTextGet(short nEditor, int nUniqueId, ref bool bIsFile, char[] pszTextBlockBlock, ref int nBufferLength) {
            return djTrackBoardItemSpeechTextGet(nEditor, nUniqueId, ref bIsFile, pszTextBlockBlock, ref nBufferLength);
        }

        /// <summary>
        /// Ref length.
        /// </summary>
        public short TrackBoardItemSpeechTextGetLength(short nEditor, int nUniqueId, ref int nBufferLength) {
            return djTrackBoardItemSpeechTextGetLength(nEditor, nUniqueId, ref nBufferLength);
        }

        /// <summary>
        /// Ref voice.
        /// </summary>
        public short TrackBoardItemSpeechVoiceGet(short nEditor, int nUniqueId, ref int nVoice) {
            return djTrackBoardItemSpeechVoiceGet(nEditor, nUniqueId, ref nVoice);
        }

        /// <summary>
        /// Voice by value.
        /// </summary>
        public short TrackBoardItemSpeechVoiceSet(short nEditor, int nUniqueId, int nVoice) {
            return djTrackBoardItemSpeechVoiceSet(nEditor, nUniqueId, nVoice);
        }

        /// <summary>
        /// Position in ms.
        /// </summary>
        public short TrackBoardItemSplit(short nEditor, int nUniqueId, int nPositionMs) {
            return djTrackBoardItemSplit(nEditor, nUniqueId, nPositionMs);
        }

        /// <summary>
        /// New duration.
        /// </summary>
        public short TrackBoardItemStretchDuration(short nEditor, int nUniqueId, int nNewDurationMs) {
            return djTrackBoardItemStretchDuration(nEditor, nUniqueId, nNewDurationMs);
        }

        /// <summary>
        /// Ref short track.
        /// </summary>
        public short TrackBoardItemTrackGet(short nEditor, int nUniqueId, ref short nTrack) {
            return djTrackBoardItemTrackGet(nEditor, nUniqueId, ref nTrack);
        }

        /// <summary>
        /// Short track by value.
        /// </summary>
        public short TrackBoardItemTrackSet(short nEditor, int nUniqueId, short nTrack) {
            return djTrackBoardItemTrackSet(nEditor, nUniqueId, nTrack);
        }

        /// <summary>
        /// Ref int type.
        /// </summary>
        public short TrackBoardItemTypeGet(short nEditor, int nUniqueId, ref int nType) {
            return djTrackBoardItemTypeGet(nEditor, nUniqueId, ref nType);
        }

        /// <summary>
        /// nItem in, ref id out.
        /// </summary>
        public short TrackBoardItemUniqueIdGet(short nEditor, int nItem, ref int nUniqueId) {
            return djTrackBoardItemUniqueIdGet(nEditor, nItem, ref nUniqueId);
        }

        /// <summary>
        /// Six ref ints after bFadeIn.
        /// </summary>
        public short TrackBoardItemVolumeFadingGet(short nEditor, int nUniqueId, bool bFadeIn, ref int nFadeLengthMs, ref int nCurveType, ref int nLeftX, ref int nLeftY, ref int nRightX, ref int nRightY) {
            return djTrackBoardItemVolumeFadingGet(nEditor, nUniqueId, bFadeIn, ref nFadeLengthMs, ref nCurveType, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
        }

        /// <summary>
        /// Two bools.
        /// </summary>
        public short TrackBoardItemVolumeFadingRemove(short nEditor, int nUniqueId, bool bFadeIn, bool bAutoRefresh) {
            return djTrackBoardItemVolumeFadingRemove(nEditor, nUniqueId, bFadeIn, bAutoRefresh);
        }

        /// <summary>
        /// nDesignerUniqueId is an int.
        /// </summary>
        public short TrackBoardItemVolumeFadingSet(short nEditor, int nUniqueId, bool bFadeIn, int nFadeLengthMs, short nCurveType, int nDesignerUniqueId, bool bAutoRefresh) {
            return djTrackBoardItemVolumeFadingSet(nEditor, nUniqueId, bFadeIn, nFadeLengthMs, nCurveType, nDesignerUniqueId, bAutoRefresh);
        }

        /// <summary>
        /// Control points by value.
        /// </summary>
        public short TrackBoardItemVolumeFadingSetEx(short nEditor, int nUniqueId, bool bFadeIn, int nFadeLengthMs, short nCurveType, int nLeftX, int nLeftY, int nRightX, int nRightY, bool bAutoRefresh) {
            return djTrackBoardItemVolumeFadingSetEx(nEditor, nUniqueId, bFadeIn, nFadeLengthMs, nCurveType, nLeftX, nLeftY, nRightX, nRightY, bAutoRefresh);
        }

        /// <summary>
        /// nValue and nValue2 are forwarded as given.
        /// </summary>
        public short TrackBoardItemVolumePointAdd(short nEditor, int nUniqueId, int nPositionMs, float fAmplitude, string strFriendlyName, int nValue, int nValue2) {
            return djTrackBoardItemVolumePointAdd(nEditor, nUniqueId, nPositionMs, fAmplitude, strFriendlyName, nValue, nValue2);
        }

        /// <summary>
        /// Ref float.
        /// </summary>
        public short TrackBoardItemVolumePointAmplitudeGet(short nEditor, int nUniqueId, int nIndex, ref float fAmplitude) {
            return djTrackBoardItemVolumePointAmplitudeGet(nEditor, nUniqueId, nIndex, ref fAmplitude);
        }

        /// <summary>
        /// bAutoRefresh last.
        /// </summary>
        public short TrackBoardItemVolumePointAmplitudeSet(short nEditor, int nUniqueId, int nIndex, float fAmplitude, bool bAutoRefresh) {
            return djTrackBoardItemVolumePointAmplitudeSet(nEditor, nUniqueId, nIndex, fAmplitude, bAutoRefresh);
        }

        /// <summary>
        /// Unique id.
        /// </summary>
        public short TrackBoardItemVolumePointApply(short nEditor, int nUniqueId) {
            return djTrackBoardItemVolumePointApply(nEditor, nUniqueId);
        }

        /// <summary>
        /// Ref count.
        /// </summary>
        public short TrackBoardItemVolumePointCountGet(short nEditor, int nUniqueId, ref int nCount) {
            return djTrackBoardItemVolumePointCountGet(nEditor, nUniqueId, ref nCount);
        }

        /// <summary>
        /// nCurveType is a ref int while the four control points are ref shorts.
        /// </summary>
        public short TrackBoardItemVolumePointCurveGet(short nEditor, int nUniqueId, int nIndex, ref int nCurveType, ref short nLeftX, ref short nLeftY, ref short nRightX, ref short nRightY) {
            return djTrackBoardItemVolumePointCurveGet(nEditor, nUniqueId, nIndex, ref nCurveType, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
        }

        /// <summary>
        /// nDesignerUniqueId is an int.
        /// </summary>
        public short TrackBoardItemVolumePointCurveSet(short nEditor, int nUniqueId, int nIndex, short nCurveType, int nDesignerUniqueId, bool bAutoRefresh) {
            return djTrackBoardItemVolumePointCurveSet(nEditor, nUniqueId, nIndex, nCurveType, nDesignerUniqueId, bAutoRefresh);
        }

        /// <summary>
        /// Control points are shorts here.
        /// </summary>
        public short TrackBoardItemVolumePointCurveSetEx(short nEditor, int nUniqueId, int nIndex, short nCurveType, short nLeftX, short nLeftY, short nRightX, short nRightY, bool bAutoRefresh) {
            return djTrackBoardItemVolumePointCurveSetEx(nEditor, nUniqueId, nIndex, nCurveType, nLeftX, nLeftY, nRightX, nRightY, bAutoRefresh);
        }

        /// <summary>
        /// Returns int; block and ref size.
        /// </summary>
        public int TrackBoardItemVolumePointFriendlyNameGet(short nEditor, int nUniqueId, int nIndex, char[] pszFriendlyNameBlock, ref int nBlockSize) {
            return djTrackBoardItemVolumePointFriendlyNameGet(nEditor, nUniqueId, nIndex, pszFriendlyNameBlock, ref nBlockSize);
        }

        /// <summary>
        /// String by value.
        /// </summary>
        public short TrackBoardItemVolumePointFriendlyNameSet(short nEditor, int nUniqueId, int nIndex, string strFriendlyName) {
            return djTrackBoardItemVolumePointFriendlyNameSet(nEditor, nUniqueId, nIndex, strFriendlyName);
        }

        /// <summary>
        /// Ref position.
        /// </summary>
        public short TrackBoardItemVolumePointPositionGet(short nEditor, int nUniqueId, int nIndex, ref int nPositionMs) {
            return djTrackBoardItemVolumePointPositionGet(nEditor, nUniqueId, nIndex, ref nPositionMs);
        }

        /// <summary>
        /// bAutoRefresh last.
        /// </summary>
        public short TrackBoardItemVolumePointPositionSet(short nEditor, int nUniqueId, int nIndex, int nPositionMs, bool bAutoRefresh) {
            return djTrackBoardItemVolumePointPositionSet(nEditor, nUniqueId, nIndex, nPositionMs, bAutoRefresh);
        }

        /// <summary>
        /// Index-keyed removal.
        /// </summary>
        public short TrackBoardItemVolumePointRemove(short nEditor, int nUniqueId, int nIndex) {
            return djTrackBoardItemVolumePointRemove(nEditor, nUniqueId, nIndex);
        }

        /// <summary>
        /// Ref index.
        /// </summary>
        public short TrackBoardItemVolumePointSelectedGet(short nEditor, int nUniqueId, ref int nIndex) {
            return djTrackBoardItemVolumePointSelectedGet(nEditor, nUniqueId, ref nIndex);
        }

        /// <summary>
        /// Ref count.
        /// </summary>
        public short TrackBoardItemsCountGet(short nEditor, ref int nItems) {
            return djTrackBoardItemsCountGet(nEditor, ref nItems);
        }

        /// <summary>
        /// Path string.
        /// </summary>
        public short TrackBoardLoadSettings(short nEditor, string strPathname) {
            return djTrackBoardLoadSettings(nEditor, strPathname);
        }

        /// <summary>
        /// byte[] with int length; no IntPtr overload.
        /// </summary>
        public short TrackBoardLoadSettingsFromBuffer(short nEditor, byte[] bytes, int nLength) {
            return djTrackBoardLoadSettingsFromBuffer(nEditor, bytes, nLength);
        }

        /// <summary>
        /// Two coordinates in, four ref values out.
        /// </summary>
        public short TrackBoardMouseActionRectangleGet(short nEditor, int xPos, int yPos, ref short nRect, ref short nNumTrack, ref int nItemUniqueId, ref int nItemVolumePointIndex) {
            return djTrackBoardMouseActionRectangleGet(nEditor, xPos, yPos, ref nRect, ref nNumTrack, ref nItemUniqueId, ref nItemVolumePointIndex);
        }

        /// <summary>
        /// Four geometry ints.
        /// </summary>
        public short TrackBoardMove(short nEditor, int nLeft, int nTop, int nWidth, int nHeight) {
            return djTrackBoardMove(nEditor, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// Single-argument refresh.
        /// </summary>
        public short TrackBoardRefresh(short nEditor) {
            return djTrackBoardRefresh(nEditor);
        }

        /// <summary>
        /// Single-argument call.
        /// </summary>
        public short TrackBoardRemoveFinalUnusedSpace(short nEditor) {
            return djTrackBoardRemoveFinalUnusedSpace(nEditor);
        }

        /// <summary>
        /// Single-argument call.
        /// </summary>
        public short TrackBoardRemoveInitialUnusedSpace(short nEditor) {
            return djTrackBoardRemoveInitialUnusedSpace(nEditor);
        }

        /// <summary>
        /// Path string.
        /// </summary>
        public short TrackBoardSaveSettings(short nEditor, string strPathname) {
            return djTrackBoardSaveSettings(nEditor, strPathname);
        }

        /// <summary>
        /// bHorizontal and amount.
        /// </summary>
        public short TrackBoardScroll(short nEditor, bool bHorizontal, int nAmount) {
            return djTrackBoardScroll(nEditor, bHorizontal, nAmount);
        }

        /// <summary>
        /// Path string.
        /// </summary>
        public short TrackBoardSessionLoad(short nEditor, string strPathname) {
            return djTrackBoardSessionLoad(nEditor, strPathname);
        }

        /// <summary>
        /// Path string.
        /// </summary>
        public short TrackBoardSessionSave(short nEditor, string strPathname) {
            return djTrackBoardSessionSave(nEditor, strPathname);
        }

        /// <summary>
        /// nMode last.
        /// </summary>
        public short TrackBoardSetBackPictureFromFile(short nEditor, string strPathname, short nMode) {
            return djTrackBoardSetBackPictureFromFile(nEditor, strPathname, nMode);
        }

        /// <summary>
        /// hBitmap is an IntPtr here.
        /// </summary>
        public short TrackBoardSetBackPictureFromHandle(short nEditor, IntPtr hBitmap, short nMode) {
            return djTrackBoardSetBackPictureFromHandle(nEditor, hBitmap, nMode);
        }

        /// <summary>
        /// Two IntPtr cursors.
        /// </summary>
        public short TrackBoardSetCursors(short nEditor, short nCursorMode, IntPtr hCursorResize, IntPtr hCursorPan) {
            return djTrackBoardSetCursors(nEditor, nCursorMode, hCursorResize, hCursorPan);
        }

        /// <summary>
        /// Range by value.
        /// </summary>
        public short TrackBoardSetDisplayRange(short nEditor, int nBeginPosInMs, int nEndPosInMs) {
            return djTrackBoardSetDisplayRange(nEditor, nBeginPosInMs, nEndPosInMs);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short TrackBoardSetGeneralSettings(short nEditor, ref TRACKSBOARD_GENERAL_SETTINGS_DLL tbGS) {
            return djTrackBoardSetGeneralSettings(nEditor, ref tbGS);
        }

        /// <summary>
        /// hFont is an IntPtr.
        /// </summary>
        public short TrackBoardSetItemSettings(short nEditor, ref TRACKSBOARD_ITEM_SETTINGS_DLL tbIS, IntPtr hFont) {
            return djTrackBoardSetItemSettings(nEditor, ref tbIS, hFont);
        }

        /// <summary>
        /// Short width.
        /// </summary>
        public short TrackBoardSetPlayHeadLineWidth(short nEditor, short nWidthInPixels) {
            return djTrackBoardSetPlayHeadLineWidth(nEditor, nWidthInPixels);
        }

        /// <summary>
        /// Bool and position.
        /// </summary>
        public short TrackBoardSetPlayHeadPosition(short nEditor, bool bPlayHeadAvailable, int nPosInMs) {
            return djTrackBoardSetPlayHeadPosition(nEditor, bPlayHeadAvailable, nPosInMs);
        }

        /// <summary>
        /// hFont is an IntPtr.
        /// </summary>
        public short TrackBoardSetRulersSettings(short nEditor, ref TRACKSBOARD_RULERS_SETTINGS_DLL tbRULS, IntPtr hFont) {
            return djTrackBoardSetRulersSettings(nEditor, ref tbRULS, hFont);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short TrackBoardSetScrollbarsSettings(short nEditor, ref TRACKSBOARD_SCROLLBARS_SETTINGS_DLL tbSBS) {
            return djTrackBoardSetScrollbarsSettings(nEditor, ref tbSBS);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short TrackBoardSetWaveSettings(short nEditor, ref TRACKSBOARD_WAVEFORM_SETTINGS_DLL tbWFS) {
            return djTrackBoardSetWaveSettings(nEditor, ref tbWFS);
        }

        /// <summary>
        /// Bool show.
        /// </summary>
        public short TrackBoardShow(short nEditor, bool bShow) {
            return djTrackBoardShow(nEditor, bShow);
        }

        /// <summary>
        /// Ref short count.
        /// </summary>
        public short TrackBoardSpeakersNumGet(short nEditor, ref short nSpeakers) {
            return djTrackBoardSpeakersNumGet(nEditor, ref nSpeakers);
        }

        /// <summary>
        /// Short count by value.
        /// </summary>
        public short TrackBoardSpeakersNumSet(short nEditor, short nSpeakers) {
            return djTrackBoardSpeakersNumSet(nEditor, nSpeakers);
        }

        /// <summary>
        /// Short index.
        /// </summary>
        public short TrackBoardTrackAdd(short nEditor, short nIndex) {
            return djTrackBoardTrackAdd(nEditor, nIndex);
        }

        /// <summary>
        /// Ref duration.
        /// </summary>
        public short TrackBoardTrackDurationGet(short nEditor, short nTrack, ref int nDurationMs) {
            return djTrackBoardTrackDurationGet(nEditor, nTrack, ref nDurationMs);
        }

        /// <summary>
        /// nTrack is an int here.
        /// </summary>
        public short TrackBoardTrackLockGet(short nEditor, int nTrack, ref bool bIsLocked) {
            return djTrackBoardTrackLockGet(nEditor, nTrack, ref bIsLocked);
        }

        /// <summary>
        /// nTrack is an int.
        /// </summary>
        public short TrackBoardTrackLockSet(short nEditor, int nTrack, bool bLocked) {
            return djTrackBoardTrackLockSet(nEditor, nTrack, bLocked);
        }

        /// <summary>
        /// Short index.
        /// </summary>
        public short TrackBoardTrackRemove(short nEditor, short nIndex) {
            return djTrackBoardTrackRemove(nEditor, nIndex);
        }

        /// <summary>
        /// Ref short count.
        /// </summary>
        public short TrackBoardTracksCountGet(short nEditor, ref short nTracks) {
            return djTrackBoardTracksCountGet(nEditor, ref nTracks);
        }

        /// <summary>
        /// Ref int mode.
        /// </summary>
        public short TrackBoardViewModeGet(short nEditor, ref int nMode) {
            return djTrackBoardViewModeGet(nEditor, ref nMode);
        }

        /// <summary>
        /// Short mode by value.
        /// </summary>
        public short TrackBoardViewModeSet(short nEditor, short nMode) {
            return djTrackBoardViewModeSet(nEditor, nMode);
        }

        /// <summary>
        /// bHorizontal and direction.
        /// </summary>
        public short TrackBoardZoom(short nEditor, bool bHorizontal, int nDirection) {
            return djTrackBoardZoom(nEditor, bHorizontal, nDirection);
        }

        /// <summary>
        /// Single-argument zoom.
        /// </summary>
        public short TrackBoardZoomToFullSound(short nEditor) {
            return djTrackBoardZoomToFullSound(nEditor);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short VSTEditorGetInfo(short nEditor, int nIdVST, ref VstEditorInfo_DLL vstEditorInfo_DLL) {
            return djVSTEditorGetInfo(nEditor, nIdVST, ref vstEditorInfo_DLL);
        }

        /// <summary>
        /// Two position ints.
        /// </summary>
        public short VSTEditorMove(short nEditor, int nIdVST, int leftPos, int topPos) {
            return djVSTEditorMove(nEditor, nIdVST, leftPos, topPos);
        }

        /// <summary>
        /// hWndParent is an IntPtr.
        /// </summary>
        public short VSTEditorShowForEditing(short nEditor, int nIdVST, bool bShow, IntPtr hWndParent, int leftPos, int topPos) {
            return djVSTEditorShowForEditing(nEditor, nIdVST, bShow, hWndParent, leftPos, topPos);
        }

        /// <summary>
        /// VST id only, with no editor.
        /// </summary>
        public short VSTFree(int nIdVST) {
            return djVSTFree(nIdVST);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short VSTGetInfo(short nEditor, int nIdVST, ref VstEffectInfo_DLL vstEffectInfo_DLL) {
            return djVSTGetInfo(nEditor, nIdVST, ref vstEffectInfo_DLL);
        }

        /// <summary>
        /// uint buffer length; returns int.
        /// </summary>
        public int VSTGetInfoStringDotNet(short nEditor, int nIdVST, short nInfo, char[] pszInfo, uint nBufferLength) {
            return djVSTGetInfoStringDotNet(nEditor, nIdVST, nInfo, pszInfo, nBufferLength);
        }

        /// <summary>
        /// Returns int.
        /// </summary>
        public int VSTLoad(short nEditor, string strPathname) {
            return djVSTLoad(nEditor, strPathname);
        }

        /// <summary>
        /// Returns short.
        /// </summary>
        public short VSTProgramGetCurrent(short nEditor, int nIdVST) {
            return djVSTProgramGetCurrent(nEditor, nIdVST);
        }

        /// <summary>
        /// uint length; returns int.
        /// </summary>
        public int VSTProgramNameGetDotNet(short nEditor, int nIdVST, short nProgramIndex, char[] pszName, uint nBufferLength) {
            return djVSTProgramNameGetDotNet(nEditor, nIdVST, nProgramIndex, pszName, nBufferLength);
        }

        /// <summary>
        /// String by value.
        /// </summary>
        public short VSTProgramNameSet(short nEditor, int nIdVST, short nProgramIndex, string strName) {
            return djVSTProgramNameSet(nEditor, nIdVST, nProgramIndex, strName);
        }

        /// <summary>
        /// Ref float.
        /// </summary>
        public short VSTProgramParamGetDefaultValue(short nEditor, int nIdVST, short nProgramIndex, short nParamIndex, ref float fValue) {
            return djVSTProgramParamGetDefaultValue(nEditor, nIdVST, nProgramIndex, nParamIndex, ref fValue);
        }

        /// <summary>
        /// uint length; returns int.
        /// </summary>
        public int VSTProgramParamGetInfoDotNet(short nEditor, int nIdVST, short nProgramIndex, short nParamIndex, short nInfo, char[] pszInfo, uint nBufferLength) {
            return djVSTProgramParamGetInfoDotNet(nEditor, nIdVST, nProgramIndex, nParamIndex, nInfo, pszInfo, nBufferLength);
        }

        /// <summary>
        /// Ref float.
        /// </summary>
        public short VSTProgramParamGetValue(short nEditor, int nIdVST, short nProgramIndex, short nParamIndex, ref float fValue) {
            return djVSTProgramParamGetValue(nEditor, nIdVST, nProgramIndex, nParamIndex, ref fValue);
        }

        /// <summary>
        /// Float by value.
        /// </summary>
        public short VSTProgramParamSetValue(short nEditor, int nIdVST, short nProgramIndex, short nParamIndex, float fValue) {
            return djVSTProgramParamSetValue(nEditor, nIdVST, nProgramIndex, nParamIndex, fValue);
        }

        /// <summary>
        /// Short count.
        /// </summary>
        public short VSTProgramParamsGetCount(short nEditor, int nIdVST, short nProgramIndex) {
            return djVSTProgramParamsGetCount(nEditor, nIdVST, nProgramIndex);
        }

        /// <summary>
        /// Short index.
        /// </summary>
        public short VSTProgramSetCurrent(short nEditor, int nIdVST, short nProgramIndex) {
            return djVSTProgramSetCurrent(nEditor, nIdVST, nProgramIndex);
        }

        /// <summary>
        /// Short count.
        /// </summary>
        public short VSTProgramsGetCount(short nEditor, int nIdVST) {
            return djVSTProgramsGetCount(nEditor, nIdVST);
        }

        /// <summary>
        /// Single-argument abort.
        /// </summary>
        public short VideoAudioTrackExtractAbort(short nEditor) {
            return djVideoAudioTrackExtractAbort(nEditor);
        }

        /// <summary>
        /// Position in percent.
        /// </summary>
        public short VolumeAutomationAddPoint(short nEditor, float fPositionPerc, float fVolumeLevel, short nScaleType) {
            return djVolumeAutomationAddPoint(nEditor, fPositionPerc, fVolumeLevel, nScaleType);
        }

        /// <summary>
        /// Ten arguments with four control-point ints.
        /// </summary>
        public short VolumeAutomationAddPointCustom(short nEditor, string strName, short nPosUnit, float fPosition, float fVolumeLevel, short nScaleType, int nLeftX, int nLeftY, int nRightX, int nRightY) {
            return djVolumeAutomationAddPointCustom(nEditor, strName, nPosUnit, fPosition, fVolumeLevel, nScaleType, nLeftX, nLeftY, nRightX, nRightY);
        }

        /// <summary>
        /// Curve type and id.
        /// </summary>
        public short VolumeAutomationAddPointEx(short nEditor, string strName, short nPosUnit, float fPosition, float fVolumeLevel, short nScaleType, short nCurveType, int nCurveEditorUniqueId) {
            return djVolumeAutomationAddPointEx(nEditor, strName, nPosUnit, fPosition, fVolumeLevel, nScaleType, nCurveType, nCurveEditorUniqueId);
        }

        /// <summary>
        /// Ref position and level; nScaleType by value.
        /// </summary>
        public short VolumeAutomationGetPointParams(short nEditor, int nIndexVolumePoint, ref float fPositionPerc, ref float fVolumeLevel, short nScaleType) {
            return djVolumeAutomationGetPointParams(nEditor, nIndexVolumePoint, ref fPositionPerc, ref fVolumeLevel, nScaleType);
        }

        /// <summary>
        /// Ref position, level and curve.
        /// </summary>
        public short VolumeAutomationGetPointParamsEx(short nEditor, string strName, short nPosUnit, ref float fPosition, ref float fVolumeLevel, short nScaleType, ref short nCurveType) {
            return djVolumeAutomationGetPointParamsEx(nEditor, strName, nPosUnit, ref fPosition, ref fVolumeLevel, nScaleType, ref nCurveType);
        }

        /// <summary>
        /// Returns int.
        /// </summary>
        public int VolumeAutomationGetPoints(short nEditor) {
            return djVolumeAutomationGetPoints(nEditor);
        }

        /// <summary>
        /// Path string.
        /// </summary>
        public short VolumeAutomationLoad(short nEditor, string strFileName) {
            return djVolumeAutomationLoad(nEditor, strFileName);
        }

        /// <summary>
        /// Index-keyed removal.
        /// </summary>
        public short VolumeAutomationRemovePoint(short nEditor, int nIndexVolumePoint) {
            return djVolumeAutomationRemovePoint(nEditor, nIndexVolumePoint);
        }

        /// <summary>
        /// Single-argument reset.
        /// </summary>
        public short VolumeAutomationReset(short nEditor) {
            return djVolumeAutomationReset(nEditor);
        }

        /// <summary>
        /// Path string.
        /// </summary>
        public short VolumeAutomationSave(short nEditor, string strFileName) {
            return djVolumeAutomationSave(nEditor, strFileName);
        }

        /// <summary>
        /// By index.
        /// </summary>
        public short VolumeAutomationSetPointParams(short nEditor, int nIndexVolumePoint, float fPositionPerc, float fVolumeLevel, short nScaleType) {
            return djVolumeAutomationSetPointParams(nEditor, nIndexVolumePoint, fPositionPerc, fVolumeLevel, nScaleType);
        }

        /// <summary>
        /// By name.
        /// </summary>
        public short VolumeAutomationSetPointParamsEx(short nEditor, string strName, short nPosUnit, float fPosition, float fVolumeLevel, short nScaleType, short nCurveType, int nCurveEditorUniqueId) {
            return djVolumeAutomationSetPointParamsEx(nEditor, strName, nPosUnit, fPosition, fVolumeLevel, nScaleType, nCurveType, nCurveEditorUniqueId);
        }

        /// <summary>
        /// byte[] with ref length.
        /// </summary>
        public short WAVBextChunkGetBinaryField(short nFieldId, byte[] buffer, ref int nBufferLength) {
            return djWAVBextChunkGetBinaryField(nFieldId, buffer, ref nBufferLength);
        }

        /// <summary>
        /// IntPtr with ref length.
        /// </summary>
        public short WAVBextChunkGetBinaryField(short nFieldId, IntPtr buffer, ref int nBufferLength) {
            return djWAVBextChunkGetBinaryField(nFieldId, buffer, ref nBufferLength);
        }

        /// <summary>
        /// IntPtr with ref nCount.
        /// </summary>
        public int WAVBextChunkGetTextField(short nFieldId, IntPtr hHandle, ref int nCount) {
            return djWAVBextChunkGetTextField(nFieldId, hHandle, ref nCount);
        }

        /// <summary>
        /// char[] with ref nCount.
        /// </summary>
        public int WAVBextChunkGetTextField(short nFieldId, char[] chrs, ref int nCount) {
            return djWAVBextChunkGetTextField(nFieldId, chrs, ref nCount);
        }

        /// <summary>
        /// bValue is forwarded as given.
        /// </summary>
        public short WAVBextChunkRemove(bool bValue) {
            return djWAVBextChunkRemove(bValue);
        }

        /// <summary>
        /// byte[] with int length by value.
        /// </summary>
        public short WAVBextChunkSetBinaryField(short nFieldId, byte[] buffer, int nBufferLength) {
            return djWAVBextChunkSetBinaryField(nFieldId, buffer, nBufferLength);
        }

        /// <summary>
        /// IntPtr with int length by value.
        /// </summary>
        public short WAVBextChunkSetBinaryField(short nFieldId, IntPtr buffer, int nBufferLength) {
            return djWAVBextChunkSetBinaryField(nFieldId, buffer, nBufferLength);
        }

        /// <summary>
        /// Short id and text.
        /// </summary>
        public short WAVBextChunkSetTextField(short nFieldId, string strText) {
            return djWAVBextChunkSetTextField(nFieldId, strText);
        }

        /// <summary>
        /// IntPtr with ref nCount.
        /// </summary>
        public int WAVCartChunkGetTextField(short nFieldId, IntPtr hHandle, ref int nCount) {
            return djWAVCartChunkGetTextField(nFieldId, hHandle, ref nCount);
        }

        /// <summary>
        /// char[] with ref nCount.
        /// </summary>
        public int WAVCartChunkGetTextField(short nFieldId, char[] chrs, ref int nCount) {
            return djWAVCartChunkGetTextField(nFieldId, chrs, ref nCount);
        }

        /// <summary>
        /// Ref position and ref count around the buffer.
        /// </summary>
        public int WAVCartChunkGetTimerField(short nFieldId, ref int nPositionInSamples, char[] chrs, ref int nCount) {
            return djWAVCartChunkGetTimerField(nFieldId, ref nPositionInSamples, chrs, ref nCount);
        }

        /// <summary>
        /// bValue is forwarded as given.
        /// </summary>
        public short WAVCartChunkRemove(bool bValue) {
            return djWAVCartChunkRemove(bValue);
        }

        /// <summary>
        /// Short id and text.
        /// </summary>
        public short WAVCartChunkSetTextField(short nFieldId, string strText) {
            return djWAVCartChunkSetTextField(nFieldId, strText);
        }

        /// <summary>
        /// strFourccId and position.
        /// </summary>
        public short WAVCartChunkSetTimerField(short nFieldId, string strFourccId, int nPositionInSamples) {
            return djWAVCartChunkSetTimerField(nFieldId, strFourccId, nPositionInSamples);
        }

        /// <summary>
        /// IntPtr with ref nCount.
        /// </summary>
        public int WAVDisplayChunkGetText(IntPtr hHandle, ref int nCount) {
            return djWAVDisplayChunkGetText(hHandle, ref nCount);
        }

        /// <summary>
        /// char[] with ref nCount.
        /// </summary>
        public int WAVDisplayChunkGetText(char[] chrs, ref int nCount) {
            return djWAVDisplayChunkGetText(chrs, ref nCount);
        }

        /// <summary>
        /// Single string.
        /// </summary>
        public short WAVDisplayChunkSetText(string strText) {
            return djWAVDisplayChunkSetText(strText);
        }

        /// <summary>
        /// IntPtr with ref nCount.
        /// </summary>
        public int WAVListInfoChunkGetTextField(string strFrameId, IntPtr hHandle, ref int nCount) {
            return djWAVListInfoChunkGetTextField(strFrameId, hHandle, ref nCount);
        }

        /// <summary>
        /// char[] with ref nCount.
        /// </summary>
        public int WAVListInfoChunkGetTextField(string strFrameId, char[] chrs, ref int nCount) {
            return djWAVListInfoChunkGetTextField(strFrameId, chrs, ref nCount);
        }

        /// <summary>
        /// bValue is forwarded as given.
        /// </summary>
        public short WAVListInfoChunkRemove(bool bValue) {
            return djWAVListInfoChunkRemove(bValue);
        }

        /// <summary>
        /// Two strings.
        /// </summary>
        public short WAVListInfoChunkSetTextField(string strFrameId, string strText) {
            return djWAVListInfoChunkSetTextField(strFrameId, strText);
        }

        /// <summary>
        /// Parameterless save.
        /// </summary>
        public short WAVSaveChanges() {
            return djWAVSaveChanges();
        }

        /// <summary>
        /// Parameterless removal.
        /// </summary>
        public short WMAAllFramesRemove() {
            return djWMAAllFramesRemove();
        }

        /// <summary>
        /// IntPtr with ref nCount.
        /// </summary>
        public int WMAGetTextField(string strFrameId, IntPtr hHandle, ref int nCount) {
            return djWMAGetTextField(strFrameId, hHandle, ref nCount);
        }

        /// <summary>
        /// char[] with ref nCount.
        /// </summary>
        public int WMAGetTextField(string strFrameId, char[] chrs, ref int nCount) {
            return djWMAGetTextField(strFrameId, chrs, ref nCount);
        }

        /// <summary>
        /// Three ref ints.
        /// </summary>
        public short WMAPictureFrameBitmapGet(short nIndex, ref int nBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight) {
            return djWMAPictureFrameBitmapGet(nIndex, ref nBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
        }

        /// <summary>
        /// nBitmap is an int.
        /// </summary>
        public short WMAPictureFrameBitmapSet(int nBitmap, string strDescription, short nPictureType, short nFormat, int nFormatParameter) {
            return djWMAPictureFrameBitmapSet(nBitmap, strDescription, nPictureType, nFormat, nFormatParameter);
        }

        /// <summary>
        /// Parameterless count.
        /// </summary>
        public short WMAPictureFrameCount() {
            return djWMAPictureFrameCount();
        }

        /// <summary>
        /// Writes to a path.
        /// </summary>
        public short WMAPictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter) {
            return djWMAPictureFrameFileGet(nIndex, strPathname, nFormat, nFormatParameter);
        }

        /// <summary>
        /// bIsUrl last.
        /// </summary>
        public short WMAPictureFrameFileSet(string strPathname, string strDescription, short nPictureType, bool bIsUrl) {
            return djWMAPictureFrameFileSet(strPathname, strDescription, nPictureType, bIsUrl);
        }

        /// <summary>
        /// Selector plus buffer.
        /// </summary>
        public int WMAPictureFrameInfoGet(short nIndex, short nInfo, char[] chrs, ref int nCount) {
            return djWMAPictureFrameInfoGet(nIndex, nInfo, chrs, ref nCount);
        }

        /// <summary>
        /// byte[] overload.
        /// </summary>
        public short WMAPictureFrameMemoryFileGet(short nIndex, byte[] buffer, int nBufferLength) {
            return djWMAPictureFrameMemoryFileGet(nIndex, buffer, nBufferLength);
        }

        /// <summary>
        /// IntPtr overload.
        /// </summary>
        public short WMAPictureFrameMemoryFileGet(short nIndex, IntPtr buffer, int nBufferLength) {
            return djWMAPictureFrameMemoryFileGet(nIndex, buffer, nBufferLength);
        }

        /// <summary>
        /// byte[] set overload.
        /// </summary>
        public short WMAPictureFrameMemoryFileSet(byte[] buffer, int nBufferLength, string strDescription, short nPictureType) {
            return djWMAPictureFrameMemoryFileSet(buffer, nBufferLength, strDescription, nPictureType);
        }

        /// <summary>
        /// IntPtr set overload.
        /// </summary>
        public short WMAPictureFrameMemoryFileSet(IntPtr buffer, int nBufferLength, string strDescription, short nPictureType) {
            return djWMAPictureFrameMemoryFileSet(buffer, nBufferLength, strDescription, nPictureType);
        }

        /// <summary>
        /// Index-keyed removal.
        /// </summary>
        public short WMAPictureFrameRemove(short nIndex) {
            return djWMAPictureFrameRemove(nIndex);
        }

        /// <summary>
        /// Ref size.
        /// </summary>
        public short WMAPictureFrameSizeGet(short nIndex, ref int nSize) {
            return djWMAPictureFrameSizeGet(nIndex, ref nSize);
        }

        /// <summary>
        /// Ref type.
        /// </summary>
        public short WMAPictureFrameTypeGet(short nIndex, ref int nType) {
            return djWMAPictureFrameTypeGet(nIndex, ref nType);
        }

        /// <summary>
        /// Parameterless save.
        /// </summary>
        public short WMASaveChanges() {
            return djWMASaveChanges();
        }

        /// <summary>
        /// Two strings.
        /// </summary>
        public short WMASetTextField(string strFrameId, string strText) {
            return djWMASetTextField(strFrameId, strText);
        }

        /// <summary>
        /// eRender and nShareMode are ints.
        /// </summary>
        public short WasapiDeviceIsFormatSupported(short nDeviceIndex, int eRender, int nFrequency, short nChannels, int nShareMode) {
            return djWasapiDeviceIsFormatSupported(nDeviceIndex, eRender, nFrequency, nChannels, nShareMode);
        }

        /// <summary>
        /// Device and eRender.
        /// </summary>
        public short WasapiDeviceIsStarted(short nDeviceIndex, int eRender) {
            return djWasapiDeviceIsStarted(nDeviceIndex, eRender);
        }

        /// <summary>
        /// Ref latency.
        /// </summary>
        public short WasapiDeviceLatencyGet(short nDeviceIndex, int eRender, ref int nLatencyMs) {
            return djWasapiDeviceLatencyGet(nDeviceIndex, eRender, ref nLatencyMs);
        }

        /// <summary>
        /// Ref mute as an int.
        /// </summary>
        public short WasapiDeviceMuteGet(short nDeviceIndex, int eRender, ref int nMute) {
            return djWasapiDeviceMuteGet(nDeviceIndex, eRender, ref nMute);
        }

        /// <summary>
        /// Mute as a short by value.
        /// </summary>
        public short WasapiDeviceMuteSet(short nDeviceIndex, int eRender, short nMute) {
            return djWasapiDeviceMuteSet(nDeviceIndex, eRender, nMute);
        }

        /// <summary>
        /// Three ref values, with nChannels as a short.
        /// </summary>
        public short WasapiDeviceSharedFormatGet(short nDeviceIndex, int eRender, ref int nFrequency, ref short nChannels, ref int nReturnedFormatType) {
            return djWasapiDeviceSharedFormatGet(nDeviceIndex, eRender, ref nFrequency, ref nChannels, ref nReturnedFormatType);
        }

        /// <summary>
        /// Seven arguments; bExclusive before the buffer timings.
        /// </summary>
        public short WasapiDeviceStart(short nDeviceIndex, int eRender, int nSampleRate, short nReturnedFormatType, bool bExclusive, int nBufferLengthMs, int nBufferUpdateTimeMs) {
            return djWasapiDeviceStart(nDeviceIndex, eRender, nSampleRate, nReturnedFormatType, bExclusive, nBufferLengthMs, nBufferUpdateTimeMs);
        }

        /// <summary>
        /// bReset last.
        /// </summary>
        public short WasapiDeviceStop(short nDeviceIndex, int eRender, bool bReset) {
            return djWasapiDeviceStop(nDeviceIndex, eRender, bReset);
        }

        /// <summary>
        /// Ref float level.
        /// </summary>
        public short WasapiDeviceVolumeGet(short nDeviceIndex, int eRender, short nScaleType, ref float fVolumeLevel) {
            return djWasapiDeviceVolumeGet(nDeviceIndex, eRender, nScaleType, ref fVolumeLevel);
        }

        /// <summary>
        /// Float level by value.
        /// </summary>
        public short WasapiDeviceVolumeSet(short nDeviceIndex, int eRender, short nScaleType, float fVolumeLevel) {
            return djWasapiDeviceVolumeSet(nDeviceIndex, eRender, nScaleType, fVolumeLevel);
        }

        /// <summary>
        /// Returns int.
        /// </summary>
        public int WasapiGetDeviceChannelsCount(short nDeviceIndex, int eRender) {
            return djWasapiGetDeviceChannelsCount(nDeviceIndex, eRender);
        }

        /// <summary>
        /// char[] with int length.
        /// </summary>
        public int WasapiGetDeviceDescDotNet(short nDeviceIndex, int eRender, char[] arrName, int nBufferLength) {
            return djWasapiGetDeviceDescDotNet(nDeviceIndex, eRender, arrName, nBufferLength);
        }

        /// <summary>
        /// Returns int.
        /// </summary>
        public int WasapiGetDevicesCount(int eRender) {
            return djWasapiGetDevicesCount(eRender);
        }

        /// <summary>
        /// Single-argument call.
        /// </summary>
        public short WaveformAnalyzerAnalyzeSound(short nEditor) {
            return djWaveformAnalyzerAnalyzeSound(nEditor);
        }

        /// <summary>
        /// Bool switch.
        /// </summary>
        public short WaveformAnalyzerAutoZoomEnable(short nEditor, bool bEnable) {
            return djWaveformAnalyzerAutoZoomEnable(nEditor, bEnable);
        }

        /// <summary>
        /// Returns short, unlike WaveformScrollerCreateDotNet which returns int.
        /// </summary>
        public short WaveformAnalyzerCreateDotNet(short nEditor, IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight, int nBackColor) {
            return djWaveformAnalyzerCreateDotNet(nEditor, hWndParent, nLeft, nTop, nWidth, nHeight, nBackColor);
        }

        /// <summary>
        /// Single-argument destroy.
        /// </summary>
        public short WaveformAnalyzerDestroy(short nEditor) {
            return djWaveformAnalyzerDestroy(nEditor);
        }

        /// <summary>
        /// Mask and bool.
        /// </summary>
        public short WaveformAnalyzerEnableGraphicItemsMouseMove(short nEditor, int nGraphicItemsMask, bool bEnable) {
            return djWaveformAnalyzerEnableGraphicItemsMouseMove(nEditor, nGraphicItemsMask, bEnable);
        }

        /// <summary>
        /// Bool switch.
        /// </summary>
        public short WaveformAnalyzerEnableSelection(short nEditor, bool bEnable) {
            return djWaveformAnalyzerEnableSelection(nEditor, bEnable);
        }

        /// <summary>
        /// Parameterless call.
        /// </summary>
        public short WaveformAnalyzerEnableSettings2() {
            return djWaveformAnalyzerEnableSettings2();
        }

        /// <summary>
        /// Bool switch.
        /// </summary>
        public short WaveformAnalyzerEnableVertLineMouseMove(short nEditor, bool bEnable) {
            return djWaveformAnalyzerEnableVertLineMouseMove(nEditor, bEnable);
        }

        /// <summary>
        /// Same settings shape as TrackBoardFormattedTimeSettings.
        /// </summary>
        public short WaveformAnalyzerFormattedTimeSettings(short nEditor, bool bShowHour, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits, bool bRemoveZeroes) {
            return djWaveformAnalyzerFormattedTimeSettings(nEditor, bShowHour, strHourSeparator, strMsSeparator, nNumberOfMsDigits, bRemoveZeroes);
        }

        /// <summary>
        /// Single-argument call.
        /// </summary>
        public short WaveformAnalyzerFreeMemory(short nEditor) {
            return djWaveformAnalyzerFreeMemory(nEditor);
        }

        /// <summary>
        /// Two ref ints.
        /// </summary>
        public short WaveformAnalyzerGetDisplayRange(short nEditor, ref int nBeginPosInMs, ref int nEndPosInMs) {
            return djWaveformAnalyzerGetDisplayRange(nEditor, ref nBeginPosInMs, ref nEndPosInMs);
        }

        /// <summary>
        /// Two ref ints.
        /// </summary>
        public short WaveformAnalyzerGetDisplayWidth(short nEditor, ref int nWidthInMs, ref int nWidthInPixels) {
            return djWaveformAnalyzerGetDisplayWidth(nEditor, ref nWidthInMs, ref nWidthInPixels);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short WaveformAnalyzerGetGeneralSettings(short nEditor, ref WANALYZER_GENERAL_SETTINGS_DLL pSettingsDll) {
            return djWaveformAnalyzerGetGeneralSettings(nEditor, ref pSettingsDll);
        }

        /// <summary>
        /// Two short ids and four ref ints.
        /// </summary>
        public short WaveformAnalyzerGetRectangle(short nEditor, short nIdRectangle, short nIdSecondary, ref int nLeft, ref int nTop, ref int nWidth, ref int nHeight) {
            return djWaveformAnalyzerGetRectangle(nEditor, nIdRectangle, nIdSecondary, ref nLeft, ref nTop, ref nWidth, ref nHeight);
        }

        /// <summary>
        /// Two by-ref structs, a char[] and a ref length.
        /// </summary>
        public short WaveformAnalyzerGetRulersSettings(short nEditor, ref WANALYZER_RULERS_SETTINGS_DLL settingsDll, ref ADJ_LOGFONT_DLL fontParams, char[] pFacenameOsd, ref int nFacenameLen) {
            return djWaveformAnalyzerGetRulersSettings(nEditor, ref settingsDll, ref fontParams, pFacenameOsd, ref nFacenameLen);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short WaveformAnalyzerGetScrollbarsSettings(short nEditor, ref WANALYZER_SCROLLBARS_SETTINGS_DLL pSettingsDll) {
            return djWaveformAnalyzerGetScrollbarsSettings(nEditor, ref pSettingsDll);
        }

        /// <summary>
        /// ref bool and two ref ints.
        /// </summary>
        public short WaveformAnalyzerGetSelection(short nEditor, ref bool bSelectionAvailable, ref int nBeginPosInMs, ref int nEndPosInMs) {
            return djWaveformAnalyzerGetSelection(nEditor, ref bSelectionAvailable, ref nBeginPosInMs, ref nEndPosInMs);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short WaveformAnalyzerGetSettings(short nEditor, ref WAVEFORM_ANALYZER_SETTINGS_DLL settingsDll) {
            return djWaveformAnalyzerGetSettings(nEditor, ref settingsDll);
        }

        /// <summary>
        /// By-ref struct of the _2 type.
        /// </summary>
        public short WaveformAnalyzerGetSettings2(short nEditor, ref WAVEFORM_ANALYZER_SETTINGS_DLL_2 settingsDll) {
            return djWaveformAnalyzerGetSettings2(nEditor, ref settingsDll);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short WaveformAnalyzerGetWaveSettings(short nEditor, ref WANALYZER_WAVEFORM_SETTINGS_DLL pSettingsDll) {
            return djWaveformAnalyzerGetWaveSettings(nEditor, ref pSettingsDll);
        }

        /// <summary>
        /// nBitmapAddress is a ref int.
        /// </summary>
        public short WaveformAnalyzerGraphicItemBuddyPictureGet(short nEditor, short nUniqueID, ref int nBitmapAddress) {
            return djWaveformAnalyzerGraphicItemBuddyPictureGet(nEditor, nUniqueID, ref nBitmapAddress);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short WaveformAnalyzerGraphicItemBuddyPictureGetParams(short nEditor, short nUniqueID, ref WANALYZER_BUDDY_PICTURE_DLL settingsDll) {
            return djWaveformAnalyzerGraphicItemBuddyPictureGetParams(nEditor, nUniqueID, ref settingsDll);
        }

        /// <summary>
        /// Path plus by-ref struct.
        /// </summary>
        public short WaveformAnalyzerGraphicItemBuddyPictureSet(short nEditor, short nUniqueID, string strPathname, ref WANALYZER_BUDDY_PICTURE_DLL settingsDll) {
            return djWaveformAnalyzerGraphicItemBuddyPictureSet(nEditor, nUniqueID, strPathname, ref settingsDll);
        }

        /// <summary>
        /// IntPtr bitmap plus by-ref struct.
        /// </summary>
        public short WaveformAnalyzerGraphicItemBuddyPictureSetFromHandle(short nEditor, short nUniqueID, IntPtr hBitmap, ref WANALYZER_BUDDY_PICTURE_DLL settingsDll) {
            return djWaveformAnalyzerGraphicItemBuddyPictureSetFromHandle(nEditor, nUniqueID, hBitmap, ref settingsDll);
        }

        /// <summary>
        /// byte[] with int length plus struct.
        /// </summary>
        public short WaveformAnalyzerGraphicItemBuddyPictureSetFromMemory(short nEditor, short nUniqueID, byte[] buffer, int nLen, ref WANALYZER_BUDDY_PICTURE_DLL settingsDll) {
            return djWaveformAnalyzerGraphicItemBuddyPictureSetFromMemory(nEditor, nUniqueID, buffer, nLen, ref settingsDll);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short WaveformAnalyzerGraphicItemBuddyPictureSetParams(short nEditor, short nUniqueID, ref WANALYZER_BUDDY_PICTURE_DLL settingsDll) {
            return djWaveformAnalyzerGraphicItemBuddyPictureSetParams(nEditor, nUniqueID, ref settingsDll);
        }

        /// <summary>
        /// Two char[] buffers, each with its own ref length, around a by-ref font struct.
        /// </summary>
        public short WaveformAnalyzerGraphicItemBuddyTextGet(short nEditor, short nUniqueID, char[] pTextData, ref int nTextLength, ref ADJ_LOGFONT_DLL fontParamsDll, char[] pFontData, ref int nFontLength) {
            return djWaveformAnalyzerGraphicItemBuddyTextGet(nEditor, nUniqueID, pTextData, ref nTextLength, ref fontParamsDll, pFontData, ref nFontLength);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short WaveformAnalyzerGraphicItemBuddyTextGetParams(short nEditor, short nUniqueID, ref WANALYZER_BUDDY_TEXT_DLL settingsDll) {
            return djWaveformAnalyzerGraphicItemBuddyTextGetParams(nEditor, nUniqueID, ref settingsDll);
        }

        /// <summary>
        /// Two strings and two by-ref structs.
        /// </summary>
        public short WaveformAnalyzerGraphicItemBuddyTextSet(short nEditor, short nUniqueID, string strText, ref WANALYZER_BUDDY_TEXT_DLL settingsDllText, ref ADJ_LOGFONT_DLL settingsDllFont, string strFontName) {
            return djWaveformAnalyzerGraphicItemBuddyTextSet(nEditor, nUniqueID, strText, ref settingsDllText, ref settingsDllFont, strFontName);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short WaveformAnalyzerGraphicItemBuddyTextSetParams(short nEditor, short nUniqueID, ref WANALYZER_BUDDY_TEXT_DLL settingsDll) {
            return djWaveformAnalyzerGraphicItemBuddyTextSetParams(nEditor, nUniqueID, ref settingsDll);
        }

        /// <summary>
        /// char[] with ref length.
        /// </summary>
        public short WaveformAnalyzerGraphicItemGetDescription(short nEditor, short nUniqueId, char[] pDescription, ref int nLenDescription) {
            return djWaveformAnalyzerGraphicItemGetDescription(nEditor, nUniqueId, pDescription, ref nLenDescription);
        }

        /// <summary>
        /// char[] with ref length.
        /// </summary>
        public short WaveformAnalyzerGraphicItemGetName(short nEditor, short nUniqueId, char[] pFriendlyName, ref int nLenFriendlyName) {
            return djWaveformAnalyzerGraphicItemGetName(nEditor, nUniqueId, pFriendlyName, ref nLenFriendlyName);
        }

        /// <summary>
        /// Ref short type.
        /// </summary>
        public short WaveformAnalyzerGraphicItemGetType(short nEditor, short nUniqueID, ref short nCurType) {
            return djWaveformAnalyzerGraphicItemGetType(nEditor, nUniqueID, ref nCurType);
        }

        /// <summary>
        /// Two strings, range, by-ref struct.
        /// </summary>
        public short WaveformAnalyzerGraphicItemHorizontalLineAddEx(short nEditor, string strFriendlyName, string strDescription, int nStartPosInMs, int nEndPosInMs, ref WANALYZER_HORIZONTAL_LINE_DLL settingsDll) {
            return djWaveformAnalyzerGraphicItemHorizontalLineAddEx(nEditor, strFriendlyName, strDescription, nStartPosInMs, nEndPosInMs, ref settingsDll);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short WaveformAnalyzerGraphicItemHorizontalLineGetParamsEx(short nEditor, short nUniqueID, ref WANALYZER_HORIZONTAL_LINE_DLL settingsDll) {
            return djWaveformAnalyzerGraphicItemHorizontalLineGetParamsEx(nEditor, nUniqueID, ref settingsDll);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short WaveformAnalyzerGraphicItemHorizontalLineSetParamsEx(short nEditor, short nUniqueID, ref WANALYZER_HORIZONTAL_LINE_DLL settingsDll) {
            return djWaveformAnalyzerGraphicItemHorizontalLineSetParamsEx(nEditor, nUniqueID, ref settingsDll);
        }

        /// <summary>
        /// Two ref ints.
        /// </summary>
        public short WaveformAnalyzerGraphicItemPositionGet(short nEditor, short nUniqueID, ref int nStartPosInMs, ref int nEndPosInMs) {
            return djWaveformAnalyzerGraphicItemPositionGet(nEditor, nUniqueID, ref nStartPosInMs, ref nEndPosInMs);
        }

        /// <summary>
        /// Range by value.
        /// </summary>
        public short WaveformAnalyzerGraphicItemPositionSet(short nEditor, short nUniqueID, int nStartPosInMs, int nEndPosInMs) {
            return djWaveformAnalyzerGraphicItemPositionSet(nEditor, nUniqueID, nStartPosInMs, nEndPosInMs);
        }

        /// <summary>
        /// Id-keyed removal.
        /// </summary>
        public short WaveformAnalyzerGraphicItemRemove(short nEditor, short nUniqueID) {
            return djWaveformAnalyzerGraphicItemRemove(nEditor, nUniqueID);
        }

        /// <summary>
        /// String by value.
        /// </summary>
        public short WaveformAnalyzerGraphicItemSetDescription(short nEditor, short nUniqueId, string strDescription) {
            return djWaveformAnalyzerGraphicItemSetDescription(nEditor, nUniqueId, strDescription);
        }

        /// <summary>
        /// String by value.
        /// </summary>
        public short WaveformAnalyzerGraphicItemSetName(short nEditor, short nUniqueId, string strFriendlyName) {
            return djWaveformAnalyzerGraphicItemSetName(nEditor, nUniqueId, strFriendlyName);
        }

        /// <summary>
        /// Bool show.
        /// </summary>
        public short WaveformAnalyzerGraphicItemShow(short nEditor, short nUniqueID, bool bShow) {
            return djWaveformAnalyzerGraphicItemShow(nEditor, nUniqueID, bShow);
        }

        /// <summary>
        /// Ref short id.
        /// </summary>
        public short WaveformAnalyzerGraphicItemUniqueIdGet(short nEditor, short nType, short nIndex, ref short nUniqueId) {
            return djWaveformAnalyzerGraphicItemUniqueIdGet(nEditor, nType, nIndex, ref nUniqueId);
        }

        /// <summary>
        /// Ref percent.
        /// </summary>
        public short WaveformAnalyzerGraphicItemVertPositionGet(short nEditor, short nUniqueID, ref int nPosInPerc) {
            return djWaveformAnalyzerGraphicItemVertPositionGet(nEditor, nUniqueID, ref nPosInPerc);
        }

        /// <summary>
        /// Percent by value.
        /// </summary>
        public short WaveformAnalyzerGraphicItemVertPositionSet(short nEditor, short nUniqueID, int nPosInPerc) {
            return djWaveformAnalyzerGraphicItemVertPositionSet(nEditor, nUniqueID, nPosInPerc);
        }

        /// <summary>
        /// One position.
        /// </summary>
        public short WaveformAnalyzerGraphicItemVerticalLineAddEx(short nEditor, string strFriendlyName, string strDescription, int nPositionInMs, ref WANALYZER_VERTICAL_LINE_DLL settingsDll) {
            return djWaveformAnalyzerGraphicItemVerticalLineAddEx(nEditor, strFriendlyName, strDescription, nPositionInMs, ref settingsDll);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short WaveformAnalyzerGraphicItemVerticalLineGetParamsEx(short nEditor, short nUniqueID, ref WANALYZER_VERTICAL_LINE_DLL settingsDll) {
            return djWaveformAnalyzerGraphicItemVerticalLineGetParamsEx(nEditor, nUniqueID, ref settingsDll);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short WaveformAnalyzerGraphicItemVerticalLineSetParamsEx(short nEditor, short nUniqueID, ref WANALYZER_VERTICAL_LINE_DLL settingsDll) {
            return djWaveformAnalyzerGraphicItemVerticalLineSetParamsEx(nEditor, nUniqueID, ref settingsDll);
        }

        /// <summary>
        /// Two strings, range, struct.
        /// </summary>
        public short WaveformAnalyzerGraphicItemWaveRangeAddEx(short nEditor, string strFriendlyName, string strDescription, int nStartPosInMs, int nEndPosInMs, ref WANALYZER_WAVE_RANGE_DLL settingsDll) {
            return djWaveformAnalyzerGraphicItemWaveRangeAddEx(nEditor, strFriendlyName, strDescription, nStartPosInMs, nEndPosInMs, ref settingsDll);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short WaveformAnalyzerGraphicItemWaveRangeGetParamsEx(short nEditor, short nUniqueID, ref WANALYZER_WAVE_RANGE_DLL settingsDll) {
            return djWaveformAnalyzerGraphicItemWaveRangeGetParamsEx(nEditor, nUniqueID, ref settingsDll);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short WaveformAnalyzerGraphicItemWaveRangeSetParamsEx(short nEditor, short nUniqueID, ref WANALYZER_WAVE_RANGE_DLL settingsDll) {
            return djWaveformAnalyzerGraphicItemWaveRangeSetParamsEx(nEditor, nUniqueID, ref settingsDll);
        }

        /// <summary>
        /// Ref short count.
        /// </summary>
        public short WaveformAnalyzerGraphicItemsCountGet(short nEditor, short nType, ref short nCount) {
            return djWaveformAnalyzerGraphicItemsCountGet(nEditor, nType, ref nCount);
        }

        /// <summary>
        /// Path string.
        /// </summary>
        public short WaveformAnalyzerGraphicItemsLoad(short nEditor, string strPathname) {
            return djWaveformAnalyzerGraphicItemsLoad(nEditor, strPathname);
        }

        /// <summary>
        /// byte[] with int length.
        /// </summary>
        public short WaveformAnalyzerGraphicItemsLoadFromBuffer(short nEditor, byte[] buffer, int nLen) {
            return djWaveformAnalyzerGraphicItemsLoadFromBuffer(nEditor, buffer, nLen);
        }

        /// <summary>
        /// Int mask.
        /// </summary>
        public short WaveformAnalyzerGraphicItemsMaskSet(short nEditor, int nGraphicItemsMask) {
            return djWaveformAnalyzerGraphicItemsMaskSet(nEditor, nGraphicItemsMask);
        }

        /// <summary>
        /// Path string.
        /// </summary>
        public short WaveformAnalyzerGraphicItemsSave(short nEditor, string strPathname) {
            return djWaveformAnalyzerGraphicItemsSave(nEditor, strPathname);
        }

        /// <summary>
        /// Short type.
        /// </summary>
        public short WaveformAnalyzerGraphicItemsTypeRemove(short nEditor, short nType) {
            return djWaveformAnalyzerGraphicItemsTypeRemove(nEditor, nType);
        }

        /// <summary>
        /// Type and bool.
        /// </summary>
        public short WaveformAnalyzerGraphicItemsTypeShow(short nEditor, short nType, bool bShow) {
            return djWaveformAnalyzerGraphicItemsTypeShow(nEditor, nType, bShow);
        }

        /// <summary>
        /// Three ref ints and one ref float.
        /// </summary>
        public short WaveformAnalyzerInfoGet(short nEditor, ref int nTotalPeaksDetected, ref float fPeakDurationInMs, ref int nMaxPeakLeft, ref int nMaxPeakRight) {
            return djWaveformAnalyzerInfoGet(nEditor, ref nTotalPeaksDetected, ref fPeakDurationInMs, ref nMaxPeakLeft, ref nMaxPeakRight);
        }

        /// <summary>
        /// Path string.
        /// </summary>
        public short WaveformAnalyzerLoadSettings(short nEditor, string strPathname) {
            return djWaveformAnalyzerLoadSettings(nEditor, strPathname);
        }

        /// <summary>
        /// byte[] with int length.
        /// </summary>
        public short WaveformAnalyzerLoadSettingsFromBuffer(short nEditor, byte[] buffer, int nLen) {
            return djWaveformAnalyzerLoadSettingsFromBuffer(nEditor, buffer, nLen);
        }

        /// <summary>
        /// Ref short rectangle id.
        /// </summary>
        public short WaveformAnalyzerMouseActionRectangleGet(short nEditor, int xPos, int yPos, ref short nCurRectangle) {
            return djWaveformAnalyzerMouseActionRectangleGet(nEditor, xPos, yPos, ref nCurRectangle);
        }

        /// <summary>
        /// Four geometry ints.
        /// </summary>
        public short WaveformAnalyzerMove(short nEditor, int nLeft, int nTop, int nWidth, int nHeight) {
            return djWaveformAnalyzerMove(nEditor, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// Single-argument refresh.
        /// </summary>
        public short WaveformAnalyzerRefresh(short nEditor) {
            return djWaveformAnalyzerRefresh(nEditor);
        }

        /// <summary>
        /// Path string.
        /// </summary>
        public short WaveformAnalyzerSaveSettings(short nEditor, string strPathname) {
            return djWaveformAnalyzerSaveSettings(nEditor, strPathname);
        }

        /// <summary>
        /// Pixel count.
        /// </summary>
        public short WaveformAnalyzerScroll(short nEditor, int nPixels) {
            return djWaveformAnalyzerScroll(nEditor, nPixels);
        }

        /// <summary>
        /// nMode last.
        /// </summary>
        public short WaveformAnalyzerSetBackPictureFromFile(short nEditor, string strPathname, short nMode) {
            return djWaveformAnalyzerSetBackPictureFromFile(nEditor, strPathname, nMode);
        }

        /// <summary>
        /// hBitmap is an int here.
        /// </summary>
        public short WaveformAnalyzerSetBackPictureFromHandle(short nEditor, int hBitmap, short nMode) {
            return djWaveformAnalyzerSetBackPictureFromHandle(nEditor, hBitmap, nMode);
        }

        /// <summary>
        /// Two IntPtr cursors.
        /// </summary>
        public short WaveformAnalyzerSetCursors(short nEditor, short nCursorMode, IntPtr hCursorResize, IntPtr hCursorPan) {
            return djWaveformAnalyzerSetCursors(nEditor, nCursorMode, hCursorResize, hCursorPan);
        }

        /// <summary>
        /// Range by value.
        /// </summary>
        public short WaveformAnalyzerSetDisplayRange(short nEditor, int nBeginPosInMs, int nEndPosInMs) {
            return djWaveformAnalyzerSetDisplayRange(nEditor, nBeginPosInMs, nEndPosInMs);
        }

        /// <summary>
        /// Duration and channels.
        /// </summary>
        public short WaveformAnalyzerSetEmptySettings(short nEditor, int nDurationMs, short nChannels) {
            return djWaveformAnalyzerSetEmptySettings(nEditor, nDurationMs, nChannels);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short WaveformAnalyzerSetGeneralSettings(short nEditor, ref WANALYZER_GENERAL_SETTINGS_DLL settingsDll) {
            return djWaveformAnalyzerSetGeneralSettings(nEditor, ref settingsDll);
        }

        /// <summary>
        /// Short width.
        /// </summary>
        public short WaveformAnalyzerSetPlaybackLineWidth(short nEditor, short nWidthInPixels) {
            return djWaveformAnalyzerSetPlaybackLineWidth(nEditor, nWidthInPixels);
        }

        /// <summary>
        /// Short width.
        /// </summary>
        public short WaveformAnalyzerSetPositionLineWidth(short nEditor, short nWidthInPixels) {
            return djWaveformAnalyzerSetPositionLineWidth(nEditor, nWidthInPixels);
        }

        /// <summary>
        /// hFontText is an int.
        /// </summary>
        public short WaveformAnalyzerSetRulersSettings(short nEditor, ref WANALYZER_RULERS_SETTINGS_DLL settingsDll, int hFontText) {
            return djWaveformAnalyzerSetRulersSettings(nEditor, ref settingsDll, hFontText);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short WaveformAnalyzerSetScrollbarsSettings(short nEditor, ref WANALYZER_SCROLLBARS_SETTINGS_DLL settingsDll) {
            return djWaveformAnalyzerSetScrollbarsSettings(nEditor, ref settingsDll);
        }

        /// <summary>
        /// Bool and range.
        /// </summary>
        public short WaveformAnalyzerSetSelection(short nEditor, bool bSelectionAvailable, int nBeginPosInMs, int nEndPosInMs) {
            return djWaveformAnalyzerSetSelection(nEditor, bSelectionAvailable, nBeginPosInMs, nEndPosInMs);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short WaveformAnalyzerSetSettings(short nEditor, ref WAVEFORM_ANALYZER_SETTINGS_DLL settingsDll) {
            return djWaveformAnalyzerSetSettings(nEditor, ref settingsDll);
        }

        /// <summary>
        /// By-ref _2 struct.
        /// </summary>
        public short WaveformAnalyzerSetSettings2(short nEditor, ref WAVEFORM_ANALYZER_SETTINGS_DLL_2 settingsDll) {
            return djWaveformAnalyzerSetSettings2(nEditor, ref settingsDll);
        }

        /// <summary>
        /// Short percentage.
        /// </summary>
        public short WaveformAnalyzerSetVerticalZoomFactor(short nEditor, short nZoomPercentage) {
            return djWaveformAnalyzerSetVerticalZoomFactor(nEditor, nZoomPercentage);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short WaveformAnalyzerSetWaveSettings(short nEditor, ref WANALYZER_WAVEFORM_SETTINGS_DLL settingsDll) {
            return djWaveformAnalyzerSetWaveSettings(nEditor, ref settingsDll);
        }

        /// <summary>
        /// Bool show.
        /// </summary>
        public short WaveformAnalyzerShow(short nEditor, bool bShow) {
            return djWaveformAnalyzerShow(nEditor, bShow);
        }

        /// <summary>
        /// Format and parameter after the path.
        /// </summary>
        public short WaveformAnalyzerSnapshotWindowSaveToFile(short nEditor, string strPathname, short nFormat, int nFormatParameter) {
            return djWaveformAnalyzerSnapshotWindowSaveToFile(nEditor, strPathname, nFormat, nFormatParameter);
        }

        /// <summary>
        /// Id, position, colour, mode and width.
        /// </summary>
        public short WaveformAnalyzerVerticalLineAdd(short nEditor, short nUniqueId, int nPosition, int nColor, short nMode, short nWidth) {
            return djWaveformAnalyzerVerticalLineAdd(nEditor, nUniqueId, nPosition, nColor, nMode, nWidth);
        }

        /// <summary>
        /// Adds a name string.
        /// </summary>
        public short WaveformAnalyzerVerticalLineAddWithName(short nEditor, short nUniqueId, string strFriendlyName, int nPosition, int nColor, short nMode, short nWidth) {
            return djWaveformAnalyzerVerticalLineAddWithName(nEditor, nUniqueId, strFriendlyName, nPosition, nColor, nMode, nWidth);
        }

        /// <summary>
        /// char[] with int length by value.
        /// </summary>
        public short WaveformAnalyzerVerticalLineGetName(short nEditor, short nUniqueId, char[] tempBuffer, int nBufferLength) {
            return djWaveformAnalyzerVerticalLineGetName(nEditor, nUniqueId, tempBuffer, nBufferLength);
        }

        /// <summary>
        /// Returns int.
        /// </summary>
        public int WaveformAnalyzerVerticalLineGetPosition(short nEditor, short nUniqueId) {
            return djWaveformAnalyzerVerticalLineGetPosition(nEditor, nUniqueId);
        }

        /// <summary>
        /// Id-keyed removal.
        /// </summary>
        public short WaveformAnalyzerVerticalLineRemove(short nEditor, short nUniqueId) {
            return djWaveformAnalyzerVerticalLineRemove(nEditor, nUniqueId);
        }

        /// <summary>
        /// String by value.
        /// </summary>
        public short WaveformAnalyzerVerticalLineSetName(short nEditor, short nUniqueId, string strFriendlyName) {
            return djWaveformAnalyzerVerticalLineSetName(nEditor, nUniqueId, strFriendlyName);
        }

        /// <summary>
        /// Colour, mode and width.
        /// </summary>
        public short WaveformAnalyzerVerticalLineSetParams(short nEditor, short nUniqueId, int nColor, short nMode, short nWidth) {
            return djWaveformAnalyzerVerticalLineSetParams(nEditor, nUniqueId, nColor, nMode, nWidth);
        }

        /// <summary>
        /// Position by value.
        /// </summary>
        public short WaveformAnalyzerVerticalLineSetPosition(short nEditor, short nUniqueId, int nPosition) {
            return djWaveformAnalyzerVerticalLineSetPosition(nEditor, nUniqueId, nPosition);
        }

        /// <summary>
        /// Bool show.
        /// </summary>
        public short WaveformAnalyzerVerticalLineShow(short nEditor, short nUniqueId, bool bShow) {
            return djWaveformAnalyzerVerticalLineShow(nEditor, nUniqueId, bShow);
        }

        /// <summary>
        /// Path string.
        /// </summary>
        public short WaveformAnalyzerVerticalLinesLoad(short nEditor, string strPathname) {
            return djWaveformAnalyzerVerticalLinesLoad(nEditor, strPathname);
        }

        /// <summary>
        /// Path string.
        /// </summary>
        public short WaveformAnalyzerVerticalLinesSave(short nEditor, string strPathname) {
            return djWaveformAnalyzerVerticalLinesSave(nEditor, strPathname);
        }

        /// <summary>
        /// Ref short mode.
        /// </summary>
        public short WaveformAnalyzerViewModeGet(short nEditor, ref short nCurMode) {
            return djWaveformAnalyzerViewModeGet(nEditor, ref nCurMode);
        }

        /// <summary>
        /// Short mode by value.
        /// </summary>
        public short WaveformAnalyzerViewModeSet(short nEditor, short nMode) {
            return djWaveformAnalyzerViewModeSet(nEditor, nMode);
        }

        /// <summary>
        /// Direction as int.
        /// </summary>
        public short WaveformAnalyzerZoom(short nEditor, int nDirection) {
            return djWaveformAnalyzerZoom(nEditor, nDirection);
        }

        /// <summary>
        /// Single-argument zoom.
        /// </summary>
        public short WaveformAnalyzerZoomToFullSound(short nEditor) {
            return djWaveformAnalyzerZoomToFullSound(nEditor);
        }

        /// <summary>
        /// Bool last.
        /// </summary>
        public short WaveformAnalyzerZoomToSelection(short nEditor, bool bRemoveSelectionAfterZoom) {
            return djWaveformAnalyzerZoomToSelection(nEditor, bRemoveSelectionAfterZoom);
        }

        /// <summary>
        /// Returns int; hWndParent is an IntPtr.
        /// </summary>
        public int WaveformScrollerCreateDotNet(short nEditor, IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight, int nColorParentBackColor) {
            return djWaveformScrollerCreateDotNet(nEditor, hWndParent, nLeft, nTop, nWidth, nHeight, nColorParentBackColor);
        }

        /// <summary>
        /// Keyed by the scroller's window handle, as are the scroller methods after it.
        /// </summary>
        public short WaveformScrollerDestroy(IntPtr hWndWaveformScroller) {
            return djWaveformScrollerDestroy(hWndWaveformScroller);
        }

        /// <summary>
        /// Ref duration.
        /// </summary>
        public short WaveformScrollerGetDisplayDuration(IntPtr hWndWaveformScroller, ref int nLengthInMs) {
            return djWaveformScrollerGetDisplayDuration(hWndWaveformScroller, ref nLengthInMs);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short WaveformScrollerGetSettings(IntPtr hWndWaveformScroller, ref WAVEFORM_SCROLLER_SETTINGS_DLL settingsDll) {
            return djWaveformScrollerGetSettings(hWndWaveformScroller, ref settingsDll);
        }

        /// <summary>
        /// Four geometry ints.
        /// </summary>
        public short WaveformScrollerMove(IntPtr hWndWaveformScroller, int nLeft, int nTop, int nWidth, int nHeight) {
            return djWaveformScrollerMove(hWndWaveformScroller, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// Bool and short sensitivity.
        /// </summary>
        public short WaveformScrollerPlaybackOnScrollEnable(IntPtr hWndWaveformScroller, bool bEnable, short nScrollSensitivity) {
            return djWaveformScrollerPlaybackOnScrollEnable(hWndWaveformScroller, bEnable, nScrollSensitivity);
        }

        /// <summary>
        /// ref bool and ref short.
        /// </summary>
        public short WaveformScrollerPlaybackOnScrollInfoGet(IntPtr hWndWaveformScroller, ref bool bEnable, ref short nSensitivity) {
            return djWaveformScrollerPlaybackOnScrollInfoGet(hWndWaveformScroller, ref bEnable, ref nSensitivity);
        }

        /// <summary>
        /// Handle-only refresh.
        /// </summary>
        public short WaveformScrollerRefresh(IntPtr hWndWaveformScroller) {
            return djWaveformScrollerRefresh(hWndWaveformScroller);
        }

        /// <summary>
        /// nMode last.
        /// </summary>
        public short WaveformScrollerSetBackPictureFromFile(IntPtr hWndWaveformScroller, string strPathname, short nMode) {
            return djWaveformScrollerSetBackPictureFromFile(hWndWaveformScroller, strPathname, nMode);
        }

        /// <summary>
        /// hBitmap is an int.
        /// </summary>
        public short WaveformScrollerSetBackPictureFromHandle(IntPtr hWndWaveformScroller, int hBitmap, short nMode) {
            return djWaveformScrollerSetBackPictureFromHandle(hWndWaveformScroller, hBitmap, nMode);
        }

        /// <summary>
        /// IntPtr cursor.
        /// </summary>
        public short WaveformScrollerSetCursor(IntPtr hWndWaveformScroller, IntPtr hCursor) {
            return djWaveformScrollerSetCursor(hWndWaveformScroller, hCursor);
        }

        /// <summary>
        /// Duration by value.
        /// </summary>
        public short WaveformScrollerSetDisplayDuration(IntPtr hWndWaveformScroller, int nLengthInMs) {
            return djWaveformScrollerSetDisplayDuration(hWndWaveformScroller, nLengthInMs);
        }

        /// <summary>
        /// By-ref struct.
        /// </summary>
        public short WaveformScrollerSetSettings(IntPtr hWndWaveformScroller, ref WAVEFORM_SCROLLER_SETTINGS_DLL settingsDll) {
            return djWaveformScrollerSetSettings(hWndWaveformScroller, ref settingsDll);
        }

        /// <summary>
        /// By-ref WSCROLLER struct, a different type from WaveformScrollerGetSettings.
        /// </summary>
        public short WaveformScrollerSettingsGet(IntPtr hWndWaveformScroller, ref WSCROLLER_SETTINGS_DLL settingsDll) {
            return djWaveformScrollerSettingsGet(hWndWaveformScroller, ref settingsDll);
        }

        /// <summary>
        /// By-ref WSCROLLER struct.
        /// </summary>
        public short WaveformScrollerSettingsSet(IntPtr hWndWaveformScroller, ref WSCROLLER_SETTINGS_DLL settingsDll) {
            return djWaveformScrollerSettingsSet(hWndWaveformScroller, ref settingsDll);
        }

        /// <summary>
        /// Bool show.
        /// </summary>
        public short WaveformScrollerShow(IntPtr hWndWaveformScroller, bool bShow) {
            return djWaveformScrollerShow(hWndWaveformScroller, bShow);
        }

        /// <summary>
        /// Single-argument close.
        /// </summary>
        public short ZipCloseFile(short nEditor) {
            return djZipCloseFile(nEditor);
        }

        /// <summary>
        /// strPassword is forwarded and not kept here.
        /// </summary>
        public short ZipCreateFileW(short nEditor, string strZipFilePathname, short nEncryptionType, string strPassword, bool bReplaceExisting) {
            return djZipCreateFileW(nEditor, strZipFilePathname, nEncryptionType, strPassword, bReplaceExisting);
        }

        /// <summary>
        /// Ref count.
        /// </summary>
        public short ZipEntriesNumGet(short nEditor, ref int nCount) {
            return djZipEntriesNumGet(nEditor, ref nCount);
        }

        /// <summary>
        /// byte[] overload.
        /// </summary>
        public short ZipEntryAddFromMemory(short nEditor, string strEntryName, byte[] pBuffer, int nBufferLength) {
            return djZipEntryAddFromMemory(nEditor, strEntryName, pBuffer, nBufferLength);
        }

        /// <summary>
        /// IntPtr overload.
        /// </summary>
        public short ZipEntryAddFromMemory(short nEditor, string strEntryName, IntPtr pBuffer, int nBufferLength) {
            return djZipEntryAddFromMemory(nEditor, strEntryName, pBuffer, nBufferLength);
        }

        /// <summary>
        /// Two bools after the path.
        /// </summary>
        public short ZipEntryAddW(short nEditor, string strSourcePath, bool bRecurseDirs, bool bAddExtraPath) {
            return djZipEntryAddW(nEditor, strSourcePath, bRecurseDirs, bAddExtraPath);
        }

        /// <summary>
        /// byte[] overload; the length is separate from the array.
        /// </summary>
        public short ZipEntryExtractToMemoryW(short nEditor, string strEntryName, string strPassword, byte[] pBuffer, int nBufferLength) {
            return djZipEntryExtractToMemoryW(nEditor, strEntryName, strPassword, pBuffer, nBufferLength);
        }

        /// <summary>
        /// IntPtr overload.
        /// </summary>
        public short ZipEntryExtractToMemoryW(short nEditor, string strEntryName, string strPassword, IntPtr pBuffer, int nBufferLength) {
            return djZipEntryExtractToMemoryW(nEditor, strEntryName, strPassword, pBuffer, nBufferLength);
        }

        /// <summary>
        /// bAddRelativePathToDest last.
        /// </summary>
        public short ZipEntryExtractW(short nEditor, string strEntryName, string strPassword, string strDestPath, bool bAddRelativePathToDest) {
            return djZipEntryExtractW(nEditor, strEntryName, strPassword, strDestPath, bAddRelativePathToDest);
        }

        /// <summary>
        /// Returns int; ref bool and ref length around a char[].
        /// </summary>
        public int ZipEntryGetName(short nEditor, int nEntryIndex, ref bool bIsDirectory, char[] chName, ref int nBufferLength) {
            return djZipEntryGetName(nEditor, nEntryIndex, ref bIsDirectory, chName, ref nBufferLength);
        }

        /// <summary>
        /// Ref size.
        /// </summary>
        public short ZipEntryGetUncompressedSizeW(short nEditor, string strEntryName, ref int nSize) {
            return djZipEntryGetUncompressedSizeW(nEditor, strEntryName, ref nSize);
        }

        /// <summary>
        /// Name-keyed removal.
        /// </summary>
        public short ZipEntryRemoveW(short nEditor, string strEntryName) {
            return djZipEntryRemoveW(nEditor, strEntryName);
        }

        /// <summary>
        /// Two ref bools.
        /// </summary>
        public short ZipIsProtected(short nEditor, ref bool bHasPassword, ref bool bHasEncryption) {
            return djZipIsProtected(nEditor, ref bHasPassword, ref bHasEncryption);
        }

        /// <summary>
        /// Path and password.
        /// </summary>
        public short ZipOpenFileW(short nEditor, string strZipFilePathname, string strPassword) {
            return djZipOpenFileW(nEditor, strZipFilePathname, strPassword);
        }

        /// <summary>
        /// Single-argument save.
        /// </summary>
        public short ZipSaveFile(short nEditor) {
            return djZipSaveFile(nEditor);
        }

    }
}
