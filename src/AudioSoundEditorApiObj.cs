/*
 * Wraps an audio editor for .NET and COM callers: most public methods forward to the DJ field,
 * whose type the constructor picks by process bitness, and store the outcome in m_errorLast for
 * LastError. The constructor creates the helper objects. InitEditor or InitEditorNoPlayback then
 * adds an editor and a player, stores their indexes and hands this instance to the helpers, while
 * Dispose and the Reset methods release them. Calls pass either m_nEditorIndex or m_nEditorIndex +
 * 2000. Export and conversion methods first copy the EncodeFormats settings into descriptor
 * structs, and disk paths with non-ASCII characters are replaced by short paths.
 */
using System;
using System.Drawing;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;

using AdjRenvatecEngWrapper;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// ClassInterfaceType.None gives COM clients no generated class interface, so they reach this
    /// object only through IAudioSoundEditorApiObj. The ProgId and Guid are the identity under
    /// which the class is registered for COM, so changing either one breaks clients that create the
    /// object by name or by class id.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [ProgId("AudioSoundEditorApiObj.AudioSoundEditorApiObj")]
    [Guid("B9B2376E-21FB-4205-BE32-C8B423141278")]
    public class AudioSoundEditorApiObj : IAudioSoundEditorApiObj
    {
        /// <summary>
        /// Nothing in this class raises these events. COMEventsEnable and COMEventEnable hand each
        /// event's current delegate to the matching Callback...Set method. A C# delegate is
        /// immutable, so a handler added to an event after that registration is not part of the
        /// delegate already handed over; the registration has to be repeated to include it.
        /// </summary>
        public event CallbackSoundPlaybackDone OnSoundPlaybackDone;
        public event CallbackSoundPlaybackStatusChanged OnSoundPlaybackStatusChanged;
        public event CallbackPercentage OnPercentage;
        public event CallbackWaveformAnalyzerSelection OnWaveformAnalyzerSelection;
        public event CallbackWaveformAnalyzerRange OnWaveformAnalyzerRange;
        public event CallbackWaveformAnalyzerWidth OnWaveformAnalyzerWidth;
        public event CallbackWaveformAnalyzerMouseNotif OnWaveformAnalyzerMouseNotif;
        public event CallbackWaveformAnalyzerLineMoved OnWaveformAnalyzerLineMoved;
        public event CallbackWaveformAnalyzerLineReached OnWaveformAnalyzerLineReached;
        public event CallbackWaveformAnalyzerPaintDone OnWaveformAnalyzerPaintDone;
        public event CallbackWaveformScrollerMouseNotif OnWaveformScrollerMouseNotif;
        public event CallbackWaveformScrollerManualScroll OnWaveformScrollerManualScroll;
        public event CallbackWaveformAnalyzerHorzLineMoved OnWaveformAnalyzerHorzLineMoved;
        public event CallbackWaveformAnalyzerHorzLineReached OnWaveformAnalyzerHorzLineReached;
        public event CallbackWaveformAnalyzerHorzLineLeaved OnWaveformAnalyzerHorzLineLeaved;
        public event CallbackWaveformAnalyzerWaveRangeReached OnWaveformAnalyzerWaveRangeReached;
        public event CallbackWaveformAnalyzerWaveRangeLeaved OnWaveformAnalyzerWaveRangeLeaved;
        public event CallbackWaveformAnalyzerGraphicItemClick OnWaveformAnalyzerGraphicItemClick;
        public event CallbackWaveformAnalyzerGraphicItemDblClick OnWaveformAnalyzerGraphicItemDblClick;
        public event CallbackVuMeterValueChange OnVuMeterValueChange;
        public event CallbackCurveDesignerPointsChange OnCurveDesignerPointsChange;
        public event CallbackEditPerc OnEditPerc;
        public event CallbackAppendAutomationFilePerc OnAppendAutomationFilePerc;
        public event CallbackConvertFilePerc OnConvertFilePerc;
        public event CallbackConvertFileDone OnConvertFileDone;
        public event CallbackVstParamChanged OnVstParamChanged;
        public event CallbackVstEditorResized OnVstEditorResized;
        public event CallbackWaveAnalyzerSpectralViewStart OnWaveAnalyzerSpectralViewStart;
        public event CallbackWaveAnalyzerSpectralViewDone OnWaveAnalyzerSpectralViewDone;
        public event CallbackTracksboardPlayHeadPos OnTracksBoardPlayHeadPositionChange;
        public event CallbackTracksboardRange OnTracksBoardDisplayRangeChange;
        public event CallbackTracksboardWidth OnTracksBoardDisplayWidthChange;
        public event CallbackTracksboardMouseNotif OnTracksBoardMouseNotification;
        public event CallbackTracksboardItemMoved OnTracksBoardItemMoving;
        public event CallbackTracksboardItemSelected OnTracksboardItemSelected;
        public event CallbackTracksboardItemVolumeChanged OnTracksBoardItemVolumeChanged;
        public event CallbackTracksboardItemClicked OnTracksBoardItemClick;
        public event CallbackTracksboardItemDblClicked OnTracksBoardItemDblClick;
        public event CallbackTracksboardPaintDone OnTracksBoardPaintDone;
        /// <summary>
        /// Unlike the other events, this one is registered through Handle rather than through the
        /// editor index; see CallbackForDownloaderEventsSet.
        /// </summary>
        public event CallbackForDownloaderEvents OnDownloaderEvents;

        /// <summary>
        /// Becomes true only at the very end of a successful InitEditor or InitEditorNoPlayback. It
        /// makes a second initialization fail with ERR_ALREADY_INITIALIZED, and it tells Dispose,
        /// ResetControl and ResetControlNoPlayback whether an editor and a player exist to be
        /// removed.
        /// </summary>
        private bool m_bInitialized;

        /// <summary>
        /// Both indexes stay -1 until initialization stores the values returned by AddEditor and
        /// AddPlayerForEditor. Many calls pass m_nEditorIndex as it is, and others pass
        /// m_nEditorIndex + 2000, so editor 0 is addressed as 2000. The player index is used only
        /// to link, close and remove the player.
        /// </summary>
        internal short m_nPlayerIndex;
        internal short m_nEditorIndex;
        /// <summary>
        /// Holds the outcome of the latest wrapped call and is read through LastError. Most
        /// wrappers overwrite it on each call, so it says nothing about earlier calls.
        /// SetLastErrorCallback can also change it from outside these methods, on the instance held
        /// in g_this.
        /// </summary>
        internal enumErrorCodes m_errorLast;
        /// <summary>
        /// Filled by reference in InitEditor from RequestUniqueIdInPlaceOfHwndCtrl and returned by
        /// Handle. InitEditorNoPlayback never sets it, so after that method alone it stays
        /// IntPtr.Zero unless an earlier InitEditor filled it.
        /// </summary>
        internal IntPtr m_hCtrlHandle;

        /// <summary>
        /// Helper objects, reachable both as public fields and through the matching ...Get methods.
        /// All are created in the constructor. WASAPI receives Init(this) there and again in
        /// ResetEngine; the others receive it during initialization, and Downloader only in
        /// InitEditor.
        /// </summary>
        public WaveformAnalyzer DisplayWaveformAnalyzer;  
        public EffectsMan Effects;
        public EncodeFormatsMan EncodeFormats;
        public TagsEditorMan TagsEditor;
        public WaveformScroller DisplayWaveformScroller;
        public WASAPIMan WASAPI;
        public SoundGeneratorMan SoundGenerator;
        public SoundComposerMan SoundComposer;
        public GraphicBarsMan GraphicBarsManager;
        public SpectrumEnh DisplaySpectrumEnh;
        public ZipMan ZIP;
        public TracksBoard DisplayTracksBoard;
        public DownloaderEd Downloader;

        /// <summary>
        /// Static, so a single value is shared by all instances. InitEditor sets it to the instance
        /// being initialized just before registering SetLastErrorCallback, so the callback writes
        /// into whichever instance ran InitEditor last.
        /// </summary>
        internal static AudioSoundEditorApiObj g_this;
        /// <summary>
        /// Parts of the file picked in the last accepted Open dialog, returned by
        /// CommonDialogGetInfoFromLastOpen. Each stays null until a dialog ends with something
        /// other than Cancel. The stored path also becomes the starting folder of the next Open
        /// dialog when the caller passes an empty folder.
        /// </summary>
        private string g_strCommonDialogOpenFullPathname;
        private string g_strCommonDialogOpenPath;
        private string g_strCommonDialogOpenFilename;
        private string g_strCommonDialogOpenFilenameNoExt;
        private string g_strCommonDialogOpenExt;
        private string g_strCommonDialogOpenFilterIndex;
        /// <summary>
        /// The same set for the Save dialog, returned by CommonDialogGetInfoFromLastSave. The
        /// stored save path is the fallback starting folder of the next Save dialog.
        /// </summary>
        private string g_strCommonDialogSaveFullPathname;
        private string g_strCommonDialogSavePath;
        private string g_strCommonDialogSaveFilename;
        private string g_strCommonDialogSaveFilenameNoExt;
        private string g_strCommonDialogSaveExt;
        private string g_strCommonDialogSaveFilterIndex;

#region  IMPORTS
        [DllImport("User32.Dll")]
        internal static extern IntPtr PostMessage(IntPtr hWnd, int msg, int wParam, int lParam);
        [DllImport("user32.Dll")]
        internal static extern int IsWindow(IntPtr hwnd);
        [DllImport("gdi32.dll")]
        internal static extern bool DeleteObject(IntPtr hObject);
        [DllImport("kernel32.dll")]
        static extern uint SleepEx(uint dwMilliseconds, bool bAlertable);
        /// <summary>
        /// With CharSet.Auto the Unicode entry point is bound on Windows NT-based systems, so the
        /// long name with its non-ASCII characters reaches the API intact. CheckUnicodePathname
        /// uses this to obtain the 8.3 short form of such a path.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        internal static extern int GetShortPathName(
            [MarshalAs(UnmanagedType.LPTStr)] string path,
            [MarshalAs(UnmanagedType.LPTStr)] StringBuilder shortPath,
            int shortPathLength);
