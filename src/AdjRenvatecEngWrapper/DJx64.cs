using System;

namespace AdjRenvatecEngWrapper {
    internal partial class DJx64 : djWrapper {
        /// <summary>
        /// Each method in this class hands its arguments unchanged to the dj-prefixed member of the
        /// same name and returns that member's short result as is. There is no validation, no
        /// exception handling and no translation of the result code. A new event is added as a pair
        /// like the ones below: one overload takes a delegate, the other takes a raw address.
        /// </summary>
        public short CallbackSoundStatusChangedSet(short nEditor, AudioSoundEditorApi.CallbackSoundPlaybackStatusChanged function) {
            // The delegate is passed through as given, and this class keeps no reference to it.
            // Whatever registers a handler through this path decides how long the delegate object
            // stays reachable while the engine may still call it.
            return djCallbackSoundStatusChangedSet(nEditor, function);
        }

        /// <summary>
        /// The Ptr overloads take the handler as a long address instead of a delegate. A long is 64
        /// bits wide, so it can hold a full x64 function address without truncation. Nothing here
        /// checks that the value is non-zero or points at a function with the expected signature.
        /// </summary>
        public short CallbackSoundStatusChangedSetPtr(short nEditor, long function) {
            return djCallbackSoundStatusChangedSetPtr(nEditor, function);
        }

        /// <summary>
        /// Every editor-scoped registration takes nEditor as a short and forwards it untouched. The
        /// range and meaning of the value are settled by the dj member and the engine, not here.
        /// </summary>
        public short CallbackPercentageSet(short nEditor, AudioSoundEditorApi.CallbackPercentage function) {
            return djCallbackPercentageSet(nEditor, function);
        }

        public short CallbackPercentageSetPtr(short nEditor, long function) {
            return djCallbackPercentageSetPtr(nEditor, function);
        }

        public short CallbackEditPercSet(short nEditor, AudioSoundEditorApi.CallbackEditPerc function) {
            return djCallbackEditPercSet(nEditor, function);
        }

        public short CallbackEditPercSetPtr(short nEditor, long function) {
            return djCallbackEditPercSetPtr(nEditor, function);
        }

        public short CallbackAppendAutomationFilePercSet(short nEditor, AudioSoundEditorApi.CallbackAppendAutomationFilePerc function) {
            return djCallbackAppendAutomationFilePercSet(nEditor, function);
        }

        public short CallbackAppendAutomationFilePercSetPtr(short nEditor, long function) {
            return djCallbackAppendAutomationFilePercSetPtr(nEditor, function);
        }

        public short CallbackConvertFilePercSet(short nEditor, AudioSoundEditorApi.CallbackConvertFilePerc function) {
            return djCallbackConvertFilePercSet(nEditor, function);
        }

        public short CallbackConvertFilePercSetPtr(short nEditor, long function) {
            return djCallbackConvertFilePercSetPtr(nEditor, function);
        }

        /// <summary>
        /// Conversion has two separate registrations, one for progress and one for completion.
        /// Setting one leaves the other as it was.
        /// </summary>
        public short CallbackConvertFileDoneSet(short nEditor, AudioSoundEditorApi.CallbackConvertFileDone function) {
            return djCallbackConvertFileDoneSet(nEditor, function);
        }

        public short CallbackConvertFileDoneSetPtr(short nEditor, long function) {
            return djCallbackConvertFileDoneSetPtr(nEditor, function);
        }

        public short CallbackWaveformAnalyzerSelectionSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerSelection function) {
            return djCallbackWaveformAnalyzerSelectionSet(nEditor, function);
        }

        public short CallbackWaveformAnalyzerSelectionSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerSelectionSetPtr(nEditor, function);
        }

        public short CallbackWaveformAnalyzerRangeSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerRange function) {
            return djCallbackWaveformAnalyzerRangeSet(nEditor, function);
        }

        public short CallbackWaveformAnalyzerRangeSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerRangeSetPtr(nEditor, function);
        }

        public short CallbackWaveformAnalyzerWidthSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerWidth function) {
            return djCallbackWaveformAnalyzerWidthSet(nEditor, function);
        }

        public short CallbackWaveformAnalyzerWidthSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerWidthSetPtr(nEditor, function);
        }

        public short CallbackWaveformAnalyzerMouseNotifSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerMouseNotif function) {
            return djCallbackWaveformAnalyzerMouseNotifSet(nEditor, function);
        }

        public short CallbackWaveformAnalyzerMouseNotifSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerMouseNotifSetPtr(nEditor, function);
        }

        public short CallbackWaveformAnalyzerLineMovedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerLineMoved function) {
            return djCallbackWaveformAnalyzerLineMovedSet(nEditor, function);
        }

        public short CallbackWaveformAnalyzerLineMovedSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerLineMovedSetPtr(nEditor, function);
        }

        public short CallbackWaveformAnalyzerLineReachedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerLineReached function) {
            return djCallbackWaveformAnalyzerLineReachedSet(nEditor, function);
        }

        public short CallbackWaveformAnalyzerLineReachedSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerLineReachedSetPtr(nEditor, function);
        }

        public short CallbackWaveformAnalyzerPaintDoneSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerPaintDone function) {
            return djCallbackWaveformAnalyzerPaintDoneSet(nEditor, function);
        }

        public short CallbackWaveformAnalyzerPaintDoneSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerPaintDoneSetPtr(nEditor, function);
        }

        public short CallbackCurveDesignerPointsChangeSet(short nEditor, AudioSoundEditorApi.CallbackCurveDesignerPointsChange function) {
            return djCallbackCurveDesignerPointsChangeSet(nEditor, function);
        }

        public short CallbackCurveDesignerPointsChangeSetPtr(short nEditor, long function) {
            return djCallbackCurveDesignerPointsChangeSetPtr(nEditor, function);
        }

        public short CallbackWaveformScrollerMouseNotifSet(short nEditor, AudioSoundEditorApi.CallbackWaveformScrollerMouseNotif function) {
            return djCallbackWaveformScrollerMouseNotifSet(nEditor, function);
        }

        public short CallbackWaveformScrollerMouseNotifSetPtr(short nEditor, long function) {
            return djCallbackWaveformScrollerMouseNotifSetPtr(nEditor, function);
        }

        public short CallbackWaveformScrollerManualScrollSet(short nEditor, AudioSoundEditorApi.CallbackWaveformScrollerManualScroll function) {
            return djCallbackWaveformScrollerManualScrollSet(nEditor, function);
        }

        public short CallbackWaveformScrollerManualScrollSetPtr(short nEditor, long function) {
            return djCallbackWaveformScrollerManualScrollSetPtr(nEditor, function);
        }

        public short CallbackWaveformAnalyzerHorzLineMovedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerHorzLineMoved function) {
            return djCallbackWaveformAnalyzerHorzLineMovedSet(nEditor, function);
        }

        public short CallbackWaveformAnalyzerHorzLineMovedSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerHorzLineMovedSetPtr(nEditor, function);
        }

        public short CallbackWaveformAnalyzerHorzLineReachedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerHorzLineReached function) {
            return djCallbackWaveformAnalyzerHorzLineReachedSet(nEditor, function);
        }

        public short CallbackWaveformAnalyzerHorzLineReachedSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerHorzLineReachedSetPtr(nEditor, function);
        }

        /// <summary>
        /// Leaved is part of the existing identifiers on both the public and dj sides. Renaming one
        /// side alone breaks the pairing.
        /// </summary>
        public short CallbackWaveformAnalyzerHorzLineLeavedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerHorzLineLeaved function) {
            return djCallbackWaveformAnalyzerHorzLineLeavedSet(nEditor, function);
        }

        public short CallbackWaveformAnalyzerHorzLineLeavedSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerHorzLineLeavedSetPtr(nEditor, function);
        }

        public short CallbackWaveformAnalyzerWaveRangeReachedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerWaveRangeReached function) {
            return djCallbackWaveformAnalyzerWaveRangeReachedSet(nEditor, function);
        }

        public short CallbackWaveformAnalyzerWaveRangeReachedSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerWaveRangeReachedSetPtr(nEditor, function);
        }

        /// <summary>
        /// The same Leaved spelling is shared by the wave-range pair, so it must also be kept on
        /// both sides here.
        /// </summary>
        public short CallbackWaveformAnalyzerWaveRangeLeavedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerWaveRangeLeaved function) {
            return djCallbackWaveformAnalyzerWaveRangeLeavedSet(nEditor, function);
        }

        public short CallbackWaveformAnalyzerWaveRangeLeavedSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerWaveRangeLeavedSetPtr(nEditor, function);
        }

        /// <summary>
        /// The public name says GraphItem while the delegate type says GraphicItem. Both the
        /// delegate type and the forwarded dj member are named exactly as written, so renaming
        /// either side alone breaks the build.
        /// </summary>
        public short CallbackWaveformAnalyzerGraphItemClickSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerGraphicItemClick function) {
            return djCallbackWaveformAnalyzerGraphItemClickSet(nEditor, function);
        }

        public short CallbackWaveformAnalyzerGraphItemClickSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerGraphItemClickSetPtr(nEditor, function);
        }

        /// <summary>
        /// The double-click counterpart keeps the same GraphItem and GraphicItem naming split as
        /// the single-click pair above.
        /// </summary>
        public short CallbackWaveformAnalyzerGraphItemDblClickSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerGraphicItemDblClick function) {
            return djCallbackWaveformAnalyzerGraphItemDblClickSet(nEditor, function);
        }

        public short CallbackWaveformAnalyzerGraphItemDblClickSetPtr(short nEditor, long function) {
            return djCallbackWaveformAnalyzerGraphItemDblClickSetPtr(nEditor, function);
        }

        public short CallbackSoundComposerPercSet(short nEditor, AudioSoundEditorApi.CallbackSoundComposerPerc function) {
            return djCallbackSoundComposerPercSet(nEditor, function);
        }

        public short CallbackSoundComposerPercSetPtr(short nEditor, long function) {
            return djCallbackSoundComposerPercSetPtr(nEditor, function);
        }

        /// <summary>
        /// The public and dj names carry the Editor prefix, but the delegate type is
        /// CallbackVuMeterValueChange without it. Keep the names exactly as they are when matching
        /// this method against the dj member.
        /// </summary>
        public short CallbackEditorVuMeterValueChangeSet(short nEditor, AudioSoundEditorApi.CallbackVuMeterValueChange function) {
            return djCallbackEditorVuMeterValueChangeSet(nEditor, function);
        }

        public short CallbackEditorVuMeterValueChangeSetPtr(short nEditor, long function) {
            return djCallbackEditorVuMeterValueChangeSetPtr(nEditor, function);
        }

        /// <summary>
        /// The public name says ForVstParamChangedEvents while the delegate type is
        /// CallbackVstParamChanged. The For…Events wording exists only in the method names.
        /// </summary>
        public short CallbackForVstParamChangedEventsSet(short nEditor, AudioSoundEditorApi.CallbackVstParamChanged function) {
            return djCallbackForVstParamChangedEventsSet(nEditor, function);
        }

        public short CallbackForVstParamChangedEventsSetPtr(short nEditor, long function) {
            return djCallbackForVstParamChangedEventsSetPtr(nEditor, function);
        }

        public short CallbackForVstEditorResizedEventsSet(short nEditor, AudioSoundEditorApi.CallbackVstEditorResized function) {
            return djCallbackForVstEditorResizedEventsSet(nEditor, function);
        }

        public short CallbackForVstEditorResizedEventsSetPtr(short nEditor, long function) {
            return djCallbackForVstEditorResizedEventsSetPtr(nEditor, function);
        }

        /// <summary>
        /// The method name says WAnalyzer, while the delegate type says WaveAnalyzer and ends in
        /// Start.
        /// </summary>
        public short CallbackForWAnalyzerSpectralViewStartEventsSet(short nEditor, AudioSoundEditorApi.CallbackWaveAnalyzerSpectralViewStart function) {
            return djCallbackForWAnalyzerSpectralViewStartEventsSet(nEditor, function);
        }

        public short CallbackForWAnalyzerSpectralViewStartEventsSetPtr(short nEditor, long function) {
            return djCallbackForWAnalyzerSpectralViewStartEventsSetPtr(nEditor, function);
        }

        /// <summary>
        /// The method name ends in Stop, but the delegate type it takes is named SpectralViewDone.
        /// </summary>
        public short CallbackForWAnalyzerSpectralViewStopEventsSet(short nEditor, AudioSoundEditorApi.CallbackWaveAnalyzerSpectralViewDone function) {
            return djCallbackForWAnalyzerSpectralViewStopEventsSet(nEditor, function);
        }

        public short CallbackForWAnalyzerSpectralViewStopEventsSetPtr(short nEditor, long function) {
            return djCallbackForWAnalyzerSpectralViewStopEventsSetPtr(nEditor, function);
        }

        /// <summary>
        /// The method names spell TracksBoard with a capital B, while every delegate type in this
        /// group spells Tracksboard. Both spellings must stay as written.
        /// </summary>
        public short CallbackTracksBoardPlayHeadPositionSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardPlayHeadPos function) {
            return djCallbackTracksBoardPlayHeadPositionSet(nEditor, function);
        }

        public short CallbackTracksBoardPlayHeadPositionSetPtr(short nEditor, long function) {
            return djCallbackTracksBoardPlayHeadPositionSetPtr(nEditor, function);
        }

        public short CallbackTracksBoardRangeSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardRange function) {
            return djCallbackTracksBoardRangeSet(nEditor, function);
        }

        public short CallbackTracksBoardRangeSetPtr(short nEditor, long function) {
            return djCallbackTracksBoardRangeSetPtr(nEditor, function);
        }

        public short CallbackTracksBoardWidthSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardWidth function) {
            return djCallbackTracksBoardWidthSet(nEditor, function);
        }

        public short CallbackTracksBoardWidthSetPtr(short nEditor, long function) {
            return djCallbackTracksBoardWidthSetPtr(nEditor, function);
        }

        public short CallbackTracksBoardMouseNotifSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardMouseNotif function) {
            return djCallbackTracksBoardMouseNotifSet(nEditor, function);
        }

        public short CallbackTracksBoardMouseNotifSetPtr(short nEditor, long function) {
            return djCallbackTracksBoardMouseNotifSetPtr(nEditor, function);
        }

        public short CallbackTracksBoardItemMovedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemMoved function) {
            return djCallbackTracksBoardItemMovedSet(nEditor, function);
        }

        public short CallbackTracksBoardItemMovedSetPtr(short nEditor, long function) {
            return djCallbackTracksBoardItemMovedSetPtr(nEditor, function);
        }

        public short CallbackTracksBoardItemSelectedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemSelected function) {
            return djCallbackTracksBoardItemSelectedSet(nEditor, function);
        }

        public short CallbackTracksBoardItemSelectedSetPtr(short nEditor, long function) {
            return djCallbackTracksBoardItemSelectedSetPtr(nEditor, function);
        }

        public short CallbackTracksBoardItemVolumeChangedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemVolumeChanged function) {
            return djCallbackTracksBoardItemVolumeChangedSet(nEditor, function);
        }

        public short CallbackTracksBoardItemVolumeChangedSetPtr(short nEditor, long function) {
            return djCallbackTracksBoardItemVolumeChangedSetPtr(nEditor, function);
        }

        public short CallbackTracksBoardItemClickedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemClicked function) {
            return djCallbackTracksBoardItemClickedSet(nEditor, function);
        }

        public short CallbackTracksBoardItemClickedSetPtr(short nEditor, long function) {
            return djCallbackTracksBoardItemClickedSetPtr(nEditor, function);
        }

        public short CallbackTracksBoardItemDblClickedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemDblClicked function) {
            return djCallbackTracksBoardItemDblClickedSet(nEditor, function);
        }

        public short CallbackTracksBoardItemDblClickedSetPtr(short nEditor, long function) {
            return djCallbackTracksBoardItemDblClickedSetPtr(nEditor, function);
        }

        public short CallbackTracksBoardPaintDoneSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardPaintDone function) {
            return djCallbackTracksBoardPaintDoneSet(nEditor, function);
        }

        public short CallbackTracksBoardPaintDoneSetPtr(short nEditor, long function) {
            return djCallbackTracksBoardPaintDoneSetPtr(nEditor, function);
        }

        /// <summary>
        /// The downloader registration is the only one keyed by a window handle instead of an
        /// editor number. Its first argument is an IntPtr, so it stays pointer-sized on x64, and it
        /// is forwarded without any check against IntPtr.Zero.
        /// </summary>
        public short CallbackForDownloaderEventsParamSet(IntPtr hHWndCtrl, AudioSoundEditorApi.CallbackForDownloaderEvents function) {
            return djCallbackForDownloaderEventsParamSet(hHWndCtrl, function);
        }

        /// <summary>
        /// This overload pairs the IntPtr window handle with a 64-bit long handler address. Both
        /// values reach the dj member unchanged.
        /// </summary>
        public short CallbackForDownloaderEventsParamSetPtr(IntPtr hHWndCtrl, long function) {
            return djCallbackForDownloaderEventsParamSetPtr(hHWndCtrl, function);
        }
    }
}
