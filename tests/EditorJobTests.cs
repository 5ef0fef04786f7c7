/*
 * Walks the editor through its everyday jobs (lifecycle, loading, playback and output devices,
 * sound information, editing, export and conversion), calling each method of a job once and
 * expecting ERR_NOERROR, then reading the getters, which come back zero, empty or false. Input
 * files are 44-byte zero files made by NewFile in the per-test folder m_dir. Batches of calls go
 * through Assert.All so one run reports every failing call. The last three tests pin editor rules:
 * a second init is refused until Dispose, CheckUnicodePathname treats ASCII, non-ASCII and
 * existing files differently, and colours pack into integers without alpha.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace AudioSoundEditorApi.Tests
{
    /// <summary>
    /// PLAN.md's jobs 1-6 through the real editor on the engine stand-in, then the rules those
    /// jobs rest on that the stand-in reaches. Every test works in a temp folder of its own.
    /// </summary>
    public class EditorJobTests : TempFolderTests
    {
        private const enumErrorCodes OK = enumErrorCodes.ERR_NOERROR;

        /// <summary>
        /// Writes a 44-byte all-zero file under m_dir and returns its path; WriteAllBytes
        /// overwrites, so reusing a name resets the file.
        /// </summary>
        private string NewFile(string name)
        {
            string path = Path.Combine(m_dir, name);
            File.WriteAllBytes(path, new byte[44]);
            return path;
        }

        [Fact]
        public void Job1_EditorLifecycle()
        {
            // A bare editor rather than TestEditor.New(), so the first init here is
            // InitEditorNoPlayback itself.
            AudioSoundEditorApiObj editor = new AudioSoundEditorApiObj();
            Assert.Equal(OK, editor.InitEditorNoPlayback());
            // Any id of zero or more passes.
            Assert.True(editor.GetEditorInstanceId() >= 0);
            // ResetControl on an already initialised editor reports OK, where a second InitEditor
            // is refused.
            Assert.Equal(OK, editor.ResetControl());
            Assert.NotEqual(IntPtr.Zero, editor.Handle);
            // After ResetEngine a plain InitEditor succeeds, so ResetEngine leaves the editor
            // uninitialised.
            editor.ResetEngine();
            Assert.Equal(OK, editor.InitEditor());

            Assert.Equal("1.0.0.0", editor.GetControlVersion());
            Assert.Equal("Audio Sound Editor API for .NET", editor.GetControlTitle());
            Assert.Equal("0.0.0.0", editor.GetEngineVersion());
            editor.Dispose();
        }

        [Fact]
        public void Job2_Loading()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            string wav = NewFile("in.wav");
            byte[] data = new byte[64];
            enumRAWEncodeModes pcm = enumRAWEncodeModes.RAW_ENCODE_PCM_S16;

            // The array is built first, running every call in order, and Assert.All then checks
            // each result, so one failing call neither stops the rest nor hides other failures.
            Assert.All(new[]
            {
                editor.SetLoadingMode((enumLoadingModes)1),
                editor.LoadSound(wav),
                editor.LoadSoundFast(wav),
                editor.LoadSoundFromMemory(data, data.Length),
                editor.LoadSoundFromRawFile(wav, pcm, false, 44100, 2),
                editor.LoadSoundFromRawMemory(data, data.Length, pcm, true, 44100, 2),
                editor.LoadSoundFromZip(NewFile("in.zip"), "", "in.wav", false),
                editor.LoadSoundEncrypted(wav, "key"),
                editor.LoadSoundFromClipboard(),
                editor.LoadSoundChannel(wav, 1),
                editor.LoadSoundFromEditingSession(1),
                editor.LoadSoundFromRecordingSession(1),
                editor.RawAudioFromExternalSourceStart(pcm, false, 44100, 2),
                editor.RawAudioFromExternalSourcePush(data, data.Length),
                editor.RawAudioFromExternalSourceStop(true),
                editor.LoadSoundCancel()
            }, r => Assert.Equal(OK, r));

            // Preset to 3; the 0 written back shows that SetLoadingMode(1) above is not echoed by
            // this engine.
            enumLoadingModes mode = (enumLoadingModes)3;
            Assert.Equal(OK, editor.GetLoadingMode(ref mode));
            Assert.Equal((enumLoadingModes)0, mode);
        }

        [Fact]
        public void Job3_PlaybackAndOutput()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            Assert.Equal(OK, editor.LoadSound(NewFile("in.wav")));
            Assert.All(new[]
            {
                editor.PlaySound(),
                editor.PlaySoundRange(0, 1000),
                editor.PauseSound(),
                editor.ResumeSound(),
                editor.SeekSound(500, (enumScaleUnits)0),
                editor.StopSound(),
                editor.OutputDeviceSet(1),
                editor.OutputVolumeSet(50, enumVolumeScales.SCALE_LINEAR),
                editor.CloseSound()
            }, r => Assert.Equal(OK, r));
            // All read after CloseSound: the position, status and device getters give zero or
            // empty strings.
            Assert.Equal(0, editor.GetPlaybackPosition());
            Assert.Equal("", editor.GetFormattedPlaybackPosition(true, true));
            Assert.Equal((enumPlaybackStatus)0, editor.GetPlaybackStatus());
            Assert.Equal(0, editor.OutputDeviceGetCount());
            Assert.Equal("", editor.OutputDeviceGetDesc(0));
            Assert.Equal(0, editor.OutputDeviceGet());
            Assert.Equal(0f, editor.OutputVolumeGet(enumVolumeScales.SCALE_LINEAR));

            WASAPIMan wasapi = editor.WASAPI;
            // count and mute are preset to 5 and true, so the asserted 0 and false show the
            // getters wrote them.
            int count = 5;
            bool mute = true;
            Assert.Equal(OK, wasapi.RenderDeviceGetCount(ref count));
            Assert.Equal(0, count);
            Assert.Equal("", wasapi.RenderDeviceGetDesc(0));
            Assert.Equal(OK, wasapi.RenderDeviceStartShared(0, 0, 500, 10));
            // Not started, even though RenderDeviceStartShared reported OK.
            Assert.False(wasapi.RenderDeviceIsStarted(0));
            Assert.Equal(OK, wasapi.RenderDeviceMuteSet(0, true));
            Assert.Equal(OK, wasapi.RenderDeviceMuteGet(0, ref mute));
            Assert.False(mute);
            Assert.Equal(OK, wasapi.RenderDeviceStop(0, true));
            // A successful call resets LastError to OK, as EngineRuleTests shows, so this reflects
            // the final calls rather than the whole sequence.
            Assert.Equal(OK, editor.LastError);
        }

        [Fact]
        public void Job4_SoundInformation()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            string wav = NewFile("in.wav");
            Assert.Equal(OK, editor.LoadSound(wav));

            // With the 44-byte file loaded, every duration and format getter reads 0 or an empty
            // string.
            Assert.Equal(0, editor.GetSoundDuration());
            Assert.Equal("", editor.GetFormattedSoundDuration(true, true));
            Assert.Equal(0, editor.GetFrequency());
            Assert.Equal(0, editor.GetChannels());
            Assert.Equal(0, editor.GetBitsPerSample());
            Assert.Equal((enumFileTypes)0, editor.GetFileType());
            Assert.Equal("", editor.GetFileInfo((enumEditorSoundInfo)0));
            Assert.Equal("", editor.SoundFileInfoGet(wav, (enumSoundFileInfo)0));
            Assert.Equal(0, editor.GetSoundFileDuration(wav));
            // The conversions also give 0 and empty text, so no sample rate is applied here.
            Assert.Equal(0L, editor.FromSamplesToMs(44100));
            Assert.Equal(0L, editor.FromMsToSamples(1000));
            Assert.Equal("", editor.FromMsToFormattedTime(1000L, true, true));
            Assert.Equal("", editor.FromSamplesToFormattedTime(44100L, false, true));
            // The memory and temp-file getters report nothing held.
            Assert.Equal(0L, editor.GetMemoryPtr());
            Assert.Equal(0L, editor.GetMemorySize());
            Assert.Equal("", editor.GetTempFilePathname());
            Assert.Equal(0L, editor.GetTempFileSize64());
            Assert.Equal(OK, editor.LastError);
        }

        [Fact]
        public void Job5_Editing()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            // The edits below work on sound made by FillWithSilence rather than on a loaded file.
            Assert.Equal(OK, editor.FillWithSilence(44100, 2, 2000));
            // Undo is switched on before the edits, yet UndoIsAvailable still reads false at the
            // end.
            editor.UndoEnable(true);
            Assert.All(new[]
            {
                editor.CopyRangeToClipboard(0, 1000),
                editor.DeleteRange(0, 500),
                editor.InsertSilence(0, 500),
                editor.ReduceToRange(0, 1500),
                editor.TrimSilence(-40),
                editor.TrimSilenceEnhanced(-40, -50),
                editor.RemoveSilence(0, -1, -40, 300),
                editor.SetInsertPos(100),
                editor.SetOverwritePos(0, 100),
                editor.SetMixingPos(0, 100),
                editor.SetMixingParams(true, false, 1f, 0.5f, enumVolumeScales.SCALE_LINEAR),
                editor.UndoApply(),
                editor.EditSoundCancel()
            }, r => Assert.Equal(OK, r));
            // The clipboard copy above reported OK, but no sound is found in the clipboard.
            Assert.False(editor.IsSoundAvailableInClipboard());
            Assert.False(editor.UndoIsAvailable());
        }

        [Fact]
        public void Job6_ExportAndConversion()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            string wav = NewFile("in.wav");
            string output = Path.Combine(m_dir, "out.mp3");
            enumRAWEncodeModes pcm = enumRAWEncodeModes.RAW_ENCODE_PCM_S16;
            Assert.Equal(OK, editor.LoadSound(wav));

            // Export, conversion, join, append, mix, upload and extraction calls, each group with
            // its cancel, all expect OK; only their results are asserted.
            Assert.All(new[]
            {
                editor.ExportToFile(44100, 2, 0, 0, -1, output),
                editor.ExportToFileWithTags(44100, 2, 0, 0, -1, output),
                editor.ExportAndSplitStereoChannelsToFile(0, -1, output + ".l", output + ".r"),
                editor.ExportChannelsToFile(0, false, 0, -1, output),
                editor.ExportSoundCancel(),
                editor.ConvertFileDestOptionsSet("c_", "", m_dir, true),
                editor.ConvertFileDestResamplingSet(22050, 1, 16),
                editor.ConvertFileDestEffectsSet(true, 90f, true),
                editor.ConvertFile(wav),
                editor.ConvertFileRaw(wav, pcm, false, 44100, 2),
                editor.ConvertFileRange(wav, 0, 1000),
                editor.ConvertFileRawRange(wav, 0, 1000, pcm, false, 44100, 2),
                editor.ConvertFileCancel(),
                editor.ConvertAutomationAddFile(wav),
                editor.ConvertAutomationAddFolder(m_dir, false),
                editor.ConvertAutomationExecute(),
                editor.ConvertAutomationReset(),
                editor.JoinFilesFromDisk(44100, wav, 0, wav, 500, output),
                editor.CancelJoinFilesFromDisk(),
                editor.AppendAutomationItemAddFromFile(wav, 0, -1, 1f),
                editor.AppendAutomationItemAddFromFileRaw(wav, pcm, false, 44100, 2, 0, -1, 1f),
                editor.AppendAutomationExecute(),
                editor.AppendAutomationCancel(),
                editor.MixAutomationItemAddFromFile(wav, 0, -1, 0.5f, 1000),
                editor.MixAutomationExecute(),
                editor.MixAutomationCancel(),
                editor.UploadFileToFTP(wav, "127.0.0.1", "user", "pass", 21, true, "/", "in.wav"),
                editor.UploadSessionToFTP("127.0.0.1", "user", "pass", 21, true, "/", "s.wav"),
                editor.CancelUploadToFTP(),
                editor.ExtractAudioFromVideoFile(44100, 2, output, wav),
                editor.ExtractAudioAbort()
            }, r => Assert.Equal(OK, r));
            // Read after ConvertAutomationReset: no files are counted and index 0 has no path.
            Assert.Equal(0, editor.ConvertAutomationGetFilesCount());
            Assert.Equal("", editor.ConvertAutomationGetFilePathname(0));
        }

        [Fact]
        public void InitEditor_RefusedWhileInitialised_AcceptedAgainAfterDispose()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            // Both init variants are refused while the editor is initialised, and the refusal is
            // stored as LastError too.
            Assert.Equal(enumErrorCodes.ERR_ALREADY_INITIALIZED, editor.InitEditor());
            Assert.Equal(enumErrorCodes.ERR_ALREADY_INITIALIZED, editor.InitEditorNoPlayback());
            Assert.Equal(enumErrorCodes.ERR_ALREADY_INITIALIZED, editor.LastError);

            // Dispose clears LastError to OK and lets InitEditor succeed again.
            editor.Dispose();
            Assert.Equal(OK, editor.LastError);
            Assert.Equal(OK, editor.InitEditor());
            Assert.Equal(OK, editor.ResetControlNoPlayback());
        }

        [Fact]
        public void CheckUnicodePathname_AsciiUnchanged_NonAsciiThroughShortPath_SaveCreatesEmptyFile()
        {
            // CheckUnicodePathname works on an editor that was never initialised.
            AudioSoundEditorApiObj editor = new AudioSoundEditorApiObj();
            string ascii = Path.Combine(m_dir, "plain.wav");
            string save = Path.Combine(m_dir, "sortie-é.wav");
            string load = Path.Combine(m_dir, "entrée.wav");
            string kept = Path.Combine(m_dir, "gardé.wav");
            File.WriteAllText(kept, "abc");

            // An ASCII path comes back unchanged and no file is made, even with the create flag
            // true.
            Assert.Equal(ascii, editor.CheckUnicodePathname(ascii, true));
            Assert.False(File.Exists(ascii));
            // A non-ASCII path with the flag true comes back equal to the input here and leaves an
            // empty file behind.
            Assert.Equal(save, editor.CheckUnicodePathname(save, true));
            Assert.Equal(0L, new FileInfo(save).Length);
            // With the flag false, a non-ASCII path creates nothing.
            Assert.Equal(load, editor.CheckUnicodePathname(load, false));
            Assert.False(File.Exists(load));
            // An existing file is kept: its "abc" content survives the create flag.
            Assert.Equal(kept, editor.CheckUnicodePathname(kept, true));
            Assert.Equal("abc", File.ReadAllText(kept));
        }

        [Fact]
        public void ColorHelpers_PackWithoutAlpha_MinusOneIsNoColour()
        {
            AudioSoundEditorApiObj editor = new AudioSoundEditorApiObj();
            Color color = Color.Red;
            int red, green, blue;

            // Packs red into the low byte, then green, then blue, dropping alpha: 10 + 20×256 +
            // 30×65536 = 1971210, whatever the alpha of 128.
            Assert.Equal(1971210, editor.ColorToInt(Color.FromArgb(128, 10, 20, 30)));
            // Color.Empty packs to -1, the value for no colour.
            Assert.Equal(-1, editor.ColorToInt(Color.Empty));
            // Unpacking gives full alpha 255, so a round trip loses the original 128.
            editor.IntToColor(1971210, ref color);
            Assert.Equal(Color.FromArgb(255, 10, 20, 30), color);
            // -1 unpacks back to Color.Empty.
            editor.IntToColor(-1, ref color);
            Assert.True(color.IsEmpty);
            // GetRGB splits the packed value into its three bytes and returns true.
            Assert.True(editor.GetRGB(1971210, out red, out green, out blue));
            Assert.Equal(new[] { 10, 20, 30 }, new[] { red, green, blue });
            // For -1 it returns false and still sets all three outs to 0.
            Assert.False(editor.GetRGB(-1, out red, out green, out blue));
            Assert.Equal(new[] { 0, 0, 0 }, new[] { red, green, blue });
        }
    }
}
