/*
 * Checks how the editor maps its managed calls to the djWrapper engine interface, using a Moq mock
 * obtained from TestEditor.New(out engine), scripting its results and asserting on the managed
 * return values and LastError. Structs are compared field by field: Filled builds distinct values,
 * ToDll predicts the engine struct by name, and a Slot wired through Store holds what the engine
 * was sent, so RoundTrip can check the Set and Get sides. Text getters are scripted through size
 * query and fetch, with failures at either step. The remaining tests each pin one rule, from the
 * error callback to argument order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using AdjRenvatecEngWrapper;
using Moq;
using Xunit;

namespace AudioSoundEditorApi.Tests
{
    /// <summary>
    /// Rules the jobs rest on where the engine stand-in never takes the path (engine errors, text
    /// and structs coming back): a Moq djWrapper plays the engine after InitEditor.
    /// </summary>
    public class EngineRuleTests
    {
        /// <summary>
        /// E2 and E3 are the codes the tests expect when the engine returns -2 and -3: a negative
        /// engine number is read as the error code of that value.
        /// </summary>
        private const enumErrorCodes OK = enumErrorCodes.ERR_NOERROR;
        private const enumErrorCodes E2 = enumErrorCodes.ERR_INVALID_FORMAT;
        private const enumErrorCodes E3 = enumErrorCodes.ERR_INVALID_WINDOW;

        /// <summary>
        /// Moq's Returns needs a delegate matching the mocked method, ref parameters included, and
        /// Func or Action cannot declare ref, so each engine shape with a ref argument gets its own
        /// delegate here.
        /// </summary>
        private delegate short Ref<A, T>(A a, ref T value);
        private delegate short Ref3<A, B, T>(A a, B b, ref T value);
        private delegate short Apply<T>(short nEditor, int nStart, int nEnd, ref T fx);
        private delegate short RulersSet<T>(short nEditor, ref T value, int hFont);
        private delegate int Text<B>(string strId, B buffer, ref int nCount);
        private delegate enumErrorCodes Getter<T>(ref T value);

        /// <summary>
        /// The engine's copy of one settings struct: Set keeps it, Get hands it back. T, the
        /// managed struct, lets RoundTrip infer its types.
        /// </summary>
        private sealed class Slot<T, TDll>
        {
            /// <summary>
            /// The engine-side struct: written by Keep when the editor sets, read by Give when the
            /// editor gets, or filled directly by a test.
            /// </summary>
            internal TDll Value;
            /// <summary>
            /// Each of these returns 0, which the editor reads as success.
            /// </summary>
            internal short Keep<A>(A a, ref TDll value) { Value = value; return 0; }
            internal short Give<A>(A a, ref TDll value) { value = Value; return 0; }
            /// <summary>
            /// Overload for engine getters with two leading arguments, such as the VST ones taking
            /// an id.
            /// </summary>
            internal short Give<A, B>(A a, B b, ref TDll value) { value = Value; return 0; }
        }

        /// <summary>
        /// Points one set setup and one get setup at the same Slot, so whatever the editor sets, it
        /// gets back. A is the type of the first engine argument, short or IntPtr as the setups use
        /// it, and must match exactly for the delegate to fit.
        /// </summary>
        private static Slot<T, TDll> Store<A, T, TDll>(Mock<djWrapper> engine, Expression<Func<djWrapper, short>> set, Expression<Func<djWrapper, short>> get)
        {
            Slot<T, TDll> slot = new Slot<T, TDll>();
            engine.Setup(set).Returns(new Ref<A, TDll>(slot.Keep));
            engine.Setup(get).Returns(new Ref<A, TDll>(slot.Give));
            return slot;
        }

        /// <summary>
        /// A struct with a distinct value in every field. Round k sets bool field i to bit k of i,
        /// so over five rounds any two bool fields differ at least once.
        /// </summary>
        private static T Filled<T>(int k)
        {
            // Boxed once: SetValue on a typed struct local would change a fresh boxed copy each
            // time, so every write goes into this one box and the final unboxing copies out the
            // result.
            object value = default(T);
            int i = 0;
            foreach (FieldInfo f in typeof(T).GetFields())
            {
                Type t = f.FieldType;
                // Fields are numbered from 1, so numeric fields start at 10 + k and are never
                // zero.
                i++;
                // Worked example for field 5 in round 2: a bool gets bit 2 of 5, true; a Color
                // gets FromArgb(5, 2, 250) with alpha 255; a float gets 5.5; an IntPtr, enum or
                // any other field gets 52.
                f.SetValue(value, t == typeof(bool) ? ((i >> k) & 1) == 1
                    : t == typeof(Color) ? Color.FromArgb(i, k, 255 - i)
                    : t == typeof(float) ? i + k / 4f
                    : t == typeof(IntPtr) ? new IntPtr(10 * i + k)
                    : t.IsEnum ? Enum.ToObject(t, 10 * i + k) : (object)(10 * i + k));
            }
            return (T)value;
        }

        /// <summary>The engine struct the managed one should become, field by field by name.</summary>
        private static TDll ToDll<TDll>(object managed)
        {
            // Same boxing as in Filled, here for the engine struct.
            object value = default(TDll);
            foreach (FieldInfo f in managed.GetType().GetFields())
            {
                // The engine field is looked up by name, ignoring case, so the two structs may
                // differ in casing but not in names; a managed field without a twin fails the
                // Assert.True below, which names it.
                FieldInfo d = typeof(TDll).GetField(f.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                object v = f.GetValue(managed);
                // Packed without alpha, red lowest: FromArgb(5, 2, 250) becomes 5 + 2×256 +
                // 250×65536 = 16384517.
                if (v is Color)
                    v = ((Color)v).R | ((Color)v).G << 8 | ((Color)v).B << 16;
                // bools become 1 or 0, then take the engine field's type below.
                if (v is bool)
                    v = (bool)v ? 1 : 0;
                Assert.True(d != null, f.Name);
                // Convert.ChangeType brings ints, floats and enums to the engine field's type;
                // IntPtr is passed as is because it does not implement IConvertible.
                d.SetValue(value, v is IntPtr ? v : Convert.ChangeType(v, d.FieldType));
            }
            return (TDll)value;
        }

        /// <summary>
        /// Five rounds, so every pair of bool fields differs at least once; each round checks that
        /// the engine saw exactly ToDll's prediction and that Get rebuilds the managed struct that
        /// was sent.
        /// </summary>
        private static void RoundTrip<T, TDll>(Slot<T, TDll> slot, Func<T, enumErrorCodes> set, Getter<T> get)
        {
            for (int k = 0; k < 5; k++)
            {
                T sent = Filled<T>(k);
                // Filled's numbers and colours are never zero or empty, so any such field the
                // getter misses stays at its default and fails the comparison.
                T got = default(T);
                Assert.Equal(OK, set(sent));
                Assert.Equal(ToDll<TDll>(sent), slot.Value);
                Assert.Equal(OK, get(ref got));
                // Struct equality compares every field, so rebuilt colours must equal Filled's
                // unnamed ones.
                Assert.Equal(sent, got);
            }
        }

        // a) A negative engine result becomes the returned code and LastError.

        [Fact]
        public void NegativeEngineResults_BecomeReturnValueAndLastError()
        {
            // TestEditor.New(out engine) yields an initialised editor whose engine calls reach
            // this mock.
            AudioSoundEditorApiObj editor = TestEditor.New(out Mock<djWrapper> engine);

            // A short result: the code goes straight back to the caller and into LastError.
            engine.Setup(e => e.EditorStopSound(It.IsAny<short>())).Returns((short)E3);
            Assert.Equal(E3, editor.StopSound());
            Assert.Equal(E3, editor.LastError);

            // For a getter the negative number is still the returned value, and it is also
            // recorded as LastError, -2 becoming E2.
            engine.Setup(e => e.EditorGetSoundDuration(It.IsAny<short>())).Returns(-2);
            Assert.Equal(-2, editor.GetSoundDuration());
            Assert.Equal(E2, editor.LastError);
            // A later success resets LastError to OK, so it only tells about the latest call.
            engine.Setup(e => e.EditorGetSoundDuration(It.IsAny<short>())).Returns(1500);
            Assert.Equal(1500, editor.GetSoundDuration());
            Assert.Equal(OK, editor.LastError);

            // This engine result is a uint: -3 arrives as 4294967293, and the editor must read
            // those bits as a signed -3 to see the error.
            engine.Setup(e => e.GetCurrentPos(It.IsAny<short>())).Returns(unchecked((uint)-3));
            Assert.Equal(-3, editor.GetPlaybackPosition());
            Assert.Equal(E3, editor.LastError);

            // Long results follow the same rule.
            engine.Setup(e => e.GetMsFromSamples(It.IsAny<short>(), It.IsAny<long>())).Returns(-2L);
            Assert.Equal(-2L, editor.FromSamplesToMs(44100));
            Assert.Equal(E2, editor.LastError);
        }

        // b) Settings: the managed struct becomes the engine struct field by field, and Get after
        // Set gives back what was set.

        [Fact]
        public void WaveformAnalyzerSettings_RoundTrip()
        {
            AudioSoundEditorApiObj editor = TestEditor.New(out Mock<djWrapper> engine);
            WaveformAnalyzer wa = editor.DisplayWaveformAnalyzer;

            // It.IsAny<short>() matches whatever editor number is passed; It.Ref<...>.IsAny
            // matches any struct passed by ref.
            RoundTrip(Store<short, WANALYZER_GENERAL_SETTINGS, WANALYZER_GENERAL_SETTINGS_DLL>(engine,
                e => e.WaveformAnalyzerSetGeneralSettings(It.IsAny<short>(), ref It.Ref<WANALYZER_GENERAL_SETTINGS_DLL>.IsAny),
                e => e.WaveformAnalyzerGetGeneralSettings(It.IsAny<short>(), ref It.Ref<WANALYZER_GENERAL_SETTINGS_DLL>.IsAny)),
                wa.SettingsGeneralSet, wa.SettingsGeneralGet);
            RoundTrip(Store<short, WANALYZER_WAVEFORM_SETTINGS, WANALYZER_WAVEFORM_SETTINGS_DLL>(engine,
                e => e.WaveformAnalyzerSetWaveSettings(It.IsAny<short>(), ref It.Ref<WANALYZER_WAVEFORM_SETTINGS_DLL>.IsAny),
                e => e.WaveformAnalyzerGetWaveSettings(It.IsAny<short>(), ref It.Ref<WANALYZER_WAVEFORM_SETTINGS_DLL>.IsAny)),
                wa.SettingsWaveSet, wa.SettingsWaveGet);

            // The rulers' Get builds a Font (not under Mono): check the Set side only.
            WANALYZER_RULERS_SETTINGS_DLL rulers = default(WANALYZER_RULERS_SETTINGS_DLL);
            // A hand-written delegate copies the struct the editor sent; the hFont argument is
            // ignored.
            engine.Setup(e => e.WaveformAnalyzerSetRulersSettings(It.IsAny<short>(), ref It.Ref<WANALYZER_RULERS_SETTINGS_DLL>.IsAny, It.IsAny<int>()))
                .Returns(new RulersSet<WANALYZER_RULERS_SETTINGS_DLL>((short n, ref WANALYZER_RULERS_SETTINGS_DLL s, int h) => { rulers = s; return 0; }));
            for (int k = 0; k < 5; k++)
            {
                WANALYZER_RULERS_SETTINGS sent = Filled<WANALYZER_RULERS_SETTINGS>(k);
                // SystemFonts.DefaultFont supplies a real Font for the Set.
                Assert.Equal(OK, wa.SettingsRulersSet(sent, SystemFonts.DefaultFont));
                Assert.Equal(ToDll<WANALYZER_RULERS_SETTINGS_DLL>(sent), rulers);
            }
        }

        [Fact]
        public void ScrollerSpectrumBarsAndTracksBoardSettings_RoundTrip()
        {
            AudioSoundEditorApiObj editor = TestEditor.New(out Mock<djWrapper> engine);
            // Scroller and bars take a window handle; the setups match this exact value, so a call
            // with any other handle would miss them.
            IntPtr h = new IntPtr(77);

            RoundTrip(Store<IntPtr, WSCROLLER_SETTINGS, WSCROLLER_SETTINGS_DLL>(engine,
                e => e.WaveformScrollerSettingsSet(h, ref It.Ref<WSCROLLER_SETTINGS_DLL>.IsAny),
                e => e.WaveformScrollerSettingsGet(h, ref It.Ref<WSCROLLER_SETTINGS_DLL>.IsAny)),
                s => editor.DisplayWaveformScroller.SettingsSet(h, s),
                (ref WSCROLLER_SETTINGS s) => editor.DisplayWaveformScroller.SettingsGet(h, ref s));
            RoundTrip(Store<IntPtr, GRAPHIC_BAR_SETTINGS, GRAPHIC_BAR_SETTINGS_DLL>(engine,
                e => e.GraphicBarSetSettings(h, ref It.Ref<GRAPHIC_BAR_SETTINGS_DLL>.IsAny),
                e => e.GraphicBarGetSettings(h, ref It.Ref<GRAPHIC_BAR_SETTINGS_DLL>.IsAny)),
                s => editor.GraphicBarsManager.SetGraphicalSettings(h, s),
                (ref GRAPHIC_BAR_SETTINGS s) => editor.GraphicBarsManager.GetGraphicalSettings(h, ref s));

            SpectrumEnh spectrum = editor.DisplaySpectrumEnh;
            RoundTrip(Store<short, SPECTR_ENH_GENERAL_SETTINGS, SPECTR_ENH_GENERAL_SETTINGS_DLL>(engine,
                e => e.SpectrumEnhSetGeneralSettings(It.IsAny<short>(), ref It.Ref<SPECTR_ENH_GENERAL_SETTINGS_DLL>.IsAny),
                e => e.SpectrumEnhGetGeneralSettings(It.IsAny<short>(), ref It.Ref<SPECTR_ENH_GENERAL_SETTINGS_DLL>.IsAny)),
                spectrum.SettingsGeneralSet, spectrum.SettingsGeneralGet);
            RoundTrip(Store<short, SPECTR_ENH_WAVE_SETTINGS, SPECTR_ENH_WAVE_SETTINGS_DLL>(engine,
                e => e.SpectrumEnhSetWaveSettings(It.IsAny<short>(), ref It.Ref<SPECTR_ENH_WAVE_SETTINGS_DLL>.IsAny),
                e => e.SpectrumEnhGetWaveSettings(It.IsAny<short>(), ref It.Ref<SPECTR_ENH_WAVE_SETTINGS_DLL>.IsAny)),
                spectrum.SettingsWaveSet, spectrum.SettingsWaveGet);

            TracksBoard board = editor.DisplayTracksBoard;
            RoundTrip(Store<short, TRACKSBOARD_GENERAL_SETTINGS, TRACKSBOARD_GENERAL_SETTINGS_DLL>(engine,
                e => e.TrackBoardSetGeneralSettings(It.IsAny<short>(), ref It.Ref<TRACKSBOARD_GENERAL_SETTINGS_DLL>.IsAny),
                e => e.TrackBoardGetGeneralSettings(It.IsAny<short>(), ref It.Ref<TRACKSBOARD_GENERAL_SETTINGS_DLL>.IsAny)),
                board.SettingsGeneralSet, board.SettingsGeneralGet);
            RoundTrip(Store<short, TRACKSBOARD_WAVEFORM_SETTINGS, TRACKSBOARD_WAVEFORM_SETTINGS_DLL>(engine,
                e => e.TrackBoardSetWaveSettings(It.IsAny<short>(), ref It.Ref<TRACKSBOARD_WAVEFORM_SETTINGS_DLL>.IsAny),
                e => e.TrackBoardGetWaveSettings(It.IsAny<short>(), ref It.Ref<TRACKSBOARD_WAVEFORM_SETTINGS_DLL>.IsAny)),
                board.SettingsWaveSet, board.SettingsWaveGet);
        }

        [Fact]
        public void EffectAndVstStructs_CopiedFieldByField()
        {
            AudioSoundEditorApiObj editor = TestEditor.New(out Mock<djWrapper> engine);
            // Distinct values, one of them negative, so a field copied into the wrong engine field
            // or with the wrong sign fails the comparison.
            EffectsChorus chorus = new EffectsChorus { WetDryMix = 50, Depth = 40, Feedback = -30, Frequency = 2, Waveform = 1, Delay = 15, Phase = 3 };
            EffectsChorus_DLL applied = default(EffectsChorus_DLL);
            // Matches only the arguments 10 and 20 that DirectXApply receives below, so these must
            // reach the engine unchanged and in that order.
            engine.Setup(e => e.EditorDMOChorusApply(It.IsAny<short>(), 10, 20, ref It.Ref<EffectsChorus_DLL>.IsAny))
                .Returns(new Apply<EffectsChorus_DLL>((short n, int s, int t, ref EffectsChorus_DLL fx) => { applied = fx; return 0; }));
            Assert.Equal(OK, editor.Effects.DirectXApply(10, 20, chorus));
            Assert.Equal(ToDll<EffectsChorus_DLL>(chorus), applied);

            // Used bare and driven from the engine side: each round fills Value with ToDll's
            // engine struct, and the managed getters must rebuild the original.
            Slot<VstEffectInfo, VstEffectInfo_DLL> info = new Slot<VstEffectInfo, VstEffectInfo_DLL>();
            Slot<VstEditorInfo, VstEditorInfo_DLL> editorInfo = new Slot<VstEditorInfo, VstEditorInfo_DLL>();
            // 9 is matched exactly, the id the getters are called with below.
            engine.Setup(e => e.VSTGetInfo(It.IsAny<short>(), 9, ref It.Ref<VstEffectInfo_DLL>.IsAny)).Returns(new Ref3<short, int, VstEffectInfo_DLL>(info.Give));
            engine.Setup(e => e.VSTEditorGetInfo(It.IsAny<short>(), 9, ref It.Ref<VstEditorInfo_DLL>.IsAny)).Returns(new Ref3<short, int, VstEditorInfo_DLL>(editorInfo.Give));
            // Two rounds: the bools take bit 0, then bit 1, of their field number.
            for (int k = 0; k < 2; k++)
            {
                VstEffectInfo sentInfo = Filled<VstEffectInfo>(k), gotInfo = default(VstEffectInfo);
                VstEditorInfo sentEditor = Filled<VstEditorInfo>(k), gotEditor = default(VstEditorInfo);
                info.Value = ToDll<VstEffectInfo_DLL>(sentInfo);
                editorInfo.Value = ToDll<VstEditorInfo_DLL>(sentEditor);
                Assert.Equal(OK, editor.Effects.VstGetInfo(9, ref gotInfo));
                Assert.Equal(OK, editor.Effects.VstEditorGetInfo(9, ref gotEditor));
                Assert.Equal(sentInfo, gotInfo);
                Assert.Equal(sentEditor, gotEditor);
            }
        }

        // c) Text that the engine writes into a buffer becomes the returned string; a failed size
        // query or fetch gives "" and sets LastError.

        [Fact]
        public void TwoPassTextGetters_SizeThenFetch()
        {
            AudioSoundEditorApiObj editor = TestEditor.New(out Mock<djWrapper> engine);
            TagsEditorMan tags = editor.TagsEditor;
            // First pass, recognised by its IntPtr.Zero buffer: it reports 8 characters.
            Text<IntPtr> size = (string id, IntPtr p, ref int n) => { n = 8; return 0; };
            // The second pass writes " Title" and succeeds only for a buffer of exactly the 8
            // characters reported, otherwise returning -4; getting "Title" back shows that neither
            // the leading space nor the unwritten tail is kept.
            Text<char[]> fetch = (string id, char[] b, ref int n) => { " Title".CopyTo(0, b, 0, 6); n = 6; return b.Length == 8 ? 0 : -4; };

            // The two setups tell the passes apart by the overload's buffer type: IntPtr for the
            // size query, char[] for the fetch.
            engine.Setup(e => e.ID3V2GetTextFrame("TIT2", IntPtr.Zero, ref It.Ref<int>.IsAny)).Returns(size);
            engine.Setup(e => e.ID3V2GetTextFrame("TIT2", It.IsAny<char[]>(), ref It.Ref<int>.IsAny)).Returns(fetch);
            engine.Setup(e => e.WMAGetTextField("Title", IntPtr.Zero, ref It.Ref<int>.IsAny)).Returns(size);
            engine.Setup(e => e.WMAGetTextField("Title", It.IsAny<char[]>(), ref It.Ref<int>.IsAny)).Returns(fetch);
            Assert.Equal("Title", tags.ID3V2_TextFrameGet("TIT2"));
            Assert.Equal("Title", tags.WMA_TextFrameGet("Title"));
            Assert.Equal(OK, editor.LastError);

            // A failed fetch gives "" and records its code.
            engine.Setup(e => e.ID3V2GetTextFrame("TIT2", It.IsAny<char[]>(), ref It.Ref<int>.IsAny)).Returns(-3);
            Assert.Equal("", tags.ID3V2_TextFrameGet("TIT2"));
            Assert.Equal(E3, editor.LastError);
            // A failed size query gives "" and records its code without trying the fetch: the Once
            // below counts only the fetch from the successful call above.
            engine.Setup(e => e.WMAGetTextField("Title", IntPtr.Zero, ref It.Ref<int>.IsAny)).Returns(-2);
            Assert.Equal("", tags.WMA_TextFrameGet("Title"));
            Assert.Equal(E2, editor.LastError);
            engine.Verify(e => e.WMAGetTextField("Title", It.IsAny<char[]>(), ref It.Ref<int>.IsAny), Times.Once());
        }

        [Fact]
        public void FixedBufferTextGetters_ReturnTheEngineText()
        {
            AudioSoundEditorApiObj editor = TestEditor.New(out Mock<djWrapper> engine);
            // Single-pass getters hand over a 1024-character buffer; the setups match that size
            // exactly, so a buffer of any other length would miss them.
            engine.Setup(e => e.EditorGetFileInfo(It.IsAny<short>(), 3, It.IsAny<char[]>(), 1024))
                .Returns((short n, short i, char[] b, int c) => { "PCM 16 bit".CopyTo(0, b, 0, 10); return 0L; });
            // The MP3 getter passes 2 as the first argument; only that value matches here.
            engine.Setup(e => e.GetEncodeModeDescDotNet(2, 1, It.IsAny<char[]>(), 1024))
                .Returns((int f, short i, char[] b, int c) => { "CBR".CopyTo(0, b, 0, 3); return 0; });

            Assert.Equal("PCM 16 bit", editor.GetFileInfo((enumEditorSoundInfo)3));
            Assert.Equal("CBR", editor.EncodeFormats.MP3.GetEncodeModeDesc(1));
            Assert.Equal(OK, editor.LastError);

            // Each getter below builds its string from its own whole buffer.
            InvocationAction write = new InvocationAction(i => "Name".CopyTo(0, (char[])i.Arguments.First(a => a is char[]), 0, 4));
            // Length query result for the speech text: 4 characters.
            Ref3<short, int, int> four = (short n, int id, ref int length) => { length = 4; return 0; };
            engine.Setup(e => e.GetEncodeModeDescDotNet(It.IsAny<int>(), 2, It.IsAny<char[]>(), 1024)).Callback(write);
            engine.Setup(e => e.GetEncodingWmaProfileInfo(2, ref It.Ref<int>.IsAny, ref It.Ref<short>.IsAny, ref It.Ref<int>.IsAny, ref It.Ref<int>.IsAny, It.IsAny<char[]>(), 1024)).Callback(write);
            engine.Setup(e => e.GetEncodingWmaProfileProInfo(2, ref It.Ref<int>.IsAny, ref It.Ref<short>.IsAny, ref It.Ref<short>.IsAny, ref It.Ref<int>.IsAny, ref It.Ref<int>.IsAny, It.IsAny<char[]>(), 1024)).Callback(write);
            engine.Setup(e => e.WasapiGetDeviceDescDotNet(2, It.IsAny<int>(), It.IsAny<char[]>(), 1024)).Callback(write);
            engine.Setup(e => e.SoundGeneratorStreamElementFriendlyNameGet(It.IsAny<short>(), 2, It.IsAny<char[]>(), ref It.Ref<int>.IsAny)).Callback(write);
            engine.Setup(e => e.SoundComposerEditorItemSoundFileTempPathGet(It.IsAny<short>(), 2, It.IsAny<char[]>(), 1024)).Callback(write);
            engine.Setup(e => e.WaveformAnalyzerVerticalLineGetName(It.IsAny<short>(), 2, It.IsAny<char[]>(), 1024)).Callback(write);
            engine.Setup(e => e.TrackBoardItemFriendlyNameGet(It.IsAny<short>(), 2, It.IsAny<char[]>(), ref It.Ref<int>.IsAny)).Callback(write);
            engine.Setup(e => e.TrackBoardItemSoundFilePathnameGet(It.IsAny<short>(), 2, It.IsAny<char[]>(), ref It.Ref<int>.IsAny)).Callback(write);
            engine.Setup(e => e.TrackBoardItemSoundFileTempPathGet(It.IsAny<short>(), 2, It.IsAny<char[]>(), ref It.Ref<int>.IsAny)).Callback(write);
            engine.Setup(e => e.TrackBoardItemVolumePointFriendlyNameGet(It.IsAny<short>(), 2, 0, It.IsAny<char[]>(), ref It.Ref<int>.IsAny)).Callback(write);
            // Speech text is fetched after a separate length query, so that query needs its own
            // Returns.
            engine.Setup(e => e.TrackBoardItemSpeechTextGetLength(It.IsAny<short>(), 2, ref It.Ref<int>.IsAny)).Returns(four);
            engine.Setup(e => e.TrackBoardItemSpeechTextGet(It.IsAny<short>(), 2, ref It.Ref<bool>.IsAny, It.IsAny<char[]>(), ref It.Ref<int>.IsAny)).Callback(write);
            EncodeFormatsMan formats = editor.EncodeFormats;
            TracksBoard board = editor.DisplayTracksBoard;
            int nFrequency = 0, nInfo = 0;
            short nChannels = 0, nBits = 0;
            enumWmaEncodeModes nMode = 0;
            bool bIsFile = false;
            // Each getter must return exactly "Name", so the trailing zeros of its buffer are
            // dropped.
            Assert.All(new[] { formats.AAC.GetEncodeModeDesc(2), formats.AACPlus.GetEncodeModeDesc(2), formats.AIFF.GetEncodeModeDesc(2),
                formats.AU.GetEncodeModeDesc(2), formats.IRCAM.GetEncodeModeDesc(2), formats.MP2.GetEncodeModeDesc(2),
                formats.NIST.GetEncodeModeDesc(2), formats.OGG.GetEncodeModeDesc(2), formats.WMA.GetEncodeModeDesc(2),
                formats.WMA.GetEncodingProfileInfo(2, ref nFrequency, ref nChannels, ref nInfo, ref nMode),
                formats.WMA.GetEncodingProfileProInfo(2, ref nFrequency, ref nChannels, ref nBits, ref nInfo, ref nMode),
                editor.WASAPI.RenderDeviceGetDesc(2), editor.SoundComposer.ItemFriendlyNameGet(2),
                editor.SoundComposer.ItemSoundFileTempPathGet(2), editor.DisplayWaveformAnalyzer.VerticalLineNameGet(2),
                board.ItemFriendlyNameGet(2), board.ItemSoundFilePathnameGet(2), board.ItemSoundFileTempPathGet(2),
                board.ItemVolumePointFriendlyNameGet(2, 0), board.ItemSpeechTextGet(2, ref bIsFile) }, text => Assert.Equal("Name", text));

            // EditorGetFileInfo returns long; a negative result still gives "" and E2.
            engine.Setup(e => e.EditorGetFileInfo(It.IsAny<short>(), 3, It.IsAny<char[]>(), 1024)).Returns(-2L);
            Assert.Equal("", editor.GetFileInfo((enumEditorSoundInfo)3));
            Assert.Equal(E2, editor.LastError);
            // The MP3 description failing with -3 gives "" and E3.
            engine.Setup(e => e.GetEncodeModeDescDotNet(2, 1, It.IsAny<char[]>(), 1024)).Returns(-3);
            Assert.Equal("", editor.EncodeFormats.MP3.GetEncodeModeDesc(1));
            Assert.Equal(E3, editor.LastError);
        }

        // d) Regressions for the faults mended in issue 8.

        [Fact]
        public void InitEditor_RegistersTheKeptLastErrorDelegate()
        {
            AudioSoundEditorApiObj editor = TestEditor.New(out Mock<djWrapper> engine);
            // Collects every delegate the editor registers.
            List<CallbackSetLastError> registered = new List<CallbackSetLastError>();
            engine.Setup(e => e.CallbackSetLastErrorSet(It.IsAny<short>(), It.IsAny<CallbackSetLastError>()))
                .Callback((short n, CallbackSetLastError f) => registered.Add(f));

            // Two resets register twice, and Assert.Same shows both times hand over the same
            // delegate instance, not a fresh one per reset.
            Assert.Equal(OK, editor.ResetControl());
            Assert.Equal(OK, editor.ResetControl());
            Assert.Equal(2, registered.Count);
            Assert.Same(registered[0], registered[1]);
            // Invoking the registered delegate with an error number sets LastError, so calls into
            // it update the editor's error.
            registered[0]((int)E3);
            Assert.Equal(E3, editor.LastError);
        }

        [Fact]
        public void GetFileType_UnsignedEngineErrorIsNegative()
        {
            AudioSoundEditorApiObj editor = TestEditor.New(out Mock<djWrapper> engine);
            // -2 as a uint is 4294967294; GetFileType turns it back into (enumFileTypes)(-2) and
            // records E2.
            engine.Setup(e => e.GetFileType(It.IsAny<short>())).Returns(unchecked((uint)-2));
            Assert.Equal((enumFileTypes)(-2), editor.GetFileType());
            Assert.Equal(E2, editor.LastError);
        }

        [Fact]
        public void LoadSoundChannel_PathGoesThroughCheckUnicodePathname()
        {
            AudioSoundEditorApiObj editor = TestEditor.New(out Mock<djWrapper> engine);
            List<string> paths = new List<string>();
            engine.Setup(e => e.EditorLoadFileFromDisk(It.IsAny<short>(), It.IsAny<string>())).Callback((short n, string p) => paths.Add(p));
            engine.Setup(e => e.EditorLoadFileChannelFromDisk(It.IsAny<short>(), It.IsAny<string>(), 1)).Callback((short n, string p, short c) => paths.Add(p));
            // The GetShortPathName stand-in copies the path, so a non-ASCII one longer than the
            // 255-character short-path buffer comes back empty: only a path that went through
            // CheckUnicodePathname reaches the engine that way.
            string path = Path.Combine(Path.GetTempPath(), new string('é', 200) + ".wav");

            // Both loads are recorded; LoadSound's path serves as the reference for
            // LoadSoundChannel.
            editor.LoadSound(path);
            editor.LoadSoundChannel(path, 1);
            Assert.Equal(2, paths.Count);
            // The engine got something other than the raw path, so it was converted, and
            // LoadSoundChannel passes the same converted string.
            Assert.NotEqual(path, paths[0]);
            Assert.Equal(paths[0], paths[1]);
        }

        /// <summary>
        /// Only a positive engine result means undo is available; both an error such as -2 and zero
        /// read false.
        /// </summary>
        [Theory]
        [InlineData(-2, false)]
        [InlineData(0, false)]
        [InlineData(1, true)]
        public void UndoIsAvailable_OnlyForPositiveEngineResult(int nResult, bool bExpected)
        {
            AudioSoundEditorApiObj editor = TestEditor.New(out Mock<djWrapper> engine);
            engine.Setup(e => e.EditorUndoIsAvailable(It.IsAny<short>())).Returns((short)nResult);
            Assert.Equal(bExpected, editor.UndoIsAvailable());
        }

        [Fact]
        public void WaveformAnalyzerSaves_CreateTheNonAsciiFileFirst()
        {
            // An editor without a mock, with its own temp folder removed in finally so no files
            // remain when an assert fails.
            WaveformAnalyzer wa = TestEditor.New().DisplayWaveformAnalyzer;
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                Func<string, string> at = name => Path.Combine(dir, name + "_è.bin");
                wa.GraphicItemsSave(at("items"));
                wa.SettingsSave(at("settings"));
                wa.SnapshotViewSaveToFile(0, 0, 1000, 200, 100, 0, at("view"), 0, 0);
                wa.SnapshotWindowSaveToFile(at("window"), 0, 0);
                // Each save must leave an existing, empty file at its non-ASCII path.
                foreach (string name in new[] { "items", "settings", "view", "window" })
                    Assert.True(File.Exists(at(name)) && new FileInfo(at(name)).Length == 0, name);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void WaveformScrollerSetCursor_CallsSetCursor()
        {
            AudioSoundEditorApiObj editor = TestEditor.New(out Mock<djWrapper> engine);
            // Distinct non-zero handles, matched exactly, so both must reach the engine unchanged.
            IntPtr h = new IntPtr(5), cursor = new IntPtr(0x10003);
            engine.Setup(e => e.WaveformScrollerSetCursor(h, cursor)).Returns((short)E3);
            Assert.Equal(E3, editor.DisplayWaveformScroller.SetCursor(h, cursor));
            // The call must go to WaveformScrollerSetCursor once and never to
            // WaveformScrollerSetDisplayDuration.
            engine.Verify(e => e.WaveformScrollerSetCursor(h, cursor), Times.Once());
            engine.Verify(e => e.WaveformScrollerSetDisplayDuration(It.IsAny<IntPtr>(), It.IsAny<int>()), Times.Never());
        }

        [Fact]
        public void Lyrics3LyricsGet_FailedSizeQuerySetsLastError_EmptyLyricsClearIt()
        {
            AudioSoundEditorApiObj editor = TestEditor.New(out Mock<djWrapper> engine);
            // The size query fails: "" comes back and E2 is recorded.
            engine.Setup(e => e.LYRICS3GetLyricsSize(ref It.Ref<int>.IsAny)).Returns((short)E2);
            Assert.Equal("", editor.TagsEditor.LYRICS3_LyricsGet());
            Assert.Equal(E2, editor.LastError);

            // A size of 0 gives "" with OK, and the Never check below shows that no fetch followed
            // either size query.
            engine.Setup(e => e.LYRICS3GetLyricsSize(ref It.Ref<int>.IsAny)).Returns((short)0);
            Assert.Equal("", editor.TagsEditor.LYRICS3_LyricsGet());
            Assert.Equal(OK, editor.LastError);
            engine.Verify(e => e.LYRICS3GetLyrics(It.IsAny<char[]>(), ref It.Ref<int>.IsAny), Times.Never());
        }

        [Fact]
        public void SpeechAndDtmfGetters_FailedFetchAfterLengthReportsFetchError()
        {
            AudioSoundEditorApiObj editor = TestEditor.New(out Mock<djWrapper> engine);
            // Each length query reports 3, so each fetch should be handed a buffer of 4.
            Ref3<short, int, int> three = (short n, int id, ref int length) => { length = 3; return 0; };
            engine.Setup(e => e.TrackBoardItemSpeechTextGetLength(It.IsAny<short>(), 4, ref It.Ref<int>.IsAny)).Returns(three);
            engine.Setup(e => e.SoundGeneratorStreamElementSpeechTextGetLength(It.IsAny<short>(), 4, ref It.Ref<int>.IsAny)).Returns(three);
            engine.Setup(e => e.SoundGeneratorStreamElementDtmfStringGetLength(It.IsAny<short>(), 4, ref It.Ref<int>.IsAny)).Returns(three);
            // The fetches fail only when handed a buffer of length + 1.
            engine.Setup(e => e.TrackBoardItemSpeechTextGet(It.IsAny<short>(), 4, ref It.Ref<bool>.IsAny, It.IsAny<char[]>(), ref It.Ref<int>.IsAny)).Returns((short)E2);
            engine.Setup(e => e.SoundGeneratorStreamElementSpeechTextGet(It.IsAny<short>(), 4, ref It.Ref<int>.IsAny, It.Is<char[]>(b => b.Length == 4), ref It.Ref<int>.IsAny)).Returns((short)E3);
            // The DTMF fetch also receives the buffer size, 4, as an argument of its own.
            engine.Setup(e => e.SoundGeneratorStreamElementDtmfStringGet(It.IsAny<short>(), 4, It.Is<char[]>(b => b.Length == 4), 4,
                ref It.Ref<int>.IsAny, ref It.Ref<int>.IsAny, ref It.Ref<int>.IsAny, ref It.Ref<int>.IsAny)).Returns((short)E2);
            bool bIsFile = false;
            int a = 0, b2 = 0, c = 0, d = 0;

            // Each getter returns "" and LastError holds the fetch's code, not the OK of the
            // length query before it.
            Assert.Equal("", editor.DisplayTracksBoard.ItemSpeechTextGet(4, ref bIsFile));
            Assert.Equal(E2, editor.LastError);
            Assert.Equal("", editor.SoundComposer.ItemSpeechTextGet(4, ref bIsFile));
            Assert.Equal(E3, editor.LastError);
            Assert.Equal("", editor.SoundComposer.ItemDtmfStringGet(4, ref a, ref b2, ref c, ref d));
            Assert.Equal(E2, editor.LastError);
        }

        [Fact]
        public void SlidingToneOrder_EqualizerFrequency_CustomDspFreeResult()
        {
            AudioSoundEditorApiObj editor = TestEditor.New(out Mock<djWrapper> engine);
            int nId = 0;
            // Every argument is distinct within its type, so the exact Verify below fails if any
            // two are swapped on the way to the engine.
            editor.SoundComposer.ItemSlidingWaveToneAdd("s", 1, 0, 100f, 200f, 0.5f, 1f, true, 1000, 10, 20, 30, ref nId);
            engine.Verify(e => e.SoundComposerEditorAddSlidingTone(It.IsAny<short>(), "s", 1, 0, 100f, 200f, 0.5f, 1f, true, 1000, 10, 20, 30, ref It.Ref<int>.IsAny), Times.Once());

            // A float result: 62.5 comes back with OK, while -3 is read as error code -3, E3.
            engine.Setup(e => e.EditorEqualizerBandGetFrequency(It.IsAny<short>(), 2)).Returns(62.5f);
            Assert.Equal(62.5f, editor.Effects.EqualizerBandGetFrequency(2));
            Assert.Equal(OK, editor.LastError);
            engine.Setup(e => e.EditorEqualizerBandGetFrequency(It.IsAny<short>(), 2)).Returns(-3f);
            Assert.Equal(-3f, editor.Effects.EqualizerBandGetFrequency(2));
            Assert.Equal(E3, editor.LastError);

            // This engine call takes the 6 alone, with no editor number; its result is both
            // returned and recorded.
            engine.Setup(e => e.CustomDSPFree(6)).Returns((short)E2);
            Assert.Equal(E2, editor.Effects.CustomDspFree(6));
            Assert.Equal(E2, editor.LastError);
        }
    }
}
