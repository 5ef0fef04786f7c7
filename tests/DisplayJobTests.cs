/*
 * Runs each display component of an editor from TestEditor.New() through its main calls, with a
 * throwaway WinForms Form supplying a live parent handle that is released when its using block
 * ends. Each Set is followed by a Get on a struct seeded with non-default values, so a zeroed
 * readback can only come from the getter writing it. Creates come in two kinds: the analyzer,
 * spectrum view and tracks board return an error code, while the scroller and graphic bars return
 * a window handle that every later call on them takes. The last tests check how saves and loads
 * treat non-ASCII paths and how SpectrumEnh treats a zero window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace AudioSoundEditorApi.Tests
{
    /// <summary>
    /// PLAN.md's display jobs (10-14) and silence/track detection (18) through the real editor
    /// on the engine stand-in, then the display rules the stand-in reaches without a mock.
    /// </summary>
    public class DisplayJobTests : TempFolderTests
    {
        private const enumErrorCodes OK = enumErrorCodes.ERR_NOERROR;
        /// <summary>
        /// A non-OK code planted in m_errorLast before a call, so the test can tell whether the
        /// call rewrote the last error or left it alone.
        /// </summary>
        private const enumErrorCodes STALE = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
        /// <summary>
        /// Built with FromArgb rather than taken as Color.Black, because Color equality also
        /// compares the known-colour name and the colours the getters return carry none.
        /// </summary>
        private static readonly Color Black = Color.FromArgb(255, 0, 0, 0);

        [Fact]
        public void Job10_WaveformAnalyzer()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            WaveformAnalyzer analyzer = editor.DisplayWaveformAnalyzer;
            using (Form form = new Form())
            {
                // This Create returns an error code, not a window handle.
                Assert.Equal(OK, analyzer.Create(form.Handle, 0, 0, 400, 200, form.BackColor));
                // Non-default values, so the false and black read back below can only come from
                // the getter overwriting the struct.
                WAVEFORM_ANALYZER_SETTINGS_2 settings = new WAVEFORM_ANALYZER_SETTINGS_2 { bAppearance3d = true, colorWaveLine = Color.Red };
                Assert.Equal(OK, analyzer.SetGraphicalSettings2(settings));
                // The stand-in fills nothing: the zero engine struct reads back as false and opaque black.
                Assert.Equal(OK, analyzer.GetGraphicalSettings2(ref settings));
                Assert.False(settings.bAppearance3d);
                Assert.Equal(Black, settings.colorWaveLine);
                Assert.Equal(OK, analyzer.VerticalLineAdd(1, 500, Color.Blue, default(enumWaveformLineModes), 2));
                Assert.Equal(0, analyzer.VerticalLineGetPosition(1));
                Assert.Equal(OK, analyzer.ZoomIn());
                // Preset to 7 so the asserted 0 shows that the call wrote the ref.
                int width = 7;
                Assert.Equal(OK, analyzer.SnapshotViewGetWidthForWaveform(0, 1000, ref width));
                Assert.Equal(0, width);
                // This save reports through its IntPtr result, which is zero here, instead of
                // through an error code.
                Assert.Equal(IntPtr.Zero, analyzer.BitmapViewSaveToMemory(0, 1000, 100, 50, default(enumWaveformTypes)));
                // Both file saves use ASCII names, which the CheckUnicodePathname test shows get
                // no pre-created file.
                Assert.Equal(OK, analyzer.BitmapViewSaveToFile(0, 1000, 100, 50, default(enumWaveformTypes), Path.Combine(m_dir, "wave.png"), default(enumGraphicFormats), 0));
                Assert.Equal(OK, analyzer.SnapshotWindowSaveToFile(Path.Combine(m_dir, "window.png"), default(enumGraphicFormats), 0));
                Assert.Equal(OK, analyzer.Destroy());
            }
        }

        [Fact]
        public void Job11_WaveformScroller()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            WaveformScroller scroller = editor.DisplayWaveformScroller;
            IntPtr hWnd;
            using (Form form = new Form())
            {
                editor.m_errorLast = STALE;
                // hWnd outlives the form; the later calls use it only as the zero handle the
                // scroller returned.
                hWnd = scroller.Create(form.Handle, 0, 0, 400, 60, form.BackColor);
            }
            // The stand-in hands back no window: Create reports it with a zero handle and takes
            // the error from the engine's GetLastError (0 on the stand-in), not the stale code.
            Assert.Equal(IntPtr.Zero, hWnd);
            Assert.Equal(OK, editor.m_errorLast);
            // Every later call passes that zero handle and still reports OK.
            Assert.Equal(OK, scroller.SetViewLength(hWnd, 5000));
            int length = 0;
            Assert.Equal(OK, scroller.GetViewLength(hWnd, ref length));
            Assert.Equal(OK, scroller.SetCursor(hWnd, IntPtr.Zero));
            // Both refs are preset, so the asserted 0 shows the getter wrote sensitivity.
            bool enabled = true;
            int sensitivity = 50;
            Assert.Equal(OK, scroller.PlaybackOnScrollInfoGet(hWnd, ref enabled, ref sensitivity));
            Assert.Equal(0, sensitivity);
            Assert.Equal(OK, scroller.Destroy(hWnd));
        }

        [Fact]
        public void Job12_SpectrumEnh()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            SpectrumEnh spectrum = editor.DisplaySpectrumEnh;
            using (Form form = new Form())
            {
                // Unlike the scroller's, SpectrumEnh's Create takes only the parent handle and
                // returns an error code.
                Assert.Equal(OK, spectrum.Create(form.Handle));
                Assert.Equal(OK, spectrum.Show(true));
                Assert.Equal(OK, spectrum.Move(0, 0, 300, 100));
                // Seeded with non-default values so the zeroed readback proves the Get wrote every
                // checked field.
                SPECTR_ENH_GENERAL_SETTINGS settings = new SPECTR_ENH_GENERAL_SETTINGS { nResolution = 512, bFreqGridVisible = true, colorBackground = Color.Navy };
                Assert.Equal(OK, spectrum.SettingsGeneralSet(settings));
                Assert.Equal(OK, spectrum.SettingsGeneralGet(ref settings));
                Assert.Equal(0, settings.nResolution);
                Assert.False(settings.bFreqGridVisible);
                Assert.Equal(Black, settings.colorBackground);
                // The wave settings are only sent; their Set result is the one thing checked.
                Assert.Equal(OK, spectrum.SettingsWaveSet(new SPECTR_ENH_WAVE_SETTINGS { bClearSpectralViewOnEnd = true }));
            }
        }

        [Fact]
        public void Job13_GraphicBars()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            GraphicBarsMan bars = editor.GraphicBarsManager;
            IntPtr hBar;
            using (Form form = new Form())
            {
                // Same check as the scroller: Create returns IntPtr.Zero and m_errorLast moves
                // from STALE to OK.
                editor.m_errorLast = STALE;
                hBar = bars.Create(form.Handle, 0, 0, 20, 100, form.BackColor);
            }
            Assert.Equal(IntPtr.Zero, hBar);
            Assert.Equal(OK, editor.m_errorLast);
            // Range, value and settings calls all take the zero bar handle and report OK.
            Assert.Equal(OK, bars.SetRange(hBar, 0, 32767));
            int min = 0, max = 0;
            Assert.Equal(OK, bars.GetRange(hBar, ref min, ref max));
            Assert.Equal(OK, bars.SetValue(hBar, 100));
            GRAPHIC_BAR_SETTINGS settings = new GRAPHIC_BAR_SETTINGS { bSmoothing = true, colorStart = Color.Lime };
            Assert.Equal(OK, bars.SetGraphicalSettings(hBar, settings));
            Assert.Equal(OK, bars.GetGraphicalSettings(hBar, ref settings));
            Assert.False(settings.bSmoothing);
            Assert.Equal(Black, settings.colorStart);
            Assert.Equal(OK, bars.Destroy(hBar));
        }

        [Fact]
        public void Job14_TracksBoard()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            TracksBoard board = editor.DisplayTracksBoard;
            using (Form form = new Form())
            {
                // The board's Create returns an error code rather than a handle, like the
                // analyzer's.
                Assert.Equal(OK, board.Create(form.Handle, 0, 0, 600, 300, 10000, 2, form.BackColor));
                Assert.Equal(OK, board.TrackAdd(2));
                int id = 5;
                // a.wav is never created, yet the add still reports OK.
                Assert.Equal(OK, board.ItemSoundFileAdd("intro", 0, Path.Combine(m_dir, "a.wav"), 0, 0, -1, ref id));
                // Preset to 9; the 0 read back shows the track from TrackAdd is not counted.
                int tracks = 9;
                Assert.Equal(OK, board.TracksCountGet(ref tracks));
                Assert.Equal(0, tracks);
                TRACKSBOARD_GENERAL_SETTINGS settings = new TRACKSBOARD_GENERAL_SETTINGS { bItemsMoveEnabled = true, colorPlayHeadLine = Color.Red };
                Assert.Equal(OK, board.SettingsGeneralSet(settings));
                Assert.Equal(OK, board.SettingsGeneralGet(ref settings));
                Assert.False(settings.bItemsMoveEnabled);
                Assert.Equal(Black, settings.colorPlayHeadLine);
                // session.tbs is an ASCII name, so this save gets no pre-created empty file.
                Assert.Equal(OK, board.Save(Path.Combine(m_dir, "session.tbs")));
                Assert.Equal(OK, board.Destroy());
            }
        }

        [Fact]
        public void Job18_SilenceAndTrackDetection()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            // Nothing is loaded first, and detection still reports OK.
            Assert.Equal(OK, editor.SilencePositionsDetect(10, 500, true));
            // The count is read two ways: GetNum returns it, NumGet writes it into a ref preset to
            // 3.
            Assert.Equal(0, editor.SilencePositionsGetNum());
            int count = 3, start = 1, end = 2;
            Assert.Equal(OK, editor.SilencePositionsNumGet(ref count));
            Assert.Equal(0, count);
            Assert.Equal(OK, editor.SilencePositionsGetRange(0, ref start, ref end));
            editor.SilencePositionsCancelDetect();
            Assert.Equal(OK, editor.TracksPositionsDetect(10, 2000));
            int tracks = 4, duration = 3;
            Assert.Equal(OK, editor.TracksPositionsNumGet(ref tracks));
            Assert.Equal(OK, editor.TracksPositionsRangeGet(0, ref start, ref end, ref duration));
            // Unlike the counts, the range getters leave their refs alone: all four presets come
            // back unchanged, so SilencePositionsGetRange also left start and end at 1 and 2.
            Assert.Equal(new[] { 4, 1, 2, 3 }, new[] { tracks, start, end, duration });
            editor.TracksPositionsCancelDetect();
        }

        // A non-ASCII path goes to the engine in its short form, which exists only for a file that
        // exists: the save paths create the empty file first, the load paths never create one.
        // (The four saves mended in d7c7500 are in EngineRuleTests.)
        [Fact]
        public void NonAsciiPaths_SavesCreateTheFile_LoadsDoNot()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            WaveformAnalyzer wa = editor.DisplayWaveformAnalyzer;
            TracksBoard tb = editor.DisplayTracksBoard;
            // Each entry fixes every argument but the path, so one loop can drive them all, each
            // with a file name of its own.
            var saves = new Func<string, enumErrorCodes>[]
            {
                p => wa.PeaksSave(p),
                p => wa.VerticalLinesSave(p),
                p => wa.BitmapViewSaveToFile(0, -1, 100, 50, default(enumWaveformTypes), p, default(enumGraphicFormats), 0),
                p => wa.CreateFileBitmapView(0, -1, 100, 50, default(enumWaveformTypes), p),
                p => tb.SettingsSave(p),
                p => tb.Save(p),
            };
            var loads = new Func<string, enumErrorCodes>[]
            {
                p => wa.SettingsLoad(p),
                p => wa.GraphicItemsLoad(p),
                p => wa.PeaksLoad(p),
                p => wa.VerticalLinesLoad(p),
                p => wa.SetBackPictureFromFile(p, default(enumBitmapModes)),
                p => tb.SettingsLoad(p),
                p => tb.Load(p),
                p => editor.DisplaySpectrumEnh.SetBackPictureFromFile(p),
            };
            for (int i = 0; i < saves.Length; i++)
            {
                // The é makes every name non-ASCII; the index keeps the files apart.
                string path = Path.Combine(m_dir, "sauvé" + i);
                Assert.Equal(OK, saves[i](path));
                // The message names the failing entry, since the whole loop shares one assert.
                Assert.True(File.Exists(path), "save #" + i);
            }
            for (int i = 0; i < loads.Length; i++)
            {
                string path = Path.Combine(m_dir, "chargé" + i);
                // Loads of a file that doesn't exist still report OK.
                Assert.Equal(OK, loads[i](path));
                Assert.False(File.Exists(path), "load #" + i);
            }
        }

        // Create and CreateNew refuse a zero window handle before the engine is reached and leave
        // the editor's last error alone; SetHwnd has no such check.
        [Fact]
        public void SpectrumEnh_ZeroWindowHandle_IsRefusedByCreateOnly()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            SpectrumEnh spectrum = editor.DisplaySpectrumEnh;
            // STALE lets the test check that the refusals below leave the last error untouched.
            editor.m_errorLast = STALE;
            Assert.Equal(enumErrorCodes.ERR_INVALID_WINDOW, spectrum.Create(IntPtr.Zero));
            Assert.Equal(enumErrorCodes.ERR_INVALID_WINDOW, spectrum.CreateNew(IntPtr.Zero, 0, 0, 100, 50));
            Assert.Equal(STALE, editor.m_errorLast);
            using (Form form = new Form())
            {
                // With a real handle CreateNew reaches the engine, which records OK.
                Assert.Equal(OK, spectrum.CreateNew(form.Handle, 0, 0, 100, 50));
            }
            Assert.Equal(OK, editor.m_errorLast);
            editor.m_errorLast = STALE;
            // SetHwnd passes the zero handle on and records OK, replacing STALE.
            Assert.Equal(OK, spectrum.SetHwnd(IntPtr.Zero));
            Assert.Equal(OK, editor.m_errorLast);
        }
    }
}
