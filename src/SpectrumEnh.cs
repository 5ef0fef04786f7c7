using System;
using System.Runtime.InteropServices;
using System.Drawing.Text;
using System.ComponentModel;
using AdjRenvatecEngWrapper;
using System.Drawing;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// COM-visible wrapper for the enhanced spectrum view belonging to one editor. Every engine
    /// call addresses the view by editor index plus 2000, so the offset must match across all
    /// methods. For example, editor 3 maps to feedback id 2003.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    [ProgId("AudioSoundEditorApiObj.SpectrumEnh")]
    [System.Runtime.InteropServices.GuidAttribute("C2FD15CF-7821-41BE-8E53-56921445AA6A")]
    public class SpectrumEnh : ISpectrumEnh
    {
        internal AudioSoundEditorApiObj m_editor;

        /// <summary>
        /// Parameterless constructor is required for COM creation; Init must run before any other
        /// member is used.
        /// </summary>
        public SpectrumEnh()
        {
        }

        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        #region CREATION
        /// <summary>
		/// Creates a complete spectral view inside an already existent control
		/// </summary>
		/// <param name="hWndTarget">handle of the target control</param>
		/// <returns></returns>
		public enumErrorCodes Create(IntPtr hWndTarget)
        {
            // Rejects a zero or stale handle before the engine is touched. This early return does
            // not update m_errorLast, so the editor's last error still holds the previous call's
            // result. ToInt32 throws OverflowException on 64-bit if the handle does not fit in 32
            // bits.
            if (hWndTarget.ToInt32() == 0 ||
                IsWindow(hWndTarget) == 0)
                return enumErrorCodes.ERR_INVALID_WINDOW;

            // The sum is cast to short, so an editor index above 30767 would wrap to a negative
            // id.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.CreateFeedback(((short)(m_editor.m_nEditorIndex + 2000)),
                (short)enumWindowType.WT_SPECTRUM_ENH, hWndTarget);

            return m_editor.m_errorLast;
        }

        /// <summary>
		/// Creates a complete spectral view inside a new window
		/// </summary>
		/// <param name="hWndParent">handle of the parent window</param>
		/// <param name="nLeft"></param>
		/// <param name="nTop"></param>
		/// <param name="nWidth"></param>
		/// <param name="nHeight"></param>
		/// <returns></returns>
		public enumErrorCodes	CreateNew(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
        {
            // Same handle check as Create: an invalid parent returns without touching m_errorLast.
            if (hWndParent.ToInt32() == 0 ||
                IsWindow(hWndParent) == 0)
                return enumErrorCodes.ERR_INVALID_WINDOW;

            // The engine takes the parent handle as int, so unchecked truncates it to 32 bits
            // instead of throwing, unlike the ToInt32 check just above.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.CreateFeedbackEx(((short)(m_editor.m_nEditorIndex + 2000)),
               (int)enumWindowType.WT_SPECTRUM_ENH, unchecked((int)hWndParent), nLeft, nTop, nWidth, nHeight);

            return m_editor.m_errorLast;
        }
        #endregion

        #region SHOW WINDOW
        /// <summary>
		/// Show/Hide the Spectral view window
		/// </summary>
		/// <param name="bShow"></param>
		/// <returns></returns>
		public enumErrorCodes	Show(bool bShow)
        {
            // The window type is passed as int here but as short in Create and SetHwnd; each cast
            // follows the engine signature of its call.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ShowFeedback(((short)(m_editor.m_nEditorIndex + 2000)),
                (int)enumWindowType.WT_SPECTRUM_ENH, bShow);

            return m_editor.m_errorLast;
        }
        #endregion

        #region HWND
        /// <summary>
		/// Allows to relocate a 'CreateNew' Spectral view window
		/// </summary>
		/// <param name="hWndTarget"></param>
		/// <returns></returns>
		public enumErrorCodes	SetHwnd(IntPtr hWndTarget)
        {
            // No IsWindow check here, so an invalid handle is detected, if at all, only by the
            // engine's return code.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SetFeedbackHwnd(((short)(m_editor.m_nEditorIndex + 2000)),
                (short)enumWindowType.WT_SPECTRUM_ENH, hWndTarget);

            return m_editor.m_errorLast;
        }
        #endregion

        #region BACK PICTURE
        /// <summary>
		/// Sets a file 'Bitmap' or 'Jpeg' for the background (if "bBackBitmapVisible") - When NULL, the picture is not displayed
		/// </summary>
		/// <param name="strPathname"></param>
		/// <returns></returns>
		public enumErrorCodes	SetBackPictureFromFile(string strPathname)
        {
            // The path is normalised before it reaches the engine, which expects the converted
            // form.
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SetFeedbackBackPictureFromFile(((short)(m_editor.m_nEditorIndex + 2000)),
                (int)enumWindowType.WT_SPECTRUM_ENH, strPathname);

            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets a bitmap handle for the background (if "bBackBitmapVisible") - When NULL, the picture is not displayed
        /// </summary>
        /// <param name="hBitmap"></param>
        /// <returns></returns>
        public enumErrorCodes SetBackPictureFromHandle(IntPtr hBitmap)
        {
            // ToInt32 throws OverflowException for a handle that does not fit in 32 bits on a
            // 64-bit process, rather than truncating it the way unchecked is used elsewhere.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SetFeedbackBackPictureFromHandle(((short)(m_editor.m_nEditorIndex + 2000)),
                (int)enumWindowType.WT_SPECTRUM_ENH, hBitmap.ToInt32());

            return m_editor.m_errorLast;
        }
        #endregion

        #region SETTINGS - GENERAL
        /// <summary>
		/// Retrive the SPECTRAL VIEW general settings for the specified editor handle
		/// </summary>
		/// <param name="settings"></param>
		/// <returns></returns>
		public enumErrorCodes	SettingsGeneralGet(ref SPECTR_ENH_GENERAL_SETTINGS settings)
        {
            // Managed settings use bool and Color while the engine struct uses short flags and int
            // colours. This method converts between them.
            SPECTR_ENH_GENERAL_SETTINGS_DLL st = new SPECTR_ENH_GENERAL_SETTINGS_DLL();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhGetGeneralSettings(((short)(m_editor.m_nEditorIndex + 2000)), ref st);

            // On failure, settings is left exactly as the caller passed it, with no partial
            // update.
            if (m_editor.m_errorLast != 0)
                return m_editor.m_errorLast;

            // Only the exact value 1 maps to true; any other non-zero flag from the engine reads
            // as false.
            settings.bAppearance3d = st.bAppearance3d == 1 ? true : false;
            settings.nResolution = st.nResolution;
            settings.nGraphType = (enumSpectrumEnhTypes)st.nGraphType;
            settings.nFFTWindowType = (enumSpectrumEnhWindowTypes)st.nFFTWindowType;
            settings.bFreqGridVisible = st.bFreqGridVisible == 1 ? true : false;
            settings.bDbGridVisible = st.bDbGridVisible == 1 ? true : false;
            settings.bSubGridVisible = st.bSubGridVisible == 1 ? true : false;
            settings.bBackBitmapVisible = st.bBackBitmapVisible == 1 ? true : false;
            settings.bBackBitmapStretch = st.bBackBitmapStretch == 1 ? true : false;
            // IntToColor writes through ref into the caller's struct fields.
            m_editor.IntToColor(st.colorBackground, ref settings.colorBackground);
            m_editor.IntToColor(st.colorFreqGrid, ref settings.colorFreqGrid);
            m_editor.IntToColor(st.colorDbGrid, ref settings.colorDbGrid);
            m_editor.IntToColor(st.colorSubGrid, ref settings.colorSubGrid);

            return m_editor.m_errorLast;

        }
        /// <summary>
        /// Retrive the SPECTRAL VIEW general settings for the specified editor handle
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SettingsGeneralGet(ref SPECTR_ENH_GENERAL_SETTINGS_DLL settings)
        {
            // Raw form for callers that work with the engine struct directly; it does no
            // conversion and writes into settings even when the call fails.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhGetGeneralSettings(((short)(m_editor.m_nEditorIndex + 2000)), ref settings);

            return m_editor.m_errorLast;
        }

        /// <summary>
		/// Set the SPECTRAL VIEW general settings for the specified editor handle
		/// </summary>
		/// <param name="settings"></param>
		/// <returns></returns>
		public enumErrorCodes	SettingsGeneralSet(SPECTR_ENH_GENERAL_SETTINGS settings)
        {
            // A fresh struct is filled field by field, so any engine field not listed here is sent
            // as its default value.
            SPECTR_ENH_GENERAL_SETTINGS_DLL st = new SPECTR_ENH_GENERAL_SETTINGS_DLL();

            // Flags are encoded as exactly 1 or 0, to match the getter, which treats only 1 as
            // true.
            st.bAppearance3d = (short)(settings.bAppearance3d ? 1 : 0);
            st.nResolution = settings.nResolution;
            st.nGraphType = (int)settings.nGraphType;
            st.nFFTWindowType = (int)settings.nFFTWindowType;
            st.bFreqGridVisible = (short)(settings.bFreqGridVisible ? 1 : 0);
            st.bDbGridVisible = (short)(settings.bDbGridVisible ? 1 : 0);
            st.bSubGridVisible = (short)(settings.bSubGridVisible ? 1 : 0);
            st.bBackBitmapVisible = (short)(settings.bBackBitmapVisible ? 1 : 0);
            st.bBackBitmapStretch = (short)(settings.bBackBitmapStretch ? 1 : 0);
            st.colorBackground = m_editor.ColorToInt(settings.colorBackground);
            st.colorFreqGrid = m_editor.ColorToInt(settings.colorFreqGrid);
            st.colorDbGrid = m_editor.ColorToInt(settings.colorDbGrid);
            st.colorSubGrid = m_editor.ColorToInt(settings.colorSubGrid);

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhSetGeneralSettings(((short)(m_editor.m_nEditorIndex + 2000)), ref st);

            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Set the SPECTRAL VIEW general settings for the specified editor handle
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SettingsGeneralSet(ref SPECTR_ENH_GENERAL_SETTINGS_DLL settings)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhSetGeneralSettings(((short)(m_editor.m_nEditorIndex + 2000)), ref settings);

            return m_editor.m_errorLast;
        }
        #endregion

        #region SETTINGS - RULERS
        /// <summary>
        /// Retrive the SPECTRAL VIEW rulers settings for the specified editor handle
        /// </summary>
        /// <param name="settings"></param>
        /// <param name="fontText"></param>
        /// <returns></returns>
        public enumErrorCodes	SettingsRulersGet(ref SPECTR_ENH_RULERS_SETTINGS settings, ref Font fontText)
        {
            // The buffer size is passed by ref, so the engine can report the face name length it
            // actually wrote, which may be fewer than 256 characters.
            int nSize = 256;
            char[] strFaceName = new char[nSize];

            SPECTR_ENH_RULERS_SETTINGS_DLL st = new SPECTR_ENH_RULERS_SETTINGS_DLL();

            ADJ_LOGFONT_DLL stFont = new ADJ_LOGFONT_DLL();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhGetRulersSettings(((short)(m_editor.m_nEditorIndex + 2000)),
                ref st, ref stFont, strFaceName, ref nSize);

            // On failure, neither settings nor fontText is changed.
            if (m_editor.m_errorLast != 0)
                return m_editor.m_errorLast;

            settings.bLinearScale = st.bLinearScale == 1 ? true : false;
            settings.bScaleTopVisible = st.bScaleTopVisible == 1 ? true : false;
            settings.bScaleBottomVisible = st.bScaleBottomVisible == 1 ? true : false;
            settings.bScaleLeftVisible = st.bScaleLeftVisible == 1 ? true : false;
            settings.bScaleRightVisible = st.bScaleRightVisible == 1 ? true : false;
            m_editor.IntToColor(st.colorBackground, ref settings.colorBackground);
            m_editor.IntToColor(st.colorTicks, ref settings.colorTicks);
            m_editor.IntToColor(st.colorText, ref settings.colorText);


            // The engine font struct is copied field by field into a managed LOGFONT, which
            // Font.FromLogFont and CreateFontIndirect accept.
            LOGFONT lf = new LOGFONT();

            lf.lfHeight = stFont.lfHeight;
            lf.lfWidth = stFont.lfWidth;
            lf.lfEscapement = stFont.lfEscapement;
            lf.lfOrientation = stFont.lfOrientation;
            lf.lfWeight = stFont.lfWeight;
            lf.lfItalic = stFont.lfItalic;
            lf.lfUnderline = stFont.lfUnderline;
            lf.lfStrikeOut = stFont.lfStrikeOut;
            lf.lfCharSet = stFont.lfCharSet;
            lf.lfOutPrecision = stFont.lfOutPrecision;
            lf.lfClipPrecision = stFont.lfClipPrecision;
            lf.lfQuality = stFont.lfQuality;
            lf.lfPitchAndFamily = stFont.lfPitchAndFamily;
            // Builds the face name from all 256 characters, including any unused trailing NULs.
            // TrimEnd strips those NULs, then Trim removes whitespace.
            lf.lfFaceName = new string(strFaceName);
            lf.lfFaceName = lf.lfFaceName.TrimEnd('\0').Trim();

            // A new Font replaces the caller's reference. The previous Font is not disposed here.
            fontText = System.Drawing.Font.FromLogFont(lf);

            return m_editor.m_errorLast;

        }
        /// <summary>
        /// Retrive the SPECTRAL VIEW rulers settings for the specified editor handle
        /// </summary>
        /// <param name="settings"></param>
        /// <param name="hFontText"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SettingsRulersGet(ref SPECTR_ENH_RULERS_SETTINGS_DLL settings, ref int hFontText)
        {
            // Same face name buffer as the managed overload; nSize is updated by the engine.
            int nSize = 256;
            char[] strFaceName = new char[nSize];

            ADJ_LOGFONT_DLL stFont = new ADJ_LOGFONT_DLL();

            // settings is filled in place, even on failure, before the check below.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhGetRulersSettings(((short)(m_editor.m_nEditorIndex + 2000)),
                ref settings, ref stFont, strFaceName, ref nSize);

            if (m_editor.m_errorLast != 0)
                return m_editor.m_errorLast;

            LOGFONT lf = new LOGFONT();

            lf.lfHeight = stFont.lfHeight;
            lf.lfWidth = stFont.lfWidth;
            lf.lfEscapement = stFont.lfEscapement;
            lf.lfOrientation = stFont.lfOrientation;
            lf.lfWeight = stFont.lfWeight;
            lf.lfItalic = stFont.lfItalic;
            lf.lfUnderline = stFont.lfUnderline;
            lf.lfStrikeOut = stFont.lfStrikeOut;
            lf.lfCharSet = stFont.lfCharSet;
            lf.lfOutPrecision = stFont.lfOutPrecision;
            lf.lfClipPrecision = stFont.lfClipPrecision;
            lf.lfQuality = stFont.lfQuality;
            lf.lfPitchAndFamily = stFont.lfPitchAndFamily;
            lf.lfFaceName = new string(strFaceName);
            lf.lfFaceName = lf.lfFaceName.TrimEnd('\0').Trim();

            // The GDI font handle is truncated to int. The caller owns it and must release it with
            // DeleteObject, since nothing here frees it.
            hFontText = unchecked((int)CreateFontIndirect(lf));

            return m_editor.m_errorLast;

        }

        /// <summary>
        /// Declares the GDI function that builds an HFONT from a LOGFONT; used only by the raw
        /// SettingsRulersGet overload.
        /// </summary>
        [DllImport("gdi32.dll", CharSet = CharSet.Auto)]
        internal static extern IntPtr CreateFontIndirect([MarshalAs(UnmanagedType.LPStruct), In] LOGFONT lplf);

        /// <summary>
        /// Set the SPECTRAL VIEW rulers settings for the specified editor handle
        /// </summary>
        /// <param name="settings"></param>
        /// <param name="fontText"></param>
        /// <returns></returns>
        public enumErrorCodes	SettingsRulersSet(SPECTR_ENH_RULERS_SETTINGS settings, Font fontText)
        {
            // Flags are encoded as exactly 1 or 0, matching the getters.
            SPECTR_ENH_RULERS_SETTINGS_DLL st = new SPECTR_ENH_RULERS_SETTINGS_DLL();
            st.bLinearScale = (short)(settings.bLinearScale == true ? 1 : 0);
            st.bScaleTopVisible = (short)(settings.bScaleTopVisible == true ? 1 : 0);
            st.bScaleBottomVisible = (short)(settings.bScaleBottomVisible == true ? 1 : 0);
            st.bScaleLeftVisible = (short)(settings.bScaleLeftVisible == true ? 1 : 0);
            st.bScaleRightVisible = (short)(settings.bScaleRightVisible == true ? 1 : 0);
            st.colorBackground = m_editor.ColorToInt(settings.colorBackground);
            st.colorTicks = m_editor.ColorToInt(settings.colorTicks);
            st.colorText = m_editor.ColorToInt(settings.colorText);

            // ToHfont creates a new GDI font on every call; the engine keeps the font's parameters,
            // so the handle is deleted once the call returns. The handle is truncated to int to fit
            // the engine signature. A null fontText throws here, before any engine call.
            int hFontText = unchecked((int)fontText.ToHfont());

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhSetRulersSettings(((short)(m_editor.m_nEditorIndex + 2000)),
                ref st, hFontText);
            AudioSoundEditorApiObj.DeleteObject((IntPtr)hFontText);

            return m_editor.m_errorLast;

        }
        /// <summary>
        /// Set the SPECTRAL VIEW rulers settings for the specified editor handle
        /// </summary>
        /// <param name="settings"></param>
        /// <param name="hFontText"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SettingsRulersSet(ref SPECTR_ENH_RULERS_SETTINGS_DLL settings, ref int hFontText)
        {
            // hFontText is passed by ref but only read. The caller keeps ownership of the handle.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhSetRulersSettings(((short)(m_editor.m_nEditorIndex + 2000)),
                ref settings, hFontText);

            return m_editor.m_errorLast;

        }
        #endregion

        #region SETTINGS - WAVE
        /// <summary>
		/// Retrive the SPECTRAL VIEW wave settings for the specified editor handle
		/// </summary>
		/// <param name="settings"></param>
		/// <returns></returns>
		public enumErrorCodes	SettingsWaveGet(ref SPECTR_ENH_WAVE_SETTINGS settings)
        {

            // Same pattern as the general settings: fetch the engine struct, stop on error, then
            // convert flags and colours into the managed struct.
            SPECTR_ENH_WAVE_SETTINGS_DLL st = new SPECTR_ENH_WAVE_SETTINGS_DLL();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhGetWaveSettings(((short)(m_editor.m_nEditorIndex + 2000)), ref st);

            if (m_editor.m_errorLast != 0)
                return m_editor.m_errorLast;

            // Transparency is copied unchanged, with no range check here.
            settings.nAreaTransparency = st.nAreaTransparency;
            settings.bClearSpectralViewOnEnd = st.bClearSpectralViewOnEnd == 1 ? true : false;
            m_editor.IntToColor(st.colorLineTopLeftChan, ref settings.colorLineTopLeftChan);
            m_editor.IntToColor(st.colorLineTopRightChan, ref settings.colorLineTopRightChan);
            m_editor.IntToColor(st.colorLineCoveredLeftChan, ref settings.colorLineCoveredLeftChan);
            m_editor.IntToColor(st.colorLineCoveredRightChan, ref settings.colorLineCoveredRightChan);
            m_editor.IntToColor(st.colorAreaLeftChan, ref settings.colorAreaLeftChan);
            m_editor.IntToColor(st.colorAreaRightChan, ref settings.colorAreaRightChan);
            m_editor.IntToColor(st.colorAreaCoveredLeftChan, ref settings.colorAreaCoveredLeftChan);
            m_editor.IntToColor(st.colorAreaCoveredRightChan, ref settings.colorAreaCoveredRightChan);
            m_editor.IntToColor(st.colorVertLineSpectralView, ref settings.colorVertLineSpectralView);

            return m_editor.m_errorLast;

        }
        /// <summary>
        /// Retrive the SPECTRAL VIEW wave settings for the specified editor handle
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SettingsWaveGet(ref SPECTR_ENH_WAVE_SETTINGS_DLL settings)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhGetWaveSettings(((short)(m_editor.m_nEditorIndex + 2000)), ref settings);

            return m_editor.m_errorLast;
        }

        /// <summary>
		/// Set the SPECTRAL VIEW wave settings for the specified editor handle
		/// </summary>
		/// <param name="settings"></param>
		/// <returns></returns>
		public enumErrorCodes	SettingsWaveSet(SPECTR_ENH_WAVE_SETTINGS settings)
        {
            // Fields not set below are sent as default values.
            SPECTR_ENH_WAVE_SETTINGS_DLL st = new SPECTR_ENH_WAVE_SETTINGS_DLL();

            st.nAreaTransparency = settings.nAreaTransparency;
            st.bClearSpectralViewOnEnd = (short)(settings.bClearSpectralViewOnEnd ? 1 : 0);
            st.colorLineTopLeftChan = m_editor.ColorToInt(settings.colorLineTopLeftChan);
            st.colorLineTopRightChan = m_editor.ColorToInt(settings.colorLineTopRightChan);
            st.colorLineCoveredLeftChan = m_editor.ColorToInt(settings.colorLineCoveredLeftChan);
            st.colorLineCoveredRightChan = m_editor.ColorToInt(settings.colorLineCoveredRightChan);
            st.colorAreaLeftChan = m_editor.ColorToInt(settings.colorAreaLeftChan);
            st.colorAreaRightChan = m_editor.ColorToInt(settings.colorAreaRightChan);
            st.colorAreaCoveredLeftChan = m_editor.ColorToInt(settings.colorAreaCoveredLeftChan);
            st.colorAreaCoveredRightChan = m_editor.ColorToInt(settings.colorAreaCoveredRightChan);
            st.colorVertLineSpectralView = m_editor.ColorToInt(settings.colorVertLineSpectralView);

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhSetWaveSettings(((short)(m_editor.m_nEditorIndex + 2000)), ref st);

            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Set the SPECTRAL VIEW wave settings for the specified editor handle
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        public enumErrorCodes	SettingsWaveSet(ref SPECTR_ENH_WAVE_SETTINGS_DLL settings)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhSetWaveSettings(((short)(m_editor.m_nEditorIndex + 2000)), ref settings);

            return m_editor.m_errorLast;
        }
        #endregion

        #region MOVE
        /// <summary>
        /// Moves the SPECTRAL VIEW window to new dimensions and coordinates
        /// </summary>
        /// <param name="nLeft"></param>
        /// <param name="nTop"></param>
        /// <param name="nWidth"></param>
        /// <param name="nHeight"></param>
        /// <returns></returns>
        public enumErrorCodes	Move(int nLeft, int nTop, int nWidth, int nHeight)
        {
            // Moves the view with no handle or size validation here; the result comes from the
            // engine alone.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhMove(((short)(m_editor.m_nEditorIndex + 2000)), nLeft, nTop, nWidth, nHeight);
            return m_editor.m_errorLast;
        }
        #endregion

        /// <summary>
        /// Used only by Create and CreateNew to reject stale or destroyed handles. It returns
        /// non-zero when the handle identifies an existing window.
        /// </summary>
        [DllImport("user32.Dll", EntryPoint = "IsWindow")]
        internal static extern int IsWindow(IntPtr hwnd);
    }
}
