/*
 * Runs the editor's managers for encoding formats, effects, tags, sound generation, sound
 * composition and ZIP through editors built by TestEditor.New, and expects ERR_NOERROR from each
 * call. It then checks the argument rules those managers apply before reaching the engine. Each
 * test builds its own editor, so no manager state carries from one test to the next. The job tests
 * gather return codes in arrays, so every call runs in order before Assert.All reports any code
 * that is not Ok. The rule tests first set m_errorLast to a distinct code, which shows whether a
 * refused call overwrites the last error.
 */
using System;
using System.IO;
using AdjRenvatecEngWrapper;
using Xunit;

namespace AudioSoundEditorApi.Tests
{
    /// <summary>
    /// Jobs 7, 8, 9, 15, 16 and 17 (encoding formats, effects, tags, sound generator, sound
    /// composer, ZIP) through the editor's managers on the engine stand-in, then the rules of those
    /// managers that the stand-in reaches: checks made before any engine call.
    /// </summary>
    public class ManagerJobTests
    {
        /// <summary>
        /// Short aliases for the two codes the assertions compare against most often.
        /// </summary>
        private const enumErrorCodes Ok = enumErrorCodes.ERR_NOERROR;
        private const enumErrorCodes OutOfRange = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;

        /// <summary>
        /// Builds a unique path in the temp folder from a GUID in "N" format (32 hex digits, no
        /// hyphens) plus the extension. Only the path is made; the tests never create the file.
        /// </summary>
        private static string Temp(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }

        [Fact]
        public void Job7_EncodingFormats()
        {
            // New has already asserted that InitEditor returned ERR_NOERROR, so the managers are
            // ready to use.
            AudioSoundEditorApiObj editor = TestEditor.New();
            EncodeFormatsMan formats = editor.EncodeFormats;
            // These are the defaults before any setter runs: W64 encodes as PCM S16, and OPUS has
            // an empty custom string rather than null.
            Assert.Equal(enumW64EncodeModes.W64_ENCODE_PCM_S16, formats.W64.EncodeMode);
            Assert.Equal("", formats.OPUS.CustomString);

            formats.FormatToUse = enumEncodingFormats.ENCODING_FORMAT_MP3;
            // The setters report nothing; only the later ExportToFile return code shows that they
            // left the editor usable.
            formats.MP3.EncodeMode = (enumMp3EncodeModes)1;
            formats.MP3.CBR = 192;
            // The stand-in lists no modes: a count of 0 is kept as the (zero) error code.
            Assert.Equal(0, formats.MP3.GetEncodeModesCount());
            // With no modes listed, the description for index 0 is an empty string. LastError
            // staying Ok shows the empty list is not recorded as an error.
            Assert.Equal("", formats.MP3.GetEncodeModeDesc(0));
            Assert.Equal(Ok, editor.LastError);
            Assert.Equal(Ok, editor.ExportToFile(44100, 2, 0, 0, -1, Temp(".mp3")));
        }

