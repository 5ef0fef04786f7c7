/*
 * Wraps a native multitrack board in a COM-visible managed object. Each public method forwards one
 * request to the native engine reached through m_editor.DJ, and addresses the board by the id
 * m_editor.m_nEditorIndex + 2000, narrowed to short. Native results come back as int codes. They
 * are cast to enumErrorCodes and stored in the editor's shared m_errorLast, and most methods also
 * return them, so the editor's last-error value follows the latest board call. The settings
 * methods copy between the public settings structs and their AdjRenvatecEngWrapper _DLL
 * counterparts: bools become Int16 0/1, colors become ints, and fonts travel as GDI handles or
 * LOGFONT pieces. Init must run before any other call, because every method reads m_editor.
 */
using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1F13042B-7D7B-4E3E-908C-3AE397370C32")]
    [ProgId("AudioSoundEditorApiObj.TracksBoard")]
    public class TracksBoard : ITracksBoard
    {
        /// <summary>
        /// The owning editor, assigned only in Init. Every method reads its DJ engine and its
        /// m_nEditorIndex and writes its m_errorLast. A call made before Init therefore throws a
        /// NullReferenceException instead of returning an error code.
        /// </summary>
        private AudioSoundEditorApiObj m_editor;

        /* ITracksBoard */
        /* Construction / Destruction */
        public TracksBoard()
        {
        }


        /// <summary>
        /// Binds this board to its editor from inside the assembly, so COM clients cannot call it.
        /// Calling it again rebinds the board, and from then on every request is addressed with the
        /// new editor's index and reports into that editor's m_errorLast.
        /// </summary>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        /* Window creation */
        public enumErrorCodes Create(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight, int nInitialDurationMs, int nTracks, System.Drawing.Color colorParentBackColor)
        {
            // The native side takes colors as ints, so the parent's back color goes through the
            // editor's ColorToInt first. The same helper converts every color field in the
            // settings setters below.
            int nColor = m_editor.ColorToInt(colorParentBackColor);

            // The board id is m_nEditorIndex plus 2000, narrowed to short, and this exact
            // expression is repeated in every call in the class, so any change to it must be made
            // everywhere. nTracks is narrowed to Int16; in the default unchecked context a value
            // outside that range wraps, e.g. 70000 arrives as 4464.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardCreateDotNet((short)(m_editor.m_nEditorIndex + 2000), hWndParent, nLeft, nTop, nWidth, nHeight, nColor, nInitialDurationMs, (Int16)nTracks);
            // Returning the stored value keeps the return value and m_errorLast identical; most
            // methods below end the same way.
            return m_editor.m_errorLast;
        }

        public enumErrorCodes Move(int nLeft, int nTop, int nWidth, int nHeight)
        {
            // Coordinates and size go to the engine as given. No range or sign check is made on
            // the managed side.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardMove((short)(m_editor.m_nEditorIndex + 2000), nLeft, nTop, nWidth, nHeight);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes Show(bool bShow)
        {
            // bShow is forwarded unchanged; showing or hiding has no managed state to update.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardShow((short)(m_editor.m_nEditorIndex + 2000), bShow);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes Destroy()
        {
            // Only the board id is sent. No managed state is cleared, so m_editor stays set after
            // Destroy and later calls still reach the engine with the same id.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardDestroy((short)(m_editor.m_nEditorIndex + 2000));
            return m_editor.m_errorLast;
        }

        public enumErrorCodes Refresh()
        {
            // Takes only the board id. Some setters below carry a bAutoRefresh flag, and this call
            // is the explicit alternative when that flag is false.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardRefresh((short)(m_editor.m_nEditorIndex + 2000));
            return m_editor.m_errorLast;
        }

        public enumErrorCodes FreeMemory()
        {
            // Like Destroy, this is a single id-only call; the managed object keeps nothing that
            // needs freeing.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardFreeMemory((short)(m_editor.m_nEditorIndex + 2000));
            return m_editor.m_errorLast;
        }

        /* Position / dimensions */
        public enumErrorCodes DisplayRangeGet(ref int nBeginPosInMs, ref int nEndPosInMs)
        {
            // The native call fills both ref values, and the managed side does not reset them.
            // After a failed call, check the returned code before using them; this applies to
            // every getter with ref outputs in this class.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardGetDisplayRange((short)(m_editor.m_nEditorIndex + 2000), ref nBeginPosInMs, ref nEndPosInMs);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes DisplayRangeSet(int nBeginPosInMs, int nEndPosInMs)
        {
            // Both ends are in milliseconds. No ordering check is made here, so keeping begin no
            // greater than end is left to the engine's validation and its error code.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSetDisplayRange((short)(m_editor.m_nEditorIndex + 2000), nBeginPosInMs, nEndPosInMs);
            return m_editor.m_errorLast;
        }


        public enumErrorCodes PlayHeadPositionGet(ref bool bPlayHeadAvailable, ref int nPosInMs)
        {
            // The availability flag comes back with the position in the same call, so nPosInMs
            // should be read together with bPlayHeadAvailable rather than on its own.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardGetPlayHeadPosition((short)(m_editor.m_nEditorIndex + 2000), ref bPlayHeadAvailable, ref nPosInMs);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes PlayHeadPositionSet(bool bPlayHeadAvailable, int nPosInMs)
        {
            // Both values go to the engine in one call. The position is sent even when
            // bPlayHeadAvailable is false.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSetPlayHeadPosition((short)(m_editor.m_nEditorIndex + 2000), bPlayHeadAvailable, nPosInMs);
            return m_editor.m_errorLast;
        }


        public enumErrorCodes DisplayWidthGet(ref int nWidthInMs, ref int nWidthInPixels)
        {
            // Reports the visible span both in milliseconds and in pixels, which together give the
            // current scale. For example, 10000 ms over 500 pixels is 20 ms per pixel.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardGetDisplayWidth((short)(m_editor.m_nEditorIndex + 2000), ref nWidthInMs, ref nWidthInPixels);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes Scroll(bool bHorizontal, int nAmount)
        {
            // bHorizontal selects the axis. nAmount is forwarded unchanged, so its unit and sign
            // convention are the engine's.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardScroll((short)(m_editor.m_nEditorIndex + 2000), bHorizontal, nAmount);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ZoomToFullSound()
        {
            // An id-only call. Afterwards DisplayRangeGet returns whatever range the engine chose.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardZoomToFullSound((short)(m_editor.m_nEditorIndex + 2000));
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ZoomIn(bool bHorizontal)
        {
            // The last argument selects the direction: ZOOM_DIR_IN or ZOOM_DIR_OUT. ZoomOut shares
            // the same native entry point.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardZoom((short)(m_editor.m_nEditorIndex + 2000), bHorizontal, (int)enumZoomDirections.ZOOM_DIR_IN);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ZoomOut(bool bHorizontal)
        {
            // Same native call as ZoomIn, with ZOOM_DIR_OUT as the direction argument.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardZoom((short)(m_editor.m_nEditorIndex + 2000), bHorizontal, (int)enumZoomDirections.ZOOM_DIR_OUT);
            return m_editor.m_errorLast;
        }

        /* Background, cursors */
        public enumErrorCodes SetTrackerCursors(enumTrackerCursorModes nCursorMode, IntPtr hCursorResize, IntPtr hCursorPan)
        {
            // The cursor mode is narrowed to Int16. Both cursor handles pass through as IntPtr;
            // this method neither creates nor destroys them, so the caller keeps ownership and
            // must keep them alive as long as the engine may use them.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSetCursors((short)(m_editor.m_nEditorIndex + 2000), (Int16)nCursorMode, hCursorResize, hCursorPan);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes SetBackPictureFromFile(string strPathname, enumBitmapModes nMode)
        {
            // The pathname is replaced by the result of the editor's CheckUnicodePathname with
            // false, as in the other read paths here (SettingsLoad, Load). The write paths,
            // SettingsSave and Save, pass true instead.
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSetBackPictureFromFile((short)(m_editor.m_nEditorIndex + 2000), strPathname, (Int16)nMode);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes SetBackPictureFromHandle(IntPtr hBitmap, enumBitmapModes nMode)
        {
            // Unlike the font setters below, no handle is deleted after this call, so hBitmap
            // stays owned by the caller.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSetBackPictureFromHandle((short)(m_editor.m_nEditorIndex + 2000), hBitmap, (Int16)nMode);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes RectangleGet(enumTracksBoardRectangles nIdRectangle, int nFirstId, int nSecondId, ref int nLeft, ref int nTop, ref int nWidth, ref int nHeight)
        {
            // The rectangle kind travels as Int16. nFirstId and nSecondId are forwarded as given,
            // and their meaning depends on that kind. The four ref outputs receive left, top,
            // width and height from the engine.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardGetRectangle((short)(m_editor.m_nEditorIndex + 2000), (Int16)nIdRectangle, nFirstId, nSecondId, ref nLeft, ref nTop, ref nWidth, ref nHeight);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes PlayHeadLineWidthSet(int nWidthInPixels)
        {
            // The width is narrowed to Int16. The same value also exists as nPlayHeadLineWidth in
            // the general settings, which SettingsGeneralSet sends with the rest of that struct.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSetPlayHeadLineWidth((short)(m_editor.m_nEditorIndex + 2000), (Int16)nWidthInPixels);
            return m_editor.m_errorLast;
        }

        /* Setting management */

        public enumErrorCodes SettingsGeneralGet(ref TRACKSBOARD_GENERAL_SETTINGS settings)
        {
            // A fresh native-layout struct is passed for the engine to fill. The caller's settings
            // are written only after a success code, so on failure they keep their previous
            // values.
            AdjRenvatecEngWrapper.TRACKSBOARD_GENERAL_SETTINGS_DLL tbGS = new AdjRenvatecEngWrapper.TRACKSBOARD_GENERAL_SETTINGS_DLL();
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardGetGeneralSettings((short)(m_editor.m_nEditorIndex + 2000), ref tbGS);
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return m_editor.m_errorLast;

            // Native booleans are Int16, and only exactly 1 maps to true. Any other value, e.g. -1
            // or 2, reads as false. Every getter in this class uses the same test.
            settings.bAppearance3d = (tbGS.bAppearance3d == 1 ? true : false);
            settings.fHorizontalZoomFactor = tbGS.fHorizontalZoomFactor;
            settings.fVerticalZoomFactor = tbGS.fVerticalZoomFactor;
            settings.nPlayHeadLineWidth = tbGS.nPlayHeadLineWidth;
            // Enum fields arrive as int and are cast without validation. An unknown number becomes
            // an enum value with no named member instead of raising an error.
            settings.nPlayHeadLineDashStyle = (enumWaveformLineDashStyles)tbGS.nPlayHeadLineDashStyle;
            // IntToColor receives the caller's field by ref and writes the converted color
            // straight into it, so nothing is returned to assign.
            m_editor.IntToColor(tbGS.colorPlayHeadLine, ref settings.colorPlayHeadLine);
            settings.nPlayHeadLineHighCap = (enumLineCaps)tbGS.nPlayHeadLineHighCap;
            settings.nPlayHeadLineLowCap = (enumLineCaps)tbGS.nPlayHeadLineLowCap;
            settings.nPlayHeadLineDashCap = (enumLineDashCaps)tbGS.nPlayHeadLineDashCap;
            // The transparency factor is copied as is, with no range check in either direction.
            settings.nPlayHeadLineTranspFactor = tbGS.nPlayHeadLineTranspFactor;
            settings.bItemAutoRefresh = (tbGS.bItemAutoRefresh == 1 ? true : false);
            settings.bItemsMoveEnabled = (tbGS.bItemsMoveEnabled == 1 ? true : false);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes SettingsGeneralSet(TRACKSBOARD_GENERAL_SETTINGS settings)
        {
            // Each listed field is assigned from settings, so the engine gets a full set of
            // values, not a partial update. To change one value, read with SettingsGeneralGet,
            // edit that field, and write the whole struct back.
            AdjRenvatecEngWrapper.TRACKSBOARD_GENERAL_SETTINGS_DLL tbGS = new AdjRenvatecEngWrapper.TRACKSBOARD_GENERAL_SETTINGS_DLL();
            // Bools become Int16 1 or 0, the form the getter turns back with its == 1 test.
            tbGS.bAppearance3d = settings.bAppearance3d ? (Int16)1 : (Int16)0;
            tbGS.fHorizontalZoomFactor = settings.fHorizontalZoomFactor;
            tbGS.fVerticalZoomFactor = settings.fVerticalZoomFactor;
            tbGS.nPlayHeadLineWidth = settings.nPlayHeadLineWidth;
            tbGS.nPlayHeadLineDashStyle = (int)settings.nPlayHeadLineDashStyle;
            tbGS.colorPlayHeadLine = m_editor.ColorToInt(settings.colorPlayHeadLine);
            tbGS.nPlayHeadLineHighCap = (int)settings.nPlayHeadLineHighCap;
            tbGS.nPlayHeadLineLowCap = (int)settings.nPlayHeadLineLowCap;
            tbGS.nPlayHeadLineDashCap = (int)settings.nPlayHeadLineDashCap;
            tbGS.nPlayHeadLineTranspFactor = settings.nPlayHeadLineTranspFactor;
            tbGS.bItemAutoRefresh = settings.bItemAutoRefresh ? (Int16)1 : (Int16)0;
            tbGS.bItemsMoveEnabled = settings.bItemsMoveEnabled ? (Int16)1 : (Int16)0;
            // The struct goes by ref, matching how the getter passes it to the engine.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSetGeneralSettings((short)(m_editor.m_nEditorIndex + 2000), ref tbGS);
            return m_editor.m_errorLast;
        }


        public enumErrorCodes SettingsScrollbarsGet(ref TRACKSBOARD_SCROLLBARS_SETTINGS settings)
        {
            // Same read pattern as the general settings: return early on failure, then copy field
            // by field into the caller's struct.
            AdjRenvatecEngWrapper.TRACKSBOARD_SCROLLBARS_SETTINGS_DLL tbSBS = new AdjRenvatecEngWrapper.TRACKSBOARD_SCROLLBARS_SETTINGS_DLL();
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardGetScrollbarsSettings((short)(m_editor.m_nEditorIndex + 2000), ref tbSBS);
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return m_editor.m_errorLast;

            // The pixel size is copied unchanged. Only top, bottom and right visibility flags are
            // mapped for scrollbars.
            settings.nSizeInPixels = tbSBS.nSizeInPixels;
            settings.bVisibleTop = (tbSBS.bVisibleTop == 1 ? true : false);
            settings.bVisibleBottom = (tbSBS.bVisibleBottom == 1 ? true : false);
            settings.bVisibleRight = (tbSBS.bVisibleRight == 1 ? true : false);
            m_editor.IntToColor(tbSBS.colorBackground, ref settings.colorBackground);
            m_editor.IntToColor(tbSBS.colorThumb, ref settings.colorThumb);
            return m_editor.m_errorLast;
        }


        public enumErrorCodes SettingsScrollbarsSet(TRACKSBOARD_SCROLLBARS_SETTINGS settings)
        {
            // Mirror of the getter: booleans become 1/0 and the two colors go through ColorToInt
            // before the single native call.
            AdjRenvatecEngWrapper.TRACKSBOARD_SCROLLBARS_SETTINGS_DLL tbSBS = new AdjRenvatecEngWrapper.TRACKSBOARD_SCROLLBARS_SETTINGS_DLL();
            tbSBS.nSizeInPixels = settings.nSizeInPixels;
            tbSBS.bVisibleTop = settings.bVisibleTop ? (Int16)1 : (Int16)0;
            tbSBS.bVisibleBottom = settings.bVisibleBottom ? (Int16)1 : (Int16)0;
            tbSBS.bVisibleRight = settings.bVisibleRight ? (Int16)1 : (Int16)0;
            tbSBS.colorBackground = m_editor.ColorToInt(settings.colorBackground);
            tbSBS.colorThumb = m_editor.ColorToInt(settings.colorThumb);
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSetScrollbarsSettings((short)(m_editor.m_nEditorIndex + 2000), ref tbSBS);
            return m_editor.m_errorLast;
        }


        public enumErrorCodes SettingsRulersGet(ref TRACKSBOARD_RULERS_SETTINGS settings, ref System.Drawing.Font fontText)
        {
            // A 256-char buffer for the font face name. Its size is passed by ref, so the engine
            // learns the capacity; any value it writes back into nBlockSize is not read
            // afterwards.
            const int BLOCK_SIZE = 256;
            int nBlockSize = BLOCK_SIZE;
            char[] pszFaceNameBlock = new char[nBlockSize];

            AdjRenvatecEngWrapper.TRACKSBOARD_RULERS_SETTINGS_DLL tbRULS = new AdjRenvatecEngWrapper.TRACKSBOARD_RULERS_SETTINGS_DLL();
            AdjRenvatecEngWrapper.ADJ_LOGFONT_DLL tbRULFS = new AdjRenvatecEngWrapper.ADJ_LOGFONT_DLL();

            // One call fills three outputs: the ruler struct, the font metrics and the face-name
            // characters.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardGetRulersSettings((short)(m_editor.m_nEditorIndex + 2000), ref tbRULS, ref tbRULFS, pszFaceNameBlock, ref nBlockSize);
            // On failure both settings and fontText are left as the caller passed them.
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return m_editor.m_errorLast;

            // The amplitude scale arrives as int and is cast to enumVolumeScales unchecked; the
            // eight flags below use the == 1 test.
            settings.nAmplitudeScale = (enumVolumeScales)tbRULS.nAmplitudeScale;
            settings.bVisibleLeft = (tbRULS.bVisibleLeft == 1 ? true : false);
            settings.bTicksLeft = (tbRULS.bTicksLeft == 1 ? true : false);
            settings.bVisibleRight = (tbRULS.bVisibleRight == 1 ? true : false);
            settings.bTicksRight = (tbRULS.bTicksRight == 1 ? true : false);
            settings.bVisibleTop = (tbRULS.bVisibleTop == 1 ? true : false);
            settings.bTicksTop = (tbRULS.bTicksTop == 1 ? true : false);
            settings.bVisibleBottom = (tbRULS.bVisibleBottom == 1 ? true : false);
            settings.bTicksBottom = (tbRULS.bTicksBottom == 1 ? true : false);
            m_editor.IntToColor(tbRULS.colorBackground, ref settings.colorBackground);
            m_editor.IntToColor(tbRULS.colorTicks, ref settings.colorTicks);
            m_editor.IntToColor(tbRULS.colorText, ref settings.colorText);
            // Ruler sizes and the tick spacing are copied unchanged; the tick spacing stays a
            // float.
            settings.nTopRulerHeightInPix = tbRULS.nTopRulerHeightInPix;
            settings.nBottomRulerHeightInPix = tbRULS.nBottomRulerHeightInPix;
            settings.nVertRulerWidthInPix = tbRULS.nVertRulerWidthInPix;
            settings.fTimeTicksFrequencyInPix = tbRULS.fTimeTicksFrequencyInPix;

            // The font arrives as separate pieces, so a System.Drawing LOGFONT is rebuilt field by
            // field from ADJ_LOGFONT_DLL and then handed to Font.FromLogFont. SettingsItemGet
            // repeats this block, so a change to one should be made to both.
            LOGFONT LogFonttext = new LOGFONT();
            LogFonttext.lfHeight = tbRULFS.lfHeight;
            LogFonttext.lfWidth = tbRULFS.lfWidth;
            LogFonttext.lfEscapement = tbRULFS.lfEscapement;
            LogFonttext.lfOrientation = tbRULFS.lfOrientation;
            LogFonttext.lfWeight = tbRULFS.lfWeight;
            LogFonttext.lfItalic = tbRULFS.lfItalic;
            LogFonttext.lfUnderline = tbRULFS.lfUnderline;
            LogFonttext.lfStrikeOut = tbRULFS.lfStrikeOut;
            LogFonttext.lfCharSet = tbRULFS.lfCharSet;
            LogFonttext.lfOutPrecision = tbRULFS.lfOutPrecision;
            LogFonttext.lfClipPrecision = tbRULFS.lfClipPrecision;
            LogFonttext.lfQuality = tbRULFS.lfQuality;
            LogFonttext.lfPitchAndFamily = tbRULFS.lfPitchAndFamily;
            // The whole 256-char buffer becomes a string. Its '\0' tail and then surrounding
            // whitespace are removed before the name is used.
            LogFonttext.lfFaceName = new string(pszFaceNameBlock);
            LogFonttext.lfFaceName = LogFonttext.lfFaceName.TrimEnd('\0').Trim();
            // FromLogFont creates a new Font on each call and replaces the caller's reference.
            // Font is IDisposable, and disposing the new one and any previous one is left to the
            // caller.
            fontText = System.Drawing.Font.FromLogFont(LogFonttext);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes SettingsRulersSet(TRACKSBOARD_RULERS_SETTINGS settings, System.Drawing.Font fontText)
        {
            AdjRenvatecEngWrapper.TRACKSBOARD_RULERS_SETTINGS_DLL tbRULS = new AdjRenvatecEngWrapper.TRACKSBOARD_RULERS_SETTINGS_DLL();
            // Mirror of SettingsRulersGet: the scale goes back to int, and each flag becomes Int16
            // 1 or 0.
            tbRULS.nAmplitudeScale = (int)settings.nAmplitudeScale;
            tbRULS.bVisibleLeft = settings.bVisibleLeft ? (Int16)1 : (Int16)0;
            tbRULS.bTicksLeft = settings.bTicksLeft ? (Int16)1 : (Int16)0;
            tbRULS.bVisibleRight = settings.bVisibleRight ? (Int16)1 : (Int16)0;
            tbRULS.bTicksRight = settings.bTicksRight ? (Int16)1 : (Int16)0;
            tbRULS.bVisibleTop = settings.bVisibleTop ? (Int16)1 : (Int16)0;
            tbRULS.bTicksTop = settings.bTicksTop ? (Int16)1 : (Int16)0;
            tbRULS.bVisibleBottom = settings.bVisibleBottom ? (Int16)1 : (Int16)0;
            tbRULS.bTicksBottom = settings.bTicksBottom ? (Int16)1 : (Int16)0;
            tbRULS.colorBackground = m_editor.ColorToInt(settings.colorBackground);
            tbRULS.colorTicks = m_editor.ColorToInt(settings.colorTicks);
            tbRULS.colorText = m_editor.ColorToInt(settings.colorText);
            tbRULS.nTopRulerHeightInPix = settings.nTopRulerHeightInPix;
            tbRULS.nBottomRulerHeightInPix = settings.nBottomRulerHeightInPix;
            tbRULS.nVertRulerWidthInPix = settings.nVertRulerWidthInPix;
            // The tick spacing float is passed unchanged; as in the getter, no range check is made
            // here.
            tbRULS.fTimeTicksFrequencyInPix = settings.fTimeTicksFrequencyInPix;
            // The managed font reaches the native side as a GDI font handle from ToHfont. Here it
            // goes through an int cast on its way to IntPtr. The engine keeps the font's
            // parameters, so the handle is deleted once the call returns.
            int hFont = (int)fontText.ToHfont();
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSetRulersSettings((short)(m_editor.m_nEditorIndex + 2000), ref tbRULS, (IntPtr)hFont);
            // DeleteObject runs whatever code the native call returned, so the GDI handle made by
            // ToHfont is released on success and on failure alike. Without this call, each setter
            // call would leave one more GDI object allocated.
            AudioSoundEditorApiObj.DeleteObject((IntPtr)hFont);
            return m_editor.m_errorLast;
        }


        public enumErrorCodes SettingsWaveGet(ref TRACKSBOARD_WAVEFORM_SETTINGS settings)
        {
            // Same early-return read pattern; settings is untouched unless the engine reports
            // success.
            AdjRenvatecEngWrapper.TRACKSBOARD_WAVEFORM_SETTINGS_DLL tbWFS = new AdjRenvatecEngWrapper.TRACKSBOARD_WAVEFORM_SETTINGS_DLL();
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardGetWaveSettings((short)(m_editor.m_nEditorIndex + 2000), ref tbWFS);
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return m_editor.m_errorLast;

            // Eight colors come first, then two numeric factors, two flags and the view mode, all
            // written into the caller's struct.
            m_editor.IntToColor(tbWFS.colorWaveBackground, ref settings.colorWaveBackground);
            m_editor.IntToColor(tbWFS.colorWaveLinePeak, ref settings.colorWaveLinePeak);
            m_editor.IntToColor(tbWFS.colorWaveLineCenter, ref settings.colorWaveLineCenter);
            m_editor.IntToColor(tbWFS.colorWaveMuted, ref settings.colorWaveMuted);
            m_editor.IntToColor(tbWFS.colorVolumeLine, ref settings.colorVolumeLine);
            m_editor.IntToColor(tbWFS.colorTimeLine, ref settings.colorTimeLine);
            m_editor.IntToColor(tbWFS.colorLockedTrackForeground, ref settings.colorLockedTrackForeground);
            m_editor.IntToColor(tbWFS.colorLockedTrackBackground, ref settings.colorLockedTrackBackground);
            // Transparency and intensity factors are copied as is in both directions, with no
            // range checks.
            settings.nLockedColorTranspFactor = tbWFS.nLockedColorTranspFactor;
            settings.nWaveLineIntensityFactor = tbWFS.nWaveLineIntensityFactor;
            settings.bUseHalfColorsForPeaks = (tbWFS.bUseHalfColorsForPeaks == 1 ? true : false);
            settings.bDrawLinesOverWave = (tbWFS.bDrawLinesOverWave == 1 ? true : false);
            // nViewMode has the enumTracksBoardViewModes type, the same type handled by the hidden
            // ViewModeGet and ViewModeSet pair.
            settings.nViewMode = (enumTracksBoardViewModes)tbWFS.nViewMode;
            return m_editor.m_errorLast;
        }

        public enumErrorCodes SettingsWaveSet(TRACKSBOARD_WAVEFORM_SETTINGS settings)
        {
            AdjRenvatecEngWrapper.TRACKSBOARD_WAVEFORM_SETTINGS_DLL tbWFS = new AdjRenvatecEngWrapper.TRACKSBOARD_WAVEFORM_SETTINGS_DLL();
            // Each color goes through ColorToInt; the order of assignments has no effect, since
            // only the finished struct reaches the engine.
            tbWFS.colorWaveBackground = m_editor.ColorToInt(settings.colorWaveBackground);
            tbWFS.colorWaveLinePeak = m_editor.ColorToInt(settings.colorWaveLinePeak);
            tbWFS.colorWaveLineCenter = m_editor.ColorToInt(settings.colorWaveLineCenter);
            tbWFS.colorWaveMuted = m_editor.ColorToInt(settings.colorWaveMuted);
            tbWFS.colorVolumeLine = m_editor.ColorToInt(settings.colorVolumeLine);
            tbWFS.colorTimeLine = m_editor.ColorToInt(settings.colorTimeLine);
            tbWFS.colorLockedTrackForeground = m_editor.ColorToInt(settings.colorLockedTrackForeground);
            tbWFS.colorLockedTrackBackground = m_editor.ColorToInt(settings.colorLockedTrackBackground);
            tbWFS.nLockedColorTranspFactor = settings.nLockedColorTranspFactor;
            tbWFS.nWaveLineIntensityFactor = settings.nWaveLineIntensityFactor;
            tbWFS.bUseHalfColorsForPeaks = settings.bUseHalfColorsForPeaks ? (Int16)1 : (Int16)0;
            tbWFS.bDrawLinesOverWave = settings.bDrawLinesOverWave ? (Int16)1 : (Int16)0;
            tbWFS.nViewMode = (int)settings.nViewMode;
            // The whole waveform struct is sent in one call, so every listed field is overwritten
            // on the native side.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSetWaveSettings((short)(m_editor.m_nEditorIndex + 2000), ref tbWFS);
            return m_editor.m_errorLast;
        }



        public enumErrorCodes SettingsItemGet(ref TRACKSBOARD_ITEM_SETTINGS settings, ref System.Drawing.Font fontText)
        {
            // Same face-name buffer scheme as the rulers, but filled for the item text font.
            const int BLOCK_SIZE = 256;
            int nBlockSize = BLOCK_SIZE;
            char[] pszFaceNameBlock = new char[nBlockSize];

            AdjRenvatecEngWrapper.TRACKSBOARD_ITEM_SETTINGS_DLL tbIS = new AdjRenvatecEngWrapper.TRACKSBOARD_ITEM_SETTINGS_DLL();
            AdjRenvatecEngWrapper.ADJ_LOGFONT_DLL tbIFS = new AdjRenvatecEngWrapper.ADJ_LOGFONT_DLL();

            // Fills the item struct, the item font metrics and the face name in one call; on
            // failure settings and fontText stay unchanged.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardGetItemSettings((short)(m_editor.m_nEditorIndex + 2000), ref tbIS, ref tbIFS, pszFaceNameBlock, ref nBlockSize);
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return m_editor.m_errorLast;

            // The four rectangle colors cover the normal and selected states, each with its own
            // border color.
            m_editor.IntToColor(tbIS.colorRect, ref settings.colorRect);
            m_editor.IntToColor(tbIS.colorRectBorder, ref settings.colorRectBorder);
            m_editor.IntToColor(tbIS.colorRectSelected, ref settings.colorRectSelected);
            m_editor.IntToColor(tbIS.colorRectSelectedBorder, ref settings.colorRectSelectedBorder);
            settings.bDisplayVolumePoints = (tbIS.bDisplayVolumePoints == 1 ? true : false);
            m_editor.IntToColor(tbIS.colorVolumePointsLine, ref settings.colorVolumePointsLine);
            m_editor.IntToColor(tbIS.colorVolumePoints, ref settings.colorVolumePoints);
            m_editor.IntToColor(tbIS.colorVolumePointsSelected, ref settings.colorVolumePointsSelected);
            // Flags use the == 1 test, so any native value other than 1 leaves the caller's flag
            // false.
            settings.bAutoApplyVolumeAutomation = (tbIS.bAutoApplyVolumeAutomation == 1 ? true : false);
            settings.bDisplayAmplitudeLine = (tbIS.bDisplayAmplitudeLine == 1 ? true : false);
            m_editor.IntToColor(tbIS.colorAmplitudeLine, ref settings.colorAmplitudeLine);
            m_editor.IntToColor(tbIS.colorTrackerPosition, ref settings.colorTrackerPosition);
            m_editor.IntToColor(tbIS.colorTrackerVolumePointPos, ref settings.colorTrackerVolumePointPos);
            // The title text mode is cast from int without validation.
            settings.nShowTitleText = (enumTracksBoardTitleModes)tbIS.nShowTitleText;
            m_editor.IntToColor(tbIS.colorTitleText, ref settings.colorTitleText);
            m_editor.IntToColor(tbIS.colorTitleTextSel, ref settings.colorTitleTextSel);
            m_editor.IntToColor(tbIS.colorTitleTextBackground, ref settings.colorTitleTextBackground);
            m_editor.IntToColor(tbIS.colorTitleTextBackgroundSel, ref settings.colorTitleTextBackgroundSel);


            // Identical LOGFONT rebuild to the ruler font, sourced from tbIFS instead of tbRULFS.
            LOGFONT LogFonttext = new LOGFONT();
            LogFonttext.lfHeight = tbIFS.lfHeight;
            LogFonttext.lfWidth = tbIFS.lfWidth;
            LogFonttext.lfEscapement = tbIFS.lfEscapement;
            LogFonttext.lfOrientation = tbIFS.lfOrientation;
            LogFonttext.lfWeight = tbIFS.lfWeight;
            LogFonttext.lfItalic = tbIFS.lfItalic;
            LogFonttext.lfUnderline = tbIFS.lfUnderline;
            LogFonttext.lfStrikeOut = tbIFS.lfStrikeOut;
            LogFonttext.lfCharSet = tbIFS.lfCharSet;
            LogFonttext.lfOutPrecision = tbIFS.lfOutPrecision;
            LogFonttext.lfClipPrecision = tbIFS.lfClipPrecision;
            LogFonttext.lfQuality = tbIFS.lfQuality;
            LogFonttext.lfPitchAndFamily = tbIFS.lfPitchAndFamily;
            // For example, a buffer holding "Tahoma" followed by 250 '\0' chars yields "Tahoma"
            // after the trimming on the next line.
            LogFonttext.lfFaceName = new string(pszFaceNameBlock);
            LogFonttext.lfFaceName = LogFonttext.lfFaceName.TrimEnd('\0').Trim();
            // Replaces the caller's font reference with a new Font; as for the rulers, disposal is
            // the caller's.
            fontText = System.Drawing.Font.FromLogFont(LogFonttext);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes SettingsItemSet(TRACKSBOARD_ITEM_SETTINGS settings, System.Drawing.Font fontText)
        {
            AdjRenvatecEngWrapper.TRACKSBOARD_ITEM_SETTINGS_DLL tbIS = new AdjRenvatecEngWrapper.TRACKSBOARD_ITEM_SETTINGS_DLL();
            // Mirror of SettingsItemGet: colors through ColorToInt and flags to Int16 1/0.
            tbIS.colorRect = m_editor.ColorToInt(settings.colorRect);
            tbIS.colorRectBorder = m_editor.ColorToInt(settings.colorRectBorder);
            tbIS.colorRectSelected = m_editor.ColorToInt(settings.colorRectSelected);
            tbIS.colorRectSelectedBorder = m_editor.ColorToInt(settings.colorRectSelectedBorder);
            tbIS.bDisplayVolumePoints = settings.bDisplayVolumePoints ? (Int16)1 : (Int16)0;
            tbIS.colorVolumePointsLine = m_editor.ColorToInt(settings.colorVolumePointsLine);
            tbIS.colorVolumePoints = m_editor.ColorToInt(settings.colorVolumePoints);
            tbIS.colorVolumePointsSelected = m_editor.ColorToInt(settings.colorVolumePointsSelected);
            tbIS.bAutoApplyVolumeAutomation = settings.bAutoApplyVolumeAutomation ? (Int16)1 : (Int16)0;
            tbIS.bDisplayAmplitudeLine = settings.bDisplayAmplitudeLine ? (Int16)1 : (Int16)0;
            tbIS.colorAmplitudeLine = m_editor.ColorToInt(settings.colorAmplitudeLine);
            tbIS.colorTrackerPosition = m_editor.ColorToInt(settings.colorTrackerPosition);
            tbIS.colorTrackerVolumePointPos = m_editor.ColorToInt(settings.colorTrackerVolumePointPos);
            // The title mode goes back as a plain int.
            tbIS.nShowTitleText = (int)settings.nShowTitleText;
            tbIS.colorTitleText = m_editor.ColorToInt(settings.colorTitleText);
            tbIS.colorTitleTextSel = m_editor.ColorToInt(settings.colorTitleTextSel);
            tbIS.colorTitleTextBackground = m_editor.ColorToInt(settings.colorTitleTextBackground);
            tbIS.colorTitleTextBackgroundSel = m_editor.ColorToInt(settings.colorTitleTextBackgroundSel);
            // Item text font is handed over as a GDI handle, in the same way as the ruler font, and
            // deleted in the same way.
            int hFont = (int)fontText.ToHfont();
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSetItemSettings((short)(m_editor.m_nEditorIndex + 2000), ref tbIS, (IntPtr)hFont);
            // Released unconditionally after the call, whatever code it returned.
            AudioSoundEditorApiObj.DeleteObject((IntPtr)hFont);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes SettingsSave(string strPathname)
        {
            // Writes the board settings to a file. The pathname goes through CheckUnicodePathname
            // with true, the same flag used by Save.
            strPathname = m_editor.CheckUnicodePathname(strPathname, true);
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSaveSettings((short)(m_editor.m_nEditorIndex + 2000), strPathname);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes SettingsLoad(string strPathname)
        {
            // Reads settings with the read-side flag false. Whatever the engine loads replaces the
            // current values, which the Settings*Get methods can then read back.
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardLoadSettings((short)(m_editor.m_nEditorIndex + 2000), strPathname);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes SettingsLoadFromMemory(System.IO.MemoryStream ms)
        {
            // GetBuffer returns the stream's whole internal array, which can be longer than the
            // data. The length passed is therefore ms.Length, not bytes.Length: with a capacity of
            // 256 and 100 bytes written, the array holds 256 entries and 100 is sent. Position is
            // ignored, and the bytes from offset 0 are used. A MemoryStream built over a byte
            // array without publiclyVisible makes GetBuffer throw UnauthorizedAccessException.
            byte[] bytes = ms.GetBuffer();
            int nLength = (int)ms.Length;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardLoadSettingsFromBuffer((short)(m_editor.m_nEditorIndex + 2000), bytes, nLength);
            return m_editor.m_errorLast;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes ViewModeSet(enumTracksBoardViewModes nMode)
        {
            // EditorBrowsable Never only hides this member from IntelliSense; it stays public and
            // callable. The mode is narrowed to Int16.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardViewModeSet((short)(m_editor.m_nEditorIndex + 2000), (Int16)nMode);
            return m_editor.m_errorLast;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes ViewModeGet(ref enumTracksBoardViewModes nMode)
        {
            // nValue starts at 0 and is cast even after a failure code, so nMode is overwritten on
            // every call. If the engine leaves nValue unwritten, the caller receives the enum
            // value numbered 0.
            int nValue = 0;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardViewModeGet((short)(m_editor.m_nEditorIndex + 2000), ref nValue);
            nMode = (enumTracksBoardViewModes)nValue;
            return m_editor.m_errorLast;
        }


        public enumErrorCodes SettingsRulersTimeFormatSet(bool bShowHour, int nNumberOfMsDigits, string strHourSeparator, string strMsSeparator, bool bRemoveZeroes)
        {
            // The native argument order differs from this method's: the two separators come before
            // the digit count, and the digit count is narrowed to short. Keep this mapping if
            // either signature changes.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardFormattedTimeSettings((short)(m_editor.m_nEditorIndex + 2000), bShowHour, strHourSeparator, strMsSeparator, (short)nNumberOfMsDigits, bRemoveZeroes);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes MouseActionRectangleGet(int xPos, int yPos, ref enumTracksBoardRectangles nRectangle, ref int nTrack, ref int nItemUniqueId, ref int nItemVolumePointIndex)
        {
            // Int16 locals receive the native outputs and are widened afterwards. nRectangle and
            // nTrack are therefore overwritten on every call, with 0 if the engine writes nothing;
            // nItemUniqueId and nItemVolumePointIndex are passed straight through.
            Int16 nRect = 0;
            Int16 nNumTrack = 0;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardMouseActionRectangleGet((short)(m_editor.m_nEditorIndex + 2000), xPos, yPos, ref nRect, ref nNumTrack, ref nItemUniqueId, ref nItemVolumePointIndex);
            nRectangle = (enumTracksBoardRectangles)nRect;
            nTrack = nNumTrack;
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemSoundFileAdd(string strFriendlyName, int nTrack, string strPathname,
                                                int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId)
        {
            // The trailing false is fixed by this wrapper, not chosen by the caller, and nTrack is
            // narrowed to short. The pathname is sent as given, without CheckUnicodePathname. The
            // new item's id comes back in nUniqueId, the key every Item* method below expects.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardAddFile((short)(m_editor.m_nEditorIndex + 2000), strFriendlyName,
                                                (short)nTrack, strPathname, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId, false);
            return m_editor.m_errorLast;
        }


        public enumErrorCodes ItemSoundFileRawAdd(string strFriendlyName, int nTrack, string strPathname, enumRAWEncodeModes nEncodeMode,
                                                bool bIsBigEndian, int nFrequency, int nChannels, int nOffsetMs, int nStartPositionMs, int nEndPositionMs, ref int nUniqueId)
        {
            // The encode mode is narrowed to short. Byte order, frequency and channel count
            // describe the raw data and are forwarded unchanged, with the same fixed trailing
            // false as ItemSoundFileAdd.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardAddFileRaw((short)(m_editor.m_nEditorIndex + 2000), strFriendlyName, (short)nTrack,
                                                    strPathname, (short)nEncodeMode, bIsBigEndian, nFrequency, nChannels,
                                                    nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId, false);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemSpeechFromStringAdd(string strFriendlyName, int nTrack, string strTextToSpeech,
                                                        int nVoice, bool bRemoveFinalSilence, int nOffsetMs, ref int nUniqueId)
        {
            // The native order differs from this method's parameters: nOffsetMs is passed before
            // bRemoveFinalSilence. Swapping them back would shift the arguments into the wrong
            // positions.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardAddSpeechFromString((short)(m_editor.m_nEditorIndex + 2000), strFriendlyName,
                                                    (short)nTrack, strTextToSpeech, nVoice,
                                                    nOffsetMs, bRemoveFinalSilence, ref nUniqueId, false);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemSpeechFromFileAdd(string strFriendlyName, int nTrack, string strPathname,
                                                    int nVoice, bool bRemoveFinalSilence, int nOffsetMs, ref int nUniqueId)
        {
            // Same argument reordering as the string variant; the pathname is sent without
            // CheckUnicodePathname.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardAddSpeechFromFile((short)(m_editor.m_nEditorIndex + 2000), strFriendlyName, (short)nTrack,
                                                    strPathname, nVoice,
                                                    nOffsetMs, bRemoveFinalSilence, ref nUniqueId, false);
            return m_editor.m_errorLast;
        }


        public enumErrorCodes ItemsCountGet(ref int nItems)
        {
            // Item positions up to this count are turned into ids by ItemUniqueIdGet, and
            // ItemIndexGet maps an id back to its position.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemsCountGet((short)(m_editor.m_nEditorIndex + 2000), ref nItems);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemUniqueIdGet(int nItem, ref int nUniqueId)
        {
            // Positional lookup; after ItemRemove or ItemSplit the positions may refer to
            // different items, so ids are the stable handle to keep.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemUniqueIdGet((short)(m_editor.m_nEditorIndex + 2000), nItem, ref nUniqueId);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemRemove(int nUniqueId)
        {
            // Removes by unique id, not by position.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemRemove((short)(m_editor.m_nEditorIndex + 2000), nUniqueId);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemTypeGet(int nUniqueId, ref enumTracksBoardItemTypes nType)
        {
            // As with the other enum getters, the cast runs after any result, so nType is
            // overwritten even on failure.
            int nValue = 0;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemTypeGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nValue);
            nType = (enumTracksBoardItemTypes)nValue;
            return m_editor.m_errorLast;
        }

        public string ItemFriendlyNameGet(int nUniqueId)
        {
            // A fixed 1024-char buffer. nBlockSize tells the engine the capacity, and whatever it
            // writes back is not read.
            const int BLOCK_SIZE = 1024;
            int nBlockSize = BLOCK_SIZE;
            char[] pszFriendlyNameBlock = new char[nBlockSize];

            int nResult = m_editor.DJ.TrackBoardItemFriendlyNameGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, pszFriendlyNameBlock, ref nBlockSize);
            // On success the code is stored explicitly, because this branch does not otherwise
            // assign nResult to m_errorLast.
            if (nResult == (int)enumErrorCodes.ERR_NOERROR) {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strFriendlyName = new string(pszFriendlyNameBlock);
                // Removes the '\0' padding, then surrounding whitespace, so a name stored with
                // leading or trailing spaces comes back without them.
                strFriendlyName = strFriendlyName.TrimEnd('\0').Trim();
                return strFriendlyName;
            }

            // On failure an empty string is returned and the code is recorded. A real empty name
            // also returns "", so callers tell the two apart by m_errorLast.
            m_editor.m_errorLast = (enumErrorCodes)nResult;
            return "";
        }

        public enumErrorCodes ItemFriendlyNameSet(int nUniqueId, string strFriendlyName)
        {
            // The new name is passed as given; this wrapper checks neither its length nor null.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemFriendlyNameSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, strFriendlyName);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemDurationGet(int nUniqueId, ref int nLoadedDurationMs, ref int nOriginalDurationMs)
        {
            // Reports two durations in one call, the loaded one and the original one.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemDurationGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nLoadedDurationMs, ref nOriginalDurationMs);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemOffsetGet(int nUniqueId, ref int nOffsetMs)
        {
            // The offset is in milliseconds; ItemOffsetSet moves the item by writing it.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemOffsetGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nOffsetMs);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemOffsetSet(int nUniqueId, int nOffsetMs)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemOffsetSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, nOffsetMs);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemTrackGet(int nUniqueId, ref int nTrack)
        {
            // Native track numbers are Int16, so a local receives the value and is widened into
            // nTrack, which is overwritten even on failure.
            Int16 nValue = 0;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemTrackGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nValue);
            nTrack = nValue;
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemTrackSet(int nUniqueId, int nTrack)
        {
            // Narrowing to Int16 limits the track number to that range.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemTrackSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, (Int16)nTrack);
            return m_editor.m_errorLast;
        }


        public string ItemSoundFilePathnameGet(int nUniqueId)
        {
            const int BLOCK_SIZE = 1024;
            int nBlockSize = BLOCK_SIZE;
            char[] pszPathnameBlock = new char[nBlockSize];

            // Same buffer and trimming scheme as ItemFriendlyNameGet, including "" on failure with
            // the code left in m_errorLast.
            int nResult = m_editor.DJ.TrackBoardItemSoundFilePathnameGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, pszPathnameBlock, ref nBlockSize);
            if (nResult == (int)enumErrorCodes.ERR_NOERROR) {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strPathname = new string(pszPathnameBlock);
                strPathname = strPathname.TrimEnd('\0').Trim();
                return strPathname;
            }

            m_editor.m_errorLast = (enumErrorCodes)nResult;
            return "";
        }

        public string ItemSoundFileTempPathGet(int nUniqueId)
        {
            const int BLOCK_SIZE = 1024;
            int nBlockSize = BLOCK_SIZE;
            char[] pszPathnameBlock = new char[nBlockSize];

            // Same pattern again, returning the item's temporary path instead of its source
            // pathname.
            int nResult = m_editor.DJ.TrackBoardItemSoundFileTempPathGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, pszPathnameBlock, ref nBlockSize);
            if (nResult == (int)enumErrorCodes.ERR_NOERROR) {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strPathname = new string(pszPathnameBlock);
                strPathname = strPathname.TrimEnd('\0').Trim();
                return strPathname;
            }

            m_editor.m_errorLast = (enumErrorCodes)nResult;
            return "";
        }


        public enumErrorCodes ItemSoundFileLoadRangeGet(int nUniqueId, ref int nStartPositionMs, ref int nEndPositionMs)
        {
            // The load range is in milliseconds and fills both ref outputs in one call.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemSoundFileLoadRangeGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nStartPositionMs, ref nEndPositionMs);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemSoundFileLoadRangeSet(int nUniqueId, int nStartPositionMs, int nEndPositionMs, bool bAutoRefresh)
        {
            // bAutoRefresh is forwarded so the engine can redraw after the change. With false, the
            // caller can batch several changes and then call Refresh.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemSoundFileLoadRangeSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, nStartPositionMs, nEndPositionMs, bAutoRefresh);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes CurrentDurationGet(ref int nDurationMs)
        {
            // The board's current total duration, separate from each track's duration reported by
            // TrackDurationGet.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardCurrentDurationGet((short)(m_editor.m_nEditorIndex + 2000), ref nDurationMs);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemIndexGet(int nUniqueId, ref int nIndex)
        {
            // The reverse of ItemUniqueIdGet: turns an id into the item's current position.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemIndexGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nIndex);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemSelect(int nUniqueId)
        {
            // Selects by unique id; the engine keeps the selection state.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemSelect((short)(m_editor.m_nEditorIndex + 2000), nUniqueId);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemSplit(int nUniqueId, int nPositionMs)
        {
            // Splits at a millisecond position. Any new item's id must be found afterwards, for
            // example via ItemsCountGet and ItemUniqueIdGet, since this method returns only a
            // code.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemSplit((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, nPositionMs);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes TrackAdd(int nIndex)
        {
            // The track index is narrowed to Int16, as in TrackRemove.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardTrackAdd((short)(m_editor.m_nEditorIndex + 2000), (Int16)nIndex);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes TrackRemove(int nIndex)
        {
            // Items on the removed track are handled by the engine; nothing managed tracks them
            // here.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardTrackRemove((short)(m_editor.m_nEditorIndex + 2000), (Int16)nIndex);
            return m_editor.m_errorLast;
        }


        public void RemoveInitialEmptySpace()
        {
            // Unlike most methods, the native result is discarded and m_errorLast is not touched,
            // so a caller checking it afterwards sees the code from an earlier call.
            m_editor.DJ.TrackBoardRemoveInitialUnusedSpace((short)(m_editor.m_nEditorIndex + 2000));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void RemoveFinalUnusedSpace()
        {
            // Hidden from IntelliSense like ViewModeSet; like RemoveInitialEmptySpace, it neither
            // returns nor stores a result.
            m_editor.DJ.TrackBoardRemoveFinalUnusedSpace((short)(m_editor.m_nEditorIndex + 2000));
        }

        public enumErrorCodes ItemVolumeFadingGet(int nUniqueId, bool bFadeIn, ref int nFadeLengthMs, ref enumVolumeCurves nCurveType, ref int nLeftX, ref int nLeftY, ref int nRightX, ref int nRightY)
        {
            int nValue = 0;
            // bFadeIn selects the fade-in or fade-out of the item. The curve type comes back
            // through an int local and is cast unchecked, while the four curve coordinates arrive
            // directly.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumeFadingGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, bFadeIn, ref nFadeLengthMs, ref nValue, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
            nCurveType = (enumVolumeCurves)nValue;
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemVolumeFadingSet(int nUniqueId, bool bFadeIn, int nFadeLengthMs, enumVolumeCurves nCurveType, int nDesignerUniqueId, bool bAutoRefresh)
        {
            // The curve type is narrowed to short. This variant takes nDesignerUniqueId, while
            // ItemVolumeFadingSetEx takes the four coordinates directly.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumeFadingSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, bFadeIn, nFadeLengthMs, (short)nCurveType, nDesignerUniqueId, bAutoRefresh);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemVolumeFadingSetEx(int nUniqueId, bool bFadeIn, int nFadeLengthMs, enumVolumeCurves nCurveType, int nLeftX, int nLeftY, int nRightX, int nRightY, bool bAutoRefresh)
        {
            // The four curve points are forwarded as ints here, whereas the volume-point curve
            // setter takes them as Int16.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumeFadingSetEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, bFadeIn, nFadeLengthMs, (short)nCurveType, nLeftX, nLeftY, nRightX, nRightY, bAutoRefresh);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemVolumeFadingRemove(int nUniqueId, bool bFadeIn, bool bAutoRefresh)
        {
            // Removes only the fade selected by bFadeIn; the other fade stays.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumeFadingRemove((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, bFadeIn, bAutoRefresh);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemCompose(int nUniqueId)
        {
            // Takes only the item's id and forwards it with the board id.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemCompose((short)(m_editor.m_nEditorIndex + 2000), nUniqueId);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemClone(int nUniqueId, int nTotalClones, bool bSameVolumePoints, bool bSameAmplitude, bool bSameFading)
        {
            // nTotalClones is forwarded unchecked. The three flags choose whether the clones copy
            // the original's volume points, amplitude and fading.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemClone((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, nTotalClones, bSameVolumePoints, bSameAmplitude, bSameFading);
            return m_editor.m_errorLast;
        }


        public enumErrorCodes ItemDurationStretch(int nUniqueId, int nNewDurationMs)
        {
            // The new duration is in milliseconds; the item's offset is not changed by this
            // wrapper.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemStretchDuration((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, nNewDurationMs);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemAmplitudeSet(int nUniqueId, float fAmplitude, bool bAutoRefresh)
        {
            // The amplitude is a float forwarded without range checks.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemAmplitudeSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, fAmplitude, bAutoRefresh);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemAmplitudeGet(int nUniqueId, ref float fAmplitude)
        {
            // The float is written directly into the caller's variable by the native call.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemAmplitudeGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref fAmplitude);
            return m_editor.m_errorLast;
        }


        public enumErrorCodes ItemVolumePointsApply(int nUniqueId)
        {
            // Applies the item's volume points in one call. It works with the per-item
            // bAutoApplyVolumeAutomation setting from SettingsItemGet and SettingsItemSet.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointApply((short)(m_editor.m_nEditorIndex + 2000), nUniqueId);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemVolumePointAdd(int nUniqueId, int nPositionMs, float fAmplitude, string strFriendlyName)
        {
            // The trailing 1 and 0 are fixed by this wrapper and cannot be set by callers. The new
            // point's index is not returned, so ItemVolumePointCountGet or
            // ItemVolumePointSelectedGet is needed to find it.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointAdd((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, nPositionMs, fAmplitude, strFriendlyName, 1, 0);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemVolumePointCountGet(int nUniqueId, ref int nCount)
        {
            // Volume point indexes used below are expected within this count; any bounds check
            // happens on the native side.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointCountGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nCount);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemVolumePointPositionGet(int nUniqueId, int nIndex, ref int nPositionMs)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointPositionGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, nIndex, ref nPositionMs);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemVolumePointPositionSet(int nUniqueId, int nIndex, int nPositionMs, bool bAutoRefresh)
        {
            // Moves one point by index. With bAutoRefresh false, the board is not asked to redraw
            // here.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointPositionSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, nIndex, nPositionMs, bAutoRefresh);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemVolumePointAmplitudeGet(int nUniqueId, int nIndex, ref float fAmplitude)
        {
            // Reads the amplitude as a float into the caller's variable.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointAmplitudeGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, nIndex, ref fAmplitude);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemVolumePointAmplitudeSet(int nUniqueId, int nIndex, float fAmplitude, bool bAutoRefresh)
        {
            // Writes one point's amplitude, with the same bAutoRefresh convention as the position
            // setter.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointAmplitudeSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, nIndex, fAmplitude, bAutoRefresh);
            return m_editor.m_errorLast;
        }

        public string ItemVolumePointFriendlyNameGet(int nUniqueId, int nIndex)
        {
            const int BLOCK_SIZE = 1024;
            int nBlockSize = BLOCK_SIZE;
            char[] pszFriendlyNameBlock = new char[nBlockSize];

            // Same 1024-char buffer pattern as the item friendly name; on failure "" is returned
            // and the code is kept in m_errorLast.
            int nResult = m_editor.DJ.TrackBoardItemVolumePointFriendlyNameGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, nIndex, pszFriendlyNameBlock, ref nBlockSize);
            if (nResult == (int)enumErrorCodes.ERR_NOERROR) {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strFriendlyName = new string(pszFriendlyNameBlock);
                strFriendlyName = strFriendlyName.TrimEnd('\0').Trim();
                return strFriendlyName;
            }

            m_editor.m_errorLast = (enumErrorCodes)nResult;
            return "";
        }

        public enumErrorCodes ItemVolumePointFriendlyNameSet(int nUniqueId, int nIndex, string strFriendlyName)
        {
            // The name is passed as given to the engine.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointFriendlyNameSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, nIndex, strFriendlyName);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemVolumePointRemove(int nUniqueId, int nIndex)
        {
            // Removing a point may shift the indexes of later points, so re-read the count before
            // using stored indexes.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointRemove((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, nIndex);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemVolumePointSelectedGet(int nUniqueId, ref int nIndex)
        {
            // Returns the index of the selected point of the given item, as reported by the
            // engine.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointSelectedGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nIndex);
            return m_editor.m_errorLast;
        }

        public string ItemSpeechTextGet(int nUniqueId, ref bool bIsFile)
        {
            int nBufferLength = 0;
            // A two-step read. The first call asks only for the text length, so the buffer can be
            // sized to the text and not to a fixed block.
            enumErrorCodes nResult = (enumErrorCodes)m_editor.DJ.TrackBoardItemSpeechTextGetLength((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nBufferLength);
            // A zero length is treated like a failure path, but m_errorLast then holds
            // ERR_NOERROR, since that is nResult. "" with no error therefore means the item has no
            // text.
            if (nResult != enumErrorCodes.ERR_NOERROR || nBufferLength == 0) {
                m_editor.m_errorLast = nResult;
                return "";
            }
            // One char more than the reported length is allocated, e.g. 12 becomes a 13-char
            // buffer; any unused tail is removed by the '\0' trim below.
            nBufferLength++;
            char[] pszTextBlock = new char[nBufferLength];

            // bIsFile is written only by this second call. The early return above leaves the
            // caller's bIsFile unchanged.
            nResult = (enumErrorCodes)m_editor.DJ.TrackBoardItemSpeechTextGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref bIsFile, pszTextBlock, ref nBufferLength);
            if (nResult == enumErrorCodes.ERR_NOERROR) {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strText = new string(pszTextBlock);
                strText = strText.TrimEnd('\0').Trim();
                return strText;
            }

            m_editor.m_errorLast = nResult;
            return "";
        }

        public enumErrorCodes ItemSpeechVoiceGet(int nUniqueId, ref int nVoice)
        {
            // The voice number is forwarded and returned as a plain int, with no mapping on this
            // side.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemSpeechVoiceGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nVoice);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemSpeechVoiceSet(int nUniqueId, int nVoice)
        {
            // Only the voice changes; the item's text source is kept.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemSpeechVoiceSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, nVoice);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemSpeechStringSet(int nUniqueId, string strTextToSpeech)
        {
            // Sets the text directly. ItemSpeechFileSet gives the text by file instead, and
            // ItemSpeechTextGet reports which kind is set through bIsFile.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemSpeechStringSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, strTextToSpeech);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemSpeechFileSet(int nUniqueId, string strPathname)
        {
            // The pathname is forwarded without CheckUnicodePathname, like the other item add
            // calls.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemSpeechFileSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, strPathname);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemAttachToPrevious(int nUniqueId)
        {
            // Works on one item; ItemAttachAllInTrack does the same for a whole track in one call.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemAttachToPrevious((short)(m_editor.m_nEditorIndex + 2000), nUniqueId);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemAttachAllInTrack(int nTrack)
        {
            // The track is narrowed to short before the call.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemAttachAll((short)(m_editor.m_nEditorIndex + 2000), (short)nTrack);
            return m_editor.m_errorLast;
        }


        public enumErrorCodes TracksCountGet(ref int nTracks)
        {
            Int16 nValue = 0;
            // The count comes back as Int16 and is widened, so nTracks is overwritten even if the
            // call fails.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardTracksCountGet((short)(m_editor.m_nEditorIndex + 2000), ref nValue);
            nTracks = nValue;
            return m_editor.m_errorLast;
        }

        public enumErrorCodes TrackDurationGet(int nTrack, ref int nDurationMs)
        {
            // The track is narrowed to short; the duration comes back in milliseconds.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardTrackDurationGet((short)(m_editor.m_nEditorIndex + 2000), (short)nTrack, ref nDurationMs);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ExportToFile(int nFrequency, int nChannels, string strPathname)
        {
            // Only frequency, channels and pathname come from the caller; 16, 0 and -1 are fixed
            // here. The board id is not used, and the result is whatever ExportToFileInternal
            // returns. The pathname is handed on as given, without the CheckUnicodePathname step
            // used by Load and Save.
            return m_editor.ExportToFileInternal(nFrequency, nChannels, 16, 0, -1, strPathname);
        }

        public enumErrorCodes Load(string strPathname)
        {
            // Loads a whole session. The pathname uses the read-side flag false, as in
            // SettingsLoad.
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSessionLoad((short)(m_editor.m_nEditorIndex + 2000), strPathname);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes Save(string strPathname)
        {
            // Saves the session using the write-side flag true, matching SettingsSave.
            strPathname = m_editor.CheckUnicodePathname(strPathname, true);
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSessionSave((short)(m_editor.m_nEditorIndex + 2000), strPathname);
            return m_editor.m_errorLast;
        }


        public enumErrorCodes ItemMuteStateGet(int nUniqueId, ref bool bIsMuted)
        {
            // Item and track mute share one native entry point. The boolean second argument
            // chooses the meaning of the id: false here means nUniqueId is an item id.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemMuteGet((short)(m_editor.m_nEditorIndex + 2000), false, nUniqueId, ref bIsMuted);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemMuteStateSet(int nUniqueId, bool bMuted)
        {
            // Same shared entry point with false, so bMuted applies to one item.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemMuteSet((short)(m_editor.m_nEditorIndex + 2000), false, nUniqueId, bMuted);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes TrackMuteStateGet(int nTrack, ref bool bIsMuted)
        {
            // The same call with true, so the int is read as a track number rather than an item
            // id.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemMuteGet((short)(m_editor.m_nEditorIndex + 2000), true, nTrack, ref bIsMuted);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes TrackMuteStateSet(int nTrack, bool bMuted)
        {
            // true selects track mode. The track number stays an int here, unlike TrackAdd's
            // Int16.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemMuteSet((short)(m_editor.m_nEditorIndex + 2000), true, nTrack, bMuted);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes TrackLockStateGet(int nTrack, ref bool bIsLocked)
        {
            // The track is passed as int, not narrowed like TrackAdd and TrackRemove. The lock
            // state comes back directly as a bool.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardTrackLockGet((short)(m_editor.m_nEditorIndex + 2000), nTrack, ref bIsLocked);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes TrackLockStateSet(int nTrack, bool bLocked)
        {
            // Writes the lock flag; how a locked track is drawn comes from the locked-track colors
            // in the waveform settings.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardTrackLockSet((short)(m_editor.m_nEditorIndex + 2000), nTrack, bLocked);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemSpeakerGet(int nUniqueId, ref enumSpeakers nSpeaker)
        {
            int nValue = 0;
            // The speaker comes back as int and is cast unchecked, so nSpeaker is overwritten even
            // on failure.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemSpeakerGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nValue);
            nSpeaker = (enumSpeakers)nValue;
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemSpeakerSet(int nUniqueId, enumSpeakers nSpeaker)
        {
            // The enum is widened explicitly to Int32 for the native call.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemSpeakerSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, (Int32)nSpeaker);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes SpeakersNumGet(ref int nSpeakers)
        {
            Int16 nValue = 0;
            // The speaker count travels as Int16 and is widened into nSpeakers after every call.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSpeakersNumGet((short)(m_editor.m_nEditorIndex + 2000), ref nValue);
            nSpeakers = nValue;
            return m_editor.m_errorLast;
        }

        public enumErrorCodes SpeakersNumSet(int nSpeakers)
        {
            // Narrowed to Int16 on the way in, so only values in that range arrive unchanged.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSpeakersNumSet((short)(m_editor.m_nEditorIndex + 2000), (Int16)nSpeakers);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemVolumePointCurveGet(int nUniqueId, int nIndex, ref enumVolumeCurves nCurveType, ref Int16 nLeftX, ref Int16 nLeftY, ref Int16 nRightX, ref Int16 nRightY)
        {
            int nValue = 0;
            // Unlike the fade getter, the four curve coordinates here are Int16, matching the
            // native signature. The curve type goes through an int local and is cast unchecked.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointCurveGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, nIndex, ref nValue, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
            nCurveType = (enumVolumeCurves)nValue;
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemVolumePointCurveSet(int nUniqueId, int nIndex, enumVolumeCurves nCurveType, int nDesignerUniqueId, bool bAutoRefresh)
        {
            // Same designer-id form as ItemVolumeFadingSet, applied to one volume point by index.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointCurveSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, nIndex, (short)nCurveType, nDesignerUniqueId, bAutoRefresh);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes ItemVolumePointCurveSetEx(int nUniqueId, int nIndex, enumVolumeCurves nCurveType, Int16 nLeftX, Int16 nLeftY, Int16 nRightX, Int16 nRightY, bool bAutoRefresh)
        {
            // The explicit-coordinate form takes Int16 values from the caller, and the curve type
            // is narrowed to Int16 too.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointCurveSetEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, nIndex, (Int16)nCurveType, nLeftX, nLeftY, nRightX, nRightY, bAutoRefresh);
            return m_editor.m_errorLast;
        }
    }
}
