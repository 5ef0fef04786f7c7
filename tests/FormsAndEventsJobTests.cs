/*
 * Tests the editor object's event registration, common file dialogs, about box and feature switch,
 * each against an editor built by TestEditor.New. The event tests take the engine mock from
 * TestEditor.New and read its recorded invocations to see which callback setters ran and with what
 * key. The dialog tests call Modal, which blocks inside the modal dialog while a WinForms timer
 * hands the open form to Accept or Cancel.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AdjRenvatecEngWrapper;
using Moq;
using Xunit;

namespace AudioSoundEditorApi.Tests
{
    public class FormsAndEventsJobTests
    {
        [Fact]
        public void Job19_Events()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            // A playback handler is subscribed before the enable calls below, so they have a
            // handler to register.
            editor.OnSoundPlaybackDone += () => { };

            // With the engine's default answers, both the delegate form and the raw pointer form
            // of the setter report no error.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.CallbackConvertFileDoneSet(nResult => { }));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.CallbackConvertFileDoneSetPtr(0x1234));
            editor.COMEventsEnable();
            editor.COMEventEnable(enumEventTypesEdt.EVENT_TYPE_EDT_SOUND_DONE);
            // Neither enable call returns a value, so LastError is the only way to see that they
            // succeeded.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LastError);
        }

        [Fact]
        public void Job20_CommonDialogs()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            // A fresh random directory ensures the dialog lists only the file created below.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            // The file has to exist for the open dialog to accept its name, but its contents are
            // never read.
            File.WriteAllText(dir + "/my song.wav", "");
            int nFilterIndex = 0;
            string strPath = null;

            // A trailing '|' left in the filter makes the dialog throw ArgumentException.
            Modal(() => strPath = editor.CommonDialogShowOpen("Open", dir, "WAV|*.wav|", ref nFilterIndex), Accept("my song.wav"));
            // The returned path joins the folder and the typed name with '/', and the ref index is
            // set to 1 for the first filter pair.
            Assert.Equal(dir + "/my song.wav", strPath);
            Assert.Equal(1, nFilterIndex);
            Assert.Equal(dir, editor.CommonDialogGetInfoFromLastOpen(enumCommonDialogInfo.COMMON_DLG_PATH));
            Assert.Equal("my song", editor.CommonDialogGetInfoFromLastOpen(enumCommonDialogInfo.COMMON_DLG_FILENAME_NOEXT));
            Assert.Equal("wav", editor.CommonDialogGetInfoFromLastOpen(enumCommonDialogInfo.COMMON_DLG_EXT));
            // The info query returns every field as a string, including the numeric filter index.
            Assert.Equal("1", editor.CommonDialogGetInfoFromLastOpen(enumCommonDialogInfo.COMMON_DLG_FILTER_INDEX));

            // An empty filter shows the dialog with no filter.
            Modal(() => strPath = editor.CommonDialogShowOpen("Open", "", "", ref nFilterIndex), Cancel);
            // Cancelling returns an empty string, while the last-open info below still holds the
            // values from the earlier accepted pick.
            Assert.Equal("", strPath);
            Assert.Equal(dir + "/my song.wav", editor.CommonDialogGetInfoFromLastOpen(enumCommonDialogInfo.COMMON_DLG_FULLPATHNAME));
            Assert.Equal(dir, editor.CommonDialogGetInfoFromLastOpen(enumCommonDialogInfo.COMMON_DLG_PATH));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Job21_AboutBox()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            string[] texts = null;

            // The label texts are read inside the callback, before the accept click closes the
            // form.
            Form form = Modal(editor.AboutBox, f =>
            {
                texts = f.Controls.OfType<Label>().Select(l => l.Text).ToArray();
                ((Button)f.AcceptButton).PerformClick();
            });
            Assert.IsType<AboutBoxForm>(form);
            Assert.Contains(editor.GetControlTitle(), texts);
            // The version is expected as the last word of some label, after a single space.
            Assert.Contains(texts, t => t.EndsWith(" " + editor.GetControlVersion()));
        }

        [Fact]
        public void Job22_EnableFeature()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();

            // The stand-in refuses with its ERR_FEATURE_REFUSED (-100), which the library hands back.
            Assert.Equal((enumErrorCodes)(-100), editor.EnableFeature(1, 12345));
        }

        [Theory]
        [InlineData(enumEventTypesEdt.EVENT_TYPE_EDT_SOUND_DONE, "CallbackSoundDoneSet")]
        [InlineData(enumEventTypesEdt.EVENT_TYPE_EDT_VU_METER, "CallbackEditorVuMeterValueChangeSet")]
        [InlineData(enumEventTypesEdt.EVENT_TYPE_EDT_WAVE_ITEM_CLICK, "CallbackWaveformAnalyzerGraphItemClickSet")]
        [InlineData(enumEventTypesEdt.EVENT_TYPE_EDT_WAVE_SPECTRAL_DONE, "CallbackForWAnalyzerSpectralViewStopEventsSet")]
        [InlineData(enumEventTypesEdt.EVENT_TYPE_EDT_TRACKSB_PAINT_DONE, "CallbackTracksBoardPaintDoneSet")]
        [InlineData(enumEventTypesEdt.EVENT_TYPE_EDT_DOWNLOADER, "CallbackForDownloaderEventsParamSet")]
        [InlineData((enumEventTypesEdt)999, "")]
        public void COMEventEnable_RegistersOnlyTheEventAskedFor(enumEventTypesEdt nEventType, string member)
        {
            // Invocations on the engine mock start empty, so the only calls seen are the ones
            // COMEventEnable makes.
            AudioSoundEditorApiObj editor = TestEditor.New(out Mock<djWrapper> engine);

            editor.COMEventEnable(nEventType);
            // Joining the method names matches the expected name only when that single setter ran
            // once; for the unknown value 999 no setter runs and the join is empty.
            Assert.Equal(member, string.Concat(engine.Invocations.Select(i => i.Method.Name)));
            // The downloader's events are keyed by the control's id, the others by the editor index.
            object key = nEventType == enumEventTypesEdt.EVENT_TYPE_EDT_DOWNLOADER ? (object)editor.Handle : editor.m_nEditorIndex;
            Assert.All(engine.Invocations, i => Assert.Equal(key, i.Arguments[0]));
        }

        [Fact]
        public void COMEventsEnable_RegistersEveryEventWithItsCurrentHandler()
        {
            AudioSoundEditorApiObj editor = TestEditor.New(out Mock<djWrapper> engine);
            CallbackPercentage handler = nPercentage => { };
            editor.OnPercentage += handler;

            editor.COMEventsEnable();
            // One distinct setter name per enum value means every event type got its own
            // registration.
            Assert.Equal(Enum.GetValues(typeof(enumEventTypesEdt)).Length, engine.Invocations.Select(i => i.Method.Name).Distinct().Count());
            // The handler passed to the engine must be the very delegate subscribed to
            // OnPercentage.
            engine.Verify(e => e.CallbackPercentageSet(editor.m_nEditorIndex, handler));
        }

        [Fact]
        public void CallbackSet_EngineErrorBecomesLastError()
        {
            AudioSoundEditorApiObj editor = TestEditor.New(out Mock<djWrapper> engine);
            // The engine returns raw negative codes, and the test expects -2 to surface as
            // ERR_INVALID_FORMAT and -4 as ERR_VALUE_OUT_OF_RANGE.
            engine.Setup(e => e.CallbackEditPercSet(It.IsAny<short>(), It.IsAny<CallbackEditPerc>())).Returns(-2);
            engine.Setup(e => e.CallbackEditPercSetPtr(It.IsAny<short>(), It.IsAny<long>())).Returns(-4);

            Assert.Equal(enumErrorCodes.ERR_INVALID_FORMAT, editor.CallbackEditPercSet(nPercentage => { }));
            Assert.Equal(enumErrorCodes.ERR_INVALID_FORMAT, editor.LastError);
            Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, editor.CallbackEditPercSetPtr(1));
            Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, editor.LastError);
        }

        // Save keeps its own copy of the filter and path handling; a name with no extension takes
        // its own branch. Cancelling leaves the last accepted values.
        [Fact]
        public void CommonDialogShowSave_SplitsTheName_ThenCancelKeepsIt()
        {
            AudioSoundEditorApiObj editor = TestEditor.New();
            // The trailing '/' is trimmed so that dir + "/name" has one separator and matches the
            // path the dialog reports.
            string dir = Path.GetTempPath().TrimEnd('/');
            int nFilterIndex = 0;
            string strPath = null;

            Modal(() => strPath = editor.CommonDialogShowSave("Save", dir, "All|*.*|", ref nFilterIndex), Accept("my song.wav"));
            Assert.Equal(dir + "/my song.wav", strPath);
            Assert.Equal(dir, editor.CommonDialogGetInfoFromLastSave(enumCommonDialogInfo.COMMON_DLG_PATH));
            Assert.Equal("my song", editor.CommonDialogGetInfoFromLastSave(enumCommonDialogInfo.COMMON_DLG_FILENAME_NOEXT));
            Assert.Equal("wav", editor.CommonDialogGetInfoFromLastSave(enumCommonDialogInfo.COMMON_DLG_EXT));
            Assert.Equal("1", editor.CommonDialogGetInfoFromLastSave(enumCommonDialogInfo.COMMON_DLG_FILTER_INDEX));

            // A name without a dot gives an empty extension and the whole name as the base name.
            Modal(() => strPath = editor.CommonDialogShowSave("Save", dir, "All|*.*|", ref nFilterIndex), Accept("noext"));
            Assert.Equal(dir + "/noext", strPath);
            Assert.Equal(dir, editor.CommonDialogGetInfoFromLastSave(enumCommonDialogInfo.COMMON_DLG_PATH));
            Assert.Equal("noext", editor.CommonDialogGetInfoFromLastSave(enumCommonDialogInfo.COMMON_DLG_FILENAME_NOEXT));
            Assert.Equal("", editor.CommonDialogGetInfoFromLastSave(enumCommonDialogInfo.COMMON_DLG_EXT));

            // This call uses an empty filter, and cancelling must leave "noext" from the previous
            // save in place.
            Modal(() => strPath = editor.CommonDialogShowSave("Save", dir, "", ref nFilterIndex), Cancel);
            Assert.Equal("", strPath);
            Assert.Equal("noext", editor.CommonDialogGetInfoFromLastSave(enumCommonDialogInfo.COMMON_DLG_FILENAME_NOEXT));
        }

        /// <summary>
        /// Runs show, which blocks in a modal dialog, while a timer hands the dialog's form to act.
        /// A form still open a second later is closed and fails the test, so it cannot hang the run.
        /// </summary>
        private static Form Modal(Action show, Action<Form> act)
        {
            Form seen = null;
            bool stayedOpen = false;
            int ticksOpen = 0;
            Exception error = null;
            // With a 100 ms interval, ten ticks on the same form give roughly the one-second
            // limit.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The most recently opened form is taken to be the dialog that show has just
                    // opened.
                    Form form = Application.OpenForms.Cast<Form>().LastOrDefault();
                    // Ticks before the dialog appears do nothing.
                    if (form == null)
                    {
                        return;
                    }
                    // The act delegate runs once per new form; later ticks on that same form count
                    // toward the timeout.
                    if (form != seen)
                    {
                        seen = form;
                        try
                        {
                            act(form);
                        }
                        catch (Exception ex)
                        {
                            // Throwing inside Tick would go into the dialog's message loop, so the
                            // error is stored, the form is closed to unblock show, and the error
                            // is thrown again afterwards.
                            error = ex;
                            form.Close();
                        }
                    }
                    else if (++ticksOpen >= 10)
                    {
                        stayedOpen = true;
                        form.Close();
                    }
                };
                timer.Start();
                // The WinForms timer ticks only because the modal dialog keeps pumping messages
                // while show blocks here.
                show();
            }
            if (error != null)
            {
                throw error;
            }
            // A null here means show returned without any form ever being seen by a tick.
            Assert.NotNull(seen);
            Assert.False(stayedOpen, "the dialog stayed open");
            return seen;
        }

        // Types a name into Mono's file dialog (its file name box is the last plain ComboBox) and
        // clicks its Open/Save button.
        private static Action<Form> Accept(string strName)
        {
            return f =>
            {
                // Matching the exact ComboBox type skips derived combo boxes, and Last picks the
                // final one in control order.
                f.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = strName;
                ((Button)f.AcceptButton).PerformClick();
            };
        }

        /// <summary>
        /// Cancel is passed as a method group wherever an Action&lt;Form&gt; is expected.
        /// </summary>
        private static void Cancel(Form f)
        {
            ((Button)f.CancelButton).PerformClick();
        }
    }
}