#endregion

        /// <summary>
        /// The constructor assigns DJx64 when IntPtr.Size is 8, that is in a 64-bit process, and
        /// DJx86 otherwise. All wrapper calls in this class go through this one reference, so it
        /// has to be set before any other member runs.
        /// </summary>
        internal djWrapper DJ = null;

        /// <summary>
        /// Created once per instance from the static SetLastErrorCallback and registered in
        /// InitEditor with the offset editor index. The same delegate object is reused by each
        /// later initialization of this instance.
        /// </summary>
        private CallbackSetLastError addrCallbackSetLastError = new CallbackSetLastError(SetLastErrorCallback);

        /// <summary>
        /// The ...Get methods return the same references as the public fields, so both routes reach
        /// one shared helper object. EditorBrowsableState.Never only hides them from code
        /// completion; they stay callable.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public WaveformAnalyzer DisplayWaveformAnalyzerGet()
        {
            return DisplayWaveformAnalyzer;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public EffectsMan EffectsGet()
        {
            return Effects;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public EncodeFormatsMan EncodeFormatsGet()
        {
            return EncodeFormats;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TagsEditorMan TagsEditorGet()
        {
            return TagsEditor;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public WaveformScroller DisplayWaveformScrollerGet()
        {
            return DisplayWaveformScroller;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public WASAPIMan WASAPIGet()
        {
            return WASAPI;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SoundGeneratorMan SoundGeneratorGet()
        {
            return SoundGenerator;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SoundComposerMan SoundComposerGet()
        {
            return SoundComposer;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public GraphicBarsMan GraphicBarsManagerGet()
        {
            return GraphicBarsManager;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SpectrumEnh DisplaySpectrumEnhGet()
        {
            return DisplaySpectrumEnh;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ZipMan ZIPGet()
        {
            return ZIP;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TracksBoard TracksBoardGet()
        {
            return DisplayTracksBoard;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DownloaderEd DownloaderGet()
        {
            return Downloader;
        }
        /// <summary>
        /// Prepares the wrapper without creating an editor. It picks the DJ implementation by
        /// bitness, sets the sentinel indexes, creates the helpers, initializes WASAPI and makes
        /// the setup calls that ResetEngine repeats. InitEditor or InitEditorNoPlayback must follow
        /// before editor-level calls receive a real index.
        /// </summary>
        public AudioSoundEditorApiObj()
        {
            if( IntPtr.Size == 8)
                DJ = new DJx64();
            else
                DJ = new DJx86();

            // Indexes start at -1 so that calls made before InitEditor carry an index that is
            // never handed out as valid; InitEditor overwrites them only on success.
            m_bInitialized    = false;
            m_nEditorIndex    = -1;
            m_nPlayerIndex    = -1;
            m_errorLast       = enumErrorCodes.ERR_NOERROR;

            // The helpers other than WASAPI are only constructed here; this instance is handed to
            // them later, inside InitEditor or InitEditorNoPlayback.
            DisplayWaveformAnalyzer = new WaveformAnalyzer();
            Effects = new EffectsMan();
            EncodeFormats = new EncodeFormatsMan();
            TagsEditor = new TagsEditorMan();
            DisplayWaveformScroller = new WaveformScroller();
            SoundGenerator = new SoundGeneratorMan();
            SoundComposer  = new SoundComposerMan();
            GraphicBarsManager = new GraphicBarsMan();            
            DisplaySpectrumEnh = new SpectrumEnh();
            ZIP = new ZipMan();
            DisplayTracksBoard = new TracksBoard();
            Downloader = new DownloaderEd();
            WASAPI = new WASAPIMan();
            WASAPI.Init(this);

            // The same three calls, with the same arguments, are made again by ResetEngine, which
            // adds ResetEngineDotNet after them.
            DJ.GetInitInfo(0, "asoednetapi");

            string strList = "rum.st;Trum.st;";

            DJ.EditorDotNetInit(strList);
            DJ.EnableInternalEncoders(true);
        }
        /// <summary>
        /// Tears the session down in a fixed order: the real-time clock and the graphic bars first,
        /// then the player, the editor, and finally DotNetExit. The flag is cleared before the
        /// calls and checked on entry, so a second call, or a call on an instance that was never
        /// initialized, does nothing. The helper objects and the event delegates are left as they
        /// are.
        /// </summary>
        public void Dispose()
        {
            if(m_bInitialized == true)
            {
                m_bInitialized = false;
                DJ.StopRealTimeClock();
                DJ.GraphicBarsDestroyFromCtrl(IntPtr.Zero);
                // The player is removed before the editor, the reverse of InitEditor, where the
                // editor is added first and the player is then created for it and linked to it.
                DJ.RemoveAllocatedPlayers(m_nPlayerIndex, 1);
                DJ.RemoveEditor(m_nEditorIndex);
                DJ.DotNetExit();

                m_errorLast = enumErrorCodes.ERR_NOERROR;
            }
        }
        /// <summary>
        /// Packs a Color into the layout 0x00BBGGRR: red in bits 0-7, green in 8-15, blue in 16-23,
        /// and alpha is dropped. For R=0x12, G=0x34, B=0x56 the result is 0x00563412. Color.Empty
        /// maps to -1, which a packed color can never equal because its top byte is always zero.
        /// </summary>
        internal int ColorToInt(Color color)
        {
            if(color.IsEmpty == true)
                return -1;

            int nColor32 = 0;

            nColor32 |=  color.R;
            nColor32 |= (color.G << 8);
            nColor32 |= (color.B << 16);

            return nColor32;
        }
        /// <summary>
        /// Reverses ColorToInt. -1 gives Color.Empty; any other value is unpacked with alpha forced
        /// to 255, so 0x00563412 gives R=0x12, G=0x34, B=0x56. The masks read only the low 24 bits,
        /// so bits 24-31 of the input are ignored.
        /// </summary>
        internal void IntToColor(int color32, ref Color color)
        {
            if(color32 == -1)
                color = Color.Empty;
            else
                color = Color.FromArgb(255, (color32 & 0x000000ff), ((color32 & 0x0000ff00) >> 8), ((color32 & 0x00ff0000) >> 16));            
        }
        /// <summary>
        /// Splits a packed value into channels with the same masks as IntToColor. For -1 it returns
        /// false and all three outputs stay 0. The outputs are zeroed first because C# requires out
        /// parameters to be assigned before any return.
        /// </summary>
        internal bool GetRGB(int colorRGB, out int red, out int green, out int blue)
        {
            red = 0;
            green = 0;
            blue = 0;

            if(colorRGB == -1)
                return false;

            red   =   colorRGB & 0x000000ff;
            green = ((colorRGB & 0x0000ff00) >> 8);
            blue  = ((colorRGB & 0x00ff0000) >> 16);

            return true;
        }

        /// <summary>
        /// Returns a path the native calls can accept. The text is round-tripped through ASCII,
        /// where Encoding.ASCII turns each non-ASCII character into '?', so the copy equals the
        /// input only for a pure-ASCII path, which is returned unchanged. Otherwise the short form
        /// from GetShortPathName is returned. A path used for reading has to exist already. A null
        /// path throws ArgumentNullException from Encoding.GetBytes.
        /// </summary>
        internal string CheckUnicodePathname(string strPathname, bool bForSave)
        {
            string strAsciiString = Encoding.ASCII.GetString(Encoding.ASCII.GetBytes(strPathname));

            if(strAsciiString == strPathname)
                return strPathname;
            else
            {
                // Only for output paths: a file that is not there yet is created with zero length
                // and closed at once. Export methods therefore leave an empty file behind at a
                // non-ASCII target, even if the export itself fails.
                if(bForSave == true)
                {
                    if(File.Exists(strPathname) == false)
                    {
                        // A zero byte file has to exist or the
                        // GetShortPathName will fail.
                        FileStream fs = File.Create(strPathname);
                        fs.Close();
                    }
                }

                // The builder holds 255 characters and its Capacity is passed as the buffer size.
                // The returned string is whatever text the builder holds after the call.
                StringBuilder sb = new StringBuilder(255);
                GetShortPathName(strPathname, sb, sb.Capacity);

                return sb.ToString();
            }
        }
        /// <summary>
        /// Must be static because it is wrapped in the delegate field addrCallbackSetLastError. It
        /// casts the native number to enumErrorCodes and stores it on g_this. InitEditor sets
        /// g_this before registering the delegate, so g_this is not null when the callback arrives
        /// through that registration.
        /// </summary>
        private static void SetLastErrorCallback(int nLastError)
        {
            g_this.m_errorLast = (enumErrorCodes)nLastError;
        }

        /// <summary>
        /// Returns the id obtained in InitEditor, which the engine uses in place of a window
        /// handle. CallbackForDownloaderEventsSet and CallbackForDownloaderEventsSetPtr pass this
        /// value where the other setters pass the editor index.
        /// </summary>
        public IntPtr Handle
        {
            get
            {
                return m_hCtrlHandle;
            }
        }
        /// <summary>
        /// Reads m_errorLast without clearing it, so two reads in a row give the same code until
        /// another wrapper call overwrites it.
        /// </summary>
        public enumErrorCodes LastError
        {
            get
            {
                return m_errorLast;
            }
        }
        /// <summary>
        /// Shows AboutBoxForm modally; the call returns only when the dialog closes, and it has no
        /// effect on the editor state.
        /// </summary>
        public void AboutBox()
        {
            AboutBoxForm dlg = new AboutBoxForm();
            dlg.ShowDialog();
        }

        /// <summary>
        /// Forwards both identifiers unchanged and casts the result to enumErrorCodes. Unlike most
        /// wrappers, it does not store the result in m_errorLast.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes EnableFeature(Int16 nFeatureIdentifier, Int32 nUserIdentifier)
        {
            return (enumErrorCodes)DJ.LasciaAndare(nFeatureIdentifier, nUserIdentifier);
        }
        /// <summary>
        /// Builds the editor session in a fixed order: output setup, AddEditor, the id request for
        /// m_hCtrlHandle, the helper Init calls, AddPlayerForEditor and the link, then the
        /// last-error and callback-manager registrations. A negative index from AddEditor or
        /// AddPlayerForEditor is an error code and ends the call early. Because m_bInitialized is
        /// set last, a failed call can be retried.
        /// </summary>
        public enumErrorCodes InitEditor()
        {
            // Cleared at entry so that a successful run leaves ERR_NOERROR in m_errorLast, and the
            // rejection below can set its own code.
            m_errorLast = enumErrorCodes.ERR_NOERROR;

            if(m_bInitialized == true)
            {
                m_errorLast = enumErrorCodes.ERR_ALREADY_INITIALIZED;
                return m_errorLast;
            }

            DJ.InitOutputsEx(0, 0, 500);
            DJ.WaveformAnalyzerEnableSettings2();

            // Add editor
            Int16 nEditorIndex = DJ.AddEditor(IntPtr.Zero);
            // AddEditor returns an Int16: zero or more is the new editor index, and a negative
            // value is cast directly to enumErrorCodes and returned. Nothing has been stored yet
            // at this point, so m_nEditorIndex keeps its previous value.
            if(nEditorIndex < 0)
            {
                m_errorLast = (enumErrorCodes)nEditorIndex;
                return m_errorLast;
            }

            // Stored before the id request and before the helper Init calls. The id request passes
            // m_nEditorIndex + 2000, so editor 3 asks with 2003.
            m_nEditorIndex = nEditorIndex;
            DJ.EditorDisableSecondaryThreads(m_nEditorIndex, true);

            // Ask for a unique id to use internally inside the engine
            // in place of a control window handle
            DJ.RequestUniqueIdInPlaceOfHwndCtrl((short)(m_nEditorIndex + 2000), ref m_hCtrlHandle);

            // Each helper receives this instance once m_nEditorIndex and m_hCtrlHandle hold their
            // new values. Downloader.Init comes last, and InitEditorNoPlayback does not call it at
            // all.
            DisplayWaveformAnalyzer.Init(this);
            Effects.Init(this);
            EncodeFormats.Init(this);
            TagsEditor.Init(this);
            DisplayWaveformScroller.Init(this);
            SoundGenerator.Init(this);
            SoundComposer.Init(this);
            GraphicBarsManager.Init(this);
            DisplaySpectrumEnh.Init(this);
            ZIP.Init(this);
            DisplayTracksBoard.Init(this);
            Downloader.Init(this);

            // Add Player
            Int16 nPlayerIndex = DJ.AddPlayerForEditor(IntPtr.Zero, m_nEditorIndex);
            // A negative value from AddPlayerForEditor is an error code. The editor added above is
            // removed, so that a retry does not leave it behind.
            if(nPlayerIndex < 0)
            {
                DJ.RemoveEditor(m_nEditorIndex);
                m_errorLast = (enumErrorCodes)nPlayerIndex;
                return m_errorLast;
            }

            // Reached only when AddPlayerForEditor returned zero or more. LinkEditorToPlayer then
            // ties together the two indexes now stored in the fields.
            m_nPlayerIndex = nPlayerIndex;
            DJ.LinkEditorToPlayer(m_nEditorIndex, m_nPlayerIndex);

            // g_this has to be set before the registration below so that SetLastErrorCallback
            // finds this instance. With several instances, it is overwritten by whichever one
            // initializes last.
            g_this = this;
            // The addrCallbackSetLastError field keeps the delegate alive while the engine holds it.
            DJ.CallbackSetLastErrorSet((short)(m_nEditorIndex + 2000), addrCallbackSetLastError);
            // Takes m_hCtrlHandle, so it depends on the id request made earlier in this method.
            DJ.CallbackManagerCreate(m_hCtrlHandle);

            // Marks the session as complete. Dispose, ResetControl and ResetControlNoPlayback test
            // this flag before removing the player and the editor.
            m_bInitialized = true;

            return enumErrorCodes.ERR_NOERROR;
        }
        /// <summary>
        /// Same sequence as InitEditor, but starts without outputs. In this variant the
        /// Downloader, the last-error callback and the callback manager are not set up.
        /// </summary>
        public enumErrorCodes InitEditorNoPlayback()
        {
            // Rejects a second call with ERR_ALREADY_INITIALIZED, like InitEditor, and handles a
            // failed AddEditor or AddPlayerForEditor the same way. No id is requested here, so
            // Handle and the downloader callback setters see IntPtr.Zero unless an earlier
            // InitEditor filled m_hCtrlHandle.
            m_errorLast = enumErrorCodes.ERR_NOERROR;

            if(m_bInitialized == true)
            {
                m_errorLast = enumErrorCodes.ERR_ALREADY_INITIALIZED;
                return m_errorLast;
            }

            // InitWithoutOutputs takes the place of InitOutputsEx; the editor and player setup
            // that follows is the same as in InitEditor.
            DJ.InitWithoutOutputs(0, 0);
            DJ.WaveformAnalyzerEnableSettings2();

            // Add editor
            Int16 nEditorIndex = DJ.AddEditor(IntPtr.Zero);
            if(nEditorIndex < 0)
            {
                m_errorLast = (enumErrorCodes)nEditorIndex;
                return m_errorLast;
            }

            m_nEditorIndex = nEditorIndex;
            DJ.EditorDisableSecondaryThreads(m_nEditorIndex, true);

            DisplayWaveformAnalyzer.Init(this);
            Effects.Init(this);
            EncodeFormats.Init(this);
            TagsEditor.Init(this);
            DisplayWaveformScroller.Init(this);
            SoundGenerator.Init(this);
            SoundComposer.Init(this);
            GraphicBarsManager.Init(this);
            DisplaySpectrumEnh.Init(this);
            ZIP.Init(this);
            DisplayTracksBoard.Init(this);

            // Add Player
            Int16 nPlayerIndex = DJ.AddPlayerForEditor(IntPtr.Zero, m_nEditorIndex);
            if(nPlayerIndex < 0)
            {
                DJ.RemoveEditor(m_nEditorIndex);
                m_errorLast = (enumErrorCodes)nPlayerIndex;
                return m_errorLast;
            }

            m_nPlayerIndex = nPlayerIndex;
            DJ.LinkEditorToPlayer(m_nEditorIndex, m_nPlayerIndex);

            // A player is added and linked even without outputs, so Dispose and
            // ResetControlNoPlayback remove a player and an editor in this mode as well.
            m_bInitialized = true;

            return enumErrorCodes.ERR_NOERROR;
        }
        /// <summary>
        /// The previous player and editor are released, as Dispose does, and the flag is cleared so
        /// that InitEditor does not reject the call.
        /// </summary>
        public enumErrorCodes ResetControl()
        {
            // Removes the player and the editor only when the flag says they exist, then clears
            // the flag whether or not it was set. InitEditor then runs from scratch and its result
            // is returned, so a failed reset leaves the object uninitialized. The clock,
            // graphic-bar and DotNetExit steps of Dispose are not part of this method.
            if(m_bInitialized == true)
            {
                DJ.RemoveAllocatedPlayers(m_nPlayerIndex, 1);
                DJ.RemoveEditor(m_nEditorIndex);
            }
            m_bInitialized = false;

            return InitEditor();
        }
        /// <summary>
        /// Same release steps as ResetControl, followed by InitEditorNoPlayback, so the rebuilt
        /// session has no outputs and no new m_hCtrlHandle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes ResetControlNoPlayback()
        {
            if(m_bInitialized == true)
            {
                DJ.RemoveAllocatedPlayers(m_nPlayerIndex, 1);
                DJ.RemoveEditor(m_nEditorIndex);
            }
            m_bInitialized = false;

            return InitEditorNoPlayback();
        }
        /// <summary>
        /// Clears m_bInitialized without removing the current editor or player, so the next
        /// InitEditor is accepted and adds new ones. It repeats the constructor's setup calls, adds
        /// ResetEngineDotNet with the same string, and runs WASAPI.Init again on this instance.
        /// </summary>
        public void ResetEngine()
        {
            m_bInitialized = false;

            DJ.GetInitInfo(0, "asoednetapi");

            // To let the audio/video engine give some features the permission to run, you need to pass a string to the Editor.
            string strList = "rum.st;Trum.st;";

            DJ.EditorDotNetInit(strList);
            DJ.EnableInternalEncoders(true);
            DJ.ResetEngineDotNet(strList);
            WASAPI.Init(this);
        }
        /// <summary>
        /// Passes the offset index, m_nEditorIndex + 2000, and returns the raw Int16 without
        /// touching m_errorLast.
        /// </summary>
        public Int16 GetDirectSoundVersion()
        {
            return DJ.GetDirectSoundVersion((Int16)(m_nEditorIndex + 2000));
        }
        /// <summary>
        /// Returns DJ's answer directly. Like IsSoundAvailableInClipboard below, it passes no
        /// editor index and does not update m_errorLast.
        /// </summary>
        public bool IsWmaAvailable()
        {
            return DJ.IsWmaAvailable();
        }
        public bool IsSoundAvailableInClipboard()
        {
            return DJ.IsSoundAvailableInClipboard();
        }
        /// <summary>
        /// The path goes through CheckUnicodePathname for reading. Every load method in this class
        /// that takes a disk path does the same before its native call. The raw result is cast to
        /// enumErrorCodes, stored and returned, so ERR_NOERROR means the request was accepted.
        /// </summary>
        public enumErrorCodes LoadSound(string strPathname)
        {            
            strPathname = CheckUnicodePathname(strPathname, false);

            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileFromDisk(m_nEditorIndex, strPathname);            

            return m_errorLast;
        }
        /// <summary>
        /// Same path conversion as LoadSound, but the editor is addressed through m_nEditorIndex +
        /// 2000 rather than the plain index, and a different DJ method is called.
        /// </summary>
        public enumErrorCodes LoadSoundFast(string strPathname)
        {
            strPathname = CheckUnicodePathname(strPathname, false);

            m_errorLast = (enumErrorCodes)DJ.LoadSoundFast((short)(m_nEditorIndex + 2000), strPathname);

            return m_errorLast;
        }
        /// <summary>
        /// The array and the length are forwarded as given; nBufferLength is not compared with
        /// pBuffer.Length here, so keeping the two consistent is the caller's part.
        /// </summary>
        public enumErrorCodes LoadSoundFromMemory(byte[] pBuffer, int nBufferLength)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileFromMemory(m_nEditorIndex, pBuffer, nBufferLength);

            return m_errorLast;
        }
        /// <summary>
        /// Overload for unmanaged memory: the pointer is handed on as it is. The caller owns the
        /// block and must keep it valid at least until this call returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes LoadSoundFromMemory(IntPtr pBuffer, int nBufferLength)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileFromMemory(m_nEditorIndex, pBuffer, nBufferLength);

            return m_errorLast;
        }
        /// <summary>
        /// The handle is narrowed with IntPtr.ToInt32, which throws OverflowException in a 64-bit
        /// process when the value does not fit in 32 bits. The int overload below passes an
        /// instance id directly instead.
        /// </summary>
        public enumErrorCodes LoadSoundFromRecordingSession(IntPtr hWndRecorderCtrl)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorLoadSoundFromRecordingSession(m_nEditorIndex, hWndRecorderCtrl.ToInt32());

            return m_errorLast;
        }
        public enumErrorCodes LoadSoundFromRecordingSession(int nRecorderInstanceId)
        {            
            m_errorLast = (enumErrorCodes)DJ.EditorLoadSoundFromRecordingSession(m_nEditorIndex, nRecorderInstanceId);                        

            return m_errorLast;
        }
        public enumErrorCodes LoadSoundFromClipboard()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileFromClipboard(m_nEditorIndex);

            return m_errorLast;
        }
        /// <summary>
        /// PlaySound through CloseSound share one pattern: the editor index, plus any positions, is
        /// forwarded, and the result is cast to enumErrorCodes, stored in m_errorLast and returned.
        /// No playback state is tracked on the managed side.
        /// </summary>
        public enumErrorCodes PlaySound()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorPlaySound(m_nEditorIndex);

            return m_errorLast;            
        }
        /// <summary>
        /// Both positions are passed unchanged; no check that the start comes before the end is
        /// made here.
        /// </summary>
        public enumErrorCodes PlaySoundRange(int nFromPosition, int nToPosition)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorPlaySoundFromTo(m_nEditorIndex, nFromPosition, nToPosition);

            return m_errorLast;
        }
        public enumErrorCodes PauseSound()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorPauseSound(m_nEditorIndex);

            return m_errorLast;
        }
        public enumErrorCodes ResumeSound()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorResumeSound(m_nEditorIndex);

            return m_errorLast;
        }
        public enumErrorCodes StopSound()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorStopSound(m_nEditorIndex);

            return m_errorLast;
        }
        public enumErrorCodes CloseSound()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorFreeMemory(m_nEditorIndex);

            return m_errorLast;
        }
        /// <summary>
        /// nScaleUnits is narrowed to Int16 before the call, as enum arguments are throughout this
        /// class.
        /// </summary>
        public enumErrorCodes SeekSound(int nOffset, enumScaleUnits nScaleUnits)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorSeekSound(m_nEditorIndex, nOffset, (Int16)nScaleUnits);

            return m_errorLast;
        }
        /// <summary>
        /// The return value doubles as an error channel. A negative number is an error code: it is
        /// stored and returned unchanged through the enum cast. Zero or more is the duration and
        /// resets m_errorLast to ERR_NOERROR. Callers test the sign before using the value.
        /// </summary>
        public int GetSoundDuration()
        {
            int nDuration = DJ.EditorGetSoundDuration(m_nEditorIndex);

            if(nDuration < 0)
            {
                m_errorLast = (enumErrorCodes)nDuration;
                return (int)m_errorLast;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            return nDuration;
        }
        /// <summary>
        /// Takes the duration from GetSoundDuration on the offset index and formats it directly.
        /// GetFormattedTime writes into a 64-character buffer and returns 0 on success. Any other
        /// value becomes the last error, and an empty string is returned.
        /// </summary>
        public String GetFormattedSoundDuration(bool bShowHour, bool bShowMs)
        {
            UInt32 nDuration = DJ.GetSoundDuration((Int16)(m_nEditorIndex + 2000));

            char[] pszTimeAsString = new char[64];

            UInt32 dwRet = DJ.GetFormattedTime(0, nDuration, pszTimeAsString, 64, bShowHour, bShowMs);
            if(dwRet != 0)
            {
                m_errorLast = (enumErrorCodes)dwRet;

                string strTimeAsString2 = "";
                return strTimeAsString2;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            // new String(char[]) keeps all 64 characters, so the NUL tail is cut by TrimEnd('\0')
            // and surrounding blanks by Trim. Every fixed buffer read in this class is turned into
            // text this way.
            String strTimeAsString = new String(pszTimeAsString);
            strTimeAsString = strTimeAsString.TrimEnd('\0').Trim();

            return strTimeAsString;
        }
        /// <summary>
        /// Builds on GetPlaybackPosition, which already sets m_errorLast. A negative position stops
        /// here with an empty string. Zero or more is widened to UInt32 and formatted with the same
        /// 64-character buffer as GetFormattedSoundDuration.
        /// </summary>
        public String GetFormattedPlaybackPosition(bool bShowHour, bool bShowMs)
        {
            Int32 nPos = GetPlaybackPosition();
            if(nPos < 0)
            {
                m_errorLast = (enumErrorCodes)nPos;

                String strTimeAsString2 = "";
                return strTimeAsString2;
            }

            char[] pszTimeAsString = new char[64];

            UInt32 dwRet = DJ.GetFormattedTime(0, (UInt32)nPos, pszTimeAsString, 64, bShowHour, bShowMs);
            if(dwRet != 0)
            {
                m_errorLast = (enumErrorCodes)dwRet;

                String strTimeAsString2 = "";
                return strTimeAsString2;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            String strTimeAsString = new String(pszTimeAsString);
            strTimeAsString = strTimeAsString.TrimEnd('\0').Trim();

            return strTimeAsString;
       }
        /// <summary>
        /// Returns either the address (zero or more) or a negative error code. On error, the code
        /// is narrowed to int by the cast and widened back to long by the return, which leaves its
        /// value unchanged.
        /// </summary>
        public long GetMemoryPtr()
        {            
            long pPtr = DJ.EditorGetMemoryPtr(m_nEditorIndex);

            if(pPtr < 0)
            {
                m_errorLast = (enumErrorCodes)pPtr;
                return (int)m_errorLast;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            return pPtr;
        }
        /// <summary>
        /// The cast to int keeps only the low 32 bits of the value from EditorGetMemoryPtr, and the
        /// sign test is applied to that truncated value.
        /// </summary>
        public int GetMemoryPtr32()
        {
            int pPtr = (int)DJ.EditorGetMemoryPtr(m_nEditorIndex);

            if(pPtr < 0)
            {
                m_errorLast = (enumErrorCodes)pPtr;
                return (int)m_errorLast;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            return pPtr;
        }
        /// <summary>
        /// Same sign convention as GetMemoryPtr: a negative value is an error code, and zero or
        /// more is the size.
        /// </summary>
        public long GetMemorySize()
        {
            long nSize = DJ.EditorGetMemorySize(m_nEditorIndex);

            if(nSize < 0)
            {
                m_errorLast = (enumErrorCodes)nSize;
                return (int)m_errorLast;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            return nSize;
        }
        /// <summary>
        /// 32-bit form of GetMemorySize; the cast to int happens before the sign test, as in
        /// GetMemoryPtr32.
        /// </summary>
        public int GetMemorySize32()
        {
            int nSize = (int)DJ.EditorGetMemorySize(m_nEditorIndex);

            if(nSize < 0)
            {
                m_errorLast = (enumErrorCodes)nSize;
                return (int)m_errorLast;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            return nSize;
        }
        /// <summary>
        /// ReduceToRange and DeleteRange pass the same start and end positions to opposite
        /// requests, keep and delete. Neither checks the order or bounds of the positions here.
        /// </summary>
        public enumErrorCodes ReduceToRange(int nStartPosition, int nEndPosition)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorRequestKeepRange(m_nEditorIndex, nStartPosition, nEndPosition);

            return m_errorLast;
        }
        public enumErrorCodes DeleteRange(int nStartPosition, int nEndPosition)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorRequestDeleteRange(m_nEditorIndex, nStartPosition, nEndPosition);

            return m_errorLast;
        }
        /// <summary>
        /// The second argument is a length, nSilenceLength, rather than an end position as in the
        /// range methods around it.
        /// </summary>
        public enumErrorCodes InsertSilence(int nStartPosition, int nSilenceLength)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorRequestInsertSilence(m_nEditorIndex, nStartPosition, nSilenceLength);

            return m_errorLast;
        }
        /// <summary>
        /// The threshold is passed as a short, as in TrimSilence and the detection methods, and the
        /// minimum length as an int. Both are forwarded unchanged.
        /// </summary>
        public enumErrorCodes RemoveSilence(int nStartPosition, int nEndPosition, short nSilenceThreshold, int nSilenceMinLength)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorRemoveSilence(m_nEditorIndex, nStartPosition, nEndPosition, nSilenceThreshold, nSilenceMinLength);

            return m_errorLast;
        }
        public enumErrorCodes CopyRangeToClipboard(int nStartPosition, int nEndPosition)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorCopyRangeToClipboard(m_nEditorIndex, nStartPosition, nEndPosition);

            return m_errorLast;
        }
        /// <summary>
        /// Shared body of ExportToFile and ExportToFileWithTags. It first sends every encoder
        /// setting held by EncodeFormats to the editor, so each export uses the values present at
        /// call time, and only then requests the export. The Set... calls must stay ahead of
        /// EditorRequestExportToFile.
        /// </summary>
        internal enumErrorCodes ExportToFileInternal(int nFrequency, int nChannels, int nReserved, int nStartPosition, int nEndPosition, string strPathname)
        {            
            // Converted for saving, so a non-ASCII target that does not exist yet is created empty
            // in order to get its short name.
            strPathname = CheckUnicodePathname(strPathname, true);

            // Apply the encoding configuration/settings to the m_nEditorIndex
            EDITOR_ENCODING_DESC Tp = new EDITOR_ENCODING_DESC();

            // Format
            Tp.nEncodeFormat = (Int16)EncodeFormats.m_nFormatToUse;

            // WMA
            Tp.nEncodeWmaMode     = (Int16)EncodeFormats.WMA.m_nEncodeMode;
            Tp.nEncodeWmaVBRQuality = EncodeFormats.WMA.m_nQuality;
            Tp.nEncodeWmaCBR        = EncodeFormats.WMA.m_nCBR;

            // OGG
            Tp.nEncodeOggMode       = (Int16)EncodeFormats.OGG.m_nEncodeMode;
            Tp.fEncodeOggQuality    = EncodeFormats.OGG.m_fQuality;
            Tp.nEncodeOggBitrate    = EncodeFormats.OGG.m_nBitrate;
            Tp.nEncodeOggResampleFreq= EncodeFormats.OGG.m_nResampleFrequency;
                // The descriptor stores flags as 1 or 0 rather than bool, so each boolean setting
                // is mapped explicitly. The MP3 downmix, the AAC MP4 wrapping and the MP2 downmix
                // follow the same rule.
                if(EncodeFormats.OGG.m_bDownmix == true)
                    Tp.bEncodeOggDownmix     = 1;
                else 
                    Tp.bEncodeOggDownmix     = 0;

            // MP3
            Tp.nEncodeMp3Mode       = (Int16)EncodeFormats.MP3.m_nEncodeMode;
            Tp.nEncodeMp3Presets    = (Int16)EncodeFormats.MP3.m_nPreset;
            Tp.nEncodeMp3ABR        = EncodeFormats.MP3.m_nABR;
            Tp.nEncodeMp3CBR        = EncodeFormats.MP3.m_nCBR;
                if(EncodeFormats.MP3.m_bDownmix == true)
                    Tp.bEncodeMp3Downmix     = 1;
                else
                    Tp.bEncodeMp3Downmix     = 0;

            // OGG/MP3 Custom string
            Tp.strEncodeOggCustomString = EncodeFormats.OGG.m_strCustomString;
            Tp.strEncodeMp3CustomString= EncodeFormats.MP3.m_strCustomString;

            // AAC
            Tp.nEncodeAacMode       = (Int16)EncodeFormats.AAC.m_nEncodeMode;
            Tp.fEncodeAacQuality    = EncodeFormats.AAC.m_fQuality;            
                if(EncodeFormats.AAC.m_bWrapInMP4 == true)
                    Tp.bEncodeAacWrapMp4     = 1;
                else
                    Tp.bEncodeAacWrapMp4     = 0;
            Tp.strEncodeAacCustomString= EncodeFormats.AAC.m_strCustomString;
            
            // WMA
            Tp.nEncodeWmaProfile    = EncodeFormats.WMA.m_nProfile;

            // The main descriptor goes to the plain editor index, and so do the MP2, Opus and AAC+
            // descriptors after it. The misc modes, RAW endianness and ACM codec calls below use
            // m_nEditorIndex + 2000.
            DJ.SetEditorEncodingParameters(m_nEditorIndex, Tp);

            EDITOR_ENCODING_MP2_DESC Tp2 = new EDITOR_ENCODING_MP2_DESC();

            Tp2.nEncodeMp2Mode       = (Int16)EncodeFormats.MP2.m_nEncodeMode;
            Tp2.nEncodeMp2CBR        = EncodeFormats.MP2.m_nCBR;
            if(EncodeFormats.MP2.m_bDownmix == true)
                Tp2.bEncodeMp2Downmix    = 1;
            else
                Tp2.bEncodeMp2Downmix    = 0;
            Tp2.strEncodeMp2CustomString= EncodeFormats.MP2.m_strCustomString;

            DJ.SetEditorEncodingParametersMp2(m_nEditorIndex, Tp2);

            EDITOR_ENCODING_OPUS_DESC Tp3 = new EDITOR_ENCODING_OPUS_DESC();

            Tp3.nEncodeOpusMode       = (Int16)EncodeFormats.OPUS.m_nEncodeMode;
            Tp3.nEncodeOpusBitrate    = EncodeFormats.OPUS.m_nBitrate;
            Tp3.nEncodeOpusDownmixMode= (Int16)EncodeFormats.OPUS.m_nDownmixMode;
            Tp3.strEncodeOpusCustomString= EncodeFormats.OPUS.m_strCustomString;

            DJ.SetEditorEncodingParametersOpus(m_nEditorIndex, Tp3);

            EDITOR_ENCODING_AACP_DESC Tp4 = new EDITOR_ENCODING_AACP_DESC();

            Tp4.nEncodeMode       = (Int16)EncodeFormats.AACPlus.m_nEncodeMode;
            Tp4.nEncodeBitrate    = EncodeFormats.AACPlus.m_nEncodeCBR;
            Tp4.strEncodeCustomString= EncodeFormats.AACPlus.m_strCustomString;

            DJ.SetEditorEncodingParametersAacPlus(m_nEditorIndex,Tp4);

            // One mode per container format, each narrowed to Int16. The whole struct is sent, so
            // every field is written on each export, not only the one for the chosen format.
            ENCODING_MODES_DESC struEncodingModes = new ENCODING_MODES_DESC();

            struEncodingModes.nWavMode = (Int16)EncodeFormats.WAV.m_nEncodeMode;
            struEncodingModes.nW64Mode = (Int16)EncodeFormats.W64.m_nEncodeMode;
            struEncodingModes.nAIFFMode = (Int16)EncodeFormats.AIFF.m_nEncodeMode;
            struEncodingModes.nAUMode = (Int16)EncodeFormats.AU.m_nEncodeMode;
            struEncodingModes.nPAFMode = (Int16)EncodeFormats.PAF.m_nEncodeMode;
            struEncodingModes.nSVXMode = (Int16)EncodeFormats.SVX.m_nEncodeMode;
            struEncodingModes.nNISTMode = (Int16)EncodeFormats.NIST.m_nEncodeMode;
            struEncodingModes.nVOCMode = (Int16)EncodeFormats.VOC.m_nEncodeMode;
            struEncodingModes.nIRCAMMode = (Int16)EncodeFormats.IRCAM.m_nEncodeMode;
            struEncodingModes.nPVFMode = (Int16)EncodeFormats.PVF.m_nEncodeMode;
            struEncodingModes.nCAFMode = (Int16)EncodeFormats.CAF.m_nEncodeMode;
            struEncodingModes.nRAWMode = (Int16)EncodeFormats.RAW.m_nEncodeMode;
            struEncodingModes.nFLACMode = (Int16)EncodeFormats.FLAC.m_nEncodeMode;

            DJ.SetMiscEncodingModes((Int16)(m_nEditorIndex + 2000), struEncodingModes);

            // RAW Endianness
            Int16 nEndian = 0;
            if(EncodeFormats.RAW.m_bUseBigEndian == true)
               nEndian = 1;

            // nEndian is 1 when big-endian RAW output is selected and 0 otherwise.
            DJ.SetRawEndianness((Int16)(m_nEditorIndex + 2000), nEndian);

            // ACM Configuration
            switch(EncodeFormats.ACM.m_nEncodeMode)
            {
                    // Only the codec-index mode sends the stored codec and format indexes. Both
                    // WAV-format modes send -2 for both. Any other mode makes no SetCodecACM call.
                    case enumAcmEncodeModes.ACM_ENCODE_USE_CODEC_INDEX:
                      DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), EncodeFormats.ACM.m_nCodecIndex, EncodeFormats.ACM.m_nCodecFormatIndex);
                      break;

                    case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT:
                      DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), -2, -2);
                      break;

                    case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT_FROM_URL:
                      DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), -2, -2);
                      break;
            }

            // Only the result of this request is stored in m_errorLast; the results of the Set...
            // calls above are not kept. The fourth argument is the fixed value 16.
            m_errorLast = (enumErrorCodes)DJ.EditorRequestExportToFile(m_nEditorIndex, nFrequency, nChannels, 16, nStartPosition, nEndPosition, strPathname);            

            return m_errorLast;
        }
        public enumErrorCodes ExportToFile(int nFrequency, int nChannels, int nReserved, int nStartPosition, int nEndPosition, string strPathname)
        {
            return ExportToFileInternal(nFrequency, nChannels, nReserved, nStartPosition, nEndPosition, strPathname);
        }
        /// <summary>
        /// Same as ExportToFile except that bit 16 of nChannels is set before delegating. A channel
        /// count of 2 therefore reaches the native call as 0x00010002 (65538); the low 16 bits
        /// still carry the caller's count.
        /// </summary>
        public enumErrorCodes ExportToFileWithTags(int nFrequency, int nChannels, int nReserved, int nStartPosition, int nEndPosition, string strPathname)
        {            
            // Automatically add the loaded file's tags if the file is encoded in a known Tag capable format for both
            // lossless and lossy codecs.
            nChannels |= 0x00010000;

            return ExportToFileInternal(nFrequency, nChannels, nReserved, nStartPosition, nEndPosition, strPathname);
        }
        /// <summary>
        /// Sends the same encoder settings as ExportToFileInternal, then asks for one range to be
        /// written as two files, the first path named for the left channel and the second for the
        /// right. Both targets are converted for saving, so non-ASCII names are created empty
        /// before the request.
        /// </summary>
        public enumErrorCodes ExportAndSplitStereoChannelsToFile(int nStartPosition, int nEndPosition, string strOutputPathLeft, string strOutputPathRight)
        {
            strOutputPathLeft = CheckUnicodePathname(strOutputPathLeft, true);
            strOutputPathRight= CheckUnicodePathname(strOutputPathRight, true);

            // Apply the encoding configuration/settings to the m_nEditorIndex
            EDITOR_ENCODING_DESC Tp = new EDITOR_ENCODING_DESC();

            // Format
            Tp.nEncodeFormat = (Int16)EncodeFormats.m_nFormatToUse;

            // WMA
            Tp.nEncodeWmaMode       = (Int16)EncodeFormats.WMA.m_nEncodeMode;
            Tp.nEncodeWmaVBRQuality   = EncodeFormats.WMA.m_nQuality;
            Tp.nEncodeWmaCBR        = EncodeFormats.WMA.m_nCBR;

            // OGG
            Tp.nEncodeOggMode       = (Int16)EncodeFormats.OGG.m_nEncodeMode;
            Tp.fEncodeOggQuality    = EncodeFormats.OGG.m_fQuality;
            Tp.nEncodeOggBitrate    = EncodeFormats.OGG.m_nBitrate;
            Tp.nEncodeOggResampleFreq= EncodeFormats.OGG.m_nResampleFrequency;
                if(EncodeFormats.OGG.m_bDownmix == true)
                    Tp.bEncodeOggDownmix     = 1;
                else 
                    Tp.bEncodeOggDownmix     = 0;

            // MP3
            Tp.nEncodeMp3Mode       = (Int16)EncodeFormats.MP3.m_nEncodeMode;
            Tp.nEncodeMp3Presets    = (Int16)EncodeFormats.MP3.m_nPreset;
            Tp.nEncodeMp3ABR        = EncodeFormats.MP3.m_nABR;
            Tp.nEncodeMp3CBR        = EncodeFormats.MP3.m_nCBR;
                if(EncodeFormats.MP3.m_bDownmix == true)
                    Tp.bEncodeMp3Downmix     = 1;
                else
                    Tp.bEncodeMp3Downmix     = 0;

            // OGG/MP3 Custom string
            Tp.strEncodeOggCustomString = EncodeFormats.OGG.m_strCustomString;
            Tp.strEncodeMp3CustomString = EncodeFormats.MP3.m_strCustomString;

            // AAC
            Tp.nEncodeAacMode       = (Int16)EncodeFormats.AAC.m_nEncodeMode;
            Tp.fEncodeAacQuality    = EncodeFormats.AAC.m_fQuality;            
                if(EncodeFormats.AAC.m_bWrapInMP4 == true)
                    Tp.bEncodeAacWrapMp4     = 1;
                else
                    Tp.bEncodeAacWrapMp4     = 0;
            Tp.strEncodeAacCustomString= EncodeFormats.AAC.m_strCustomString;
            
            // WMA
            Tp.nEncodeWmaProfile = EncodeFormats.WMA.m_nProfile;

            // The settings are sent again on each call rather than cached, so a change to
            // EncodeFormats between two exports applies to the second one.
            DJ.SetEditorEncodingParameters(m_nEditorIndex, Tp);

            EDITOR_ENCODING_MP2_DESC Tp2 = new EDITOR_ENCODING_MP2_DESC();

            Tp2.nEncodeMp2Mode       = (Int16)EncodeFormats.MP2.m_nEncodeMode;
            Tp2.nEncodeMp2CBR        = EncodeFormats.MP2.m_nCBR;
            if(EncodeFormats.MP2.m_bDownmix == true)
                Tp2.bEncodeMp2Downmix    = 1;
            else
                Tp2.bEncodeMp2Downmix    = 0;
            Tp2.strEncodeMp2CustomString= EncodeFormats.MP2.m_strCustomString;

            DJ.SetEditorEncodingParametersMp2(m_nEditorIndex, Tp2);

            EDITOR_ENCODING_OPUS_DESC Tp3 = new EDITOR_ENCODING_OPUS_DESC();

            Tp3.nEncodeOpusMode       = (Int16)EncodeFormats.OPUS.m_nEncodeMode;
            Tp3.nEncodeOpusBitrate    = EncodeFormats.OPUS.m_nBitrate;
            Tp3.nEncodeOpusDownmixMode= (Int16)EncodeFormats.OPUS.m_nDownmixMode;
            Tp3.strEncodeOpusCustomString= EncodeFormats.OPUS.m_strCustomString;

            DJ.SetEditorEncodingParametersOpus(m_nEditorIndex, Tp3);

            EDITOR_ENCODING_AACP_DESC Tp4 = new EDITOR_ENCODING_AACP_DESC();

            Tp4.nEncodeMode       = (Int16)EncodeFormats.AACPlus.m_nEncodeMode;
            Tp4.nEncodeBitrate    = EncodeFormats.AACPlus.m_nEncodeCBR;
            Tp4.strEncodeCustomString= EncodeFormats.AACPlus.m_strCustomString;

            DJ.SetEditorEncodingParametersAacPlus(m_nEditorIndex,Tp4);

            ENCODING_MODES_DESC struEncodingModes = new ENCODING_MODES_DESC();

            struEncodingModes.nWavMode = (Int16)EncodeFormats.WAV.m_nEncodeMode;
            struEncodingModes.nW64Mode = (Int16)EncodeFormats.W64.m_nEncodeMode;
            struEncodingModes.nAIFFMode = (Int16)EncodeFormats.AIFF.m_nEncodeMode;
            struEncodingModes.nAUMode = (Int16)EncodeFormats.AU.m_nEncodeMode;
            struEncodingModes.nPAFMode = (Int16)EncodeFormats.PAF.m_nEncodeMode;
            struEncodingModes.nSVXMode = (Int16)EncodeFormats.SVX.m_nEncodeMode;
            struEncodingModes.nNISTMode = (Int16)EncodeFormats.NIST.m_nEncodeMode;
            struEncodingModes.nVOCMode = (Int16)EncodeFormats.VOC.m_nEncodeMode;
            struEncodingModes.nIRCAMMode = (Int16)EncodeFormats.IRCAM.m_nEncodeMode;
            struEncodingModes.nPVFMode = (Int16)EncodeFormats.PVF.m_nEncodeMode;
            struEncodingModes.nCAFMode = (Int16)EncodeFormats.CAF.m_nEncodeMode;
            struEncodingModes.nRAWMode = (Int16)EncodeFormats.RAW.m_nEncodeMode;
            struEncodingModes.nFLACMode = (Int16)EncodeFormats.FLAC.m_nEncodeMode;

            DJ.SetMiscEncodingModes((Int16)(m_nEditorIndex + 2000), struEncodingModes);

            // RAW Endianness
            Int16 nEndian = 0;
            if(EncodeFormats.RAW.m_bUseBigEndian == true)
               nEndian = 1;

            DJ.SetRawEndianness((Int16)(m_nEditorIndex + 2000), nEndian);

            // ACM Configuration
            switch(EncodeFormats.ACM.m_nEncodeMode)
            {
                case enumAcmEncodeModes.ACM_ENCODE_USE_CODEC_INDEX:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), EncodeFormats.ACM.m_nCodecIndex, EncodeFormats.ACM.m_nCodecFormatIndex);
                  break;

                case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), -2, -2);
                  break;

                case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT_FROM_URL:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), -2, -2);
                  break;
            }

            // Unlike EditorRequestExportToFile, no frequency or channel count is passed; only the
            // range and the two paths.
            m_errorLast = (enumErrorCodes)DJ.EditorRequestSplitToFileW(m_nEditorIndex, nStartPosition, nEndPosition, strOutputPathLeft, strOutputPathRight);

            return m_errorLast;
        }
        /// <summary>
        /// Same settings block as the other exports, then one request with nFirstChannel narrowed
        /// to Int16 and bStereoOut forwarded. The single output path is converted for saving.
        /// </summary>
        public enumErrorCodes ExportChannelsToFile(int nFirstChannel, bool bStereoOut, int nStartPosition, int nEndPosition, string strOutputPath)
        {
            strOutputPath = CheckUnicodePathname(strOutputPath, true);

            // Apply the encoding configuration/settings to the m_nEditorIndex
            EDITOR_ENCODING_DESC Tp = new EDITOR_ENCODING_DESC();

            // Format
            Tp.nEncodeFormat = (Int16)EncodeFormats.m_nFormatToUse;

            // WMA
            Tp.nEncodeWmaMode       = (Int16)EncodeFormats.WMA.m_nEncodeMode;
            Tp.nEncodeWmaVBRQuality   = EncodeFormats.WMA.m_nQuality;
            Tp.nEncodeWmaCBR        = EncodeFormats.WMA.m_nCBR;

            // OGG
            Tp.nEncodeOggMode       = (Int16)EncodeFormats.OGG.m_nEncodeMode;
            Tp.fEncodeOggQuality    = EncodeFormats.OGG.m_fQuality;
            Tp.nEncodeOggBitrate    = EncodeFormats.OGG.m_nBitrate;
            Tp.nEncodeOggResampleFreq= EncodeFormats.OGG.m_nResampleFrequency;
                if(EncodeFormats.OGG.m_bDownmix == true)
                    Tp.bEncodeOggDownmix     = 1;
                else 
                    Tp.bEncodeOggDownmix     = 0;

            // MP3
            Tp.nEncodeMp3Mode       = (Int16)EncodeFormats.MP3.m_nEncodeMode;
            Tp.nEncodeMp3Presets    = (Int16)EncodeFormats.MP3.m_nPreset;
            Tp.nEncodeMp3ABR        = EncodeFormats.MP3.m_nABR;
            Tp.nEncodeMp3CBR        = EncodeFormats.MP3.m_nCBR;
                if(EncodeFormats.MP3.m_bDownmix == true)
                    Tp.bEncodeMp3Downmix     = 1;
                else
                    Tp.bEncodeMp3Downmix     = 0;

            // OGG/MP3 Custom string
            Tp.strEncodeOggCustomString = EncodeFormats.OGG.m_strCustomString;
            Tp.strEncodeMp3CustomString = EncodeFormats.MP3.m_strCustomString;

            // AAC
            Tp.nEncodeAacMode       = (Int16)EncodeFormats.AAC.m_nEncodeMode;
            Tp.fEncodeAacQuality    = EncodeFormats.AAC.m_fQuality;            
                if(EncodeFormats.AAC.m_bWrapInMP4 == true)
                    Tp.bEncodeAacWrapMp4     = 1;
                else
                    Tp.bEncodeAacWrapMp4     = 0;
            Tp.strEncodeAacCustomString= EncodeFormats.AAC.m_strCustomString;
            
            // WMA
            Tp.nEncodeWmaProfile = EncodeFormats.WMA.m_nProfile;

            DJ.SetEditorEncodingParameters(m_nEditorIndex, Tp);

            EDITOR_ENCODING_MP2_DESC Tp2 = new EDITOR_ENCODING_MP2_DESC();

            Tp2.nEncodeMp2Mode       = (Int16)EncodeFormats.MP2.m_nEncodeMode;
            Tp2.nEncodeMp2CBR        = EncodeFormats.MP2.m_nCBR;
            if(EncodeFormats.MP2.m_bDownmix == true)
                Tp2.bEncodeMp2Downmix    = 1;
            else
                Tp2.bEncodeMp2Downmix    = 0;
            Tp2.strEncodeMp2CustomString= EncodeFormats.MP2.m_strCustomString;

            DJ.SetEditorEncodingParametersMp2(m_nEditorIndex, Tp2);

            EDITOR_ENCODING_OPUS_DESC Tp3 = new EDITOR_ENCODING_OPUS_DESC();

            Tp3.nEncodeOpusMode       = (Int16)EncodeFormats.OPUS.m_nEncodeMode;
            Tp3.nEncodeOpusBitrate    = EncodeFormats.OPUS.m_nBitrate;
            Tp3.nEncodeOpusDownmixMode= (Int16)EncodeFormats.OPUS.m_nDownmixMode;
            Tp3.strEncodeOpusCustomString= EncodeFormats.OPUS.m_strCustomString;

            DJ.SetEditorEncodingParametersOpus(m_nEditorIndex, Tp3);

            EDITOR_ENCODING_AACP_DESC Tp4 = new EDITOR_ENCODING_AACP_DESC();

            Tp4.nEncodeMode       = (Int16)EncodeFormats.AACPlus.m_nEncodeMode;
            Tp4.nEncodeBitrate    = EncodeFormats.AACPlus.m_nEncodeCBR;
            Tp4.strEncodeCustomString= EncodeFormats.AACPlus.m_strCustomString;

            DJ.SetEditorEncodingParametersAacPlus(m_nEditorIndex,Tp4);

            ENCODING_MODES_DESC struEncodingModes = new ENCODING_MODES_DESC();

            struEncodingModes.nWavMode = (Int16)EncodeFormats.WAV.m_nEncodeMode;
            struEncodingModes.nW64Mode = (Int16)EncodeFormats.W64.m_nEncodeMode;
            struEncodingModes.nAIFFMode = (Int16)EncodeFormats.AIFF.m_nEncodeMode;
            struEncodingModes.nAUMode = (Int16)EncodeFormats.AU.m_nEncodeMode;
            struEncodingModes.nPAFMode = (Int16)EncodeFormats.PAF.m_nEncodeMode;
            struEncodingModes.nSVXMode = (Int16)EncodeFormats.SVX.m_nEncodeMode;
            struEncodingModes.nNISTMode = (Int16)EncodeFormats.NIST.m_nEncodeMode;
            struEncodingModes.nVOCMode = (Int16)EncodeFormats.VOC.m_nEncodeMode;
            struEncodingModes.nIRCAMMode = (Int16)EncodeFormats.IRCAM.m_nEncodeMode;
            struEncodingModes.nPVFMode = (Int16)EncodeFormats.PVF.m_nEncodeMode;
            struEncodingModes.nCAFMode = (Int16)EncodeFormats.CAF.m_nEncodeMode;
            struEncodingModes.nRAWMode = (Int16)EncodeFormats.RAW.m_nEncodeMode;
            struEncodingModes.nFLACMode = (Int16)EncodeFormats.FLAC.m_nEncodeMode;

            DJ.SetMiscEncodingModes((Int16)(m_nEditorIndex + 2000), struEncodingModes);

            // RAW Endianness
            Int16 nEndian = 0;
            if(EncodeFormats.RAW.m_bUseBigEndian == true)
               nEndian = 1;

            DJ.SetRawEndianness((Int16)(m_nEditorIndex + 2000), nEndian);

            // ACM Configuration
            switch(EncodeFormats.ACM.m_nEncodeMode)
            {
                case enumAcmEncodeModes.ACM_ENCODE_USE_CODEC_INDEX:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), EncodeFormats.ACM.m_nCodecIndex, EncodeFormats.ACM.m_nCodecFormatIndex);
                  break;

                case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), -2, -2);
                  break;

                case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT_FROM_URL:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), -2, -2);
                  break;
            }

            // nFirstChannel keeps only its low 16 bits in the Int16 cast; the other arguments pass
            // unchanged.
            m_errorLast = (enumErrorCodes)DJ.EditorRequestSplitChannelsToFileW(m_nEditorIndex, (Int16)nFirstChannel, bStereoOut, nStartPosition, nEndPosition, strOutputPath);

            return m_errorLast;
        }
        /// <summary>
        /// Casts GetCurrentPos's result to Int32 before the sign test. A negative value is an error
        /// code, stored and returned; zero or more is the position. GetFormattedPlaybackPosition
        /// relies on this convention.
        /// </summary>
        public Int32 GetPlaybackPosition()
        {
            Int32 nPos = (Int32)DJ.GetCurrentPos((Int16)(m_nEditorIndex + 2000)); 

            if(nPos < 0)
            {
                m_errorLast = (enumErrorCodes)nPos;
                return (int)m_errorLast;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            return nPos;
        }
        /// <summary>
        /// The mode is narrowed to Int16; GetLoadingMode below reads it back through an int.
        /// </summary>
        public enumErrorCodes SetLoadingMode(enumLoadingModes nMode)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorSetLoadingMode(m_nEditorIndex, (Int16)nMode);

            return m_errorLast;
        }
        /// <summary>
        /// The native call fills an int that is then cast to enumLoadingModes. nMode is assigned
        /// even when the call fails; it then gets nTmp, which is 0 unless the call wrote to it.
        /// </summary>
        public enumErrorCodes GetLoadingMode(ref enumLoadingModes nMode)
        {
            int nTmp    = 0;

            m_errorLast = (enumErrorCodes)DJ.EditorGetLoadingMode(m_nEditorIndex, ref nTmp);
            nMode       = (enumLoadingModes)nTmp;

            return m_errorLast;
        }
        public enumErrorCodes SetInsertPos(int nPosition)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorSetInsertPos(m_nEditorIndex, nPosition);

            return m_errorLast;
        }
        /// <summary>
        /// SetMixingPos and SetOverwritePos take a start and an end, SetInsertPos a single
        /// position; all three forward the values and store the result.
        /// </summary>
        public enumErrorCodes SetMixingPos(int nStartPosition, int nEndPosition)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorSetMixingPos(m_nEditorIndex, nStartPosition, nEndPosition);

            return m_errorLast;
        }
        /// <summary>
        /// Both volumes are floats forwarded with nScaleType narrowed to Int16; the two booleans
        /// pass unchanged.
        /// </summary>
        public enumErrorCodes SetMixingParams(bool bStopMixOnCompletion, bool bLoop, float fVolumeOriginalSound, float fVolumeNewSound, enumVolumeScales nScaleType)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorSetMixingParams(m_nEditorIndex, bStopMixOnCompletion, bLoop, fVolumeOriginalSound, fVolumeNewSound, (Int16)nScaleType);

            return m_errorLast;
        }
        public enumErrorCodes SetOverwritePos(int nStartPosition, int nEndPosition)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorSetOverwritePos(m_nEditorIndex, nStartPosition, nEndPosition);

            return m_errorLast;
        }
        /// <summary>
        /// GetFileNumericInfo is queried on the offset index with selector 1 here, 20 in
        /// GetBitsPerSample and 0 in GetChannels. Nothing in this class names these selectors, so
        /// the numbers must be kept exactly. A negative answer is an error code returned as it is.
        /// </summary>
        public Int32 GetFrequency()
        {
            Int32 nFrequency = (Int32)DJ.GetFileNumericInfo((Int16)(m_nEditorIndex + 2000), 1);

            if(nFrequency < 0)
            {
                m_errorLast = (enumErrorCodes)nFrequency;
                return (int)m_errorLast;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            return nFrequency;
        }
        public Int32 GetBitsPerSample()
        {
            Int32 nResolution = (Int32)DJ.GetFileNumericInfo((Int16)(m_nEditorIndex + 2000), 20);

            if(nResolution < 0)
            {
                m_errorLast = (enumErrorCodes)nResolution;
                return (int)m_errorLast;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            return nResolution;
        }
        public Int32 GetChannels()
        {
            Int32 nChannels = (Int32)DJ.GetFileNumericInfo((Int16)(m_nEditorIndex + 2000), 0);

            if(nChannels < 0)
            {
                m_errorLast = (enumErrorCodes)nChannels;
                return (int)m_errorLast;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            return nChannels;
        }
        /// <summary>
        /// On failure the error code itself is cast to enumStoreModes and returned. A caller checks
        /// LastError or tests for a negative value rather than trusting the enum.
        /// </summary>
        public enumStoreModes GetStoreMode()
        {
            Int16 nMode = DJ.EditorGetStoreMode(m_nEditorIndex);

            if(nMode < 0)
            {
                m_errorLast = (enumErrorCodes)nMode;
                return (enumStoreModes)m_errorLast;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            return (enumStoreModes)nMode;
        }
        public enumErrorCodes SetStoreMode(enumStoreModes nStoreMode)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorSetStoreMode(m_nEditorIndex, (Int16)nStoreMode);

            return m_errorLast;
        }
        /// <summary>
        /// Reads the path into a 1024-character buffer. A nonzero return is stored as the error and
        /// an empty string is returned; otherwise the trimmed text is returned.
        /// </summary>
        public String GetTempFilePathname()
        {           
            char[] szTempFilePathname = new char[1024];

            UInt32 dwRet = DJ.EditorGetTempFileDotNet(m_nEditorIndex, szTempFilePathname, 1024);

            if(dwRet != 0)
            {
                m_errorLast = (enumErrorCodes)dwRet;

                string strError = "";
                return strError;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            String strTempFilePathname = new String(szTempFilePathname);
            strTempFilePathname = strTempFilePathname.TrimEnd('\0').Trim();

            return strTempFilePathname;
        }
        /// <summary>
        /// A negative value is an error code, as elsewhere. GetTempFileSize and GetTempFileSize32
        /// run the same code; GetTempFileSize64 calls the 64-bit query.
        /// </summary>
        public int GetTempFileSize()
        {            
            Int32 nSize = DJ.EditorGetTempFileSize(m_nEditorIndex);

            if(nSize < 0)
            {
                m_errorLast = (enumErrorCodes)nSize;
                return (int)m_errorLast;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            return nSize;
        }
        public int GetTempFileSize32()
        {
            Int32 nSize = DJ.EditorGetTempFileSize(m_nEditorIndex);

            if(nSize < 0)
            {
                m_errorLast = (enumErrorCodes)nSize;
                return (int)m_errorLast;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            return nSize;
        }
        public Int64 GetTempFileSize64()
        {
            Int64 nSize = DJ.EditorGetTempFileSize64(m_nEditorIndex);

            if(nSize < 0)
            {
                m_errorLast = (enumErrorCodes)nSize;
                // On error the Int64 code goes through the enum and int casts and back to Int64
                // without changing its value.
                return (int)m_errorLast;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            return nSize;
        }
        /// <summary>
        /// Forwards to SetRewindOnEOF on the offset index and keeps no result, so m_errorLast is
        /// left as it was.
        /// </summary>
        public void SetRewindOnEndOfPlayback(bool bRewind)
        {
            DJ.SetRewindOnEOF((short)(m_nEditorIndex + 2000), bRewind);
        }
        /// <summary>
        /// The handle is narrowed with ToInt32, which throws OverflowException in a 64-bit process
        /// if the value does not fit. The int overload and LoadSoundFromApiEditingSession pass an
        /// instance id instead.
        /// </summary>
        public enumErrorCodes LoadSoundFromEditingSession(IntPtr hWndEditorCtrl)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorLoadSoundFromEditingSession(m_nEditorIndex, hWndEditorCtrl.ToInt32());

            return m_errorLast;
        }
        public enumErrorCodes LoadSoundFromEditingSession(int nEditorInstanceId)
        {            
            m_errorLast = (enumErrorCodes)DJ.EditorLoadSoundFromEditingSession(m_nEditorIndex, nEditorInstanceId);

            return m_errorLast;
        }
        /// <summary>
        /// The Int16 id is widened to int and sent to the same DJ method as the int overload above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes LoadSoundFromApiEditingSession(Int16 nEditorInstanceId)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorLoadSoundFromEditingSession(m_nEditorIndex, nEditorInstanceId);

            return m_errorLast;
        }
        /// <summary>
        /// Returns the raw editor index without the 2000 offset; it is -1 before a successful
        /// initialization.
        /// </summary>
        public Int16 GetEditorInstanceId()
        {
            return m_nEditorIndex;
        }
        /// <summary>
        /// Takes no editor index, so the call itself is not tied to this instance.
        /// </summary>
        public void UndoEnable(bool bEnable)
        {
            DJ.EditorUndoEnable(bEnable);
        }
        /// <summary>
        /// Only a positive result counts as available; zero and a negative error do not.
        /// </summary>
        public bool UndoIsAvailable()
        {
            Int16 nRes = DJ.EditorUndoIsAvailable(m_nEditorIndex);

            if(nRes <= 0) // No undo, or an error
                return false;

            // Undo available!
            return true;
        }
        public enumErrorCodes UndoApply()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorUndoApply(m_nEditorIndex);

            return m_errorLast;
        }
        /// <summary>
        /// The caller supplies encoding, byte order, frequency and channel count, which are
        /// forwarded with nEncodeMode narrowed to Int16 after the path conversion.
        /// </summary>
        public enumErrorCodes LoadSoundFromRawFile(string strPathname, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            strPathname = CheckUnicodePathname(strPathname, false);

            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileRawFromDisk(m_nEditorIndex, strPathname, (Int16)nEncodeMode, bIsBigEndian, nFrequency, nChannels);

            return m_errorLast;
        }
        /// <summary>
        /// Same raw parameters as LoadSoundFromRawFile, with the byte array and length forwarded as
        /// given.
        /// </summary>
        public enumErrorCodes LoadSoundFromRawMemory(byte[] pBuffer, int nBufferLength, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileRawFromMemory(m_nEditorIndex, pBuffer, nBufferLength, (Int16)nEncodeMode, bIsBigEndian, nFrequency, nChannels);

            return m_errorLast;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes LoadSoundFromRawMemory(IntPtr pBuffer, int nBufferLength, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileRawFromMemory(m_nEditorIndex, pBuffer, nBufferLength, (Int16)nEncodeMode, bIsBigEndian, nFrequency, nChannels);

            return m_errorLast;
        }
        /// <summary>
        /// Forwards the start and end positions; their order is not checked here.
        /// </summary>
        public enumErrorCodes SetLoadingRange(int nStartPosition, int nEndPosition)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorSetLoadingRange(m_nEditorIndex, nStartPosition, nEndPosition);

            return m_errorLast;
        }
        /// <summary>
        /// Works on an output index, not on the editor index, and so is independent of this
        /// instance's session.
        /// </summary>
        public enumErrorCodes EnableOutputDevice(Int16 nOutputIndex, bool bEnable)
        {
            m_errorLast = (enumErrorCodes)DJ.EnableOutputDevice(nOutputIndex, bEnable);

            return m_errorLast;
        }
        /// <summary>
        /// Starts silence detection. The results are read afterwards with SilencePositionsNumGet or
        /// SilencePositionsGetNum and SilencePositionsGetRange, and SilencePositionsCancelDetect
        /// stops the detection.
        /// </summary>
        public enumErrorCodes SilencePositionsDetect(Int16 nSilenceThreshold, int nSilenceMinLength, bool bIgnoreInitAndFinal)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorSilenceDetectionStart(m_nEditorIndex, nSilenceThreshold, nSilenceMinLength, bIgnoreInitAndFinal);

            return m_errorLast;
        }
        public void SilencePositionsCancelDetect()
        {
            DJ.EditorSilenceDetectionCancel(m_nEditorIndex);
        }
        /// <summary>
        /// Returns the count or, when negative, the error code itself. SilencePositionsNumGet
        /// reports the same count through a ref parameter and returns the error separately.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int SilencePositionsGetNum()
        {
            Int32 nPositionsCount = DJ.EditorSilenceDetectionGetPortionsNum(m_nEditorIndex);

            if(nPositionsCount < 0)
            {
                m_errorLast = (enumErrorCodes)nPositionsCount;
                return (int)m_errorLast;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            return nPositionsCount;
        }
        public enumErrorCodes SilencePositionsNumGet(ref int nPositionsCount )
        {
            nPositionsCount = DJ.EditorSilenceDetectionGetPortionsNum(m_nEditorIndex);

            // A negative count is an error: it is stored as the last error and the ref value is
            // reset to 0, so a caller looping up to the count does no iterations.
            if(nPositionsCount < 0)
            {
                m_errorLast = (enumErrorCodes)nPositionsCount;
                nPositionsCount = 0;
            }
            else
                m_errorLast = enumErrorCodes.ERR_NOERROR;

            return m_errorLast;
        }
        /// <summary>
        /// The range ends are written through ref and hold meaningful values only when the result
        /// is ERR_NOERROR.
        /// </summary>
        public enumErrorCodes SilencePositionsGetRange(int nPositionIndex, ref int nRangeStart, ref int nRangeEnd)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorSilenceDetectionGetPortion(m_nEditorIndex, nPositionIndex, ref nRangeStart, ref nRangeEnd);

            return m_errorLast;
        }
        public enumErrorCodes SetDownmixFilterQuality(Int16 nQuality)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorSetDownmixFilterQuality(m_nEditorIndex, nQuality);

            return m_errorLast;
        }

        /// <summary>
        /// Only the path is converted; the decryption key string is forwarded unchanged.
        /// </summary>
        public enumErrorCodes LoadSoundEncrypted(string strPathname, string strDecryptionKey)
        {
            strPathname = CheckUnicodePathname(strPathname, false);

            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileEncryptedFromDisk(m_nEditorIndex, strPathname, strDecryptionKey);

            return m_errorLast;
        }
        /// <summary>
        /// Adds an item for AppendAutomationExecute. This form sends false and zeros for the raw
        /// format fields; the Raw variant below sends true with the caller's encoding, byte order,
        /// frequency and channels. Both convert the path for reading.
        /// </summary>
        public enumErrorCodes AppendAutomationItemAddFromFile(string strPathname, int nStartPosition, int nEndPosition, float fVolume)
        {
            strPathname = CheckUnicodePathname(strPathname, false);

            m_errorLast = (enumErrorCodes)DJ.AppendAutomationItemAddFromFile(m_nEditorIndex, strPathname, false, 0, false, 0, 0, nStartPosition, nEndPosition, fVolume);
            
            return m_errorLast;
        }
        public enumErrorCodes AppendAutomationItemAddFromFileRaw(string strPathname, enumRAWEncodeModes nRawEncodeMode, bool bRawIsBigEndian, int nRawFrequency, int nRawChannels, int nStartPosition, int nEndPosition, float fVolume)
        {
            strPathname = CheckUnicodePathname(strPathname, false);

            m_errorLast = (enumErrorCodes)DJ.AppendAutomationItemAddFromFile(m_nEditorIndex, strPathname, true, (Int16)nRawEncodeMode, bRawIsBigEndian, nRawFrequency, nRawChannels, nStartPosition, nEndPosition, fVolume);
            
            return m_errorLast;
        }
        /// <summary>
        /// Editor and recorder sources are given by handle and narrowed with ToInt32, so the
        /// OverflowException rule for 64-bit handles applies here too.
        /// </summary>
        public enumErrorCodes AppendAutomationItemAddFromEditor(IntPtr hWndEditorCtrl, int nStartPosition, int nEndPosition, float fVolume)
        {
             m_errorLast = (enumErrorCodes)DJ.AppendAutomationItemAddFromEditingSession(m_nEditorIndex, hWndEditorCtrl.ToInt32(), nStartPosition, nEndPosition, fVolume);
            
            return m_errorLast;
        }
        public enumErrorCodes AppendAutomationItemAddFromRecorder(IntPtr hWndRecorderCtrl, int nStartPosition, int nEndPosition, float fVolume)
        {
             m_errorLast = (enumErrorCodes)DJ.AppendAutomationItemAddFromRecordingSession(m_nEditorIndex, hWndRecorderCtrl.ToInt32(), nStartPosition, nEndPosition, fVolume);
            
            return m_errorLast;
        }
        /// <summary>
        /// Runs the items added so far for this editor; AppendAutomationCancel is the matching
        /// abort.
        /// </summary>
        public enumErrorCodes AppendAutomationExecute()
        {
            m_errorLast = (enumErrorCodes)DJ.AppendAutomationExecute(m_nEditorIndex);

            return m_errorLast;
        }
        public enumErrorCodes AppendAutomationCancel()
        {
            m_errorLast = (enumErrorCodes)DJ.AppendAutomationCancel(m_nEditorIndex);

            return m_errorLast;
        }

        /// <summary>
        /// Counterpart of the append family with an extra nMixPosition on each item. The raw flag
        /// and the zero fields follow the same rule as AppendAutomationItemAddFromFile.
        /// </summary>
        public enumErrorCodes MixAutomationItemAddFromFile(string strPathname, int nStartPosition, int nEndPosition, float fVolume, int nMixPosition)
        {
            strPathname = CheckUnicodePathname(strPathname, false);

            m_errorLast = (enumErrorCodes)DJ.MixAutomationItemAddFromFile(m_nEditorIndex, strPathname, false, 0, false, 0, 0, nStartPosition, nEndPosition, fVolume, nMixPosition);
            
            return m_errorLast;
        }
        public enumErrorCodes MixAutomationItemAddFromFileRaw(string strPathname, enumRAWEncodeModes nRawEncodeMode, bool bRawIsBigEndian, int nRawFrequency, int nRawChannels, int nStartPosition, int nEndPosition, float fVolume, int nMixPosition)
        {
            strPathname = CheckUnicodePathname(strPathname, false);

            m_errorLast = (enumErrorCodes)DJ.MixAutomationItemAddFromFile(m_nEditorIndex, strPathname, true, (Int16)nRawEncodeMode, bRawIsBigEndian, nRawFrequency, nRawChannels, nStartPosition, nEndPosition, fVolume, nMixPosition);
            
            return m_errorLast;
        }
        public enumErrorCodes MixAutomationItemAddFromEditor(IntPtr hWndEditorCtrl, int nStartPosition, int nEndPosition, float fVolume, int nMixPosition)
        {
             m_errorLast = (enumErrorCodes)DJ.MixAutomationItemAddFromEditingSession(m_nEditorIndex, hWndEditorCtrl.ToInt32(), nStartPosition, nEndPosition, fVolume, nMixPosition);
            
            return m_errorLast;
        }
        public enumErrorCodes MixAutomationItemAddFromRecorder(IntPtr hWndRecorderCtrl, int nStartPosition, int nEndPosition, float fVolume, int nMixPosition)
        {
             m_errorLast = (enumErrorCodes)DJ.MixAutomationItemAddFromRecordingSession(m_nEditorIndex, hWndRecorderCtrl.ToInt32(), nStartPosition, nEndPosition, fVolume, nMixPosition);
            
            return m_errorLast;
        }
        public enumErrorCodes MixAutomationExecute()
        {
            m_errorLast = (enumErrorCodes)DJ.MixAutomationExecute(m_nEditorIndex);

            return m_errorLast;
        }
        public enumErrorCodes MixAutomationCancel()
        {
            m_errorLast = (enumErrorCodes)DJ.MixAutomationCancel(m_nEditorIndex);

            return m_errorLast;
        }
        /// <summary>
        /// LoadSoundCancel, EditSoundCancel and ExportSoundCancel each forward the editor index and
        /// store the result; they hold no state of their own.
        /// </summary>
        public enumErrorCodes LoadSoundCancel()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorLoadSoundCancel(m_nEditorIndex);

            return m_errorLast;
        }
        public enumErrorCodes EditSoundCancel()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorEditSoundCancel(m_nEditorIndex);

            return m_errorLast;
        }
        public enumErrorCodes ExportSoundCancel()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorExportSoundCancel(m_nEditorIndex);

            return m_errorLast;
        }
        /// <summary>
        /// Reads the file version resource of the assembly containing this class through its
        /// Location; GetControlTitle reads FileDescription the same way. Neither calls DJ.
        /// </summary>
        public string GetControlVersion()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            FileVersionInfo info = FileVersionInfo.GetVersionInfo(assembly.Location);

            return info.FileVersion;
        }
        public string GetControlTitle()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            FileVersionInfo info = FileVersionInfo.GetVersionInfo(assembly.Location);

            return info.FileDescription;
        }
        /// <summary>
        /// Normalizes the text from DJ.GetVersion: commas become dots and every space is removed,
        /// so "x, y, z" becomes "x.y.z".
        /// </summary>
        public string GetEngineVersion()
        {
            string strVersion = DJ.GetVersion();
                strVersion = strVersion.Replace(",", ".");
                strVersion = strVersion.Replace(" ", "");

            return strVersion;
        }
        /// <summary>
        /// Returns DJ's bool directly; m_errorLast is not updated.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool EnableFloatingPointQuality(bool bEnable)
        {
            return DJ.EnableFloatingPointQuality(bEnable);
        }
        /// <summary>
        /// Converts one file on disk using the format chosen in EncodeFormats. The settings block
        /// matches ExportToFileInternal. The request then passes false for raw input, zeros for the
        /// raw fields, and 0 and -1 as range bounds; ConvertFileRange and the raw variants send
        /// their own values in those places.
        /// </summary>
        public enumErrorCodes ConvertFile(string strSourcePathname)
        {
            strSourcePathname = CheckUnicodePathname(strSourcePathname, false);

            EDITOR_ENCODING_DESC Tp = new EDITOR_ENCODING_DESC();

            // Format
            Tp.nEncodeFormat = (Int16)EncodeFormats.m_nFormatToUse;

            // WMA
            Tp.nEncodeWmaMode       = (Int16)EncodeFormats.WMA.m_nEncodeMode;
            Tp.nEncodeWmaVBRQuality   = EncodeFormats.WMA.m_nQuality;
            Tp.nEncodeWmaCBR        = EncodeFormats.WMA.m_nCBR;

            // OGG
            Tp.nEncodeOggMode       = (Int16)EncodeFormats.OGG.m_nEncodeMode;
            Tp.fEncodeOggQuality    = EncodeFormats.OGG.m_fQuality;
            Tp.nEncodeOggBitrate    = EncodeFormats.OGG.m_nBitrate;
            Tp.nEncodeOggResampleFreq= EncodeFormats.OGG.m_nResampleFrequency;
                if(EncodeFormats.OGG.m_bDownmix == true)
                    Tp.bEncodeOggDownmix     = 1;
                else 
                    Tp.bEncodeOggDownmix     = 0;

            // MP3
            Tp.nEncodeMp3Mode       = (Int16)EncodeFormats.MP3.m_nEncodeMode;
            Tp.nEncodeMp3Presets    = (Int16)EncodeFormats.MP3.m_nPreset;
            Tp.nEncodeMp3ABR        = EncodeFormats.MP3.m_nABR;
            Tp.nEncodeMp3CBR        = EncodeFormats.MP3.m_nCBR;
                if(EncodeFormats.MP3.m_bDownmix == true)
                    Tp.bEncodeMp3Downmix     = 1;
                else
                    Tp.bEncodeMp3Downmix     = 0;

            // OGG/MP3 Custom string
            Tp.strEncodeOggCustomString = EncodeFormats.OGG.m_strCustomString;
            Tp.strEncodeMp3CustomString = EncodeFormats.MP3.m_strCustomString;

            // AAC
            Tp.nEncodeAacMode       = (Int16)EncodeFormats.AAC.m_nEncodeMode;
            Tp.fEncodeAacQuality    = EncodeFormats.AAC.m_fQuality;            
                if(EncodeFormats.AAC.m_bWrapInMP4 == true)
                    Tp.bEncodeAacWrapMp4     = 1;
                else
                    Tp.bEncodeAacWrapMp4     = 0;
            Tp.strEncodeAacCustomString= EncodeFormats.AAC.m_strCustomString;
            
            // WMA
            Tp.nEncodeWmaProfile = EncodeFormats.WMA.m_nProfile;

            // As in the exports, all the descriptors are sent before the conversion request so
            // that it sees the current settings.
            DJ.SetEditorEncodingParameters(m_nEditorIndex, Tp);

            EDITOR_ENCODING_MP2_DESC Tp2 = new EDITOR_ENCODING_MP2_DESC();

            Tp2.nEncodeMp2Mode       = (Int16)EncodeFormats.MP2.m_nEncodeMode;
            Tp2.nEncodeMp2CBR        = EncodeFormats.MP2.m_nCBR;
            if(EncodeFormats.MP2.m_bDownmix == true)
                Tp2.bEncodeMp2Downmix    = 1;
            else
                Tp2.bEncodeMp2Downmix    = 0;
            Tp2.strEncodeMp2CustomString= EncodeFormats.MP2.m_strCustomString;

            DJ.SetEditorEncodingParametersMp2(m_nEditorIndex, Tp2);

            EDITOR_ENCODING_OPUS_DESC Tp3 = new EDITOR_ENCODING_OPUS_DESC();

            Tp3.nEncodeOpusMode       = (Int16)EncodeFormats.OPUS.m_nEncodeMode;
            Tp3.nEncodeOpusBitrate    = EncodeFormats.OPUS.m_nBitrate;
            Tp3.nEncodeOpusDownmixMode= (Int16)EncodeFormats.OPUS.m_nDownmixMode;
            Tp3.strEncodeOpusCustomString= EncodeFormats.OPUS.m_strCustomString;

            DJ.SetEditorEncodingParametersOpus(m_nEditorIndex, Tp3);

            EDITOR_ENCODING_AACP_DESC Tp4 = new EDITOR_ENCODING_AACP_DESC();

            Tp4.nEncodeMode       = (Int16)EncodeFormats.AACPlus.m_nEncodeMode;
            Tp4.nEncodeBitrate    = EncodeFormats.AACPlus.m_nEncodeCBR;
            Tp4.strEncodeCustomString= EncodeFormats.AACPlus.m_strCustomString;

            DJ.SetEditorEncodingParametersAacPlus(m_nEditorIndex,Tp4);
            ENCODING_MODES_DESC struEncodingModes = new ENCODING_MODES_DESC();

            struEncodingModes.nWavMode = (Int16)EncodeFormats.WAV.m_nEncodeMode;
            struEncodingModes.nW64Mode = (Int16)EncodeFormats.W64.m_nEncodeMode;
            struEncodingModes.nAIFFMode = (Int16)EncodeFormats.AIFF.m_nEncodeMode;
            struEncodingModes.nAUMode = (Int16)EncodeFormats.AU.m_nEncodeMode;
            struEncodingModes.nPAFMode = (Int16)EncodeFormats.PAF.m_nEncodeMode;
            struEncodingModes.nSVXMode = (Int16)EncodeFormats.SVX.m_nEncodeMode;
            struEncodingModes.nNISTMode = (Int16)EncodeFormats.NIST.m_nEncodeMode;
            struEncodingModes.nVOCMode = (Int16)EncodeFormats.VOC.m_nEncodeMode;
            struEncodingModes.nIRCAMMode = (Int16)EncodeFormats.IRCAM.m_nEncodeMode;
            struEncodingModes.nPVFMode = (Int16)EncodeFormats.PVF.m_nEncodeMode;
            struEncodingModes.nCAFMode = (Int16)EncodeFormats.CAF.m_nEncodeMode;
            struEncodingModes.nRAWMode = (Int16)EncodeFormats.RAW.m_nEncodeMode;
            struEncodingModes.nFLACMode = (Int16)EncodeFormats.FLAC.m_nEncodeMode;

            DJ.SetMiscEncodingModes((Int16)(m_nEditorIndex + 2000), struEncodingModes);

            // RAW Endianness
            Int16 nEndian = 0;
            if(EncodeFormats.RAW.m_bUseBigEndian == true)
               nEndian = 1;

            DJ.SetRawEndianness((Int16)(m_nEditorIndex + 2000), nEndian);
            
            switch(EncodeFormats.ACM.m_nEncodeMode)
            {
                case enumAcmEncodeModes.ACM_ENCODE_USE_CODEC_INDEX:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), EncodeFormats.ACM.m_nCodecIndex, EncodeFormats.ACM.m_nCodecFormatIndex);
                  break;

                case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), -2, -2);
                  break;

                case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT_FROM_URL:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), -2, -2);
                  break;
            }

            m_errorLast = (enumErrorCodes)DJ.EditorRequestConvertToFile(m_nEditorIndex, strSourcePathname, false, 0, false, 0, 0, 0, -1);

            return m_errorLast;
        }
        public enumErrorCodes ConvertFileCancel()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorCancelConvertToFile(m_nEditorIndex);

            return m_errorLast;
        }        
        /// <summary>
        /// The prefix, extension, folder and tag flag are forwarded as given; strDestFolder does
        /// not go through CheckUnicodePathname.
        /// </summary>
        public enumErrorCodes ConvertFileDestOptionsSet(string strFilenamePrefix, string strCustomExtension, string strDestFolder, bool bKeepTagInfo)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorConvertFileOptionsSet(m_nEditorIndex, strFilenamePrefix, strCustomExtension, strDestFolder, bKeepTagInfo);

            return m_errorLast;
        }
        /// <summary>
        /// The frequency, channel count and bits per sample are forwarded unchanged for later
        /// conversions.
        /// </summary>
        public enumErrorCodes ConvertFileDestResamplingSet(int nFrequency, int nChannels, int nBitsPerSample)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorConvertFileResamplingSet(m_nEditorIndex, nFrequency, nChannels, nBitsPerSample);

            return m_errorLast;
        }
        /// <summary>
        /// The normalization flag, its target level as a percentage float, and the DC offset flag
        /// are forwarded unchanged.
        /// </summary>
        public enumErrorCodes ConvertFileDestEffectsSet(bool bApplyNormalization, float fTargetLevelPerc, bool bApplyDCOffsetRemoval)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorConvertEnableEffects(m_nEditorIndex, bApplyNormalization, fTargetLevelPerc, bApplyDCOffsetRemoval);

            return m_errorLast;
        }
        /// <summary>
        /// Raw-input form of ConvertFile: the request passes true and the caller's encoding, byte
        /// order, frequency and channels, still with 0 and -1 as range bounds.
        /// </summary>
        public enumErrorCodes ConvertFileRaw(string strSourcePathname, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            strSourcePathname = CheckUnicodePathname(strSourcePathname, false);

            EDITOR_ENCODING_DESC Tp = new EDITOR_ENCODING_DESC();

            // Format
            Tp.nEncodeFormat = (Int16)EncodeFormats.m_nFormatToUse;

            // WMA
            Tp.nEncodeWmaMode       = (Int16)EncodeFormats.WMA.m_nEncodeMode;
            Tp.nEncodeWmaVBRQuality   = EncodeFormats.WMA.m_nQuality;
            Tp.nEncodeWmaCBR        = EncodeFormats.WMA.m_nCBR;

            // OGG
            Tp.nEncodeOggMode       = (Int16)EncodeFormats.OGG.m_nEncodeMode;
            Tp.fEncodeOggQuality    = EncodeFormats.OGG.m_fQuality;
            Tp.nEncodeOggBitrate    = EncodeFormats.OGG.m_nBitrate;
            Tp.nEncodeOggResampleFreq= EncodeFormats.OGG.m_nResampleFrequency;
                if(EncodeFormats.OGG.m_bDownmix == true)
                    Tp.bEncodeOggDownmix     = 1;
                else 
                    Tp.bEncodeOggDownmix     = 0;

            // MP3
            Tp.nEncodeMp3Mode       = (Int16)EncodeFormats.MP3.m_nEncodeMode;
            Tp.nEncodeMp3Presets    = (Int16)EncodeFormats.MP3.m_nPreset;
            Tp.nEncodeMp3ABR        = EncodeFormats.MP3.m_nABR;
            Tp.nEncodeMp3CBR        = EncodeFormats.MP3.m_nCBR;
                if(EncodeFormats.MP3.m_bDownmix == true)
                    Tp.bEncodeMp3Downmix     = 1;
                else
                    Tp.bEncodeMp3Downmix     = 0;

            // OGG/MP3 Custom string
            Tp.strEncodeOggCustomString = EncodeFormats.OGG.m_strCustomString;
            Tp.strEncodeMp3CustomString = EncodeFormats.MP3.m_strCustomString;

            // AAC
            Tp.nEncodeAacMode       = (Int16)EncodeFormats.AAC.m_nEncodeMode;
            Tp.fEncodeAacQuality    = EncodeFormats.AAC.m_fQuality;            
                if(EncodeFormats.AAC.m_bWrapInMP4 == true)
                    Tp.bEncodeAacWrapMp4     = 1;
                else
                    Tp.bEncodeAacWrapMp4     = 0;
            Tp.strEncodeAacCustomString= EncodeFormats.AAC.m_strCustomString;
            
            // WMA
            Tp.nEncodeWmaProfile = EncodeFormats.WMA.m_nProfile;

            DJ.SetEditorEncodingParameters(m_nEditorIndex, Tp);

            EDITOR_ENCODING_MP2_DESC Tp2 = new EDITOR_ENCODING_MP2_DESC();

            Tp2.nEncodeMp2Mode       = (Int16)EncodeFormats.MP2.m_nEncodeMode;
            Tp2.nEncodeMp2CBR        = EncodeFormats.MP2.m_nCBR;
            if(EncodeFormats.MP2.m_bDownmix == true)
                Tp2.bEncodeMp2Downmix    = 1;
            else
                Tp2.bEncodeMp2Downmix    = 0;
            Tp2.strEncodeMp2CustomString= EncodeFormats.MP2.m_strCustomString;

            DJ.SetEditorEncodingParametersMp2(m_nEditorIndex, Tp2);

            EDITOR_ENCODING_OPUS_DESC Tp3 = new EDITOR_ENCODING_OPUS_DESC();

            Tp3.nEncodeOpusMode       = (Int16)EncodeFormats.OPUS.m_nEncodeMode;
            Tp3.nEncodeOpusBitrate    = EncodeFormats.OPUS.m_nBitrate;
            Tp3.nEncodeOpusDownmixMode= (Int16)EncodeFormats.OPUS.m_nDownmixMode;
            Tp3.strEncodeOpusCustomString= EncodeFormats.OPUS.m_strCustomString;

            DJ.SetEditorEncodingParametersOpus(m_nEditorIndex, Tp3);

            EDITOR_ENCODING_AACP_DESC Tp4 = new EDITOR_ENCODING_AACP_DESC();

            Tp4.nEncodeMode       = (Int16)EncodeFormats.AACPlus.m_nEncodeMode;
            Tp4.nEncodeBitrate    = EncodeFormats.AACPlus.m_nEncodeCBR;
            Tp4.strEncodeCustomString= EncodeFormats.AACPlus.m_strCustomString;

            DJ.SetEditorEncodingParametersAacPlus(m_nEditorIndex,Tp4);

            ENCODING_MODES_DESC struEncodingModes = new ENCODING_MODES_DESC();

            struEncodingModes.nWavMode = (Int16)EncodeFormats.WAV.m_nEncodeMode;
            struEncodingModes.nW64Mode = (Int16)EncodeFormats.W64.m_nEncodeMode;
            struEncodingModes.nAIFFMode = (Int16)EncodeFormats.AIFF.m_nEncodeMode;
            struEncodingModes.nAUMode = (Int16)EncodeFormats.AU.m_nEncodeMode;
            struEncodingModes.nPAFMode = (Int16)EncodeFormats.PAF.m_nEncodeMode;
            struEncodingModes.nSVXMode = (Int16)EncodeFormats.SVX.m_nEncodeMode;
            struEncodingModes.nNISTMode = (Int16)EncodeFormats.NIST.m_nEncodeMode;
            struEncodingModes.nVOCMode = (Int16)EncodeFormats.VOC.m_nEncodeMode;
            struEncodingModes.nIRCAMMode = (Int16)EncodeFormats.IRCAM.m_nEncodeMode;
            struEncodingModes.nPVFMode = (Int16)EncodeFormats.PVF.m_nEncodeMode;
            struEncodingModes.nCAFMode = (Int16)EncodeFormats.CAF.m_nEncodeMode;
            struEncodingModes.nRAWMode = (Int16)EncodeFormats.RAW.m_nEncodeMode;
            struEncodingModes.nFLACMode = (Int16)EncodeFormats.FLAC.m_nEncodeMode;

            DJ.SetMiscEncodingModes((Int16)(m_nEditorIndex + 2000), struEncodingModes);

            // RAW Endianness
            Int16 nEndian = 0;
            if(EncodeFormats.RAW.m_bUseBigEndian == true)
               nEndian = 1;

            DJ.SetRawEndianness((Int16)(m_nEditorIndex + 2000), nEndian);

            // ACM Configuration
            switch(EncodeFormats.ACM.m_nEncodeMode)
            {
                case enumAcmEncodeModes.ACM_ENCODE_USE_CODEC_INDEX:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), EncodeFormats.ACM.m_nCodecIndex, EncodeFormats.ACM.m_nCodecFormatIndex);
                  break;

                case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), -2, -2);
                  break;

                case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT_FROM_URL:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), -2, -2);
                  break;
            }
           
            m_errorLast = (enumErrorCodes)DJ.EditorRequestConvertToFile(m_nEditorIndex, strSourcePathname, true, (Int16)nEncodeMode, bIsBigEndian, nFrequency, nChannels, 0, -1);

            return m_errorLast;
        }
        /// <summary>
        /// Only the file path is converted. ConvertAutomationAddFolder passes its folder unchanged,
        /// together with the subfolder flag.
        /// </summary>
        public enumErrorCodes ConvertAutomationAddFile(string strSourcePathname)
        {
            strSourcePathname = CheckUnicodePathname(strSourcePathname, false);

            m_errorLast = (enumErrorCodes)DJ.EditorConvertAutomationAddFile(m_nEditorIndex, strSourcePathname);

            return m_errorLast;
        }
        public enumErrorCodes ConvertAutomationAddFolder(string strSourcePath, bool bLookInSubFolders)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorConvertAutomationAddFolder(m_nEditorIndex, strSourcePath, bLookInSubFolders);

            return m_errorLast;
        }
        /// <summary>
        /// Returns the count, or a negative error code, as the other counters do.
        /// </summary>
        public int ConvertAutomationGetFilesCount()
        {
            int nCount = DJ.EditorConvertAutomationGetFilesCount(m_nEditorIndex);

            if(nCount < 0)
            {
                m_errorLast = (enumErrorCodes)nCount;
                return (int)m_errorLast;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            return nCount;
        }
        /// <summary>
        /// Reads the pathname at nIndex into a 1024-character buffer. A nonzero long result becomes
        /// the error and gives an empty string.
        /// </summary>
        public String ConvertAutomationGetFilePathname(int nIndex)
        {            
            char[] szPathname = new char[1024];

            long lRet = DJ.EditorConvertAutomationGetFile(m_nEditorIndex, nIndex, szPathname, 1024);

            if(lRet != 0)
            {
                m_errorLast = (enumErrorCodes)lRet;

                string strError = "";
                return strError;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            String strPathname = new String(szPathname);
            strPathname = strPathname.TrimEnd('\0').Trim();

            return strPathname;
        }
        public enumErrorCodes ConvertAutomationReset()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorConvertAutomationResetFiles(m_nEditorIndex);

            return m_errorLast;
        }
        /// <summary>
        /// Sends the current encoder settings like ConvertFile, then issues the conversion request
        /// with an empty source pathname and no raw input or range. No file is named in this
        /// method, and no path conversion takes place.
        /// </summary>
        public enumErrorCodes ConvertAutomationExecute()
        {
            // Apply the encoding configuration/settings to the m_nEditorIndex
            EDITOR_ENCODING_DESC Tp = new EDITOR_ENCODING_DESC();

            // Format
            Tp.nEncodeFormat = (Int16)EncodeFormats.m_nFormatToUse;

            // WMA
            Tp.nEncodeWmaMode       = (Int16)EncodeFormats.WMA.m_nEncodeMode;
            Tp.nEncodeWmaVBRQuality   = EncodeFormats.WMA.m_nQuality;
            Tp.nEncodeWmaCBR        = EncodeFormats.WMA.m_nCBR;

            // OGG
            Tp.nEncodeOggMode       = (Int16)EncodeFormats.OGG.m_nEncodeMode;
            Tp.fEncodeOggQuality    = EncodeFormats.OGG.m_fQuality;
            Tp.nEncodeOggBitrate    = EncodeFormats.OGG.m_nBitrate;
            Tp.nEncodeOggResampleFreq= EncodeFormats.OGG.m_nResampleFrequency;
                if(EncodeFormats.OGG.m_bDownmix == true)
                    Tp.bEncodeOggDownmix     = 1;
                else 
                    Tp.bEncodeOggDownmix     = 0;

            // MP3
            Tp.nEncodeMp3Mode       = (Int16)EncodeFormats.MP3.m_nEncodeMode;
            Tp.nEncodeMp3Presets    = (Int16)EncodeFormats.MP3.m_nPreset;
            Tp.nEncodeMp3ABR        = EncodeFormats.MP3.m_nABR;
            Tp.nEncodeMp3CBR        = EncodeFormats.MP3.m_nCBR;
                if(EncodeFormats.MP3.m_bDownmix == true)
                    Tp.bEncodeMp3Downmix     = 1;
                else
                    Tp.bEncodeMp3Downmix     = 0;

            // OGG/MP3 Custom string
            Tp.strEncodeOggCustomString = EncodeFormats.OGG.m_strCustomString;
            Tp.strEncodeMp3CustomString = EncodeFormats.MP3.m_strCustomString;

            // AAC
            Tp.nEncodeAacMode       = (Int16)EncodeFormats.AAC.m_nEncodeMode;
            Tp.fEncodeAacQuality    = EncodeFormats.AAC.m_fQuality;            
                if(EncodeFormats.AAC.m_bWrapInMP4 == true)
                    Tp.bEncodeAacWrapMp4     = 1;
                else
                    Tp.bEncodeAacWrapMp4     = 0;
            Tp.strEncodeAacCustomString= EncodeFormats.AAC.m_strCustomString;
            
            // WMA
            Tp.nEncodeWmaProfile = EncodeFormats.WMA.m_nProfile;

            DJ.SetEditorEncodingParameters(m_nEditorIndex, Tp);

            EDITOR_ENCODING_MP2_DESC Tp2 = new EDITOR_ENCODING_MP2_DESC();

            Tp2.nEncodeMp2Mode       = (Int16)EncodeFormats.MP2.m_nEncodeMode;
            Tp2.nEncodeMp2CBR        = EncodeFormats.MP2.m_nCBR;
            if(EncodeFormats.MP2.m_bDownmix == true)
                Tp2.bEncodeMp2Downmix    = 1;
            else
                Tp2.bEncodeMp2Downmix    = 0;
            Tp2.strEncodeMp2CustomString= EncodeFormats.MP2.m_strCustomString;

            DJ.SetEditorEncodingParametersMp2(m_nEditorIndex, Tp2);

            EDITOR_ENCODING_OPUS_DESC Tp3 = new EDITOR_ENCODING_OPUS_DESC();

            Tp3.nEncodeOpusMode       = (Int16)EncodeFormats.OPUS.m_nEncodeMode;
            Tp3.nEncodeOpusBitrate    = EncodeFormats.OPUS.m_nBitrate;
            Tp3.nEncodeOpusDownmixMode= (Int16)EncodeFormats.OPUS.m_nDownmixMode;
            Tp3.strEncodeOpusCustomString= EncodeFormats.OPUS.m_strCustomString;

            DJ.SetEditorEncodingParametersOpus(m_nEditorIndex, Tp3);

            EDITOR_ENCODING_AACP_DESC Tp4 = new EDITOR_ENCODING_AACP_DESC();

            Tp4.nEncodeMode       = (Int16)EncodeFormats.AACPlus.m_nEncodeMode;
            Tp4.nEncodeBitrate    = EncodeFormats.AACPlus.m_nEncodeCBR;
            Tp4.strEncodeCustomString= EncodeFormats.AACPlus.m_strCustomString;

            DJ.SetEditorEncodingParametersAacPlus(m_nEditorIndex,Tp4);

            ENCODING_MODES_DESC struEncodingModes = new ENCODING_MODES_DESC();

            struEncodingModes.nWavMode = (Int16)EncodeFormats.WAV.m_nEncodeMode;
            struEncodingModes.nW64Mode = (Int16)EncodeFormats.W64.m_nEncodeMode;
            struEncodingModes.nAIFFMode = (Int16)EncodeFormats.AIFF.m_nEncodeMode;
            struEncodingModes.nAUMode = (Int16)EncodeFormats.AU.m_nEncodeMode;
            struEncodingModes.nPAFMode = (Int16)EncodeFormats.PAF.m_nEncodeMode;
            struEncodingModes.nSVXMode = (Int16)EncodeFormats.SVX.m_nEncodeMode;
            struEncodingModes.nNISTMode = (Int16)EncodeFormats.NIST.m_nEncodeMode;
            struEncodingModes.nVOCMode = (Int16)EncodeFormats.VOC.m_nEncodeMode;
            struEncodingModes.nIRCAMMode = (Int16)EncodeFormats.IRCAM.m_nEncodeMode;
            struEncodingModes.nPVFMode = (Int16)EncodeFormats.PVF.m_nEncodeMode;
            struEncodingModes.nCAFMode = (Int16)EncodeFormats.CAF.m_nEncodeMode;
            struEncodingModes.nRAWMode = (Int16)EncodeFormats.RAW.m_nEncodeMode;
            struEncodingModes.nFLACMode = (Int16)EncodeFormats.FLAC.m_nEncodeMode;

            DJ.SetMiscEncodingModes((Int16)(m_nEditorIndex + 2000), struEncodingModes);

            // RAW Endianness
            Int16 nEndian = 0;
            if(EncodeFormats.RAW.m_bUseBigEndian == true)
               nEndian = 1;

            DJ.SetRawEndianness((Int16)(m_nEditorIndex + 2000), nEndian);

            // ACM Configuration
            switch(EncodeFormats.ACM.m_nEncodeMode)
            {
                case enumAcmEncodeModes.ACM_ENCODE_USE_CODEC_INDEX:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), EncodeFormats.ACM.m_nCodecIndex, EncodeFormats.ACM.m_nCodecFormatIndex);
                  break;

                case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), -2, -2);
                  break;

                case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT_FROM_URL:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), -2, -2);
                  break;
            }
           
            m_errorLast = (enumErrorCodes)DJ.EditorRequestConvertToFile(m_nEditorIndex, "", false, 0, false, 0, 0, 0, -1);

            return m_errorLast;
        }
        /// <summary>
        /// A negative result is an error code; any other is cast directly to enumFileTypes.
        /// </summary>
        public enumFileTypes GetFileType()
        {
            Int32 nInfo = (Int32)DJ.GetFileType((Int16)(m_nEditorIndex + 2000));

            if(nInfo < 0)
            {
                m_errorLast = (enumErrorCodes)nInfo;
                return (enumFileTypes)m_errorLast;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;


            return (enumFileTypes)nInfo;
        }
        /// <summary>
        /// Same buffer pattern as GetTempFilePathname, with nInfo narrowed to Int16 to select the
        /// item.
        /// </summary>
        public string GetFileInfo(enumEditorSoundInfo nInfo)
        {            
            char[] szInfo = new char[1024];

            long lRet = DJ.EditorGetFileInfo(m_nEditorIndex, (Int16)nInfo, szInfo, 1024);

            if(lRet != 0)
            {
                m_errorLast = (enumErrorCodes)lRet;

                string strInfo = "";
                return strInfo;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            String strInfo2 = new String(szInfo);
            strInfo2 = strInfo2.TrimEnd('\0').Trim();

            return strInfo2;
        }
        /// <summary>
        /// Formats a sample count through the offset index into a 64-character buffer. A nonzero
        /// Int64 result becomes the error and gives an empty string.
        /// </summary>
        public string FromSamplesToFormattedTime(Int64 nTimeInSamples, bool bShowHour, bool bShowMs)
        {
            char[] pszTimeAsString = new char[64];

            Int64 lRet = DJ.GetFormattedTimeFromSamples((Int16)(m_nEditorIndex + 2000), nTimeInSamples, pszTimeAsString, 64, bShowHour, bShowMs);
            if(lRet != 0)
            {
                m_errorLast = (enumErrorCodes)lRet;

                string strTimeAsString2 = "";
                return strTimeAsString2;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            String strTimeAsString = new String(pszTimeAsString);
            strTimeAsString = strTimeAsString.TrimEnd('\0').Trim();

            return strTimeAsString;
       }
        /// <summary>
        /// The int argument is widened to Int64 implicitly, so for the same count this gives the
        /// same string as FromSamplesToFormattedTime.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public String FromSamplesToFormattedTime32(int nTimeInSamples, bool bShowHour, bool bShowMs)
        {
            char[] pszTimeAsString = new char[64];

            Int64 lRet = DJ.GetFormattedTimeFromSamples((Int16)(m_nEditorIndex + 2000), nTimeInSamples, pszTimeAsString, 64, bShowHour, bShowMs);
            if(lRet != 0)
            {
                m_errorLast = (enumErrorCodes)lRet;

                string strTimeAsString2 = "";
                return strTimeAsString2;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            String strTimeAsString = new String(pszTimeAsString);
            strTimeAsString = strTimeAsString.TrimEnd('\0').Trim();

            return strTimeAsString;
       }
        /// <summary>
        /// A negative Int64 result is an error code. It is returned through an int cast, which
        /// keeps its value, so callers test the sign.
        /// </summary>
        public long FromSamplesToMs(long nTimeInSamples)
        {
            Int64 nRes = DJ.GetMsFromSamples((Int16)(m_nEditorIndex + 2000), nTimeInSamples);

            if(nRes < 0)
            {
                m_errorLast = (enumErrorCodes)nRes;
                return (int)m_errorLast;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            return nRes;
        }
        /// <summary>
        /// The Int64 result is cast to Int32 first, so only the low 32 bits are kept before the
        /// sign test.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int FromSamplesToMs32(int nTimeInSamples)
        {
            Int32 nRes = (Int32)DJ.GetMsFromSamples((Int16)(m_nEditorIndex + 2000), nTimeInSamples);

            if(nRes < 0)
            {
                m_errorLast = (enumErrorCodes)nRes;
                return (int)m_errorLast;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            return nRes;
        }
        /// <summary>
        /// Mirror of FromSamplesToMs: a negative result is an error code, and zero or more is the
        /// sample count.
        /// </summary>
        public long FromMsToSamples(long nTimeInMs)
        {
            Int64 nRes = DJ.GetSamplesFromMs((Int16)(m_nEditorIndex + 2000), nTimeInMs);

            if(nRes < 0)
            {
                m_errorLast = (enumErrorCodes)nRes;
                return (int)m_errorLast;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            return nRes;
        }
        /// <summary>
        /// The low 32 bits of the Int64 result are kept by the cast before the sign test, as in
        /// FromSamplesToMs32.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int FromMsToSamples32(int nTimeInMs)
        {
            Int32 nRes = (Int32)DJ.GetSamplesFromMs((Int16)(m_nEditorIndex + 2000), nTimeInMs);

            if(nRes < 0)
            {
                m_errorLast = (enumErrorCodes)nRes;
                return (int)m_errorLast;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            return nRes;
        }
        /// <summary>
        /// No editor index is passed; only the millisecond value, the 64-character buffer and the
        /// two display flags.
        /// </summary>
        public string FromMsToFormattedTime(Int64 nTimeInMs, bool bShowHour, bool bShowMs)
        {
            char[] pszTimeAsString = new char[64];

            Int64 lRet = DJ.GetFormattedTimeFromMs(nTimeInMs, pszTimeAsString, 64, bShowHour, bShowMs);
            if(lRet != 0)
            {
                m_errorLast = (enumErrorCodes)lRet;

                string strTimeAsString2 = "";
                return strTimeAsString2;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            String strTimeAsString = new String(pszTimeAsString);
            strTimeAsString = strTimeAsString.TrimEnd('\0').Trim();

            return strTimeAsString;
        }
        /// <summary>
        /// Returns DJ's count directly, with no error handling and no update of m_errorLast.
        /// </summary>
        public int OutputDeviceGetCount()
        {
            return DJ.GetOutputsCount();
        }
        /// <summary>
        /// nOutputIndex is narrowed to Int16; the description is read into a 1024-character buffer
        /// and trimmed, and a nonzero result gives an empty string.
        /// </summary>
        public string OutputDeviceGetDesc(int nOutputIndex)
        {            
            char[] szInfo = new char[1024];

            UInt32 dwRet = DJ.GetOutputDescDotNet((Int16)(nOutputIndex), szInfo, 1024);

            if(dwRet != 0)
            {
                m_errorLast = (enumErrorCodes)dwRet;

                string strInfo = "";
                return strInfo;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            String strInfo2 = new String(szInfo);
            strInfo2 = strInfo2.TrimEnd('\0').Trim();

            return strInfo2;
        }
        /// <summary>
        /// A negative Int16 is an error code returned through a short cast; zero or more is the
        /// current output index.
        /// </summary>
        public Int16 OutputDeviceGet()
        {
            Int16 nOutputIndex = DJ.GetOutputDevice((Int16)(m_nEditorIndex + 2000));

            if(nOutputIndex < 0)
            {
                m_errorLast = (enumErrorCodes)nOutputIndex;
                return (short)m_errorLast;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            return nOutputIndex;
        }
        public enumErrorCodes OutputDeviceSet(Int16 nOutputIndex)
        {
            m_errorLast = (enumErrorCodes)DJ.ChangeOutputDevice((Int16)(m_nEditorIndex + 2000), nOutputIndex);

            return m_errorLast;
        }
        /// <summary>
        /// The int overload narrows to Int16 and keeps only the low 16 bits, so 65537 becomes 1
        /// before it reaches ChangeOutputDevice.
        /// </summary>
        public enumErrorCodes OutputDeviceSet(int nOutputIndex)
        {
            m_errorLast = (enumErrorCodes)DJ.ChangeOutputDevice((Int16)(m_nEditorIndex + 2000), (Int16)nOutputIndex);

            return m_errorLast;
        }
        /// <summary>
        /// Sends the same encoder settings as the exports, closes the sound on the player index,
        /// then requests the extraction. Unlike the export and conversion methods, neither path
        /// goes through CheckUnicodePathname, and the output path is passed before the input path.
        /// </summary>
        public enumErrorCodes ExtractAudioFromVideoFile(int nFrequency, int nChannels, string strOutputPath, string strInputPath)
        {
            EDITOR_ENCODING_DESC Tp = new EDITOR_ENCODING_DESC();

            // Format
            Tp.nEncodeFormat = (Int16)EncodeFormats.m_nFormatToUse;

            // WMA
            Tp.nEncodeWmaMode       = (Int16)EncodeFormats.WMA.m_nEncodeMode;
            Tp.nEncodeWmaVBRQuality   = EncodeFormats.WMA.m_nQuality;
            Tp.nEncodeWmaCBR        = EncodeFormats.WMA.m_nCBR;

            // OGG
            Tp.nEncodeOggMode       = (Int16)EncodeFormats.OGG.m_nEncodeMode;
            Tp.fEncodeOggQuality    = EncodeFormats.OGG.m_fQuality;
            Tp.nEncodeOggBitrate    = EncodeFormats.OGG.m_nBitrate;
            Tp.nEncodeOggResampleFreq= EncodeFormats.OGG.m_nResampleFrequency;
                if(EncodeFormats.OGG.m_bDownmix == true)
                    Tp.bEncodeOggDownmix     = 1;
                else 
                    Tp.bEncodeOggDownmix     = 0;

            // MP3
            Tp.nEncodeMp3Mode       = (Int16)EncodeFormats.MP3.m_nEncodeMode;
            Tp.nEncodeMp3Presets    = (Int16)EncodeFormats.MP3.m_nPreset;
            Tp.nEncodeMp3ABR        = EncodeFormats.MP3.m_nABR;
            Tp.nEncodeMp3CBR        = EncodeFormats.MP3.m_nCBR;
                if(EncodeFormats.MP3.m_bDownmix == true)
                    Tp.bEncodeMp3Downmix     = 1;
                else
                    Tp.bEncodeMp3Downmix     = 0;

            // OGG/MP3 Custom string
            Tp.strEncodeOggCustomString = EncodeFormats.OGG.m_strCustomString;
            Tp.strEncodeMp3CustomString = EncodeFormats.MP3.m_strCustomString;

            // AAC
            Tp.nEncodeAacMode       = (Int16)EncodeFormats.AAC.m_nEncodeMode;
            Tp.fEncodeAacQuality    = EncodeFormats.AAC.m_fQuality;            
                if(EncodeFormats.AAC.m_bWrapInMP4 == true)
                    Tp.bEncodeAacWrapMp4     = 1;
                else
                    Tp.bEncodeAacWrapMp4     = 0;
            Tp.strEncodeAacCustomString= EncodeFormats.AAC.m_strCustomString;
            
            // WMA
            Tp.nEncodeWmaProfile = EncodeFormats.WMA.m_nProfile;

            DJ.SetEditorEncodingParameters(m_nEditorIndex, Tp);

            EDITOR_ENCODING_MP2_DESC Tp2 = new EDITOR_ENCODING_MP2_DESC();

            Tp2.nEncodeMp2Mode       = (Int16)EncodeFormats.MP2.m_nEncodeMode;
            Tp2.nEncodeMp2CBR        = EncodeFormats.MP2.m_nCBR;
            if(EncodeFormats.MP2.m_bDownmix == true)
                Tp2.bEncodeMp2Downmix    = 1;
            else
                Tp2.bEncodeMp2Downmix    = 0;
            Tp2.strEncodeMp2CustomString= EncodeFormats.MP2.m_strCustomString;

            DJ.SetEditorEncodingParametersMp2(m_nEditorIndex, Tp2);

            EDITOR_ENCODING_OPUS_DESC Tp3 = new EDITOR_ENCODING_OPUS_DESC();

            Tp3.nEncodeOpusMode       = (Int16)EncodeFormats.OPUS.m_nEncodeMode;
            Tp3.nEncodeOpusBitrate    = EncodeFormats.OPUS.m_nBitrate;
            Tp3.nEncodeOpusDownmixMode= (Int16)EncodeFormats.OPUS.m_nDownmixMode;
            Tp3.strEncodeOpusCustomString= EncodeFormats.OPUS.m_strCustomString;

            DJ.SetEditorEncodingParametersOpus(m_nEditorIndex, Tp3);

            EDITOR_ENCODING_AACP_DESC Tp4 = new EDITOR_ENCODING_AACP_DESC();

            Tp4.nEncodeMode       = (Int16)EncodeFormats.AACPlus.m_nEncodeMode;
            Tp4.nEncodeBitrate    = EncodeFormats.AACPlus.m_nEncodeCBR;
            Tp4.strEncodeCustomString= EncodeFormats.AACPlus.m_strCustomString;

            DJ.SetEditorEncodingParametersAacPlus(m_nEditorIndex,Tp4);

            ENCODING_MODES_DESC struEncodingModes = new ENCODING_MODES_DESC();

            struEncodingModes.nWavMode = (Int16)EncodeFormats.WAV.m_nEncodeMode;
            struEncodingModes.nW64Mode = (Int16)EncodeFormats.W64.m_nEncodeMode;
            struEncodingModes.nAIFFMode = (Int16)EncodeFormats.AIFF.m_nEncodeMode;
            struEncodingModes.nAUMode = (Int16)EncodeFormats.AU.m_nEncodeMode;
            struEncodingModes.nPAFMode = (Int16)EncodeFormats.PAF.m_nEncodeMode;
            struEncodingModes.nSVXMode = (Int16)EncodeFormats.SVX.m_nEncodeMode;
            struEncodingModes.nNISTMode = (Int16)EncodeFormats.NIST.m_nEncodeMode;
            struEncodingModes.nVOCMode = (Int16)EncodeFormats.VOC.m_nEncodeMode;
            struEncodingModes.nIRCAMMode = (Int16)EncodeFormats.IRCAM.m_nEncodeMode;
            struEncodingModes.nPVFMode = (Int16)EncodeFormats.PVF.m_nEncodeMode;
            struEncodingModes.nCAFMode = (Int16)EncodeFormats.CAF.m_nEncodeMode;
            struEncodingModes.nRAWMode = (Int16)EncodeFormats.RAW.m_nEncodeMode;
            struEncodingModes.nFLACMode = (Int16)EncodeFormats.FLAC.m_nEncodeMode;

            DJ.SetMiscEncodingModes((Int16)(m_nEditorIndex + 2000), struEncodingModes);

            // RAW Endianness
            Int16 nEndian = 0;
            if(EncodeFormats.RAW.m_bUseBigEndian == true)
               nEndian = 1;

            DJ.SetRawEndianness((Int16)(m_nEditorIndex + 2000), nEndian);
            
            switch(EncodeFormats.ACM.m_nEncodeMode)
            {
                case enumAcmEncodeModes.ACM_ENCODE_USE_CODEC_INDEX:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), EncodeFormats.ACM.m_nCodecIndex, EncodeFormats.ACM.m_nCodecFormatIndex);
                  break;

                case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), -2, -2);
                  break;

                case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT_FROM_URL:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), -2, -2);
                  break;
            }

            // CloseSound takes m_nPlayerIndex, one of the few calls here that use the player
            // index; its result is not kept.
            DJ.CloseSound(m_nPlayerIndex);

            m_errorLast = (enumErrorCodes)DJ.ExtractAudioFromVideoFileParamW((Int16)(m_nEditorIndex + 2000), nFrequency, nChannels, -1, strOutputPath, strInputPath);

            return m_errorLast;
        }
        /// <summary>
        /// Uses the offset index, as the extraction request does.
        /// </summary>
        public enumErrorCodes ExtractAudioAbort()
        {
            m_errorLast = (enumErrorCodes)DJ.VideoAudioTrackExtractAbort((Int16)(m_nEditorIndex + 2000));

            return m_errorLast;
        }
        /// <summary>
        /// A negative float is taken as an error. Casting it to enumErrorCodes truncates toward
        /// zero, so -3.0f gives code -3, which is then returned as a float.
        /// </summary>
        public float OutputVolumeGet(enumVolumeScales nScaleType)
        {
            float fVolume = DJ.GetPlayerVolume((Int16)(m_nEditorIndex + 2000), (Int16)nScaleType);

            if(fVolume < 0)
            {
                m_errorLast = (enumErrorCodes)fVolume;
                return (int)m_errorLast;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            return fVolume;
        }
        /// <summary>
        /// fValue and the scale selector are forwarded with the offset index; the scale is narrowed
        /// to Int16.
        /// </summary>
        public enumErrorCodes OutputVolumeSet(float fValue, enumVolumeScales nScaleType)
        {
            m_errorLast = (enumErrorCodes)DJ.SetPlayerVolume((Int16)(m_nEditorIndex + 2000), fValue, (Int16)nScaleType);

            return m_errorLast;
        }
        /// <summary>
        /// The local file path is converted for reading. Host, user name, password, directory and
        /// remote filename pass unchanged, and bPassiveMode selects passive FTP transfers.
        /// </summary>
        public enumErrorCodes UploadFileToFTP(string strInputPathname, string strHost, string strUsername, string strPassword, int nPort, bool bPassiveMode, string strDirectory, string strFilename)
        {
            strInputPathname = CheckUnicodePathname(strInputPathname, false);

            m_errorLast = (enumErrorCodes)DJ.EditorRequestUploadFileToFTP(m_nEditorIndex, strInputPathname, strHost, strUsername, strPassword, nPort, bPassiveMode, strDirectory, strFilename);

            return m_errorLast;
        }
        /// <summary>
        /// Sends the current session rather than a file, so no local path is involved.
        /// </summary>
        public enumErrorCodes UploadSessionToFTP(string strHost, string strUsername, string strPassword, int nPort, bool bPassiveMode, string strDirectory, string strFilename)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorRequestUploadToFTP(m_nEditorIndex, strHost, strUsername, strPassword, nPort, bPassiveMode, strDirectory, strFilename);

            return m_errorLast;
        }
        public enumErrorCodes CancelUploadToFTP()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorCancelUploadToFTP(m_nEditorIndex);

            return m_errorLast;
        }
        /// <summary>
        /// Converts both source paths for reading and the output for saving, sends the encoder
        /// settings, then requests the join with each source's millisecond offset placed next to
        /// its path.
        /// </summary>
        public enumErrorCodes JoinFilesFromDisk(int nOutputFrequency, string strPathnameLeft, int nOffsetLeftInMs, string strPathnameRight, int nOffsetRightInMs, string strPathnameOutput)
        {
            strPathnameLeft = CheckUnicodePathname(strPathnameLeft, false);
            strPathnameRight= CheckUnicodePathname(strPathnameRight, false);
            strPathnameOutput = CheckUnicodePathname(strPathnameOutput, true);

            // Apply the encoding configuration/settings to the m_nEditorIndex
            EDITOR_ENCODING_DESC Tp = new EDITOR_ENCODING_DESC();

            // Format
            Tp.nEncodeFormat = (Int16)EncodeFormats.m_nFormatToUse;

            // WMA
            Tp.nEncodeWmaMode       = (Int16)EncodeFormats.WMA.m_nEncodeMode;
            Tp.nEncodeWmaVBRQuality   = EncodeFormats.WMA.m_nQuality;
            Tp.nEncodeWmaCBR        = EncodeFormats.WMA.m_nCBR;

            // OGG
            Tp.nEncodeOggMode       = (Int16)EncodeFormats.OGG.m_nEncodeMode;
            Tp.fEncodeOggQuality    = EncodeFormats.OGG.m_fQuality;
            Tp.nEncodeOggBitrate    = EncodeFormats.OGG.m_nBitrate;
            Tp.nEncodeOggResampleFreq= EncodeFormats.OGG.m_nResampleFrequency;
                if(EncodeFormats.OGG.m_bDownmix == true)
                    Tp.bEncodeOggDownmix     = 1;
                else 
                    Tp.bEncodeOggDownmix     = 0;

            // MP3
            Tp.nEncodeMp3Mode       = (Int16)EncodeFormats.MP3.m_nEncodeMode;
            Tp.nEncodeMp3Presets    = (Int16)EncodeFormats.MP3.m_nPreset;
            Tp.nEncodeMp3ABR        = EncodeFormats.MP3.m_nABR;
            Tp.nEncodeMp3CBR        = EncodeFormats.MP3.m_nCBR;
                if(EncodeFormats.MP3.m_bDownmix == true)
                    Tp.bEncodeMp3Downmix     = 1;
                else
                    Tp.bEncodeMp3Downmix     = 0;

            // OGG/MP3 Custom string
            Tp.strEncodeOggCustomString = EncodeFormats.OGG.m_strCustomString;
            Tp.strEncodeMp3CustomString = EncodeFormats.MP3.m_strCustomString;

            // AAC
            Tp.nEncodeAacMode       = (Int16)EncodeFormats.AAC.m_nEncodeMode;
            Tp.fEncodeAacQuality    = EncodeFormats.AAC.m_fQuality;            
                if(EncodeFormats.AAC.m_bWrapInMP4 == true)
                    Tp.bEncodeAacWrapMp4     = 1;
                else
                    Tp.bEncodeAacWrapMp4     = 0;
            Tp.strEncodeAacCustomString= EncodeFormats.AAC.m_strCustomString;
            
            // WMA
            Tp.nEncodeWmaProfile = EncodeFormats.WMA.m_nProfile;

            // The settings come from the same EncodeFormats fields as the exports, so the joined
            // output uses the format selected there.
            DJ.SetEditorEncodingParameters(m_nEditorIndex, Tp);

            EDITOR_ENCODING_MP2_DESC Tp2 = new EDITOR_ENCODING_MP2_DESC();

            Tp2.nEncodeMp2Mode       = (Int16)EncodeFormats.MP2.m_nEncodeMode;
            Tp2.nEncodeMp2CBR        = EncodeFormats.MP2.m_nCBR;
            if(EncodeFormats.MP2.m_bDownmix == true)
                Tp2.bEncodeMp2Downmix    = 1;
            else
                Tp2.bEncodeMp2Downmix    = 0;
            Tp2.strEncodeMp2CustomString= EncodeFormats.MP2.m_strCustomString;

            DJ.SetEditorEncodingParametersMp2(m_nEditorIndex, Tp2);

            EDITOR_ENCODING_OPUS_DESC Tp3 = new EDITOR_ENCODING_OPUS_DESC();

            Tp3.nEncodeOpusMode       = (Int16)EncodeFormats.OPUS.m_nEncodeMode;
            Tp3.nEncodeOpusBitrate    = EncodeFormats.OPUS.m_nBitrate;
            Tp3.nEncodeOpusDownmixMode= (Int16)EncodeFormats.OPUS.m_nDownmixMode;
            Tp3.strEncodeOpusCustomString= EncodeFormats.OPUS.m_strCustomString;

            DJ.SetEditorEncodingParametersOpus(m_nEditorIndex, Tp3);

            EDITOR_ENCODING_AACP_DESC Tp4 = new EDITOR_ENCODING_AACP_DESC();

            Tp4.nEncodeMode       = (Int16)EncodeFormats.AACPlus.m_nEncodeMode;
            Tp4.nEncodeBitrate    = EncodeFormats.AACPlus.m_nEncodeCBR;
            Tp4.strEncodeCustomString= EncodeFormats.AACPlus.m_strCustomString;

            DJ.SetEditorEncodingParametersAacPlus(m_nEditorIndex,Tp4);

            ENCODING_MODES_DESC struEncodingModes = new ENCODING_MODES_DESC();

            struEncodingModes.nWavMode = (Int16)EncodeFormats.WAV.m_nEncodeMode;
            struEncodingModes.nW64Mode = (Int16)EncodeFormats.W64.m_nEncodeMode;
            struEncodingModes.nAIFFMode = (Int16)EncodeFormats.AIFF.m_nEncodeMode;
            struEncodingModes.nAUMode = (Int16)EncodeFormats.AU.m_nEncodeMode;
            struEncodingModes.nPAFMode = (Int16)EncodeFormats.PAF.m_nEncodeMode;
            struEncodingModes.nSVXMode = (Int16)EncodeFormats.SVX.m_nEncodeMode;
            struEncodingModes.nNISTMode = (Int16)EncodeFormats.NIST.m_nEncodeMode;
            struEncodingModes.nVOCMode = (Int16)EncodeFormats.VOC.m_nEncodeMode;
            struEncodingModes.nIRCAMMode = (Int16)EncodeFormats.IRCAM.m_nEncodeMode;
            struEncodingModes.nPVFMode = (Int16)EncodeFormats.PVF.m_nEncodeMode;
            struEncodingModes.nCAFMode = (Int16)EncodeFormats.CAF.m_nEncodeMode;
            struEncodingModes.nRAWMode = (Int16)EncodeFormats.RAW.m_nEncodeMode;
            struEncodingModes.nFLACMode = (Int16)EncodeFormats.FLAC.m_nEncodeMode;

            DJ.SetMiscEncodingModes((Int16)(m_nEditorIndex + 2000), struEncodingModes);

            // RAW Endianness
            Int16 nEndian = 0;
            if(EncodeFormats.RAW.m_bUseBigEndian == true)
               nEndian = 1;

            DJ.SetRawEndianness((Int16)(m_nEditorIndex + 2000), nEndian);

            // ACM Configuration
            switch(EncodeFormats.ACM.m_nEncodeMode)
            {
                case enumAcmEncodeModes.ACM_ENCODE_USE_CODEC_INDEX:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), EncodeFormats.ACM.m_nCodecIndex, EncodeFormats.ACM.m_nCodecFormatIndex);
                  break;

                case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), -2, -2);
                  break;

                case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT_FROM_URL:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), -2, -2);
                  break;
            }

            m_errorLast = (enumErrorCodes)DJ.EditorJoinFilesFromDisk(m_nEditorIndex, nOutputFrequency, strPathnameLeft, nOffsetLeftInMs, strPathnameRight, nOffsetRightInMs, strPathnameOutput);

            return m_errorLast;
        }
        public enumErrorCodes CancelJoinFilesFromDisk()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorCancelJoinFilesFromDisk(m_nEditorIndex);

            return m_errorLast;
        }

        /// <summary>
        /// Each Callback...Set method hands a managed delegate to DJ with the editor index, and
        /// each ...SetPtr method passes a function address as Int64 instead. As with
        /// addrCallbackSetLastError, keeping a delegate referenced while it can fire prevents it
        /// from being collected.
        /// </summary>
        public enumErrorCodes CallbackSoundPlaybackDoneSet(CallbackSoundPlaybackDone function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackSoundDoneSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        /// <summary>
        /// Int64 is wide enough for an address in both 32-bit and 64-bit processes; the value is
        /// forwarded as it is.
        /// </summary>
        public enumErrorCodes CallbackSoundPlaybackDoneSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackSoundDoneSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackSoundPlaybackStatusChangedSet(CallbackSoundPlaybackStatusChanged function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackSoundStatusChangedSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackSoundPlaybackStatusChangedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackSoundStatusChangedSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackPercentageSet(CallbackPercentage function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackPercentageSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackPercentageSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackPercentageSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackEditPercSet(CallbackEditPerc function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackEditPercSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackEditPercSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackEditPercSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackAppendAutomationFilePercSet(CallbackAppendAutomationFilePerc function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackAppendAutomationFilePercSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackAppendAutomationFilePercSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackAppendAutomationFilePercSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackConvertFilePercSet(CallbackConvertFilePerc function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackConvertFilePercSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackConvertFilePercSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackConvertFilePercSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackConvertFileDoneSet(CallbackConvertFileDone function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackConvertFileDoneSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackConvertFileDoneSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackConvertFileDoneSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerSelectionSet(CallbackWaveformAnalyzerSelection function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerSelectionSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerSelectionSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerSelectionSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerRangeSet(CallbackWaveformAnalyzerRange function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerRangeSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerRangeSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerRangeSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerWidthSet(CallbackWaveformAnalyzerWidth function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerWidthSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerWidthSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerWidthSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerMouseNotifSet(CallbackWaveformAnalyzerMouseNotif function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerMouseNotifSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerMouseNotifSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerMouseNotifSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerLineMovedSet(CallbackWaveformAnalyzerLineMoved function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerLineMovedSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerLineMovedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerLineMovedSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerLineReachedSet(CallbackWaveformAnalyzerLineReached function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerLineReachedSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerLineReachedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerLineReachedSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerPaintDoneSet(CallbackWaveformAnalyzerPaintDone function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerPaintDoneSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerPaintDoneSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerPaintDoneSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackCurveDesignerPointsChangeSet(CallbackCurveDesignerPointsChange function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackCurveDesignerPointsChangeSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackCurveDesignerPointsChangeSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackCurveDesignerPointsChangeSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformScrollerMouseNotifSet(CallbackWaveformScrollerMouseNotif function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformScrollerMouseNotifSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformScrollerMouseNotifSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformScrollerMouseNotifSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformScrollerManualScrollSet(CallbackWaveformScrollerManualScroll function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformScrollerManualScrollSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformScrollerManualScrollSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformScrollerManualScrollSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerHorzLineMovedSet(CallbackWaveformAnalyzerHorzLineMoved function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerHorzLineMovedSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerHorzLineMovedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerHorzLineMovedSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerHorzLineReachedSet(CallbackWaveformAnalyzerHorzLineReached function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerHorzLineReachedSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerHorzLineReachedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerHorzLineReachedSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }

        public enumErrorCodes CallbackWaveformAnalyzerHorzLineLeavedSet(CallbackWaveformAnalyzerHorzLineLeaved function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerHorzLineLeavedSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerHorzLineLeavedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerHorzLineLeavedSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerWaveRangeReachedSet(CallbackWaveformAnalyzerWaveRangeReached function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerWaveRangeReachedSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerWaveRangeReachedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerWaveRangeReachedSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerWaveRangeLeavedSet(CallbackWaveformAnalyzerWaveRangeLeaved function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerWaveRangeLeavedSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerWaveRangeLeavedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerWaveRangeLeavedSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        /// <summary>
        /// The public names say GraphicItem while the DJ methods they call say GraphItem; this pair
        /// and the double-click pair below map one to the other.
        /// </summary>
        public enumErrorCodes CallbackWaveformAnalyzerGraphicItemClickSet(CallbackWaveformAnalyzerGraphicItemClick function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerGraphItemClickSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerGraphicItemClickSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerGraphItemClickSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerGraphicItemDblClickSet(CallbackWaveformAnalyzerGraphicItemDblClick function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerGraphItemDblClickSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveformAnalyzerGraphicItemDblClickSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerGraphItemDblClickSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        /// <summary>
        /// Hidden from code completion, and not registered by COMEventsEnable or COMEventEnable,
        /// unlike the other setters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes CallbackSoundComposerPercSet(CallbackSoundComposerPerc function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackSoundComposerPercSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes CallbackSoundComposerPercSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackSoundComposerPercSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        /// <summary>
        /// Forwards to CallbackEditorVuMeterValueChangeSet. Several setters below also call DJ
        /// methods whose names differ from their own, such as CallbackForVstParamChangedEventsSet.
        /// </summary>
        public enumErrorCodes CallbackVuMeterValueChangeSet(CallbackVuMeterValueChange function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackEditorVuMeterValueChangeSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackVuMeterValueChangeSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackEditorVuMeterValueChangeSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackVstParamChangedSet(CallbackVstParamChanged function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackForVstParamChangedEventsSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackVstParamChangedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackForVstParamChangedEventsSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackVstEditorResizedSet(CallbackVstEditorResized function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackForVstEditorResizedEventsSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackVstEditorResizedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackForVstEditorResizedEventsSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveAnalyzerSpectralViewStartSet(CallbackWaveAnalyzerSpectralViewStart function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackForWAnalyzerSpectralViewStartEventsSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveAnalyzerSpectralViewStartSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackForWAnalyzerSpectralViewStartEventsSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        /// <summary>
        /// The Done event maps to the DJ method named SpectralViewStop.
        /// </summary>
        public enumErrorCodes CallbackWaveAnalyzerSpectralViewDoneSet(CallbackWaveAnalyzerSpectralViewDone function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackForWAnalyzerSpectralViewStopEventsSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackWaveAnalyzerSpectralViewDoneSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackForWAnalyzerSpectralViewStopEventsSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackTracksboardPlayHeadPosSet(CallbackTracksboardPlayHeadPos function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardPlayHeadPositionSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackTracksboardPlayHeadPosSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardPlayHeadPositionSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackTracksboardRangeSet(CallbackTracksboardRange function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardRangeSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackTracksboardRangeSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardRangeSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackTracksboardWidthSet(CallbackTracksboardWidth function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardWidthSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackTracksboardWidthSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardWidthSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackTracksboardMouseNotifSet(CallbackTracksboardMouseNotif function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardMouseNotifSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackTracksboardMouseNotifSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardMouseNotifSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackTracksboardItemMovedSet(CallbackTracksboardItemMoved function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardItemMovedSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackTracksboardItemMovedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardItemMovedSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackTracksboardItemSelectedSet(CallbackTracksboardItemSelected function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardItemSelectedSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackTracksboardItemSelectedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardItemSelectedSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackTracksboardItemVolumeChangedSet(CallbackTracksboardItemVolumeChanged function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardItemVolumeChangedSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackTracksboardItemVolumeChangedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardItemVolumeChangedSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackTracksboardItemClickedSet(CallbackTracksboardItemClicked function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardItemClickedSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackTracksboardItemClickedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardItemClickedSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackTracksboardItemDblClickedSet(CallbackTracksboardItemDblClicked function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardItemDblClickedSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackTracksboardItemDblClickedSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardItemDblClickedSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackTracksboardPaintDoneSet(CallbackTracksboardPaintDone function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardPaintDoneSet(m_nEditorIndex, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackTracksboardPaintDoneSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardPaintDoneSetPtr(m_nEditorIndex, function);

            return m_errorLast;
        }
        /// <summary>
        /// This setter, with its Ptr form, is the only one that passes Handle instead of the editor
        /// index, so it depends on the id from InitEditor; after only InitEditorNoPlayback, Handle
        /// is IntPtr.Zero.
        /// </summary>
        public enumErrorCodes CallbackForDownloaderEventsSet(CallbackForDownloaderEvents function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackForDownloaderEventsParamSet(Handle, function);

            return m_errorLast;
        }
        public enumErrorCodes CallbackForDownloaderEventsSetPtr(Int64 function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackForDownloaderEventsParamSetPtr(Handle, function);

            return m_errorLast;
        }
        /// <summary>
        /// Casts DJ's result straight to enumPlaybackStatus, with no sign test and without touching
        /// m_errorLast.
        /// </summary>
        public enumPlaybackStatus GetPlaybackStatus()
        {
            return (enumPlaybackStatus)DJ.EditorGetPlaybackStatus(m_nEditorIndex);
        }
        public enumErrorCodes EnableSoundPreloadForPlayback(bool bEnable)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorEnableSoundPreloadForPlayback(m_nEditorIndex, bEnable);

            return m_errorLast;
        }
        /// <summary>
        /// Works on a file path instead of the loaded sound, so no editor index is passed; a
        /// negative result is an error code returned as it is.
        /// </summary>
        public int GetSoundFileDuration(string strPathname)
        {
            strPathname = CheckUnicodePathname(strPathname, false);

            int dwDuration = DJ.GetSoundFileDuration(strPathname);

            if(dwDuration < 0)
            {
                m_errorLast = (enumErrorCodes)dwDuration;
                return (int)m_errorLast;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            return dwDuration;
        }
        /// <summary>
        /// Overload with fractional milliseconds and custom separators. It uses a 1024-character
        /// buffer, narrows the digit count to Int16, and returns an empty string on any nonzero
        /// result.
        /// </summary>
        public string FromMsToFormattedTime(double fTimeInMs, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, int nNumberOfMsDigits)
        {
            char[] pszTimeAsString = new char[1024];

            int lRet = DJ.GetFormattedTimeFloat(fTimeInMs, pszTimeAsString, 1024, bShowHour, bShowMs, strHourSeparator, strMsSeparator, (Int16)nNumberOfMsDigits);
            if(lRet != 0)
            {
                m_errorLast = (enumErrorCodes)lRet;

                string strTimeAsString2 = "";
                return strTimeAsString2;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            String strTimeAsString = new String(pszTimeAsString);
            strTimeAsString = strTimeAsString.TrimEnd('\0').Trim();

            return strTimeAsString;
        }
        /// <summary>
        /// Unlike the other queries, this returns 0 on error rather than the code, so the code is
        /// available only through LastError. The enum cast truncates the negative double toward
        /// zero.
        /// </summary>
        public double GetSoundFileSizeAfterLoad(string strPathname)
        {
            strPathname = CheckUnicodePathname(strPathname, false);

            double nSize = DJ.GetSoundFileSizeAfterLoad(strPathname);

            if(nSize < 0.0)
            {
                m_errorLast = (enumErrorCodes)nSize;
                return 0;
            }

            m_errorLast = enumErrorCodes.ERR_NOERROR;

            return nSize;
        }
        /// <summary>
        /// Takes an output index, not the editor index, and forwards the flag unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes OutputDisconnectionMonitorEnable(Int16 nOutputIndex, bool bEnable)
        {
            m_errorLast = (enumErrorCodes)DJ.OutputDisconnectSyncEnable(nOutputIndex, bEnable);

            return m_errorLast;
        }
        /// <summary>
        /// ConvertFile restricted to a range: same settings block, and the request carries
        /// nStartPosition and nEndPosition where ConvertFile passes 0 and -1.
        /// </summary>
        public enumErrorCodes ConvertFileRange(string strSourcePathname, int nStartPosition, int nEndPosition)
        {
            strSourcePathname = CheckUnicodePathname(strSourcePathname, false);

            EDITOR_ENCODING_DESC Tp = new EDITOR_ENCODING_DESC();

            // Format
            Tp.nEncodeFormat = (Int16)EncodeFormats.m_nFormatToUse;

            // WMA
            Tp.nEncodeWmaMode       = (Int16)EncodeFormats.WMA.m_nEncodeMode;
            Tp.nEncodeWmaVBRQuality   = EncodeFormats.WMA.m_nQuality;
            Tp.nEncodeWmaCBR        = EncodeFormats.WMA.m_nCBR;

            // OGG
            Tp.nEncodeOggMode       = (Int16)EncodeFormats.OGG.m_nEncodeMode;
            Tp.fEncodeOggQuality    = EncodeFormats.OGG.m_fQuality;
            Tp.nEncodeOggBitrate    = EncodeFormats.OGG.m_nBitrate;
            Tp.nEncodeOggResampleFreq= EncodeFormats.OGG.m_nResampleFrequency;
                if(EncodeFormats.OGG.m_bDownmix == true)
                    Tp.bEncodeOggDownmix     = 1;
                else 
                    Tp.bEncodeOggDownmix     = 0;

            // MP3
            Tp.nEncodeMp3Mode       = (Int16)EncodeFormats.MP3.m_nEncodeMode;
            Tp.nEncodeMp3Presets    = (Int16)EncodeFormats.MP3.m_nPreset;
            Tp.nEncodeMp3ABR        = EncodeFormats.MP3.m_nABR;
            Tp.nEncodeMp3CBR        = EncodeFormats.MP3.m_nCBR;
                if(EncodeFormats.MP3.m_bDownmix == true)
                    Tp.bEncodeMp3Downmix     = 1;
                else
                    Tp.bEncodeMp3Downmix     = 0;

            // OGG/MP3 Custom string
            Tp.strEncodeOggCustomString = EncodeFormats.OGG.m_strCustomString;
            Tp.strEncodeMp3CustomString = EncodeFormats.MP3.m_strCustomString;

            // AAC
            Tp.nEncodeAacMode       = (Int16)EncodeFormats.AAC.m_nEncodeMode;
            Tp.fEncodeAacQuality    = EncodeFormats.AAC.m_fQuality;            
                if(EncodeFormats.AAC.m_bWrapInMP4 == true)
                    Tp.bEncodeAacWrapMp4     = 1;
                else
                    Tp.bEncodeAacWrapMp4     = 0;
            Tp.strEncodeAacCustomString= EncodeFormats.AAC.m_strCustomString;
            
            // WMA
            Tp.nEncodeWmaProfile = EncodeFormats.WMA.m_nProfile;

            DJ.SetEditorEncodingParameters(m_nEditorIndex, Tp);

            EDITOR_ENCODING_MP2_DESC Tp2 = new EDITOR_ENCODING_MP2_DESC();

            Tp2.nEncodeMp2Mode       = (Int16)EncodeFormats.MP2.m_nEncodeMode;
            Tp2.nEncodeMp2CBR        = EncodeFormats.MP2.m_nCBR;
            if(EncodeFormats.MP2.m_bDownmix == true)
                Tp2.bEncodeMp2Downmix    = 1;
            else
                Tp2.bEncodeMp2Downmix    = 0;
            Tp2.strEncodeMp2CustomString= EncodeFormats.MP2.m_strCustomString;

            DJ.SetEditorEncodingParametersMp2(m_nEditorIndex, Tp2);

            EDITOR_ENCODING_OPUS_DESC Tp3 = new EDITOR_ENCODING_OPUS_DESC();

            Tp3.nEncodeOpusMode       = (Int16)EncodeFormats.OPUS.m_nEncodeMode;
            Tp3.nEncodeOpusBitrate    = EncodeFormats.OPUS.m_nBitrate;
            Tp3.nEncodeOpusDownmixMode= (Int16)EncodeFormats.OPUS.m_nDownmixMode;
            Tp3.strEncodeOpusCustomString= EncodeFormats.OPUS.m_strCustomString;

            DJ.SetEditorEncodingParametersOpus(m_nEditorIndex, Tp3);

            EDITOR_ENCODING_AACP_DESC Tp4 = new EDITOR_ENCODING_AACP_DESC();

            Tp4.nEncodeMode       = (Int16)EncodeFormats.AACPlus.m_nEncodeMode;
            Tp4.nEncodeBitrate    = EncodeFormats.AACPlus.m_nEncodeCBR;
            Tp4.strEncodeCustomString= EncodeFormats.AACPlus.m_strCustomString;

            DJ.SetEditorEncodingParametersAacPlus(m_nEditorIndex,Tp4);
            ENCODING_MODES_DESC struEncodingModes = new ENCODING_MODES_DESC();

            struEncodingModes.nWavMode = (Int16)EncodeFormats.WAV.m_nEncodeMode;
            struEncodingModes.nW64Mode = (Int16)EncodeFormats.W64.m_nEncodeMode;
            struEncodingModes.nAIFFMode = (Int16)EncodeFormats.AIFF.m_nEncodeMode;
            struEncodingModes.nAUMode = (Int16)EncodeFormats.AU.m_nEncodeMode;
            struEncodingModes.nPAFMode = (Int16)EncodeFormats.PAF.m_nEncodeMode;
            struEncodingModes.nSVXMode = (Int16)EncodeFormats.SVX.m_nEncodeMode;
            struEncodingModes.nNISTMode = (Int16)EncodeFormats.NIST.m_nEncodeMode;
            struEncodingModes.nVOCMode = (Int16)EncodeFormats.VOC.m_nEncodeMode;
            struEncodingModes.nIRCAMMode = (Int16)EncodeFormats.IRCAM.m_nEncodeMode;
            struEncodingModes.nPVFMode = (Int16)EncodeFormats.PVF.m_nEncodeMode;
            struEncodingModes.nCAFMode = (Int16)EncodeFormats.CAF.m_nEncodeMode;
            struEncodingModes.nRAWMode = (Int16)EncodeFormats.RAW.m_nEncodeMode;
            struEncodingModes.nFLACMode = (Int16)EncodeFormats.FLAC.m_nEncodeMode;

            DJ.SetMiscEncodingModes((Int16)(m_nEditorIndex + 2000), struEncodingModes);

            // RAW Endianness
            Int16 nEndian = 0;
            if(EncodeFormats.RAW.m_bUseBigEndian == true)
               nEndian = 1;

            DJ.SetRawEndianness((Int16)(m_nEditorIndex + 2000), nEndian);

            // ACM Configuration
            switch(EncodeFormats.ACM.m_nEncodeMode)
            {
                case enumAcmEncodeModes.ACM_ENCODE_USE_CODEC_INDEX:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), EncodeFormats.ACM.m_nCodecIndex, EncodeFormats.ACM.m_nCodecFormatIndex);
                  break;

                case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), -2, -2);
                  break;

                case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT_FROM_URL:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), -2, -2);
                  break;
            }
           
            m_errorLast = (enumErrorCodes)DJ.EditorRequestConvertToFile(m_nEditorIndex, strSourcePathname, false, 0, false, 0, 0, nStartPosition, nEndPosition);

            return m_errorLast;
        }
        /// <summary>
        /// Combines ConvertFileRaw and ConvertFileRange: the raw flag is true, with the caller's
        /// format fields and the given range.
        /// </summary>
        public enumErrorCodes ConvertFileRawRange(string strSourcePathname, int nStartPosition, int nEndPosition, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            strSourcePathname = CheckUnicodePathname(strSourcePathname, false);

            EDITOR_ENCODING_DESC Tp = new EDITOR_ENCODING_DESC();

            // Format
            Tp.nEncodeFormat = (Int16)EncodeFormats.m_nFormatToUse;

            // WMA
            Tp.nEncodeWmaMode       = (Int16)EncodeFormats.WMA.m_nEncodeMode;
            Tp.nEncodeWmaVBRQuality   = EncodeFormats.WMA.m_nQuality;
            Tp.nEncodeWmaCBR        = EncodeFormats.WMA.m_nCBR;

            // OGG
            Tp.nEncodeOggMode       = (Int16)EncodeFormats.OGG.m_nEncodeMode;
            Tp.fEncodeOggQuality    = EncodeFormats.OGG.m_fQuality;
            Tp.nEncodeOggBitrate    = EncodeFormats.OGG.m_nBitrate;
            Tp.nEncodeOggResampleFreq= EncodeFormats.OGG.m_nResampleFrequency;
                if(EncodeFormats.OGG.m_bDownmix == true)
                    Tp.bEncodeOggDownmix     = 1;
                else 
                    Tp.bEncodeOggDownmix     = 0;

            // MP3
            Tp.nEncodeMp3Mode       = (Int16)EncodeFormats.MP3.m_nEncodeMode;
            Tp.nEncodeMp3Presets    = (Int16)EncodeFormats.MP3.m_nPreset;
            Tp.nEncodeMp3ABR        = EncodeFormats.MP3.m_nABR;
            Tp.nEncodeMp3CBR        = EncodeFormats.MP3.m_nCBR;
                if(EncodeFormats.MP3.m_bDownmix == true)
                    Tp.bEncodeMp3Downmix     = 1;
                else
                    Tp.bEncodeMp3Downmix     = 0;

            // OGG/MP3 Custom string
            Tp.strEncodeOggCustomString = EncodeFormats.OGG.m_strCustomString;
            Tp.strEncodeMp3CustomString = EncodeFormats.MP3.m_strCustomString;

            // AAC
            Tp.nEncodeAacMode       = (Int16)EncodeFormats.AAC.m_nEncodeMode;
            Tp.fEncodeAacQuality    = EncodeFormats.AAC.m_fQuality;            
                if(EncodeFormats.AAC.m_bWrapInMP4 == true)
                    Tp.bEncodeAacWrapMp4     = 1;
                else
                    Tp.bEncodeAacWrapMp4     = 0;
            Tp.strEncodeAacCustomString= EncodeFormats.AAC.m_strCustomString;
            
            // WMA
            Tp.nEncodeWmaProfile = EncodeFormats.WMA.m_nProfile;

            DJ.SetEditorEncodingParameters(m_nEditorIndex, Tp);

            EDITOR_ENCODING_MP2_DESC Tp2 = new EDITOR_ENCODING_MP2_DESC();

            Tp2.nEncodeMp2Mode       = (Int16)EncodeFormats.MP2.m_nEncodeMode;
            Tp2.nEncodeMp2CBR        = EncodeFormats.MP2.m_nCBR;
            if(EncodeFormats.MP2.m_bDownmix == true)
                Tp2.bEncodeMp2Downmix    = 1;
            else
                Tp2.bEncodeMp2Downmix    = 0;
            Tp2.strEncodeMp2CustomString= EncodeFormats.MP2.m_strCustomString;

            DJ.SetEditorEncodingParametersMp2(m_nEditorIndex, Tp2);

            EDITOR_ENCODING_OPUS_DESC Tp3 = new EDITOR_ENCODING_OPUS_DESC();

            Tp3.nEncodeOpusMode       = (Int16)EncodeFormats.OPUS.m_nEncodeMode;
            Tp3.nEncodeOpusBitrate    = EncodeFormats.OPUS.m_nBitrate;
            Tp3.nEncodeOpusDownmixMode= (Int16)EncodeFormats.OPUS.m_nDownmixMode;
            Tp3.strEncodeOpusCustomString= EncodeFormats.OPUS.m_strCustomString;

            DJ.SetEditorEncodingParametersOpus(m_nEditorIndex, Tp3);

            EDITOR_ENCODING_AACP_DESC Tp4 = new EDITOR_ENCODING_AACP_DESC();

            Tp4.nEncodeMode       = (Int16)EncodeFormats.AACPlus.m_nEncodeMode;
            Tp4.nEncodeBitrate    = EncodeFormats.AACPlus.m_nEncodeCBR;
            Tp4.strEncodeCustomString= EncodeFormats.AACPlus.m_strCustomString;

            DJ.SetEditorEncodingParametersAacPlus(m_nEditorIndex,Tp4);

            ENCODING_MODES_DESC struEncodingModes = new ENCODING_MODES_DESC();

            struEncodingModes.nWavMode = (Int16)EncodeFormats.WAV.m_nEncodeMode;
            struEncodingModes.nW64Mode = (Int16)EncodeFormats.W64.m_nEncodeMode;
            struEncodingModes.nAIFFMode = (Int16)EncodeFormats.AIFF.m_nEncodeMode;
            struEncodingModes.nAUMode = (Int16)EncodeFormats.AU.m_nEncodeMode;
            struEncodingModes.nPAFMode = (Int16)EncodeFormats.PAF.m_nEncodeMode;
            struEncodingModes.nSVXMode = (Int16)EncodeFormats.SVX.m_nEncodeMode;
            struEncodingModes.nNISTMode = (Int16)EncodeFormats.NIST.m_nEncodeMode;
            struEncodingModes.nVOCMode = (Int16)EncodeFormats.VOC.m_nEncodeMode;
            struEncodingModes.nIRCAMMode = (Int16)EncodeFormats.IRCAM.m_nEncodeMode;
            struEncodingModes.nPVFMode = (Int16)EncodeFormats.PVF.m_nEncodeMode;
            struEncodingModes.nCAFMode = (Int16)EncodeFormats.CAF.m_nEncodeMode;
            struEncodingModes.nRAWMode = (Int16)EncodeFormats.RAW.m_nEncodeMode;
            struEncodingModes.nFLACMode = (Int16)EncodeFormats.FLAC.m_nEncodeMode;

            DJ.SetMiscEncodingModes((Int16)(m_nEditorIndex + 2000), struEncodingModes);

            // RAW Endianness
            Int16 nEndian = 0;
            if(EncodeFormats.RAW.m_bUseBigEndian == true)
               nEndian = 1;

            DJ.SetRawEndianness((Int16)(m_nEditorIndex + 2000), nEndian);

            switch(EncodeFormats.ACM.m_nEncodeMode)
            {
                case enumAcmEncodeModes.ACM_ENCODE_USE_CODEC_INDEX:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), EncodeFormats.ACM.m_nCodecIndex, EncodeFormats.ACM.m_nCodecFormatIndex);
                  break;

                case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), -2, -2);
                  break;

                case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT_FROM_URL:
                  DJ.SetCodecACM((Int16)(m_nEditorIndex + 2000), -2, -2);
                  break;
            }
           
            m_errorLast = (enumErrorCodes)DJ.EditorRequestConvertToFile(m_nEditorIndex, strSourcePathname, true, (Int16)nEncodeMode, bIsBigEndian, nFrequency, nChannels, nStartPosition, nEndPosition);

            return m_errorLast;
        }
        public enumErrorCodes EnableAutoWaveAnalysisOnLoad(bool bEnable)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorAutoWaveAnalysisOnLoadEnable(m_nEditorIndex, bEnable);

            return m_errorLast;
        }
        /// <summary>
        /// Takes no editor index. The module selector is narrowed to Int16 and the handle is
        /// written through ref.
        /// </summary>
        public enumErrorCodes BassModuleGet(enumBassModules nModule, ref int hModule)
        {
            m_errorLast = (enumErrorCodes)DJ.GetBassModule((Int16)nModule, ref hModule);

            return m_errorLast;
        }
        /// <summary>
        /// Uses the offset index. Because hStream is a ref parameter, it keeps the caller's value
        /// unless the call writes to it.
        /// </summary>
        public enumErrorCodes BassStreamGet(ref int hStream)
        {
            m_errorLast = (enumErrorCodes)DJ.GetBassStream((Int16)(m_nEditorIndex + 2000), ref hStream);

            return m_errorLast;
        }
        public enumErrorCodes BassPluginStreamCreateFunc(string strPluginPathname, string strFuncName, enumBassPluginStreamCreateFuncs nType)
        {
            m_errorLast = (enumErrorCodes)DJ.BassPluginStreamCreateFunc(strPluginPathname, strFuncName, (Int16)nType);

            return m_errorLast;
        }
        /// <summary>
        /// TrimSilenceEnhanced below passes two thresholds, named for the start and the end, where
        /// this method passes one.
        /// </summary>
        public enumErrorCodes TrimSilence(short nSilenceThreshold)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorRequestTrimSilence(m_nEditorIndex, nSilenceThreshold);

            return m_errorLast;
        }
        public enumErrorCodes TrimSilenceEnhanced(short nSilenceThresholdInitial, short nSilenceThresholdFinal)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorRequestTrimSilenceEnh(m_nEditorIndex, nSilenceThresholdInitial, nSilenceThresholdFinal);

            return m_errorLast;
        }
        /// <summary>
        /// Takes no editor index; the driver type is narrowed to Int16.
        /// </summary>
        public enumErrorCodes InitDriversType(enumDriverTypes nDriverType)
        {
            m_errorLast = (enumErrorCodes)DJ.InitDriverType((Int16)nDriverType);

            return m_errorLast;
        }
        public enumErrorCodes MultiChannelLoadingModeSet(enumMultiChanDownmixModes nMode)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorMultiChannelLoadingModeSet(m_nEditorIndex, (Int16)nMode);

            return m_errorLast;
        }
        /// <summary>
        /// Same pattern as GetLoadingMode: an int is filled, then cast to the enum even when the
        /// call fails.
        /// </summary>
        public enumErrorCodes MultiChannelLoadingModeGet(ref enumMultiChanDownmixModes nMode)
        {
            int nTmp    = 0;

            m_errorLast = (enumErrorCodes)DJ.EditorMultiChannelLoadingModeGet(m_nEditorIndex, ref nTmp);
            nMode       = (enumMultiChanDownmixModes)nTmp;

            return m_errorLast;
        }
        /// <summary>
        /// The voice count is written through ref; the result code is stored and returned.
        /// </summary>
        public enumErrorCodes SpeechVoicesNumGet(ref int nVoices)
        {
            m_errorLast = (enumErrorCodes)DJ.SapiVoicesGetNum(ref nVoices);

            return m_errorLast;
        }
        /// <summary>
        /// dwSize starts as 1024, the buffer length, and is passed by ref. Its value after the call
        /// is not used, because the text is recovered by trimming the NUL tail. Success means
        /// ERR_NOERROR exactly; any other code is stored and an empty string is returned.
        /// </summary>
        public string SpeechVoiceAttributeGet(int nVoice, enumSapiVoiceAttributes nAttribute)
        {
            int dwSize = 1024;

            char[] pszString = new char[1024];

            enumErrorCodes nRet = (enumErrorCodes)DJ.SapiVoiceGetAttribute(nVoice, (Int16)nAttribute, pszString, ref dwSize);
            if(nRet == enumErrorCodes.ERR_NOERROR)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;

                string strAttribute = new String(pszString);
                strAttribute = strAttribute.TrimEnd('\0').Trim();
                
                return strAttribute;
            }

            m_errorLast = nRet;
            string strInfo = "";

            return strInfo;
        }
        /// <summary>
        /// The channel count is an Int16 here, not an int as in the raw loaders.
        /// </summary>
        public enumErrorCodes FillWithSilence(int nSampleRate, Int16 nChannels, int nSilenceMs)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorFillWithSilence(m_nEditorIndex, nSampleRate, nChannels, nSilenceMs);

            return m_errorLast;
        }
        /// <summary>
        /// Registers each declared event, in declaration order, by passing its current delegate to
        /// the matching setter; an event with no handler passes null. Each setter overwrites
        /// m_errorLast, so afterwards LastError reflects only CallbackForDownloaderEventsSet.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void COMEventsEnable()
        {
            CallbackSoundPlaybackDoneSet(OnSoundPlaybackDone);
            CallbackSoundPlaybackStatusChangedSet(OnSoundPlaybackStatusChanged);
            CallbackPercentageSet(OnPercentage);
            CallbackWaveformAnalyzerSelectionSet(OnWaveformAnalyzerSelection);
            CallbackWaveformAnalyzerRangeSet(OnWaveformAnalyzerRange);
            CallbackWaveformAnalyzerWidthSet(OnWaveformAnalyzerWidth);
            CallbackWaveformAnalyzerMouseNotifSet(OnWaveformAnalyzerMouseNotif);
            CallbackWaveformAnalyzerLineMovedSet(OnWaveformAnalyzerLineMoved);
            CallbackWaveformAnalyzerLineReachedSet(OnWaveformAnalyzerLineReached);
            CallbackWaveformAnalyzerPaintDoneSet(OnWaveformAnalyzerPaintDone);
            CallbackWaveformScrollerMouseNotifSet(OnWaveformScrollerMouseNotif);
            CallbackWaveformScrollerManualScrollSet(OnWaveformScrollerManualScroll);
            CallbackWaveformAnalyzerHorzLineMovedSet(OnWaveformAnalyzerHorzLineMoved);
            CallbackWaveformAnalyzerHorzLineReachedSet(OnWaveformAnalyzerHorzLineReached);
            CallbackWaveformAnalyzerHorzLineLeavedSet(OnWaveformAnalyzerHorzLineLeaved);
            CallbackWaveformAnalyzerWaveRangeReachedSet(OnWaveformAnalyzerWaveRangeReached);
            CallbackWaveformAnalyzerWaveRangeLeavedSet(OnWaveformAnalyzerWaveRangeLeaved);
            CallbackWaveformAnalyzerGraphicItemClickSet(OnWaveformAnalyzerGraphicItemClick);
            CallbackWaveformAnalyzerGraphicItemDblClickSet(OnWaveformAnalyzerGraphicItemDblClick);
            CallbackVuMeterValueChangeSet(OnVuMeterValueChange);
            CallbackCurveDesignerPointsChangeSet(OnCurveDesignerPointsChange);
            CallbackEditPercSet(OnEditPerc);
            CallbackAppendAutomationFilePercSet(OnAppendAutomationFilePerc);
            CallbackConvertFilePercSet(OnConvertFilePerc);
            CallbackConvertFileDoneSet(OnConvertFileDone);
            CallbackVstParamChangedSet(OnVstParamChanged);
            CallbackVstEditorResizedSet(OnVstEditorResized);
            CallbackWaveAnalyzerSpectralViewStartSet(OnWaveAnalyzerSpectralViewStart);
            CallbackWaveAnalyzerSpectralViewDoneSet(OnWaveAnalyzerSpectralViewDone);
            CallbackTracksboardPlayHeadPosSet(OnTracksBoardPlayHeadPositionChange);
            CallbackTracksboardRangeSet(OnTracksBoardDisplayRangeChange);
            CallbackTracksboardWidthSet(OnTracksBoardDisplayWidthChange);
            CallbackTracksboardMouseNotifSet(OnTracksBoardMouseNotification);
            CallbackTracksboardItemMovedSet(OnTracksBoardItemMoving);
            CallbackTracksboardItemSelectedSet(OnTracksboardItemSelected);
            CallbackTracksboardItemVolumeChangedSet(OnTracksBoardItemVolumeChanged);
            CallbackTracksboardItemClickedSet(OnTracksBoardItemClick);
            CallbackTracksboardItemDblClickedSet(OnTracksBoardItemDblClick);
            CallbackTracksboardPaintDoneSet(OnTracksBoardPaintDone);
            CallbackForDownloaderEventsSet(OnDownloaderEvents);
        }
        /// <summary>
        /// Registers one event with the same setter and delegate as COMEventsEnable. A value not
        /// listed in the switch changes nothing and leaves m_errorLast as it was.
        /// </summary>
        public void COMEventEnable(enumEventTypesEdt nEventType)
        {
            switch(nEventType)
            {
                case enumEventTypesEdt.EVENT_TYPE_EDT_SOUND_DONE:
                    CallbackSoundPlaybackDoneSet(OnSoundPlaybackDone);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_SOUND_STATUS_CHANGED:
                    CallbackSoundPlaybackStatusChangedSet(OnSoundPlaybackStatusChanged);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_PERC:
                    CallbackPercentageSet(OnPercentage);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_WAVE_SEL_CHANGED:
                    CallbackWaveformAnalyzerSelectionSet(OnWaveformAnalyzerSelection);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_WAVE_RANGE_CHANGED:
                    CallbackWaveformAnalyzerRangeSet(OnWaveformAnalyzerRange);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_WAVE_WIDTH_CHANGED:
                    CallbackWaveformAnalyzerWidthSet(OnWaveformAnalyzerWidth);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_WAVE_MOUSE:
                    CallbackWaveformAnalyzerMouseNotifSet(OnWaveformAnalyzerMouseNotif);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_WAVE_VERT_LINE_MOVED:
                    CallbackWaveformAnalyzerLineMovedSet(OnWaveformAnalyzerLineMoved);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_WAVE_VERT_LINE_REACHED:
                    CallbackWaveformAnalyzerLineReachedSet(OnWaveformAnalyzerLineReached);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_WAVE_PAINT_DONE:
                    CallbackWaveformAnalyzerPaintDoneSet(OnWaveformAnalyzerPaintDone);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_WAVE_SCROLL_MOUSE:
                    CallbackWaveformScrollerMouseNotifSet(OnWaveformScrollerMouseNotif);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_WAVE_SCROLL_MANUAL:
                    CallbackWaveformScrollerManualScrollSet(OnWaveformScrollerManualScroll);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_WAVE_HORZ_LINE_MOVED:
                    CallbackWaveformAnalyzerHorzLineMovedSet(OnWaveformAnalyzerHorzLineMoved);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_WAVE_HORZ_LINE_REACHED:
                    CallbackWaveformAnalyzerHorzLineReachedSet(OnWaveformAnalyzerHorzLineReached);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_WAVE_HORZ_LINE_LEAVED:
                    CallbackWaveformAnalyzerHorzLineLeavedSet(OnWaveformAnalyzerHorzLineLeaved);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_WAVE_RANGE_REACHED:
                    CallbackWaveformAnalyzerWaveRangeReachedSet(OnWaveformAnalyzerWaveRangeReached);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_WAVE_RANGE_LEAVED:
                    CallbackWaveformAnalyzerWaveRangeLeavedSet(OnWaveformAnalyzerWaveRangeLeaved);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_WAVE_ITEM_CLICK:
                    CallbackWaveformAnalyzerGraphicItemClickSet(OnWaveformAnalyzerGraphicItemClick);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_WAVE_ITEM_DBL_CLICK:
                    CallbackWaveformAnalyzerGraphicItemDblClickSet(OnWaveformAnalyzerGraphicItemDblClick);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_VU_METER:
                    CallbackVuMeterValueChangeSet(OnVuMeterValueChange);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_CURVE_DESIGNER:
                    CallbackCurveDesignerPointsChangeSet(OnCurveDesignerPointsChange);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_EDIT_PERC:
                    CallbackEditPercSet(OnEditPerc);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_APPEND_PERC:
                    CallbackAppendAutomationFilePercSet(OnAppendAutomationFilePerc);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_CONVERT_PERC:
                    CallbackConvertFilePercSet(OnConvertFilePerc);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_CONVERT_DONE:
                    CallbackConvertFileDoneSet(OnConvertFileDone);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_VST_PARAM:
                    CallbackVstParamChangedSet(OnVstParamChanged);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_VST_RESIZE:
                    CallbackVstEditorResizedSet(OnVstEditorResized);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_WAVE_SPECTRAL_START:
                    CallbackWaveAnalyzerSpectralViewStartSet(OnWaveAnalyzerSpectralViewStart);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_WAVE_SPECTRAL_DONE:
                    CallbackWaveAnalyzerSpectralViewDoneSet(OnWaveAnalyzerSpectralViewDone);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_TRACKSB_PLAY_HEAD:
                    CallbackTracksboardPlayHeadPosSet(OnTracksBoardPlayHeadPositionChange);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_TRACKSB_RANGE:
                    CallbackTracksboardRangeSet(OnTracksBoardDisplayRangeChange);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_TRACKSB_WIDTH:
                    CallbackTracksboardWidthSet(OnTracksBoardDisplayWidthChange);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_TRACKSB_MOUSE:
                    CallbackTracksboardMouseNotifSet(OnTracksBoardMouseNotification);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_TRACKSB_ITEM_MOVED:
                    CallbackTracksboardItemMovedSet(OnTracksBoardItemMoving);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_TRACKSB_ITEM_SELECTED:
                    CallbackTracksboardItemSelectedSet(OnTracksboardItemSelected);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_TRACKSB_ITEM_VOLUME:
                    CallbackTracksboardItemVolumeChangedSet(OnTracksBoardItemVolumeChanged);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_TRACKSB_ITEM_CLICK:
                    CallbackTracksboardItemClickedSet(OnTracksBoardItemClick);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_TRACKSB_ITEM_DBL_CLICK:
                    CallbackTracksboardItemDblClickedSet(OnTracksBoardItemDblClick);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_TRACKSB_PAINT_DONE:
                    CallbackTracksboardPaintDoneSet(OnTracksBoardPaintDone);
                    break;

                case enumEventTypesEdt.EVENT_TYPE_EDT_DOWNLOADER:
                    CallbackForDownloaderEventsSet(OnDownloaderEvents);
                    break;
            }
        }
        /// <summary>
        /// Shows a modal OpenFileDialog and, unless it is cancelled, records the chosen file's
        /// parts for CommonDialogGetInfoFromLastOpen. On Cancel an empty string is returned, and
        /// both nFilterIndex and the stored parts keep their previous values.
        /// </summary>
        public String CommonDialogShowOpen(String strDialogTitle, String strInitialDirectory, String strFilter, ref Int32 nFilterIndex)
        {      
            string strRet = "";

            string strTitle = strDialogTitle;
            string strPath = strInitialDirectory;
            string strDialogFilter = strFilter;

            // Equals called on a null strInitialDirectory throws NullReferenceException, so
            // callers pass an empty string to mean no folder.
            if(strPath.Equals("") == true)
                strPath = g_strCommonDialogOpenPath;

            // A trailing '|' is removed because a Filter that ends in a separator has an unmatched
            // pair and is rejected by the dialog. For example, "WAV|*.wav|" becomes "WAV|*.wav";
            // an empty filter, which has no '|', stays empty.
            int nLastBarIndex = strDialogFilter.LastIndexOf("|");
            if(nLastBarIndex >= 0 && nLastBarIndex == (strDialogFilter.Length - 1))
                strDialogFilter = strDialogFilter.Substring(0, strDialogFilter.Length - 1);

            // A new dialog is created on each call, and only its title, filter and folder are set;
            // other options keep their Windows Forms defaults.
            OpenFileDialog dlg = new OpenFileDialog();
                           dlg.Title = strTitle;
                           dlg.Filter = strDialogFilter;
                           dlg.InitialDirectory = strPath;

            DialogResult dlgRes = dlg.ShowDialog();
            if(dlgRes == DialogResult.Cancel)
                return strRet;

            g_strCommonDialogOpenFullPathname = dlg.FileName;
            g_strCommonDialogOpenFilename = dlg.SafeFileName;
            // The name and path parts are split at the last separator and the last dot of the full
            // path the dialog returns.
            int nSeparatorIndex = g_strCommonDialogOpenFullPathname.LastIndexOf(Path.DirectorySeparatorChar);
            int nDotIndex = g_strCommonDialogOpenFullPathname.LastIndexOf(".");
            // The path is everything before the last separator, without a trailing one:
            // "C:\song.mp3" gives "C:", and "C:\a\song.mp3" gives "C:\a".
            g_strCommonDialogOpenPath = g_strCommonDialogOpenFullPathname.Substring(0, nSeparatorIndex);
            // A dot counts as the extension only if it comes after the last path separator. For
            // "C:\a\song.mp3" the separator is at 4 and the dot at 9, so the length (9-1)-4 = 4
            // gives "song" and the extension is "mp3".
            if(nDotIndex > nSeparatorIndex)
            {
                g_strCommonDialogOpenFilenameNoExt = g_strCommonDialogOpenFullPathname.Substring(nSeparatorIndex + 1, (nDotIndex - 1) - (nSeparatorIndex));
                g_strCommonDialogOpenExt = g_strCommonDialogOpenFullPathname.Substring(nDotIndex + 1);
            }
            else
            {
                g_strCommonDialogOpenFilenameNoExt = g_strCommonDialogOpenFullPathname.Substring(nSeparatorIndex + 1);
                g_strCommonDialogOpenExt = "";
            }
            // FileDialog.FilterIndex is one-based. It is returned through the ref parameter and
            // also kept as text for COMMON_DLG_FILTER_INDEX.
            nFilterIndex = dlg.FilterIndex;
            g_strCommonDialogOpenFilterIndex = nFilterIndex.ToString();

            return g_strCommonDialogOpenFullPathname;
        }
        /// <summary>
        /// Returns the part stored by the last accepted Open dialog. Each field is null until one
        /// has been accepted, and a selector not in the switch gives an empty string.
        /// </summary>
        public string CommonDialogGetInfoFromLastOpen(enumCommonDialogInfo nInfo)
        {
            string strInfo="";

            switch(nInfo)
            {
                case enumCommonDialogInfo.COMMON_DLG_FULLPATHNAME:
                    strInfo = g_strCommonDialogOpenFullPathname;
                    break;
                case enumCommonDialogInfo.COMMON_DLG_PATH:
                    strInfo = g_strCommonDialogOpenPath;
                    break;
                case enumCommonDialogInfo.COMMON_DLG_FILENAME:
                    strInfo = g_strCommonDialogOpenFilename;
                    break;
                case enumCommonDialogInfo.COMMON_DLG_FILENAME_NOEXT:
                    strInfo = g_strCommonDialogOpenFilenameNoExt;
                    break;
                case enumCommonDialogInfo.COMMON_DLG_EXT:
                    strInfo = g_strCommonDialogOpenExt;
                    break;
                case enumCommonDialogInfo.COMMON_DLG_FILTER_INDEX:
                    strInfo = g_strCommonDialogOpenFilterIndex;
                    break;
            }

            return strInfo;
        }
        /// <summary>
        /// Save counterpart of CommonDialogShowOpen, with its own remembered folder and fields. The
        /// filename comes from FileInfo.Name, which for "C:\a\out.wav" is "out.wav"; the extension
        /// split uses the same separator and dot indexes.
        /// </summary>
        public String CommonDialogShowSave(String strDialogTitle, String strInitialDirectory, String strFilter, ref Int32 nFilterIndex)
        {
            string strRet = "";

            string strTitle = strDialogTitle;
            string strPath = strInitialDirectory;
            string strDialogFilter = strFilter;

            if(strPath.Equals("") == true)
                strPath = g_strCommonDialogSavePath;

            int nLastBarIndex = strDialogFilter.LastIndexOf("|");
            if(nLastBarIndex >= 0 && nLastBarIndex == (strDialogFilter.Length - 1))
                strDialogFilter = strDialogFilter.Substring(0, strDialogFilter.Length - 1);

            SaveFileDialog dlg = new SaveFileDialog();
                           dlg.Title = strTitle;
                           dlg.Filter = strDialogFilter;
                           dlg.InitialDirectory = strPath;

            DialogResult dlgRes = dlg.ShowDialog();
            if(dlgRes == DialogResult.Cancel)
                return strRet;

            g_strCommonDialogSaveFullPathname = dlg.FileName;
            FileInfo fi = new FileInfo(dlg.FileName);
            g_strCommonDialogSaveFilename = fi.Name;

            // path
            int nSeparatorIndex = g_strCommonDialogSaveFullPathname.LastIndexOf(Path.DirectorySeparatorChar);
            g_strCommonDialogSavePath = g_strCommonDialogSaveFullPathname.Substring(0, nSeparatorIndex);

            // pos of .
            int nDotIndex = g_strCommonDialogSaveFullPathname.LastIndexOf(".");
            if(nDotIndex > nSeparatorIndex)
            {
                g_strCommonDialogSaveFilenameNoExt = g_strCommonDialogSaveFullPathname.Substring(nSeparatorIndex + 1, (nDotIndex - 1) - (nSeparatorIndex));
                g_strCommonDialogSaveExt = g_strCommonDialogSaveFullPathname.Substring(nDotIndex + 1);
            }
            else
            {
                // With no extension the name runs to the end: (nLen-1)-nSeparatorIndex characters
                // starting after the separator.
                int nLen = g_strCommonDialogSaveFullPathname.Length;

                // For "C:\a\notes" the length is 10 and the separator is at 4, which gives
                // (10-1)-4 = 5 characters, "notes".
                g_strCommonDialogSaveFilenameNoExt = g_strCommonDialogSaveFullPathname.Substring(nSeparatorIndex + 1, (nLen - 1) - (nSeparatorIndex));
                g_strCommonDialogSaveExt = "";
            }

            nFilterIndex = dlg.FilterIndex;
            g_strCommonDialogSaveFilterIndex = nFilterIndex.ToString();

            return g_strCommonDialogSaveFullPathname;
        }
        /// <summary>
        /// Save counterpart of CommonDialogGetInfoFromLastOpen, with the same null and empty-string
        /// results.
        /// </summary>
        public string CommonDialogGetInfoFromLastSave(enumCommonDialogInfo nInfo)
        {
            string strInfo="";

            switch(nInfo)
            {
                case enumCommonDialogInfo.COMMON_DLG_FULLPATHNAME:
                    strInfo = g_strCommonDialogSaveFullPathname;
                    break;
                case enumCommonDialogInfo.COMMON_DLG_PATH:
                    strInfo = g_strCommonDialogSavePath;
                    break;
                case enumCommonDialogInfo.COMMON_DLG_FILENAME:
                    strInfo = g_strCommonDialogSaveFilename;
                    break;
                case enumCommonDialogInfo.COMMON_DLG_FILENAME_NOEXT:
                    strInfo = g_strCommonDialogSaveFilenameNoExt;
                    break;
                case enumCommonDialogInfo.COMMON_DLG_EXT:
                    strInfo = g_strCommonDialogSaveExt;
                    break;
                case enumCommonDialogInfo.COMMON_DLG_FILTER_INDEX:
                    strInfo = g_strCommonDialogSaveFilterIndex;
                    break;
            }

            return strInfo;
        }
        /// <summary>
        /// Queries a file on disk with no editor index. The path is converted for reading, the
        /// answer is read into a 256-character buffer, and an Int16 of 0 means success; any other
        /// value is the error and gives an empty string.
        /// </summary>
        public string SoundFileInfoGet(string strPathname, enumSoundFileInfo nInfo)
        {
            strPathname = CheckUnicodePathname(strPathname, false);

            char[] pszString = new char[256];

            Int16 nRet = DJ.GetSoundFileInfoString(strPathname, (Int16)nInfo, pszString, 256);
            if(nRet == 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;

                String strInfo2 = new String(pszString);
                strInfo2 = strInfo2.TrimEnd('\0').Trim();
                
                return strInfo2;
            }

            m_errorLast = (enumErrorCodes)nRet;
            string strInfo = "";

            return strInfo;
        }
        /// <summary>
        /// Same as SoundFileInfoGet, but for the loaded sound, addressed through the offset index.
        /// </summary>
        public string SoundLoadedInfoGet(enumSoundFileInfo nInfo)
        {
            char[] pszString = new char[256];

            Int16 nRet = DJ.GetLoadedSoundInfoString((Int16)(m_nEditorIndex + 2000), (Int16)nInfo, pszString, 256);
            if(nRet == 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;

                String strInfo2 = new String(pszString);
                strInfo2 = strInfo2.TrimEnd('\0').Trim();
                
                return strInfo2;
            }

            m_errorLast = (enumErrorCodes)nRet;
            string strInfo = "";

            return strInfo;
        }

        /// <summary>
        /// First of three steps: Start fixes the raw format, Push is called with data buffers, and
        /// Stop ends the sequence with bSuccess. Each step forwards and stores its result; nothing
        /// here checks that they are called in that order.
        /// </summary>
        public enumErrorCodes RawAudioFromExternalSourceStart(enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            m_errorLast = (enumErrorCodes)DJ.ExternalSoundLoadingStart(m_nEditorIndex, (Int16)nEncodeMode, bIsBigEndian, nFrequency, nChannels);

            return m_errorLast;
        }
        public enumErrorCodes RawAudioFromExternalSourcePush(byte[] pBuffer, int nBufferLength)
        {
            m_errorLast = (enumErrorCodes)DJ.ExternalSoundLoadingPushData(m_nEditorIndex, pBuffer, nBufferLength);

            return m_errorLast;
        }
        /// <summary>
        /// The caller owns the unmanaged block and keeps it valid at least until this call returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes RawAudioFromExternalSourcePush(IntPtr pBuffer, int nBufferLength)
        {
            m_errorLast = (enumErrorCodes)DJ.ExternalSoundLoadingPushData(m_nEditorIndex, pBuffer, nBufferLength);

            return m_errorLast;
        }
        /// <summary>
        /// bSuccess is forwarded unchanged; the result is stored like the other steps.
        /// </summary>
        public enumErrorCodes RawAudioFromExternalSourceStop(bool bSuccess)
        {
            m_errorLast = (enumErrorCodes)DJ.ExternalSoundLoadingStop(m_nEditorIndex, bSuccess);

            return m_errorLast;
        }

        /// <summary>
        /// The path is passed through the short-path conversion, as in the other disk loaders.
        /// </summary>
        public enumErrorCodes LoadSoundChannel(String strPathname, Int16 nChannel)
        {
            // nChannel is an Int16 here, as in every LoadSoundChannel overload.
            strPathname = CheckUnicodePathname(strPathname, false);

            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileChannelFromDisk(m_nEditorIndex, strPathname, nChannel);

            return m_errorLast;
        }
        public enumErrorCodes LoadSoundChannelFromMemory(byte[] pBuffer, int nBufferLength, Int16 nChannel)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileChannelFromMemory(m_nEditorIndex, pBuffer, nBufferLength, nChannel);

            return m_errorLast;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes LoadSoundChannelFromMemory(IntPtr pBuffer, int nBufferLength, Int16 nChannel)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileChannelFromMemory(m_nEditorIndex, pBuffer, nBufferLength, nChannel);

            return m_errorLast;
        }
        /// <summary>
        /// Raw format parameters follow the same pattern as LoadSoundFromRawFile, with the channel
        /// to load placed before them.
        /// </summary>
        public enumErrorCodes LoadSoundChannelFromRawFile(string strPathname, Int16 nChannel, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            strPathname = CheckUnicodePathname(strPathname, false);

            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileChannelRawFromDisk(m_nEditorIndex, strPathname, nChannel, (Int16)nEncodeMode, bIsBigEndian, nFrequency, nChannels);

            return m_errorLast;
        }
        public enumErrorCodes LoadSoundChannelFromRawMemory(byte[] pBuffer, int nBufferLength, Int16 nChannel, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileChannelRawFromMemory(m_nEditorIndex, pBuffer, nBufferLength, nChannel, (Int16)nEncodeMode, bIsBigEndian, nFrequency, nChannels);

            return m_errorLast;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes LoadSoundChannelFromRawMemory(IntPtr pBuffer, int nBufferLength, Int16 nChannel, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileChannelRawFromMemory(m_nEditorIndex, pBuffer, nBufferLength, nChannel, (Int16)nEncodeMode, bIsBigEndian, nFrequency, nChannels);

            return m_errorLast;
        }
        /// <summary>
        /// Forwards the wait time in milliseconds; no result is kept.
        /// </summary>
        public void ConsoleWait(Int32 nWaitTimeMs)
        {
            DJ.ConsoleWait(nWaitTimeMs);
        }
        public void ContainerIsWindowsService()
        {
            DJ.ContainerIsWinService();
        }
        /// <summary>
        /// Only the archive path is converted. The password, entry name and bFailOnLowMemory are
        /// passed as given.
        /// </summary>
        public enumErrorCodes LoadSoundFromZip(string strZipPathname, string szPassword, string szEntryName, bool bFailOnLowMemory)
        {
            strZipPathname = CheckUnicodePathname(strZipPathname, false);

            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileFromZipW(m_nEditorIndex, strZipPathname, szPassword, szEntryName, bFailOnLowMemory);

            return m_errorLast;
        }
        public enumErrorCodes LoadSoundChannelFromZip(string strZipPathname, string szPassword, string szEntryName, Int16 nChannel, bool bFailOnLowMemory)
        {
            strZipPathname = CheckUnicodePathname(strZipPathname, false);

            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileChannelFromZipW(m_nEditorIndex, strZipPathname, szPassword, szEntryName, nChannel, bFailOnLowMemory);

            return m_errorLast;
        }
        /// <summary>
        /// Pins the caller's float array so that its address stays fixed while DJ writes through
        /// the pointer. The handle is freed in finally, so the array is unpinned even when the call
        /// throws. The array length is not passed, so the caller sizes it for what the call writes.
        /// </summary>
        public enumErrorCodes StreamPeakLevelsGet(float[] tPeakLevels, int nLengthInMs, bool bRms, bool bStereo, enumVolumeScales nScaleType)
        {
            GCHandle handle = GCHandle.Alloc(tPeakLevels, GCHandleType.Pinned);

            try
                {
                    IntPtr pointer = handle.AddrOfPinnedObject();

                    m_errorLast = (enumErrorCodes)DJ.StreamPeakLevelsGet((Int16)(m_nEditorIndex + 2000), pointer, nLengthInMs, bRms, bStereo, (Int16)nScaleType);
                }
            finally
            {
                if(handle.IsAllocated)
                {
                    handle.Free();
                }
            }

            return m_errorLast;
        }
        /// <summary>
        /// The pointer overload leaves the allocation and any pinning of the buffer to the caller.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes StreamPeakLevelsGet(IntPtr pPeakLevels, int nLengthInMs, bool bRms, bool bStereo, enumVolumeScales nScaleType)
        {         
            m_errorLast = (enumErrorCodes)DJ.StreamPeakLevelsGet((Int16)(m_nEditorIndex + 2000), pPeakLevels, nLengthInMs, bRms, bStereo, (Int16)nScaleType);

            return m_errorLast;
        }
        /// <summary>
        /// Same flow as silence detection: start detection here, read the results with
        /// TracksPositionsNumGet and TracksPositionsRangeGet, and stop with
        /// TracksPositionsCancelDetect.
        /// </summary>
        public enumErrorCodes TracksPositionsDetect(Int16 nSilenceThreshold, int nSilenceMinLength)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorTracksDetectionStart(m_nEditorIndex, nSilenceThreshold, nSilenceMinLength);

            return m_errorLast;
        }
        public void TracksPositionsCancelDetect()
        {
            DJ.EditorTracksDetectionCancel(m_nEditorIndex);
        }
        public enumErrorCodes TracksPositionsNumGet(ref int nTracksCount)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorTracksDetectionRangeNumGet(m_nEditorIndex, ref nTracksCount);

            return m_errorLast;
        }
        /// <summary>
        /// Start, end and duration are written through ref and hold meaningful values only when the
        /// result is ERR_NOERROR.
        /// </summary>
        public enumErrorCodes TracksPositionsRangeGet(int nTrackIndex, ref int nTrackStart, ref int nTrackEnd, ref int nTrackDuration)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorTracksDetectionRangeGet(m_nEditorIndex, nTrackIndex, ref nTrackStart, ref nTrackEnd, ref nTrackDuration);

            return m_errorLast;
        }
        public enumErrorCodes TracksPositionsRangeAttachToNext(int nTrackIndex)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorTracksDetectionRangesAttachToNext(m_nEditorIndex, nTrackIndex);

            return m_errorLast;
        }
        /// <summary>
        /// The same call the constructor and ResetEngine make with true; it takes no editor index
        /// and keeps no result.
        /// </summary>
        public void EnableInternalEncoders(bool bEnable)
        {
            DJ.EnableInternalEncoders(bEnable);
        }
        /// <summary>
        /// The folder path is forwarded without CheckUnicodePathname, unlike the file paths in the
        /// load methods.
        /// </summary>
        public enumErrorCodes SetFolderForTempFiles(string strPath)
        {
            m_errorLast = (enumErrorCodes)DJ.SetFolderForTempFiles(strPath);

            return m_errorLast;
        }
        /// <summary>
        /// Takes only a pathname, with no editor index, and the path is not converted.
        /// </summary>
        public enumErrorCodes StoreMemoryOnTempFile(string strPathname)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorStoreMemoryOnTempFile(strPathname);

            return m_errorLast;
        }
    }
}