        [Fact]
        public void Job8_Effects()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            EffectsMan fx = editor.Effects;
            string vst = Temp(".dll");
            // The DSP id is fetched before the array, because both CustomDspInternalSetFunction
            // and CustomDspApply take it.
            int dsp = fx.CustomDspInternalLoad();
            // Array elements are evaluated left to right, so the preset loads before the band add
            // and the equalizer apply. The point add follows the scale setting, and VstLoad runs
            // inside its element just before VstApply uses the id it returns.
            Assert.All(new[]
            {
                fx.EchoApply(0, -1, (enumChannelMasks)3, 50, 50, 30, 200, true),
                fx.NormalizationSimpleApply(0, -1),
                fx.DirectXApplyChorus(0, -1, new EffectsChorus { WetDryMix = 50, Depth = 10, Delay = 16 }),
                fx.EqualizerLoadPresets((enumEqualizerPresets)1),
                fx.EqualizerBandAdd(1000, 12, 6),
                fx.EqualizerApply(0, -1),
                fx.EqualizerSave(Temp(".eq")),
                fx.VolumeAutomationSetScales((enumVolumeAutomationPosUnits)1, (enumVolumeScales)1),
                fx.VolumeAutomationPointAddNew(500, -6, (enumVolumeCurves)0, 0),
                fx.VolumeAutomationLevelApply(0, -1, (enumChannelMasks)3),
                fx.CustomDspInternalSetFunction(dsp, (samples, length, user) => { }),
                fx.CustomDspApply(0, -1, dsp, 7),
                fx.VstApply(0, -1, fx.VstLoad(vst)),
            }, r => Assert.Equal(Ok, r));
            // Both counts are 0 even after EqualizerBandAdd and VolumeAutomationPointAddNew. The
            // counts therefore come from the engine's reply, not from a tally kept by EffectsMan.
            Assert.Equal(0, fx.EqualizerBandGetCount());
            Assert.Equal(0, fx.VolumeAutomationPointGetCount());
            // The stand-in loads nothing: id 0, with the engine's last error (none) recorded.
            Assert.Equal(0, fx.VstLoad(vst));
            Assert.Equal(Ok, editor.LastError);
        }

        [Fact]
        public void Job9_Tags()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            TagsEditorMan tags = editor.TagsEditor;
            // Analysing a path that was never written returns (enumTagAvailable)0.
            Assert.Equal((enumTagAvailable)0, tags.ALL_AnalyzeSoundFile(Temp(".mp3")));
            // Each tag format is set and then saved as a pair, and ALL_SaveChanges runs last.
            // Every call must return Ok.
            Assert.All(new[]
            {
                tags.ID3V1_FieldSet((enumTagFields)0, "Title"), tags.ID3V1_SaveChanges(),
                tags.ID3V2_TextFrameSet("TIT2", "Title"), tags.ID3V2_SaveChanges((enumId3v2Formats)0, (enumId3v2Encodings)0),
                tags.APE_TextFieldSet((enumTagFields)1, "Artist"), tags.APE_SaveChanges(),
                tags.LYRICS3_LyricsSet("la la"), tags.LYRICS3_SaveChanges(),
                tags.WMA_TextFrameSet("WM/AlbumTitle", "Album"), tags.WMA_SaveChanges(),
                tags.MP4_TextFrameSet((enumMp4Frames)0, "Title"), tags.MP4_SaveChanges(),
                tags.OGG_TextFrameSet((enumOggFrames)0, "Title"), tags.OGG_SaveChanges(),
                tags.FLAC_TextFrameSet("TITLE", "Title"), tags.FLAC_SaveChanges(),
                tags.WAV_ListInfoChunkFrameSet("INAM", "Title"), tags.WAV_SaveChanges(),
                tags.ALL_SaveChanges(),
            }, r => Assert.Equal(Ok, r));
            // Each unique-frame count is still 0 after the sets above, because the counts are read
            // back from the engine.
            Assert.All(new[]
            {
                tags.ID3V2_UniqueFramesCountGet(), tags.APE_UniqueFramesCountGet(), tags.WMA_UniqueFramesCountGet(),
                tags.MP4_UniqueFramesCountGet(), tags.OGG_UniqueFramesCountGet(), tags.FLAC_UniqueFramesCountGet(),
                tags.WAV_ListInfoChunkUniqueFramesCountGet(),
            }, n => Assert.Equal(0, n));
            // Text getters give an empty string, never null, when the engine returns nothing.
            Assert.Equal("", tags.LYRICS3_LyricsGet());
            Assert.Equal("", tags.ID3V2_TextFrameGet("TIT2"));
        }

        [Fact]
        public void Job15_SoundGenerator()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            SoundGeneratorMan generator = editor.SoundGenerator;
            // SpeechVoicesNumGet fills voices through ref. Because the array is evaluated in
            // order, SpeechGenerateFromString later reads the value written here.
            int voices = 0;
            // The composite tone follows its required order: CompositeWaveTonePrepare, then two
            // CompositeWaveToneAddNewWaveTone calls, then CompositeWaveToneGenerate.
            Assert.All(new[]
            {
                editor.SpeechVoicesNumGet(ref voices),
                generator.WaveToneGenerate((enumSoundGenWaveTypes)0, 44100, 2, 440, 0.5f, 1000, 10, 10),
                generator.NoiseGenerate((enumSoundGenNoiseTypes)0, 44100, 1, 0, 0.5f, 1000, 0, 0),
                generator.DtmfStringGenerate("555,1234#", 8000, 1, 100, 50, 5, 5, 0.8f),
                generator.SlidingWaveToneGenerate((enumSoundGenSlidingWaveTypes)0, 44100, 2, 100, 1000, 0.1f, 0.9f, true, 2000, 0, 0),
                generator.CompositeWaveTonePrepare(44100, 2),
                generator.CompositeWaveToneAddNewWaveTone((enumSoundGenWaveTypes)0, 440, 0.5f, 1000, 0, 0),
                generator.CompositeWaveToneAddNewWaveTone((enumSoundGenWaveTypes)0, 660, 0.5f, 1000, 500, 1),
                generator.CompositeWaveToneGenerate(10, 10),
                generator.SpeechGenerateFromString(22050, 1, "Hello", voices, 0.8f, true),
                generator.SpeechGenerateFromFile(22050, 1, Temp(".txt"), 0, 0.8f, false),
            }, r => Assert.Equal(Ok, r));
            // A voice attribute query also gives an empty string, and it leaves LastError at Ok.
            Assert.Equal("", editor.SpeechVoiceAttributeGet(0, (enumSapiVoiceAttributes)0));
            Assert.Equal(Ok, editor.LastError);
        }

        [Fact]
        public void Job16_SoundComposer()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            SoundComposerMan composer = editor.SoundComposer;
            // tone, music and speech receive item ids from the three add calls. The later elements
            // (fading on music, duration on tone, enable on speech) read those ids, which works
            // only because the array is evaluated in order.
            int tone = 0, music = 0, speech = 0, items = 0, duration = 0;
            Assert.All(new[]
            {
                composer.SessionInit(44100, 2),
                composer.ItemWaveToneAdd("Tone", 0, (enumSoundGenWaveTypes)0, 440, 0.5f, 2000, 0, ref tone),
                composer.ItemSoundFileAdd("Music", 1, Temp(".wav"), false, 1, 500, ref music),
                composer.ItemSpeechFromStringAdd("Voice", 0, "Hello", 0, true, 0.8f, 100, ref speech),
                composer.ItemSoundFileVolumeFadingSet(music, true, 300, (enumVolumeCurves)0, 0, 0, 0, 0),
                composer.ItemDurationSet(tone, 1500),
                composer.ItemDurationGet(tone, ref duration),
                composer.ItemEnable(speech, false),
                composer.SessionItemsCountGet(ref items),
                composer.SessionComposeItems(),
            }, r => Assert.Equal(Ok, r));
        }

        [Fact]
        public void Job17_Zip()
        {
            // ZipMan must work after either init: InitEditorNoPlayback once left it without its
            // editor, and every call threw NullReferenceException.
            AudioSoundEditorApiObj noPlayback = new AudioSoundEditorApiObj();
            // This editor is initialised through InitEditorNoPlayback instead of InitEditor, and
            // that call must also succeed.
            Assert.Equal(Ok, noPlayback.InitEditorNoPlayback());
            // The same ZIP sequence runs once on each init path.
            foreach (AudioSoundEditorApiObj editor in new[] { TestEditor.New(), noPlayback })
            {
                ZipMan zip = editor.ZIP;
                // A fresh archive path for each editor keeps the two passes apart.
                string archive = Temp(".zip");
                int count = 0;
                bool isDirectory = false, hasPassword = false, hasEncryption = false;
                // The sequence is: create with AES-256 and a password, add a file entry, add a
                // 3-byte in-memory entry of length 3, save, close, reopen with the same password,
                // query, extract, remove, then close again.
                Assert.All(new[]
                {
                    zip.Create(archive, enumZipEncryptionTypes.ZIP_ENCRYPT_AES_256, "secret", true),
                    zip.EntryAdd(Temp(".wav"), false, false),
                    zip.EntryAddFromMemory("notes.txt", new byte[] { 1, 2, 3 }, 3),
                    zip.Save(),
                    zip.Close(),
                    zip.Open(archive, "secret"),
                    zip.EntriesCountGet(ref count),
                    zip.IsProtected(ref hasPassword, ref hasEncryption),
                    zip.EntryExtractToFile("notes.txt", "secret", Path.GetTempPath(), false),
                    zip.EntryRemove("notes.txt"),
                    zip.Close(),
                }, r => Assert.Equal(Ok, r));
                // The name buffer comes back empty: its zero padding is stripped.
                Assert.Equal("", zip.EntryNameGet(0, ref isDirectory));
            }
        }

        /// <summary>
        /// Matches the overloads that take the engine's effect struct by ref. Method-group
        /// conversion in Apply selects that overload rather than the one taking the editor's class.
        /// </summary>
        private delegate enumErrorCodes RefApply<T>(int nStartPosition, int nEndPosition, ref T fx);

        /// <summary>
        /// Passes the fx parameter by ref. For a value type this is Apply's own copy, so changes
        /// the callee makes are not seen by the caller.
        /// </summary>
        private static enumErrorCodes Apply<T>(RefApply<T> apply, T fx)
        {
            // Uses the same range, 0 to -1, as every other DirectX call in this test.
            return apply(0, -1, ref fx);
        }

        /// <summary>
        /// Every DirectX effect accepts its fields on their limits and refuses one just outside,
        /// with ERR_VALUE_OUT_OF_RANGE kept as the last error and no engine call. The overloads
        /// taking the engine's struct hold their own copy of the checks.
        /// </summary>
        [Fact]
        public void DirectXApply_ChecksEachEffectsRanges()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            EffectsMan fx = editor.Effects;
            // Each value sits on a limit and is accepted. For example, Chorus Feedback -99,
            // Flanger Delay 4, Echo RightDelay 2000 and Gargle WaveShape 1 all give Ok.
            Assert.All(new[]
            {
                fx.DirectXApplyChorus(0, -1, new EffectsChorus { Delay = 20, Depth = 100, Feedback = -99, Frequency = 10, Phase = 4, Waveform = 1, WetDryMix = 100 }),
                fx.DirectXApplyCompressor(0, -1, new EffectsCompressor { Attack = 0.01f, Gain = -60, Predelay = 4, Ratio = 1, Release = 50, Threshold = -60 }),
                fx.DirectXApplyDistortion(0, -1, new EffectsDistortion { Edge = 100, Gain = 0, PostEqBandwidth = 100, PostEqCenterFrequency = 8000, PreLowpassCutoff = 100 }),
                fx.DirectXApplyEcho(0, -1, new EffectsEcho { Feedback = 100, LeftDelay = 1, PanDelay = 1, RightDelay = 2000 }),
                fx.DirectXApplyFlanger(0, -1, new EffectsFlanger { Delay = 4, Feedback = 99 }),
                fx.DirectXApplyGargle(0, -1, new EffectsGargle { RateHz = 1, WaveShape = 1 }),
                fx.DirectXApplyParamEq(0, -1, new EffectsParamEq { Bandwidth = 36, Center = 80, Gain = -15 }),
                fx.DirectXApply3DL2Reverb(0, -1, new EffectsInteractive3DLevel2Reverb { DecayHfRatio = 0.1f, DecayTime = 20, HfReference = 20, Reflections = 1000, ReflectionsDelay = 0.3f, Reverb = -10000, ReverbDelay = 0.1f, Room = -10000, RoomRolloffFactor = 10 }),
                fx.DirectXApplyWavesReverb(0, -1, new EffectsWavesReverb { HighFrequencyRtRatio = 0.999f, InGain = -96, ReverbTime = 3000 }),
            }, r => Assert.Equal(Ok, r));
            // Each object breaks exactly one field. Fields left unset default to 0, so fields such
            // as Ratio 1 and Release 50 on the compressor are set to valid values, leaving only
            // Attack 0 out of range. Compared with the accepted set, Feedback -99.5, Delay 5,
            // WaveShape 2 and RightDelay 2001 are each one step past their limit.
            Assert.All(new[]
            {
                fx.DirectXApplyChorus(0, -1, new EffectsChorus { Feedback = -99.5f }),
                fx.DirectXApplyCompressor(0, -1, new EffectsCompressor { Attack = 0, Ratio = 1, Release = 50 }),
                fx.DirectXApplyDistortion(0, -1, new EffectsDistortion { Gain = 1, PostEqBandwidth = 100, PostEqCenterFrequency = 100, PreLowpassCutoff = 100 }),
                fx.DirectXApplyEcho(0, -1, new EffectsEcho { LeftDelay = 0, RightDelay = 1 }),
                fx.DirectXApplyFlanger(0, -1, new EffectsFlanger { Delay = 5 }),
                fx.DirectXApplyGargle(0, -1, new EffectsGargle { RateHz = 1, WaveShape = 2 }),
                fx.DirectXApplyParamEq(0, -1, new EffectsParamEq { Bandwidth = 1, Center = 16001 }),
                fx.DirectXApply3DL2Reverb(0, -1, new EffectsInteractive3DLevel2Reverb { DecayHfRatio = 0.1f, DecayTime = 0.1f, HfReference = 20, RoomHf = 1 }),
                fx.DirectXApplyWavesReverb(0, -1, new EffectsWavesReverb { HighFrequencyRtRatio = 1 }),
                Apply(fx.DirectXApplyChorus, new EffectsChorus_DLL { Phase = 5 }),
                Apply(fx.DirectXApplyCompressor, new EffectsCompressor_DLL { Attack = 501, Ratio = 1, Release = 50 }),
                Apply(fx.DirectXApplyDistortion, new EffectsDistortion_DLL { Edge = 101, PostEqBandwidth = 100, PostEqCenterFrequency = 100, PreLowpassCutoff = 100 }),
                Apply(fx.DirectXApplyEcho, new EffectsEcho_DLL { LeftDelay = 1, RightDelay = 2001 }),
                Apply(fx.DirectXApplyFlanger, new EffectsFlanger_DLL { Waveform = 2 }),
                Apply(fx.DirectXApplyGargle, new EffectsGargle_DLL { RateHz = 1001 }),
                Apply(fx.DirectXApplyParamEq, new EffectsParamEq_DLL { Bandwidth = 1, Center = 80, Gain = 16 }),
                Apply(fx.DirectXApply3DL2Reverb, new EffectsInteractive3DLevel2Reverb_DLL { DecayHfRatio = 0.1f, DecayTime = 0.1f, HFReference = 20001 }),
                Apply(fx.DirectXApplyWavesReverb, new EffectsWavesReverb_DLL { InGain = -97 }),
            }, r => Assert.Equal(OutOfRange, r));
            // Unlike the remap and volume-scale refusals below, these refusals record
            // ERR_VALUE_OUT_OF_RANGE as the last error.
            Assert.Equal(OutOfRange, editor.LastError);
        }

        /// <summary>
        /// Position units 0 to 2 and scales 0 to 1 are stored; anything else is refused and leaves
        /// the stored pair and the last error as they were.
        /// </summary>
        [Fact]
        public void VolumeAutomationSetScales_RefusesOutOfRangeAndKeepsSettings()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            EffectsMan fx = editor.Effects;
            // Seeds a different error, so any overwrite by a refused call would show up.
            editor.m_errorLast = enumErrorCodes.ERR_INVALID_FORMAT;
            // Position unit 2 with scale 1 is the accepted pair whose storage is checked below.
            Assert.Equal(Ok, fx.VolumeAutomationSetScales((enumVolumeAutomationPosUnits)2, (enumVolumeScales)1));
            // Each of these four calls puts one argument one step outside its range: unit 3 or -1,
            // or scale 2 or -1.
            Assert.Equal(OutOfRange, fx.VolumeAutomationSetScales((enumVolumeAutomationPosUnits)3, (enumVolumeScales)0));
            Assert.Equal(OutOfRange, fx.VolumeAutomationSetScales((enumVolumeAutomationPosUnits)(-1), (enumVolumeScales)0));
            Assert.Equal(OutOfRange, fx.VolumeAutomationSetScales((enumVolumeAutomationPosUnits)0, (enumVolumeScales)2));
            Assert.Equal(OutOfRange, fx.VolumeAutomationSetScales((enumVolumeAutomationPosUnits)0, (enumVolumeScales)(-1)));
            // The stored pair is still (2, 1) from the accepted call, so the refusals changed
            // nothing.
            Assert.Equal((enumVolumeAutomationPosUnits)2, fx.m_nPosUnit);
            Assert.Equal((enumVolumeScales)1, fx.m_nScaleType);
            // The seeded ERR_INVALID_FORMAT is still there, so the refusals returned their code
            // without recording it.
            Assert.Equal(enumErrorCodes.ERR_INVALID_FORMAT, editor.LastError);
        }

        /// <summary>
        /// A channel map that is missing or shorter than the count is refused with
        /// ERR_INVALID_FORMAT before the engine, leaving the last error alone; a full map goes on.
        /// </summary>
        [Fact]
        public void ChannelsRemapApply_RefusesMissingOrShortMap()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            EffectsMan fx = editor.Effects;
            // A two-entry map, used first too short for count 3 and then full for count 2.
            enumRemapChannels[] map = { (enumRemapChannels)1, (enumRemapChannels)0 };
            editor.m_errorLast = OutOfRange;
            // A null map and a count of 3 against two entries are both refused with
            // ERR_INVALID_FORMAT.
            Assert.Equal(enumErrorCodes.ERR_INVALID_FORMAT, fx.ChannelsRemapApply(null, 2));
            Assert.Equal(enumErrorCodes.ERR_INVALID_FORMAT, fx.ChannelsRemapApply(map, 3));
            // The seeded OutOfRange survives both refusals.
            Assert.Equal(OutOfRange, editor.LastError);
            Assert.Equal(Ok, fx.ChannelsRemapApply(map, 2));
        }

        /// <summary>
        /// A composer item whose DTMF or speech text has zero length gives "" without a fetch, and
        /// the length query's success replaces an earlier failure as the last error.
        /// </summary>
        [Fact]
        public void ComposerZeroLengthTexts_GiveEmptyAndClearLastError()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            int tone = 0, silence = 0, fadeIn = 0, fadeOut = 0;
            bool isFile = false;
            // The seed is set just before the call, so only the length query can replace it with
            // Ok.
            editor.m_errorLast = OutOfRange;
            // Item 1 is queried in a fresh editor whose text length comes back as 0, so the string
            // is empty and no text fetch happens.
            Assert.Equal("", editor.SoundComposer.ItemDtmfStringGet(1, ref tone, ref silence, ref fadeIn, ref fadeOut));
            Assert.Equal(Ok, editor.LastError);
            // Seeded again so that the speech-text check does not depend on the DTMF call before
            // it.
            editor.m_errorLast = OutOfRange;
            Assert.Equal("", editor.SoundComposer.ItemSpeechTextGet(1, ref isFile));
            Assert.Equal(Ok, editor.LastError);
        }
    }
}
