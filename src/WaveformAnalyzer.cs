/*
 * Exposes a waveform view, its peak analysis, its display settings and its graphic items to .NET
 * and COM callers by forwarding each public call to a same-purpose method on m_editor.DJ. Every
 * call addresses DJ with (short)(m_editor.m_nEditorIndex + 2000), turns the integer result into an
 * enumErrorCodes, stores it in m_editor.m_errorLast and returns it, so the editor always holds the
 * outcome of the latest call made here. Init must run before anything else, because every method
 * reads through m_editor. Settings and graphic-item methods translate between the public
 * structures (System.Drawing.Color, bool, enums, Font) and the AdjRenvatecEngWrapper *_DLL
 * structures (int colors, 0/1 shorts, int or short codes, LOGFONT fields plus a separate face-name
 * string). Hidden overloads hand those DLL structures to DJ unchanged. Pathnames go through
 * CheckUnicodePathname with true where a file is produced and false where one is read.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// The fixed Guid and ProgId let COM clients create the class by name. ClassInterfaceType.None
    /// generates no class interface, so COM callers reach the members only through
    /// IWaveformAnalyzer. COM activation uses the public parameterless constructor, and an instance
    /// made that way still has a null m_editor until Init runs.
    /// </summary>
    [Guid("8E57DCEF-E0E5-4810-BAEF-B7E147E0CBA9")]
    [ProgId("AudioSoundEditorApiObj.WaveformAnalyzer")]
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class WaveformAnalyzer : IWaveformAnalyzer
    {
        /// <summary>
        /// Set only by Init and read by every other method. It supplies DJ, m_nEditorIndex,
        /// m_errorLast and the color, path and font helpers. While it is null, any public call
        /// throws NullReferenceException at its first dereference.
        /// </summary>
        AudioSoundEditorApiObj      m_editor;
        /// <summary>
        /// Declares the GDI call that the two hidden font overloads use to turn a rebuilt LOGFONT
        /// back into a font handle. MarshalAs LPStruct passes the LOGFONT object by reference, and
        /// CharSet.Auto lets the runtime bind the ANSI or wide entry point. The HFONT it returns is
        /// never deleted in this class. It is cast to int and handed to the caller.
        /// </summary>
        [DllImport("gdi32.dll", CharSet = CharSet.Auto)]
        internal static extern IntPtr CreateFontIndirect([In, MarshalAs(UnmanagedType.LPStruct)] LOGFONT lplf);

        //---------------------------------------------------------------------
        public WaveformAnalyzer()
        {
        }

        //---------------------------------------------------------------------
        internal void Init(AudioSoundEditorApiObj sender)
        {
            // Internal, so only code in the same assembly can attach an editor. Calling it again
            // retargets every later call to the new editor's DJ, index and error slot, because
            // nothing else caches them.
            m_editor = sender;
        }

        //---------------------------------------------------------------------
        // Create the Waveform Analyzer
        // The window has to be created within a parent window
        public enumErrorCodes Create(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight, Color colorParentBackColor)
        {
            int                 nBackColor;
            
            // Converted with the same ColorToInt helper that every setter in this class uses,
            // since the DJ call takes colors as plain ints.
            nBackColor = m_editor.ColorToInt(colorParentBackColor);
            // Every call in this class computes the same address. An editor index of 3 gives
            // (short)(3 + 2000) = 2003. The rectangle goes in left, top, width, height order, the
            // same order Move uses.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerCreateDotNet((short)(m_editor.m_nEditorIndex + 2000), hWndParent, nLeft, nTop, nWidth, nHeight, nBackColor);
            // Keeping the code in m_errorLast lets a caller that ignores the return value still
            // read the outcome from the editor. The next call made through this class overwrites
            // it.
            return m_editor.m_errorLast;
        }
        //---------------------------------------------------------------------
        public enumErrorCodes Move(int nLeft, int nTop, int nWidth, int nHeight)
        {
            // The four values are forwarded without checks, so zero or negative sizes reach DJ as
            // given, and any rejection comes back as the returned code.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerMove((short)(m_editor.m_nEditorIndex + 2000), nLeft, nTop, nWidth, nHeight);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes Show(bool bShow)
        {
            // Visibility is a separate call from Create, so a view can be created first and shown
            // later. The bool is forwarded unchanged.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerShow((short)(m_editor.m_nEditorIndex + 2000), bShow);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes Destroy()
        {
            // Addresses DJ with the same computed value as Create. No field of this object is
            // reset, so m_editor stays attached and Create can be called again on the same
            // instance.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerDestroy((short)(m_editor.m_nEditorIndex + 2000));
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        // Forces the Waveform Analyzer to refresh the view
        public enumErrorCodes Refresh()
        {
            // Only the index is passed. What gets redrawn therefore depends entirely on state set
            // earlier through the range, zoom, settings and graphic-item methods.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerRefresh((short)(m_editor.m_nEditorIndex + 2000));
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes AnalyzeFullSound()
        {
            // Starts the analysis that GetAnalysisInfo reports on, through
            // WaveformAnalyzerAnalyzeSound. Its cancel counterpart, AnalyzeAbort, goes through a
            // differently named DJ method.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerAnalyzeSound((short)(m_editor.m_nEditorIndex + 2000));
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        // After the analysis is performed, GetAnalysisInfo can be called
        // to get information about the peaks that have been detected
        public enumErrorCodes GetAnalysisInfo(ref int nTotalPeaksDetected, ref float fPeakDurationInMs, ref int nMaxPeakLeft, ref int nMaxPeakRight)
        {
            // The four ref arguments are handed to DJ untouched and are neither reset nor checked
            // here. After a failed call they hold whatever DJ left in them, which may be the
            // caller's original values.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerInfoGet((short)(m_editor.m_nEditorIndex + 2000), ref nTotalPeaksDetected, ref fPeakDurationInMs, ref nMaxPeakLeft, ref nMaxPeakRight);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes AnalyzeAbort()
        {
            // Uses CancelAnalyseSoundWaveform rather than a WaveformAnalyzer-prefixed method. Its
            // result is stored and returned like any other, so the code for an abort with nothing
            // running is whatever DJ returns for that case.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.CancelAnalyseSoundWaveform((short)(m_editor.m_nEditorIndex + 2000));
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes CreateFileBitmapView(int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, enumWaveformTypes nWaveformType, string strPathname)
        {
            // Passes true to CheckUnicodePathname, the flag this class uses wherever a file is
            // produced: bitmaps, snapshots, lines, items, settings and peaks. The read-side
            // methods pass false.
            strPathname = m_editor.CheckUnicodePathname(strPathname, true);
            enumErrorCodes      nRet;
            // nStartPos and nEndPos give the range and nBitmapWidth by nBitmapHeight the image
            // size. The waveform type enum is narrowed to short. BitmapViewSaveToFile is the
            // variant that also takes a graphic format and its parameter.
            nRet = (enumErrorCodes)m_editor.DJ.CreateSoundWaveformOnSizedBitmap((short)(m_editor.m_nEditorIndex + 2000), nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, (short)nWaveformType, strPathname);
            // Both branches leave m_errorLast equal to nRet, so the stored and returned code is
            // exactly what DJ gave, success or not.
            if (nRet == enumErrorCodes.ERR_NOERROR)
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
            else
                m_editor.m_errorLast = nRet;
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public IntPtr CreateMemoryBitmapView(int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight,enumWaveformTypes nWaveformType)
        {
            // Runs the same drawing call as CreateFileBitmapView but with an empty pathname. The
            // bitmap is fetched afterwards by GetSoundWaveformBitmap, which takes only the index,
            // and only after this call reports ERR_NOERROR.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.CreateSoundWaveformOnSizedBitmap((short)(m_editor.m_nEditorIndex + 2000), nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, (short)nWaveformType, "");
            // On failure the caller gets IntPtr.Zero and the reason stays in m_errorLast, so a
            // zero handle is the signal to read the editor's last error. BitmapViewSaveToMemory
            // repeats this exact sequence.
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return (System.IntPtr)0;
            // The value from DJ is converted straight to IntPtr. Nothing in this method releases
            // or tracks the bitmap behind it.
            return (System.IntPtr)m_editor.DJ.GetSoundWaveformBitmap((short)(m_editor.m_nEditorIndex + 2000));
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int GetBitmapViewWidth(int nStartPos, int nEndPos)
        {
            // Returns the DJ count as is, negative values included, and leaves m_errorLast
            // untouched. BitmapViewGetWidth and SnapshotViewGetWidthForWaveform call the same DJ
            // method but do record the outcome.
            return m_editor.DJ.GetSoundWaveformPeaksNumForRange((short)(m_editor.m_nEditorIndex + 2000), nStartPos, nEndPos);
        }

        //---------------------------------------------------------------------
        public enumErrorCodes FreeMemory()
        {
            // Goes through WaveformAnalyzerFreeMemory. The window made by Create is handled
            // separately by Destroy, and no field of this object changes here.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerFreeMemory((short)(m_editor.m_nEditorIndex + 2000));
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GetDisplayRange(ref int nBeginPosInMs, ref int nEndPosInMs)
        {
            // Both ref ints go to DJ without being cleared first. SetDisplayRange takes the same
            // begin/end pair in the same order, so a range read here can be passed back later to
            // restore the view.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetDisplayRange((short)(m_editor.m_nEditorIndex + 2000), ref nBeginPosInMs, ref nEndPosInMs);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes SetDisplayRange(int nBeginPosInMs, int nEndPosInMs)
        {
            // Begin and end are forwarded in that order with no check that begin is below end. Any
            // validation, and the code that results from it, comes from DJ.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetDisplayRange((short)(m_editor.m_nEditorIndex + 2000), nBeginPosInMs, nEndPosInMs);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GetSelection(ref bool bSelectionAvailable, ref int nBeginPosInMs, ref int nEndPosInMs)
        {
            // The flag and both positions come back together through ref, and none of them is
            // cleared beforehand. A caller reading the positions should therefore check the flag
            // and the returned code first.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetSelection((short)(m_editor.m_nEditorIndex + 2000), ref bSelectionAvailable, ref nBeginPosInMs, ref nEndPosInMs);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes SetSelection(bool bSelectionAvailable, int nBeginPosInMs, int nEndPosInMs)
        {
            // Takes the same three values as GetSelection, by value, so a selection read there can
            // be restored unchanged. The two positions are forwarded even when the flag is false.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetSelection((short)(m_editor.m_nEditorIndex + 2000), bSelectionAvailable, nBeginPosInMs, nEndPosInMs);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GetDisplayWidth(ref int nWidthInMs, ref int nWidthInPixels)
        {
            // Both widths come back through ref and are not reset here. They describe the current
            // view, whereas GetDisplayRange returns its begin and end positions.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetDisplayWidth((short)(m_editor.m_nEditorIndex + 2000), ref nWidthInMs, ref nWidthInPixels);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes Scroll(int nPixels)
        {
            // The pixel count is forwarded as a signed int. Whether a negative count moves the
            // view the other way, and how far any move goes, is decided by DJ.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerScroll((short)(m_editor.m_nEditorIndex + 2000), nPixels);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes ZoomToSelection(bool bRemoveSelectionAfterZoom)
        {
            // The bool is forwarded with the call. Clearing or keeping the selection afterwards is
            // left to DJ, not done here through SetSelection.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerZoomToSelection((short)(m_editor.m_nEditorIndex + 2000), bRemoveSelectionAfterZoom);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes ZoomToFullSound()
        {
            // Takes no range, unlike SetDisplayRange. Which extent counts as the full sound is
            // decided by DJ.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerZoomToFullSound((short)(m_editor.m_nEditorIndex + 2000));
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes ZoomIn()
        {
            // The engine takes a single direction code: ZOOM_DIR_IN here, ZOOM_DIR_OUT in ZoomOut. The two
            // methods differ only in that value.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerZoom((short)(m_editor.m_nEditorIndex + 2000), (int)enumZoomDirections.ZOOM_DIR_IN);
            // The direction constant is cast to int for the DJ call, and the outcome is stored and
            // returned like any other call in this class.
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes ZoomOut()
        {
            // Identical to ZoomIn except for the direction constant.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerZoom((short)(m_editor.m_nEditorIndex + 2000), (int)enumZoomDirections.ZOOM_DIR_OUT);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        // Defines the cursors the represents the resizing of the visibile range,
        // the panning works actually on the scrollbar visible area and on the position line
        public enumErrorCodes SetTrackerCursors(enumTrackerCursorModes nCursorMode, IntPtr hCursorResize, IntPtr hCursorPan)
        {
            // The mode enum is narrowed to short, and both cursor handles are passed as IntPtr
            // without conversion. They remain the caller's handles, and nothing here copies or
            // destroys them.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetCursors((short)(m_editor.m_nEditorIndex + 2000), (short)nCursorMode, hCursorResize, hCursorPan);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes GetGraphicalSettings(ref WAVEFORM_ANALYZER_SETTINGS settings)
        {
            // Scratch values reused for every color. Each int is split by GetRGB and rebuilt with
            // Color.FromArgb at alpha 255, so every color this method returns is fully opaque,
            // whatever alpha was set.
            int                 nRed, nGreen, nBlue;
            int                 nColor;
            // A freshly constructed DLL struct is passed by ref. The public struct is then rebuilt
            // from it field by field.
            AdjRenvatecEngWrapper.WAVEFORM_ANALYZER_SETTINGS_DLL
                                settingsDll = new AdjRenvatecEngWrapper.WAVEFORM_ANALYZER_SETTINGS_DLL();

            // The code is stored, but the conversion below runs whether or not it is ERR_NOERROR.
            // On failure, settings is overwritten with values converted from whatever the DLL
            // struct holds, and the returned code is the only sign of it.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetSettings((short)(m_editor.m_nEditorIndex + 2000), ref settingsDll);

            // Flags cross as shorts and only exactly 1 reads as true, so 0, 2 or -1 all become
            // false. Every flag below follows the same rule.
            if (settingsDll.bAppearance3d == 1)
                settings.bAppearance3d = true;
            else
                settings.bAppearance3d = false;

            nColor = settingsDll.colorWaveLine;
            m_editor.GetRGB(nColor, out nRed, out nGreen, out nBlue);
            // Color.FromArgb throws ArgumentException when a component is outside 0 to 255, so
            // this relies on GetRGB giving components in that range.
            settings.colorWaveLine = Color.FromArgb(255, nRed, nGreen, nBlue);

            nColor = settingsDll.colorWaveBackground;
            m_editor.GetRGB(nColor, out nRed, out nGreen, out nBlue);
            settings.colorWaveBackground = Color.FromArgb(255, nRed, nGreen, nBlue);

            nColor = settingsDll.colorWavePositionLine;
            m_editor.GetRGB(nColor, out nRed, out nGreen, out nBlue);
            settings.colorWavePositionLine = Color.FromArgb(255, nRed, nGreen, nBlue);

            nColor = settingsDll.colorWavePlaybackLine;
            m_editor.GetRGB(nColor, out nRed, out nGreen, out nBlue);
            settings.colorWavePlaybackLine = Color.FromArgb(255, nRed, nGreen, nBlue);

            nColor = settingsDll.colorRulersBackground;
            m_editor.GetRGB(nColor, out nRed, out nGreen, out nBlue);
            settings.colorRulersBackground = Color.FromArgb(255, nRed, nGreen, nBlue);

            nColor = settingsDll.colorRulersLines;
            m_editor.GetRGB(nColor, out nRed, out nGreen, out nBlue);
            settings.colorRulersLines = Color.FromArgb(255, nRed, nGreen, nBlue);

            nColor = settingsDll.colorRulersText;
            m_editor.GetRGB(nColor, out nRed, out nGreen, out nBlue);
            settings.colorRulersText = Color.FromArgb(255, nRed, nGreen, nBlue);

            nColor = settingsDll.colorScrollbarsBackground;
            m_editor.GetRGB(nColor, out nRed, out nGreen, out nBlue);
            settings.colorScrollbarsBackground = Color.FromArgb(255, nRed, nGreen, nBlue);

            nColor = settingsDll.colorScrollbarsThumb;
            m_editor.GetRGB(nColor, out nRed, out nGreen, out nBlue);
            settings.colorScrollbarsThumb = Color.FromArgb(255, nRed, nGreen, nBlue);

            // Each visibility flag is converted on its own. The two amplitude rulers, the two time
            // rulers and the two scrollbars can therefore be on in any combination.
            if (settingsDll.bRulerAmplitudeVisibleLeft == 1)
                settings.bRulerAmplitudeVisibleLeft = true;
            else
                settings.bRulerAmplitudeVisibleLeft = false;

            if (settingsDll.bRulerAmplitudeVisibleRight == 1)
                settings.bRulerAmplitudeVisibleRight = true;
            else
                settings.bRulerAmplitudeVisibleRight = false;

            if (settingsDll.bRulerTimeVisibleTop == 1)
                settings.bRulerTimeVisibleTop = true;
            else
                settings.bRulerTimeVisibleTop = false;

            if (settingsDll.bRulerTimeVisibleBottom == 1)
                settings.bRulerTimeVisibleBottom = true;
            else
                settings.bRulerTimeVisibleBottom = false;

            if (settingsDll.bScrollbarVisibleTop == 1)
                settings.bScrollbarVisibleTop = true;
            else
                settings.bScrollbarVisibleTop = false;

            if (settingsDll.bScrollbarVisibleBottom == 1)
                settings.bScrollbarVisibleBottom = true;
            else
                settings.bScrollbarVisibleBottom = false;

            // Enum fields are unchecked casts from int, so a number with no named member arrives
            // as an undefined enum value rather than as an error.
            settings.nResolution = (enumAnalyzerResolutions)settingsDll.nResolution;

            // Copied as a float with no scaling. The _2 structures split it into
            // fHorizontalZoomFactor and fVerticalZoomFactor.
            settings.fZoomFactor = settingsDll.fZoomFactor;

            settings.nStereoVisualizationMode = (enumWaveformStereoModes)settingsDll.nStereoVisualizationMode;

            settings.nWavePositionLineType = (enumWaveformLineModes)settingsDll.nWavePositionLineType;

            settings.nWavePlaybackLineType = (enumWaveformLineModes)settingsDll.nWavePlaybackLineType;

            if (settingsDll.bWavePlaybackLineVisible == 1)
                settings.bWavePlaybackLineVisible = true;
            else
                settings.bWavePlaybackLineVisible = false;

            // The code stored right after the DJ call, the only indication of whether the values
            // above came from a successful read.
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GetGraphicalSettings2(ref WAVEFORM_ANALYZER_SETTINGS_2 settings)
        {
            // Follows the same steps as GetGraphicalSettings over the _2 structures. These add a
            // vertical zoom factor, volume-level and time-line colors, half-color peaks, a scale
            // type and bInvalidateAll, and rename the zoom factor to fHorizontalZoomFactor.
            int                 nRed, nGreen, nBlue;
            int                 nColor;
            AdjRenvatecEngWrapper.WAVEFORM_ANALYZER_SETTINGS_DLL_2
                                settingsDll = new AdjRenvatecEngWrapper.WAVEFORM_ANALYZER_SETTINGS_DLL_2();

            // As in the first version, the result is not tested before converting, so a failed
            // read still overwrites settings.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetSettings2((short)(m_editor.m_nEditorIndex + 2000), ref settingsDll);

            if (settingsDll.bAppearance3d == 1)
                settings.bAppearance3d = true;
            else
                settings.bAppearance3d = false;

            nColor = settingsDll.colorWaveLine;
            m_editor.GetRGB(nColor, out nRed, out nGreen, out nBlue);
            settings.colorWaveLine = Color.FromArgb(255, nRed, nGreen, nBlue);

            nColor = settingsDll.colorWaveBackground;
            m_editor.GetRGB(nColor, out nRed, out nGreen, out nBlue);
            settings.colorWaveBackground = Color.FromArgb(255, nRed, nGreen, nBlue);

            nColor = settingsDll.colorWavePositionLine;
            m_editor.GetRGB(nColor, out nRed, out nGreen, out nBlue);
            settings.colorWavePositionLine = Color.FromArgb(255, nRed, nGreen, nBlue);

            nColor = settingsDll.colorWavePlaybackLine;
            m_editor.GetRGB(nColor, out nRed, out nGreen, out nBlue);
            settings.colorWavePlaybackLine = Color.FromArgb(255, nRed, nGreen, nBlue);

            nColor = settingsDll.colorRulersBackground;
            m_editor.GetRGB(nColor, out nRed, out nGreen, out nBlue);
            settings.colorRulersBackground = Color.FromArgb(255, nRed, nGreen, nBlue);

            nColor = settingsDll.colorRulersLines;
            m_editor.GetRGB(nColor, out nRed, out nGreen, out nBlue);
            settings.colorRulersLines = Color.FromArgb(255, nRed, nGreen, nBlue);

            nColor = settingsDll.colorRulersText;
            m_editor.GetRGB(nColor, out nRed, out nGreen, out nBlue);
            settings.colorRulersText = Color.FromArgb(255, nRed, nGreen, nBlue);

            nColor = settingsDll.colorScrollbarsBackground;
            m_editor.GetRGB(nColor, out nRed, out nGreen, out nBlue);
            settings.colorScrollbarsBackground = Color.FromArgb(255, nRed, nGreen, nBlue);

            nColor = settingsDll.colorScrollbarsThumb;
            m_editor.GetRGB(nColor, out nRed, out nGreen, out nBlue);
            settings.colorScrollbarsThumb = Color.FromArgb(255, nRed, nGreen, nBlue);

            if (settingsDll.bRulerAmplitudeVisibleLeft == 1)
                settings.bRulerAmplitudeVisibleLeft = true;
            else
                settings.bRulerAmplitudeVisibleLeft = false;

            if (settingsDll.bRulerAmplitudeVisibleRight == 1)
                settings.bRulerAmplitudeVisibleRight = true;
            else
                settings.bRulerAmplitudeVisibleRight = false;

            if (settingsDll.bRulerTimeVisibleTop == 1)
                settings.bRulerTimeVisibleTop = true;
            else
                settings.bRulerTimeVisibleTop = false;

            if (settingsDll.bRulerTimeVisibleBottom == 1)
                settings.bRulerTimeVisibleBottom = true;
            else
                settings.bRulerTimeVisibleBottom = false;

            if (settingsDll.bScrollbarVisibleTop == 1)
                settings.bScrollbarVisibleTop = true;
            else
                settings.bScrollbarVisibleTop = false;

            if (settingsDll.bScrollbarVisibleBottom == 1)
                settings.bScrollbarVisibleBottom = true;
            else
                settings.bScrollbarVisibleBottom = false;

            settings.nResolution = (enumAnalyzerResolutions)settingsDll.nResolution;

            // Only the horizontal factor is copied at this point. The vertical factor follows
            // after the fields shared with the first version, in the same order
            // SetGraphicalSettings2 writes them.
            settings.fHorizontalZoomFactor = settingsDll.fHorizontalZoomFactor;

            settings.nStereoVisualizationMode = (enumWaveformStereoModes)settingsDll.nStereoVisualizationMode;

            settings.nWavePositionLineType = (enumWaveformLineModes)settingsDll.nWavePositionLineType;

            settings.nWavePlaybackLineType = (enumWaveformLineModes)settingsDll.nWavePlaybackLineType;

            if (settingsDll.bWavePlaybackLineVisible == 1)
                settings.bWavePlaybackLineVisible = true;
            else
                settings.bWavePlaybackLineVisible = false;

            // A plain float copy, unlike SetVerticalZoomFactor, which takes an Int16 percentage.
            settings.fVerticalZoomFactor = settingsDll.fVerticalZoomFactor;

            // The two extra colors use the same GetRGB and alpha-255 rebuild as the rest, so they
            // also come back opaque.
            nColor = settingsDll.colorVolumeLevelLine;
            m_editor.GetRGB(nColor, out nRed, out nGreen, out nBlue);
            settings.colorVolumeLevelLine = Color.FromArgb(255, nRed, nGreen, nBlue);

            nColor = settingsDll.colorTimeLine;
            m_editor.GetRGB(nColor, out nRed, out nGreen, out nBlue);
            settings.colorTimeLine = Color.FromArgb(255, nRed, nGreen, nBlue);

            if (settingsDll.bUseHalfColorsForPeaks == 1)
                settings.bUseHalfColorsForPeaks = true;
            else
                settings.bUseHalfColorsForPeaks = false;

            // An unchecked cast to enumVolumeScales, the same enum SettingsRulersGet uses for the
            // amplitude scale.
            settings.nScaleType = (enumVolumeScales)settingsDll.nScaleType;

            // Converted by the same exactly-1 rule as the other flags.
            if (settingsDll.bInvalidateAll == 1)
                settings.bInvalidateAll = true;
            else
                settings.bInvalidateAll = false;

            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes SetGraphicalSettings(WAVEFORM_ANALYZER_SETTINGS settings)
        {
            // The DLL struct starts from its defaults and is filled only from the caller's
            // settings. Nothing is read from DJ first, so any field not assigned below goes across
            // at its default value.
            AdjRenvatecEngWrapper.WAVEFORM_ANALYZER_SETTINGS_DLL
                                settingsDll = new AdjRenvatecEngWrapper.WAVEFORM_ANALYZER_SETTINGS_DLL();

            // A bool becomes short 1 or 0, the form the getters test with == 1, so flags survive a
            // Set followed by a Get.
            settingsDll.bAppearance3d = settings.bAppearance3d ? (short)1 : (short)0;

            // Colors go through ColorToInt. The getters always rebuild them at alpha 255, so a
            // color set here with partial alpha reads back opaque.
            settingsDll.colorWaveLine = m_editor.ColorToInt(settings.colorWaveLine);
            settingsDll.colorWaveBackground = m_editor.ColorToInt(settings.colorWaveBackground);
            settingsDll.colorWavePositionLine = m_editor.ColorToInt(settings.colorWavePositionLine);
            settingsDll.colorWavePlaybackLine = m_editor.ColorToInt(settings.colorWavePlaybackLine);
            settingsDll.colorRulersBackground = m_editor.ColorToInt(settings.colorRulersBackground);
            settingsDll.colorRulersLines = m_editor.ColorToInt(settings.colorRulersLines);
            settingsDll.colorRulersText = m_editor.ColorToInt(settings.colorRulersText);
            settingsDll.colorScrollbarsBackground = m_editor.ColorToInt(settings.colorScrollbarsBackground);
            settingsDll.colorScrollbarsThumb = m_editor.ColorToInt(settings.colorScrollbarsThumb);

            settingsDll.bRulerAmplitudeVisibleLeft = settings.bRulerAmplitudeVisibleLeft ? (short)1 : (short)0;
            settingsDll.bRulerAmplitudeVisibleRight = settings.bRulerAmplitudeVisibleRight ? (short)1 : (short)0;
            settingsDll.bRulerTimeVisibleTop = settings.bRulerTimeVisibleTop ? (short)1 : (short)0;
            settingsDll.bRulerTimeVisibleBottom = settings.bRulerTimeVisibleBottom ? (short)1 : (short)0;
            settingsDll.bScrollbarVisibleTop = settings.bScrollbarVisibleTop ? (short)1 : (short)0;
            settingsDll.bScrollbarVisibleBottom = settings.bScrollbarVisibleBottom ? (short)1 : (short)0;
            // Enums are cast to int, the reverse of the unchecked casts in GetGraphicalSettings.
            settingsDll.nResolution = (int)settings.nResolution;
            settingsDll.fZoomFactor = settings.fZoomFactor;
            settingsDll.nStereoVisualizationMode = (int)settings.nStereoVisualizationMode;
            settingsDll.nWavePositionLineType = (int)settings.nWavePositionLineType;
            settingsDll.nWavePlaybackLineType = (int)settings.nWavePlaybackLineType;
            settingsDll.bWavePlaybackLineVisible = settings.bWavePlaybackLineVisible ? (short)1 : (short)0;
            // The whole struct is handed over in a single by-ref call, so every field takes effect
            // in the same call.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetSettings((short)(m_editor.m_nEditorIndex + 2000), ref settingsDll);

            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes SetGraphicalSettings2(WAVEFORM_ANALYZER_SETTINGS_2 settings)
        {
            // The _2 counterpart of SetGraphicalSettings. It writes the shared fields in the same
            // order and then the fields that only the _2 structures carry.
            AdjRenvatecEngWrapper.WAVEFORM_ANALYZER_SETTINGS_DLL_2
                                settingsDll = new AdjRenvatecEngWrapper.WAVEFORM_ANALYZER_SETTINGS_DLL_2();

            settingsDll.bAppearance3d = settings.bAppearance3d ? (short)1 : (short)0;

            settingsDll.colorWaveLine = m_editor.ColorToInt(settings.colorWaveLine);
            settingsDll.colorWaveBackground = m_editor.ColorToInt(settings.colorWaveBackground);
            settingsDll.colorWavePositionLine = m_editor.ColorToInt(settings.colorWavePositionLine);
            settingsDll.colorWavePlaybackLine = m_editor.ColorToInt(settings.colorWavePlaybackLine);
            settingsDll.colorRulersBackground = m_editor.ColorToInt(settings.colorRulersBackground);
            settingsDll.colorRulersLines = m_editor.ColorToInt(settings.colorRulersLines);
            settingsDll.colorRulersText = m_editor.ColorToInt(settings.colorRulersText);
            settingsDll.colorScrollbarsBackground = m_editor.ColorToInt(settings.colorScrollbarsBackground);
            settingsDll.colorScrollbarsThumb = m_editor.ColorToInt(settings.colorScrollbarsThumb);

            settingsDll.bRulerAmplitudeVisibleLeft = settings.bRulerAmplitudeVisibleLeft ? (short)1 : (short)0;
            settingsDll.bRulerAmplitudeVisibleRight = settings.bRulerAmplitudeVisibleRight ? (short)1 : (short)0;
            settingsDll.bRulerTimeVisibleTop = settings.bRulerTimeVisibleTop ? (short)1 : (short)0;
            settingsDll.bRulerTimeVisibleBottom = settings.bRulerTimeVisibleBottom ? (short)1 : (short)0;
            settingsDll.bScrollbarVisibleTop = settings.bScrollbarVisibleTop ? (short)1 : (short)0;
            settingsDll.bScrollbarVisibleBottom = settings.bScrollbarVisibleBottom ? (short)1 : (short)0;
            settingsDll.nResolution = (int)settings.nResolution;
            // The horizontal factor takes the place of fZoomFactor in the first version.
            settingsDll.fHorizontalZoomFactor = settings.fHorizontalZoomFactor;
            settingsDll.nStereoVisualizationMode = (int)settings.nStereoVisualizationMode;
            settingsDll.nWavePositionLineType = (int)settings.nWavePositionLineType;
            settingsDll.nWavePlaybackLineType = (int)settings.nWavePlaybackLineType;
            settingsDll.bWavePlaybackLineVisible = settings.bWavePlaybackLineVisible ? (short)1 : (short)0;

            // These six fields exist only in the _2 structures and are written last, matching
            // where GetGraphicalSettings2 reads them.
            settingsDll.fVerticalZoomFactor = settings.fVerticalZoomFactor;
            settingsDll.colorVolumeLevelLine = m_editor.ColorToInt(settings.colorVolumeLevelLine);
            settingsDll.colorTimeLine = m_editor.ColorToInt(settings.colorTimeLine);
            settingsDll.bUseHalfColorsForPeaks = settings.bUseHalfColorsForPeaks ? (short)1 : (short)0;
            settingsDll.nScaleType = (int)settings.nScaleType;
            // Sent as 1 or 0 like every other flag.
            settingsDll.bInvalidateAll = settings.bInvalidateAll ? (short)1 : (short)0;

            // A single by-ref call hands over the whole filled struct.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetSettings2((short)(m_editor.m_nEditorIndex + 2000), ref settingsDll);

            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        // Defines if mouse selection is possible or not
        // The further definition of the selected area depends on other methods/events
        public enumErrorCodes MouseSelectionEnable(bool bEnable)
        {
            // The bool is forwarded as is. Calling with false does not remove a selection that
            // already exists; SetSelection is the call that changes one.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerEnableSelection((short)(m_editor.m_nEditorIndex + 2000), bEnable);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        // Add a vertical line
        public enumErrorCodes VerticalLineAdd(short nUniqueId, int nPosition, Color color, enumWaveformLineModes nMode, short nWidth)
        {
            // The caller chooses nUniqueId; it is not returned. The same id is the key for
            // VerticalLineParamsSet, VerticalLineRemove, VerticalLineGetPosition,
            // VerticalLineSetPosition, VerticalLineShow and the name methods. The mode is narrowed
            // to short.
            int                 nColor = m_editor.ColorToInt(color);
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerVerticalLineAdd((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, nPosition, nColor, (short)nMode, nWidth);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes VerticalLineParamsSet(short nUniqueId, Color color, enumWaveformLineModes nMode, short nWidth)
        {
            // Changes only color, mode and width of the line with that id. The position is left
            // out of this call and is changed through VerticalLineSetPosition.
            int                 nColor = m_editor.ColorToInt(color);
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerVerticalLineSetParams((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, nColor, (short)nMode, nWidth);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes VerticalLineRemove(short nUniqueId)
        {
            // Removes by the caller-chosen id. BitmapViewVerticalLineRemove calls the same DJ
            // method with the same arguments.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerVerticalLineRemove((short)(m_editor.m_nEditorIndex + 2000), nUniqueId);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public int VerticalLineGetPosition(short nUniqueId)
        {
            // One int carries both outcomes: 0 or more is a position, a negative value is an error
            // code.
            int                 nPosInMs = m_editor.DJ.WaveformAnalyzerVerticalLineGetPosition((short)(m_editor.m_nEditorIndex + 2000), nUniqueId);
            // Zero counts as a valid position, so only negative results are treated as errors.
            if (nPosInMs >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nPosInMs;
            }
            // For example, -3 is stored as (enumErrorCodes)(-3) and -3 is returned, so callers
            // tell failure apart by a negative result.
            m_editor.m_errorLast = (enumErrorCodes)nPosInMs;
            return (int)m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes VerticalLineSetPosition(short nUniqueId, int nPosition)
        {
            // The new position is forwarded without a range check. A position DJ rejects comes
            // back as the returned code.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerVerticalLineSetPosition((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, nPosition);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes VerticalLineShow(short nUniqueId, bool bShow)
        {
            // The bool is forwarded. Hiding a line this way keeps its id, which is unlike
            // VerticalLineRemove.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerVerticalLineShow((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, bShow);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes SetBackPictureFromFile(string strPathname, enumBitmapModes nMode)
        {
            // The image is read, so the path goes through CheckUnicodePathname with false. The
            // bitmap mode is narrowed to short.
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetBackPictureFromFile((short)(m_editor.m_nEditorIndex + 2000), strPathname, (short)nMode);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes SetBackPictureFromHandle(IntPtr hBitmap, enumBitmapModes nMode)
        {
            // ToInt32 passes the handle as a 32-bit int. In a 64-bit process it throws
            // OverflowException when the handle value does not fit.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetBackPictureFromHandle((short)(m_editor.m_nEditorIndex + 2000), hBitmap.ToInt32(), (short)nMode);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes SetVerticalZoomFactor(Int16 nZoomPercentage)
        {
            // The Int16 percentage is forwarded unchanged. GetGraphicalSettings2 and
            // SettingsGeneralGet expose the vertical zoom as a float instead.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetVerticalZoomFactor((short)(m_editor.m_nEditorIndex + 2000), nZoomPercentage);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GetRectangle(enumWaveAnalyzerRectangles nIdRectangle, short nIdSecondary, ref int nLeft, ref int nTop, ref int nWidth, ref int nHeight)
        {
            // The rectangle id is narrowed to short and passed with nIdSecondary. The four ref
            // ints receive the result in the same left, top, width, height order Create uses, and
            // are not cleared first.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetRectangle((short)(m_editor.m_nEditorIndex + 2000), (short)nIdRectangle, nIdSecondary, ref nLeft, ref nTop, ref nWidth, ref nHeight);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GetMinMaxPeakLevelsForRange(int nBeginPosInMs, int nEndPosInMs, ref float fPeakMin, ref float fPeakMax, enumWaveformTypes nWaveformType)
        {
            // The minimum and maximum come back through ref as floats for the begin/end range. The
            // waveform type is narrowed to short and goes last, as in the public signature.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetSoundWaveformMinMaxPeakLevelsForRange((short)(m_editor.m_nEditorIndex + 2000), nBeginPosInMs, nEndPosInMs, ref fPeakMin, ref fPeakMax, (short)nWaveformType);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes VerticalLineMouseMoveEnable(bool bEnable)
        {
            // Forwards the flag for vertical-line dragging. GraphicItemsMouseMoveEnable is the
            // separate switch for graphic items.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerEnableVertLineMouseMove((short)(m_editor.m_nEditorIndex + 2000), bEnable);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes BitmapViewSaveToFile(int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, enumWaveformTypes nWaveformType, string strPathname, 
                                                    enumGraphicFormats nFormat, int nFormatParameter)
        {
            // The code from DJ is held here and copied into m_errorLast below.
            enumErrorCodes      nRet;

            // A file is produced, so CheckUnicodePathname gets true.
            strPathname = m_editor.CheckUnicodePathname(strPathname, true);
            // Differs from CreateFileBitmapView only in calling CreateSoundWaveformOnSizedBitmap2
            // with the format enum narrowed to short and nFormatParameter passed alongside it.
            nRet = (enumErrorCodes)m_editor.DJ.CreateSoundWaveformOnSizedBitmap2((short)(m_editor.m_nEditorIndex + 2000), nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, (short)nWaveformType, strPathname, (short)nFormat, nFormatParameter);
            // Both branches leave m_errorLast equal to nRet.
            if (nRet == enumErrorCodes.ERR_NOERROR)
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
            else
                m_editor.m_errorLast = nRet;
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public IntPtr BitmapViewSaveToMemory(int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, enumWaveformTypes nWaveformType)
        {
            // Repeats CreateMemoryBitmapView step for step. This version has no
            // EditorBrowsable(Never) attribute, so it is the one shown in IntelliSense.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.CreateSoundWaveformOnSizedBitmap((short)(m_editor.m_nEditorIndex + 2000), nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, (short)nWaveformType, "");
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return (System.IntPtr)0;
            return (System.IntPtr)m_editor.DJ.GetSoundWaveformBitmap((short)(m_editor.m_nEditorIndex + 2000));
        }

        //---------------------------------------------------------------------
        public enumErrorCodes PositionLineWidthSet(int nWidthInPixels)
        {
            // The int is narrowed with (short). In an unchecked context that keeps only the low 16
            // bits, so 70000 arrives as 4464, and widths must stay within short range.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetPositionLineWidth((short)(m_editor.m_nEditorIndex + 2000), (short)nWidthInPixels);
            return m_editor.m_errorLast;

        }

        //---------------------------------------------------------------------
        public enumErrorCodes PlaybackLineWidthSet(int nWidthInPixels)
        {
            // Narrowed to short exactly like PositionLineWidthSet, through a separate DJ method
            // for the playback line.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetPlaybackLineWidth((short)(m_editor.m_nEditorIndex + 2000), (short)nWidthInPixels);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes VerticalLineAddWithName(short nUniqueId, string strFriendlyName, int nPosition, Color color, enumWaveformLineModes nMode, short nWidth)
        {
            // Like VerticalLineAdd, but it also gives the line a name, which VerticalLineNameGet
            // reads and VerticalLineNameSet replaces. The string is forwarded as given.
            int                 nColor = m_editor.ColorToInt(color);
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerVerticalLineAddWithName((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, strFriendlyName, nPosition, nColor, (short)nMode, nWidth);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public string VerticalLineNameGet(short nUniqueId)
        {
            // The buffer and its capacity of 1024 are passed together, so a longer name cannot
            // come back in full.
            char[]              tempBuffer = new char[1024];
            short               nRet = m_editor.DJ.WaveformAnalyzerVerticalLineGetName((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, tempBuffer, 1024);
   
            // Only 0 counts as success. Any other short is cast to enumErrorCodes and "" is
            // returned, so m_errorLast is what tells a failure apart from a line whose name is
            // empty.
            if (nRet == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // The whole 1024-element array becomes the string, not just the characters the
                // engine wrote. Its '\0' tail is stripped, then Trim removes the edge white space.
                string str = new string(tempBuffer);
                str = str.TrimEnd('\0').Trim();
                return str;
            }
            else
                m_editor.m_errorLast = (enumErrorCodes)nRet;

            return "";
        }

        //---------------------------------------------------------------------
        public enumErrorCodes VerticalLineNameSet(short nUniqueId, string strFriendlyName)
        {
            // Replaces the name given by VerticalLineAddWithName. The string is forwarded
            // unchanged.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerVerticalLineSetName((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, strFriendlyName);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes VerticalLinesSave(string strPathname)
        {
            // A file is produced, so CheckUnicodePathname gets true. VerticalLinesLoad reads the
            // same kind of file.
            strPathname = m_editor.CheckUnicodePathname(strPathname, true);
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerVerticalLinesSave((short)(m_editor.m_nEditorIndex + 2000), strPathname);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes VerticalLinesLoad(string strPathname)
        {
            // Reading, so CheckUnicodePathname gets false.
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerVerticalLinesLoad((short)(m_editor.m_nEditorIndex + 2000), strPathname);
            return m_editor.m_errorLast;
        }
        //---------------------------------------------------------------------
        public enumErrorCodes EnableScrollbarsDuringPlayback(bool bEnable)
        {
            // Forwards the bool as given. SettingsScrollbarsSet also carries
            // bEnabledDuringPlayback inside the scrollbar settings.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EnableScrollbarsDuringPlayback((short)(m_editor.m_nEditorIndex + 2000), bEnable);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public  enumErrorCodes BitmapViewDrawToHdc(IntPtr hDC, int nPosLeft, int nPosTop, int nWidth, int nHeight, enumWaveformStereoModes nWaveformStereoMode, 
                                                     bool bUseHalfColorsForPeaks, bool bShowVerticalLines, int nStartPos, int nEndPos)
        {
            // hDC is narrowed with ToInt32 and the stereo mode with (short). The two bools and the
            // range go to DrawWaveformOnHDC in the order of the public parameters.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.DrawWaveformOnHDC((short)(m_editor.m_nEditorIndex + 2000), hDC.ToInt32(), nPosLeft, nPosTop, nWidth, nHeight,
                (short)nWaveformStereoMode, bUseHalfColorsForPeaks, bShowVerticalLines, nStartPos, nEndPos);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes BitmapViewVerticalLineAdd(int nUniqueId, int nPosition, Color color, enumWaveformLineModes nMode, int nWidth)
        {
            // Takes an int id and width but narrows both to short before making the same DJ call
            // as VerticalLineAdd, so an id of 70000 is sent as 4464.
            int                 nColor = m_editor.ColorToInt(color);
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerVerticalLineAdd((short)(m_editor.m_nEditorIndex + 2000), (short)nUniqueId, nPosition, nColor, (short)nMode, (short)nWidth);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes BitmapViewVerticalLineRemove(short nUniqueId)
        {
            // The same DJ call as VerticalLineRemove, with the same arguments.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerVerticalLineRemove((short)(m_editor.m_nEditorIndex + 2000), nUniqueId);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public int BitmapViewGetWidth(int nStartPos, int nEndPos)
        {
            // Calls the same count method as GetBitmapViewWidth, but records the outcome. A result
            // of 0 or more is the width; a negative one is stored as the error code and returned
            // as the int.
            int                 nWidth = m_editor.DJ.GetSoundWaveformPeaksNumForRange((short)(m_editor.m_nEditorIndex + 2000), nStartPos, nEndPos);
            if (nWidth >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nWidth;
            }
            m_editor.m_errorLast = (enumErrorCodes)nWidth;
            return (int)m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public Int16 GraphicItemVerticalLineAdd(string strFriendlyName, string strDescription, int nPositionInMs, WANALYZER_VERTICAL_LINE settings)
        {
            Int16               nLineHandle;
            AdjRenvatecEngWrapper.WANALYZER_VERTICAL_LINE_DLL  
                                settingsDll = new AdjRenvatecEngWrapper.WANALYZER_VERTICAL_LINE_DLL();

            // Cleared first, because a successful add never writes m_errorLast again. Only a zero
            // handle leads to an update below.
            m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;

            // Color goes through ColorToInt, the four enums become ints, and width and
            // transparency are copied as they are.
            settingsDll.color = m_editor.ColorToInt(settings.color);
            settingsDll.nDashStyle = (int)settings.nDashStyle;
            settingsDll.nWidth = settings.nWidth;
            settingsDll.nTranspFactor = settings.nTranspFactor;
            settingsDll.nHighCap = (int)settings.nHighCap;
            settingsDll.nLowCap = (int)settings.nLowCap;
            settingsDll.nDashCap = (int)settings.nDashCap;

            // This DJ method returns the new item's Int16 handle rather than an error code. The
            // ParamsSet/Get, position, name and show methods take that value as nUniqueID.
            nLineHandle = m_editor.DJ.WaveformAnalyzerGraphicItemVerticalLineAddEx((short)(m_editor.m_nEditorIndex + 2000), strFriendlyName, strDescription, nPositionInMs, ref settingsDll);
            // A handle of 0 marks failure. The reason is then read with DJ.GetLastError and
            // stored, and 0 is still returned.
            if (nLineHandle == 0)
                m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetLastError();
            return nLineHandle;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Int16 GraphicItemVerticalLineAdd(string strFriendlyName, string strDescription, int nPositionInMs, ref AdjRenvatecEngWrapper.WANALYZER_VERTICAL_LINE_DLL settings)
        {
            // The caller's DLL struct is passed by ref with no conversion, and failure is detected
            // the same way, by a zero handle.
            Int16               nLineHandle = m_editor.DJ.WaveformAnalyzerGraphicItemVerticalLineAddEx((short)(m_editor.m_nEditorIndex + 2000), strFriendlyName, strDescription, nPositionInMs, ref settings);
            if (nLineHandle == 0)
                m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetLastError();
            return nLineHandle;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemVerticalLineParamsSet(Int16 nUniqueID, WANALYZER_VERTICAL_LINE settings)
        {
            // Converts the same fields as the add overload and applies them to the item with
            // nUniqueID. Position, name and description are not part of this call.
            AdjRenvatecEngWrapper.WANALYZER_VERTICAL_LINE_DLL settingsDll = new AdjRenvatecEngWrapper.WANALYZER_VERTICAL_LINE_DLL();

            settingsDll.color = m_editor.ColorToInt(settings.color);
            settingsDll.nDashStyle = (int)settings.nDashStyle;
            settingsDll.nWidth = settings.nWidth;
            settingsDll.nTranspFactor = settings.nTranspFactor;
            settingsDll.nHighCap = (int)settings.nHighCap;
            settingsDll.nLowCap = (int)settings.nLowCap;
            settingsDll.nDashCap = (int)settings.nDashCap;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemVerticalLineSetParamsEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settingsDll);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes GraphicItemVerticalLineParamsSet(Int16 nUniqueID, ref AdjRenvatecEngWrapper.WANALYZER_VERTICAL_LINE_DLL settings)
        {
            // Hidden pass-through of an already built DLL struct.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemVerticalLineSetParamsEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settings);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemVerticalLineParamsGet(Int16 nUniqueID, ref WANALYZER_VERTICAL_LINE settings)
        {
            // DJ is read first. On any error the method returns before touching settings, so the
            // caller's struct keeps its previous values.
            AdjRenvatecEngWrapper.WANALYZER_VERTICAL_LINE_DLL settingsDll = new AdjRenvatecEngWrapper.WANALYZER_VERTICAL_LINE_DLL();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemVerticalLineGetParamsEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settingsDll);
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return m_editor.m_errorLast;

            // IntToColor writes into settings.color through ref. The remaining fields are cast
            // back to their enums or copied.
            m_editor.IntToColor(settingsDll.color, ref settings.color);
            settings.nDashStyle = (enumWaveformLineDashStyles)settingsDll.nDashStyle;
            settings.nWidth = settingsDll.nWidth;
            settings.nTranspFactor = settingsDll.nTranspFactor;
            settings.nHighCap = (enumLineCaps)settingsDll.nHighCap;
            settings.nLowCap = (enumLineCaps)settingsDll.nLowCap;
            settings.nDashCap = (enumLineDashCaps)settingsDll.nDashCap;

            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes GraphicItemVerticalLineParamsGet(Int16 nUniqueID, ref AdjRenvatecEngWrapper.WANALYZER_VERTICAL_LINE_DLL settings)
        {
            // Hidden pass-through that returns the DLL struct without converting colors or enums.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemVerticalLineGetParamsEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settings);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public Int16 GraphicItemHorizontalLineAdd(string strFriendlyName, string strDescription, int nStartPosInMs, int nEndPosInMs, WANALYZER_HORIZONTAL_LINE settings)
        {
            // Follows the vertical-line add pattern, with a start and end position instead of a
            // single position.
            Int16               nLineHandle;
            AdjRenvatecEngWrapper.WANALYZER_HORIZONTAL_LINE_DLL
                                settingsDll = new AdjRenvatecEngWrapper.WANALYZER_HORIZONTAL_LINE_DLL();

            // Cleared up front for the same reason as in the vertical-line add: the success path
            // does not write m_errorLast.
            m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;

            settingsDll.color = m_editor.ColorToInt(settings.color);
            // The channel enum goes across as int, alongside the vertical position in percent and
            // the height in pixels.
            settingsDll.nChannel = (int)settings.nChannel;
            settingsDll.nDashStyle = (int)settings.nDashStyle;
            settingsDll.nHeightInPix = settings.nHeightInPix;
            settingsDll.nTranspFactor = settings.nTranspFactor;
            settingsDll.nVertPosInPerc = settings.nVertPosInPerc;
            settingsDll.nLeftCap = (int)settings.nLeftCap;
            settingsDll.nRightCap = (int)settings.nRightCap;
            settingsDll.nDashCap = (int)settings.nDashCap;

            // Returns the Int16 handle, with 0 reserved for failure.
            nLineHandle = m_editor.DJ.WaveformAnalyzerGraphicItemHorizontalLineAddEx((short)(m_editor.m_nEditorIndex + 2000), strFriendlyName, strDescription, nStartPosInMs, nEndPosInMs, ref settingsDll);
            // On failure the reason comes from DJ.GetLastError and 0 is returned.
            if (nLineHandle == 0)
                m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetLastError();
            return nLineHandle;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Int16 GraphicItemHorizontalLineAdd(string strFriendlyName, string strDescription, int nStartPosInMs, int nEndPosInMs, ref AdjRenvatecEngWrapper.WANALYZER_HORIZONTAL_LINE_DLL settings)
        {
            // Hidden variant taking an already built DLL struct. It reports failure through the
            // same zero-handle check.
            Int16               nLineHandle = m_editor.DJ.WaveformAnalyzerGraphicItemHorizontalLineAddEx((short)(m_editor.m_nEditorIndex + 2000), strFriendlyName, strDescription, nStartPosInMs, nEndPosInMs, ref settings);
            if (nLineHandle == 0)
                m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetLastError();
            return nLineHandle;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemHorizontalLineParamsSet(Int16 nUniqueID, WANALYZER_HORIZONTAL_LINE settings)
        {
            // Converts the same nine fields as the add overload and applies them to an existing
            // item. The start and end positions are changed through GraphicItemHorzPositionSet.
            AdjRenvatecEngWrapper.WANALYZER_HORIZONTAL_LINE_DLL
                                settingsDll = new AdjRenvatecEngWrapper.WANALYZER_HORIZONTAL_LINE_DLL();

            settingsDll.color = m_editor.ColorToInt(settings.color);
            settingsDll.nChannel = (int)settings.nChannel;
            settingsDll.nDashStyle = (int)settings.nDashStyle;
            settingsDll.nHeightInPix = settings.nHeightInPix;
            settingsDll.nTranspFactor = settings.nTranspFactor;
            settingsDll.nVertPosInPerc = settings.nVertPosInPerc;
            settingsDll.nLeftCap = (int)settings.nLeftCap;
            settingsDll.nRightCap = (int)settings.nRightCap;
            settingsDll.nDashCap = (int)settings.nDashCap;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemHorizontalLineSetParamsEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settingsDll);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes GraphicItemHorizontalLineParamsSet(Int16 nUniqueID, ref AdjRenvatecEngWrapper.WANALYZER_HORIZONTAL_LINE_DLL settings)
        {
            // Hidden pass-through.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemHorizontalLineSetParamsEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settings);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemHorizontalLineParamsGet(Int16 nUniqueID, ref WANALYZER_HORIZONTAL_LINE settings)
        {
            AdjRenvatecEngWrapper.WANALYZER_HORIZONTAL_LINE_DLL
                                settingsDll = new AdjRenvatecEngWrapper.WANALYZER_HORIZONTAL_LINE_DLL();

            // Read first. An error returns before any field of settings is written.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemHorizontalLineGetParamsEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settingsDll);
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return m_editor.m_errorLast;

            // The color is restored through IntToColor and the channel, dash style and cap enums
            // through unchecked casts.
            m_editor.IntToColor(settingsDll.color, ref settings.color);
            settings.nChannel = (enumHorizontalLineChannel)settingsDll.nChannel;
            settings.nDashStyle = (enumWaveformLineDashStyles)settingsDll.nDashStyle;
            settings.nHeightInPix = settingsDll.nHeightInPix;
            settings.nTranspFactor = settingsDll.nTranspFactor;
            settings.nVertPosInPerc = settingsDll.nVertPosInPerc;
            settings.nLeftCap = (enumLineCaps)settingsDll.nLeftCap;
            settings.nRightCap = (enumLineCaps)settingsDll.nRightCap;
            settings.nDashCap = (enumLineDashCaps)settingsDll.nDashCap;

            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes GraphicItemHorizontalLineParamsGet(Int16 nUniqueID, ref AdjRenvatecEngWrapper.WANALYZER_HORIZONTAL_LINE_DLL settings)
        {
            // Hidden pass-through returning the raw DLL struct.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemHorizontalLineGetParamsEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settings);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public Int16 GraphicItemWaveRangeAdd(string strFriendlyName, string strDescription, int nStartPosInMs, int nEndPosInMs, WANALYZER_WAVE_RANGE settings)
        {
            // A wave range carries only three colors, so the conversion here is shorter than for
            // lines.
            Int16               nRangeHandle;
            AdjRenvatecEngWrapper.WANALYZER_WAVE_RANGE_DLL
                                settingsDll = new AdjRenvatecEngWrapper.WANALYZER_WAVE_RANGE_DLL();

            // Cleared before the add, since only a zero handle updates m_errorLast below.
            m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;

            settingsDll.colorBack = m_editor.ColorToInt(settings.colorBack);
            settingsDll.colorWaveLinePeak = m_editor.ColorToInt(settings.colorWaveLinePeak);
            settingsDll.colorWaveLineCenter = m_editor.ColorToInt(settings.colorWaveLineCenter);

            // Returns the new range's handle. A zero value sends the method to GetLastError.
            nRangeHandle = m_editor.DJ.WaveformAnalyzerGraphicItemWaveRangeAddEx((short)(m_editor.m_nEditorIndex + 2000), strFriendlyName, strDescription, nStartPosInMs, nEndPosInMs, ref settingsDll);
            // The reason is fetched only after a zero handle, and 0 is still returned to the
            // caller.
            if (nRangeHandle == 0)
                m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetLastError();
            return nRangeHandle;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Int16 GraphicItemWaveRangeAdd(string strFriendlyName, string strDescription, int nStartPosInMs, int nEndPosInMs, ref AdjRenvatecEngWrapper.WANALYZER_WAVE_RANGE_DLL settings)
        {
            // Hidden overload using the caller's DLL struct and the same zero-handle check.
            Int16               nRangeHandle = m_editor.DJ.WaveformAnalyzerGraphicItemWaveRangeAddEx((short)(m_editor.m_nEditorIndex + 2000), strFriendlyName, strDescription, nStartPosInMs, nEndPosInMs, ref settings);
            if (nRangeHandle == 0)
                m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetLastError();
            return nRangeHandle;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemWaveRangeParamsSet(Int16 nUniqueID, WANALYZER_WAVE_RANGE settings)
        {
            // Converts the three colors and applies them to the existing range. Its span is set
            // through GraphicItemHorzPositionSet.
            AdjRenvatecEngWrapper.WANALYZER_WAVE_RANGE_DLL
                                settingsDll = new AdjRenvatecEngWrapper.WANALYZER_WAVE_RANGE_DLL();

            settingsDll.colorBack = m_editor.ColorToInt(settings.colorBack);
            settingsDll.colorWaveLinePeak = m_editor.ColorToInt(settings.colorWaveLinePeak);
            settingsDll.colorWaveLineCenter = m_editor.ColorToInt(settings.colorWaveLineCenter);

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemWaveRangeSetParamsEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settingsDll);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes GraphicItemWaveRangeParamsSet(Int16 nUniqueID, ref AdjRenvatecEngWrapper.WANALYZER_WAVE_RANGE_DLL settings)
        {
            // Hidden pass-through.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemWaveRangeSetParamsEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settings);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemWaveRangeParamsGet(Int16 nUniqueID, ref WANALYZER_WAVE_RANGE settings)
        {
            AdjRenvatecEngWrapper.WANALYZER_WAVE_RANGE_DLL
                                settingsDll = new AdjRenvatecEngWrapper.WANALYZER_WAVE_RANGE_DLL();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemWaveRangeGetParamsEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settingsDll);
            // Returns early on error, leaving all three colors in settings as they were.
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return m_editor.m_errorLast;

            // Each color is written into the caller's struct through ref.
            m_editor.IntToColor(settingsDll.colorBack, ref settings.colorBack);
            m_editor.IntToColor(settingsDll.colorWaveLinePeak, ref settings.colorWaveLinePeak);
            m_editor.IntToColor(settingsDll.colorWaveLineCenter, ref settings.colorWaveLineCenter);

            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes GraphicItemWaveRangeParamsGet(Int16 nUniqueID, ref AdjRenvatecEngWrapper.WANALYZER_WAVE_RANGE_DLL settings)
        {
            // Hidden pass-through.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemWaveRangeGetParamsEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settings);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemBuddyPictureSetFromFile(Int16 nUniqueID, string strPathname, WANALYZER_BUDDY_PICTURE settings)
        {
            // Attaches an image from a file to the item with nUniqueID, together with its
            // transparency, alignment, resize and keep-visible settings.
            AdjRenvatecEngWrapper.WANALYZER_BUDDY_PICTURE_DLL
                                settingsDll = new AdjRenvatecEngWrapper.WANALYZER_BUDDY_PICTURE_DLL();

            // The image file is read, so CheckUnicodePathname gets false.
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);
            settingsDll.colorTransp = m_editor.ColorToInt(settings.colorTransp);
            settingsDll.nTranspFactor = settings.nTranspFactor;
            // The alignment enum becomes an int, and resize width and height are copied without
            // checks.
            settingsDll.nAlignment = (int)settings.nAlignment;
            settingsDll.nResizeWidth = settings.nResizeWidth;
            settingsDll.nResizeHeight = settings.nResizeHeight;
            // All six picture settings are copied before the call, so the picture and its
            // parameters are set together.
            settingsDll.bKeepVisible = settings.bKeepVisible ? (short)1 : (short)0;

            // The picture's path and the filled struct go across together in a single call.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyPictureSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, strPathname, ref settingsDll);

            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes GraphicItemBuddyPictureSetFromFile(Int16 nUniqueID, string strPathname, ref AdjRenvatecEngWrapper.WANALYZER_BUDDY_PICTURE_DLL settings)
        {
            // Hidden overload. The path is still adjusted, but the DLL struct is passed unchanged.
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyPictureSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, strPathname, ref settings);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemBuddyPictureSetFromMemoryStream(Int16 nUniqueID, System.IO.MemoryStream ms, WANALYZER_BUDDY_PICTURE settings)
        {
            // Converts the settings exactly as the file overload does. The image bytes come from
            // the stream instead of a path.
            AdjRenvatecEngWrapper.WANALYZER_BUDDY_PICTURE_DLL
                                settingsDll = new AdjRenvatecEngWrapper.WANALYZER_BUDDY_PICTURE_DLL();

            settingsDll.colorTransp = m_editor.ColorToInt(settings.colorTransp);
            settingsDll.nTranspFactor = settings.nTranspFactor;
            settingsDll.nAlignment = (int)settings.nAlignment;
            settingsDll.nResizeWidth = settings.nResizeWidth;
            settingsDll.nResizeHeight = settings.nResizeHeight;
            settingsDll.bKeepVisible = settings.bKeepVisible ? (short)1 : (short)0;

            // GetBuffer returns the stream's whole underlying array, which can be longer than its
            // data, so Length is passed to mark how many bytes count, and Position plays no part.
            // GetBuffer throws UnauthorizedAccessException for a stream built over an array
            // without publiclyVisible.
            byte[] buffer = ms.GetBuffer();
            // A MemoryStream's length always fits in an int, so the cast keeps the value.
            int nLen = (int)ms.Length;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyPictureSetFromMemory((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, buffer, nLen, ref settingsDll);

            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemBuddyPictureSetFromHandle(Int16 nUniqueID, IntPtr hBitmap, WANALYZER_BUDDY_PICTURE settings)
        {
            // Same conversion as the other picture setters. Here the whole conditional is cast to
            // short, which still yields 1 or 0.
            AdjRenvatecEngWrapper.WANALYZER_BUDDY_PICTURE_DLL
                                settingsDll = new AdjRenvatecEngWrapper.WANALYZER_BUDDY_PICTURE_DLL();

            settingsDll.colorTransp = m_editor.ColorToInt(settings.colorTransp);
            settingsDll.nTranspFactor = settings.nTranspFactor;
            settingsDll.nAlignment = (int)settings.nAlignment;
            settingsDll.nResizeWidth = settings.nResizeWidth;
            settingsDll.nResizeHeight = settings.nResizeHeight;
            settingsDll.bKeepVisible = (short)(settings.bKeepVisible ? 1 : 0);

            // Unlike SetBackPictureFromHandle, the IntPtr goes across as is rather than narrowed
            // with ToInt32.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyPictureSetFromHandle((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, hBitmap, ref settingsDll);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes GraphicItemBuddyPictureSetFromHandle(Int16 nUniqueID, IntPtr hBitmap, ref AdjRenvatecEngWrapper.WANALYZER_BUDDY_PICTURE_DLL settings)
        {
            // Hidden pass-through with a ready DLL struct.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyPictureSetFromHandle((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, hBitmap, ref settings);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemBuddyPictureGet(Int16 nUniqueID, ref IntPtr hBitmap)
        {
            // Starts at 0 and is passed by ref. It is converted and assigned to hBitmap even when
            // the call fails, so on failure hBitmap is whatever DJ left, or 0 if it wrote nothing.
            int                 nBitmapAddress = 0;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyPictureGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref nBitmapAddress);
            hBitmap = (IntPtr)nBitmapAddress;
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemBuddyPictureParamsSet(Int16 nUniqueID, WANALYZER_BUDDY_PICTURE settings)
        {
            // Changes only the picture settings of an existing item, so the image set by one of
            // the SetFrom methods is not passed here.
            AdjRenvatecEngWrapper.WANALYZER_BUDDY_PICTURE_DLL
                                settingsDll = new AdjRenvatecEngWrapper.WANALYZER_BUDDY_PICTURE_DLL();

            settingsDll.colorTransp = m_editor.ColorToInt(settings.colorTransp);
            settingsDll.nTranspFactor = settings.nTranspFactor;
            settingsDll.nAlignment = (int)settings.nAlignment;
            settingsDll.nResizeWidth = settings.nResizeWidth;
            settingsDll.nResizeHeight = settings.nResizeHeight;
            settingsDll.bKeepVisible = settings.bKeepVisible ? (short)1 : (short)0;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyPictureSetParams((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settingsDll);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes GraphicItemBuddyPictureParamsSet(Int16 nUniqueID, ref AdjRenvatecEngWrapper.WANALYZER_BUDDY_PICTURE_DLL settings)
        {
            // Hidden pass-through.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyPictureSetParams((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settings);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemBuddyPictureParamsGet(Int16 nUniqueID, ref WANALYZER_BUDDY_PICTURE settings)
        {
            AdjRenvatecEngWrapper.WANALYZER_BUDDY_PICTURE_DLL
                                settingsDll = new AdjRenvatecEngWrapper.WANALYZER_BUDDY_PICTURE_DLL();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyPictureGetParams((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settingsDll);
            // Returns before any conversion on error, leaving the caller's settings untouched.
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                    return m_editor.m_errorLast;

            m_editor.IntToColor(settingsDll.colorTransp, ref settings.colorTransp);
            settings.nTranspFactor = settingsDll.nTranspFactor;
            settings.nAlignment = (enumBuddyAlignment)settingsDll.nAlignment;
            settings.nResizeWidth = settingsDll.nResizeWidth;
            settings.nResizeHeight = settingsDll.nResizeHeight;
            // An exact-1 test, so any other short reads as false.
            settings.bKeepVisible = settingsDll.bKeepVisible == 1;

            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes GraphicItemBuddyPictureParamsGet(Int16 nUniqueID, ref AdjRenvatecEngWrapper.WANALYZER_BUDDY_PICTURE_DLL settings)
        {
            // Hidden pass-through.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyPictureGetParams((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settings);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemBuddyTextSet(Int16 nUniqueID, string strText, WANALYZER_BUDDY_TEXT settings, ref System.Drawing.Font fontText)
        {
            // Two DLL structs cross together: one for text color, outline, transparency and
            // alignment, one for the numeric font fields. The face name travels as a third,
            // separate string.
            AdjRenvatecEngWrapper.WANALYZER_BUDDY_TEXT_DLL
                                settingsDllText = new AdjRenvatecEngWrapper.WANALYZER_BUDDY_TEXT_DLL();
            AdjRenvatecEngWrapper.ADJ_LOGFONT_DLL
                                settingsDllFont = new AdjRenvatecEngWrapper.ADJ_LOGFONT_DLL();

            settingsDllText.colorText = m_editor.ColorToInt(settings.colorText);
            settingsDllText.colorTextOutline = m_editor.ColorToInt(settings.colorTextOutline);
            settingsDllText.nOutlineWidth = settings.nOutlineWidth;
            settingsDllText.nTranspFactor = settings.nTranspFactor;

            settingsDllText.nAlignment = (int)settings.nAlignment;
            settingsDllText.bKeepVisible = settings.bKeepVisible ? (short)1 : (short)0;

            // Converting Font parameters and extract font name
            LOGFONT logfont = new LOGFONT();
            // ToLogFont fills an object in place, so LOGFONT is used as a reference type here and
            // is populated before its fields are copied.
            fontText.ToLogFont(logfont);

            // The thirteen numeric LOGFONT fields are copied one by one. No face name goes into
            // ADJ_LOGFONT_DLL; the name is sent separately.
            settingsDllFont.lfHeight = logfont.lfHeight;
            settingsDllFont.lfWidth = logfont.lfWidth;
            settingsDllFont.lfEscapement = logfont.lfEscapement;
            settingsDllFont.lfOrientation = logfont.lfOrientation;
            settingsDllFont.lfWeight = logfont.lfWeight;
            settingsDllFont.lfItalic = logfont.lfItalic;
            settingsDllFont.lfUnderline = logfont.lfUnderline;
            settingsDllFont.lfStrikeOut = logfont.lfStrikeOut;
            settingsDllFont.lfCharSet = logfont.lfCharSet;
            settingsDllFont.lfOutPrecision = logfont.lfOutPrecision;
            settingsDllFont.lfClipPrecision = logfont.lfClipPrecision;
            settingsDllFont.lfQuality = logfont.lfQuality;
            settingsDllFont.lfPitchAndFamily = logfont.lfPitchAndFamily;

            // The name comes from fontText.Name, not from logfont.lfFaceName. fontText is taken by
            // ref but never reassigned.
            string strFontName = fontText.Name;

            // Text, both structs and the font name are sent in one call, so text and style are
            // applied together.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyTextSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, strText, ref settingsDllText, ref settingsDllFont, strFontName);

            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes GraphicItemBuddyTextSet(Int16 nUniqueID, string strText, ref AdjRenvatecEngWrapper.WANALYZER_BUDDY_TEXT_DLL settings, ref int hFontText)
        {
            // Hidden overload taking a GDI font handle as an int instead of a managed Font.
            System.Drawing.Font         fontText;
            LOGFONT logfont;
            string strFontName;
            AdjRenvatecEngWrapper.ADJ_LOGFONT_DLL
                                fontParamsDll = new AdjRenvatecEngWrapper.ADJ_LOGFONT_DLL();

            // A null strText throws NullReferenceException here. For an empty text hFontText is
            // never read, and a default ADJ_LOGFONT_DLL with "" as the name is sent instead.
            if (strText.Length > 0)
            {
                // Font.FromHfont reads the caller's handle to build a managed Font. The handle is
                // not deleted here and stays the caller's.
                fontText = System.Drawing.Font.FromHfont((IntPtr)hFontText);

                // Converting Font parameters and extract font name
                logfont = new LOGFONT();
                fontText.ToLogFont(logfont);

                fontParamsDll.lfHeight = logfont.lfHeight;
                fontParamsDll.lfWidth = logfont.lfWidth;
                fontParamsDll.lfEscapement = logfont.lfEscapement;
                fontParamsDll.lfOrientation = logfont.lfOrientation;
                fontParamsDll.lfWeight = logfont.lfWeight;
                fontParamsDll.lfItalic = logfont.lfItalic;
                fontParamsDll.lfUnderline = logfont.lfUnderline;
                fontParamsDll.lfStrikeOut = logfont.lfStrikeOut;
                fontParamsDll.lfCharSet = logfont.lfCharSet;
                fontParamsDll.lfOutPrecision = logfont.lfOutPrecision;
                fontParamsDll.lfClipPrecision = logfont.lfClipPrecision;
                fontParamsDll.lfQuality = logfont.lfQuality;
                fontParamsDll.lfPitchAndFamily = logfont.lfPitchAndFamily;

                strFontName = fontText.Name;

                // Same call as the public overload, but with the caller's text struct passed by
                // ref unchanged.
                m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyTextSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, strText, ref settings, ref fontParamsDll, strFontName);
            }
            else
                m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyTextSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, strText, ref settings, ref fontParamsDll, "");

            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemBuddyTextGet(Int16 nUniqueID, ref string strText, ref System.Drawing.Font fontText)
        {
            // Fixed capacities: 1024 chars for the text and 256 for the face name.
            int                 nTextLength = 1024;
            int                 nFontLength = 256;
            char[]              pTextData = new char[nTextLength];
            char[]              pFontData = new char[nFontLength];
            AdjRenvatecEngWrapper.ADJ_LOGFONT_DLL
                                fontParamsDll = new AdjRenvatecEngWrapper.ADJ_LOGFONT_DLL();

            // Both lengths go in as buffer capacities and come back as whatever DJ writes into
            // them.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyTextGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, pTextData, ref nTextLength, ref fontParamsDll, pFontData, ref nFontLength);
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return m_editor.m_errorLast;

            // Converting text
            strText = new string(pTextData, 0, nTextLength);
            strText = strText.Trim();

            // Converting Font parameters and Font name
            LOGFONT logfont = new LOGFONT();
            logfont.lfHeight = fontParamsDll.lfHeight;
            logfont.lfWidth = fontParamsDll.lfWidth;
            logfont.lfEscapement = fontParamsDll.lfEscapement;
            logfont.lfOrientation = fontParamsDll.lfOrientation;
            logfont.lfWeight = fontParamsDll.lfWeight;
            logfont.lfItalic = fontParamsDll.lfItalic;
            logfont.lfUnderline = fontParamsDll.lfUnderline;
            logfont.lfStrikeOut = fontParamsDll.lfStrikeOut;
            logfont.lfCharSet = fontParamsDll.lfCharSet;
            logfont.lfOutPrecision = fontParamsDll.lfOutPrecision;
            logfont.lfClipPrecision = fontParamsDll.lfClipPrecision;
            logfont.lfQuality = fontParamsDll.lfQuality;
            logfont.lfPitchAndFamily = fontParamsDll.lfPitchAndFamily;
            // The face name uses the whole 256-element array, not the returned nFontLength. Its
            // '\0' tail is stripped, then Trim is applied to it.
            logfont.lfFaceName = new string(pFontData);
            logfont.lfFaceName = logfont.lfFaceName.TrimEnd('\0').Trim();

            // FromLogFont builds a new managed Font and assigns it to the caller's ref. The Font
            // the caller passed in is not disposed here.
            fontText = System.Drawing.Font.FromLogFont(logfont);

            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string GraphicItemBuddyTextGet(Int16 nUniqueID, ref int hFontText)
        {
            // Same read and rebuild as the public overload, ending in a GDI handle instead of a
            // managed Font.
            int                 nTextLength = 1024;
            int                 nFontLength = 256;
            char[]              pTextData = new char[nTextLength];
            char[]              pFontData = new char[nFontLength];
            AdjRenvatecEngWrapper.ADJ_LOGFONT_DLL
                                fontParamsDll = new AdjRenvatecEngWrapper.ADJ_LOGFONT_DLL();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyTextGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, pTextData, ref nTextLength, ref fontParamsDll, pFontData, ref nFontLength);
            // On failure "" is returned and hFontText keeps the value passed in. The reason is in
            // m_errorLast.
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return "";

            // Converting text
            string strText = new string(pTextData, 0, nTextLength);
            strText = strText.Trim();

            // Converting Font parameters and Font name
            LOGFONT logfont = new LOGFONT();
            logfont.lfHeight = fontParamsDll.lfHeight;
            logfont.lfWidth = fontParamsDll.lfWidth;
            logfont.lfEscapement = fontParamsDll.lfEscapement;
            logfont.lfOrientation = fontParamsDll.lfOrientation;
            logfont.lfWeight = fontParamsDll.lfWeight;
            logfont.lfItalic = fontParamsDll.lfItalic;
            logfont.lfUnderline = fontParamsDll.lfUnderline;
            logfont.lfStrikeOut = fontParamsDll.lfStrikeOut;
            logfont.lfCharSet = fontParamsDll.lfCharSet;
            logfont.lfOutPrecision = fontParamsDll.lfOutPrecision;
            logfont.lfClipPrecision = fontParamsDll.lfClipPrecision;
            logfont.lfQuality = fontParamsDll.lfQuality;
            logfont.lfPitchAndFamily = fontParamsDll.lfPitchAndFamily;
            logfont.lfFaceName = new string(pFontData);
            logfont.lfFaceName = logfont.lfFaceName.TrimEnd('\0').Trim();

            // CreateFontIndirect makes a new GDI font from the rebuilt LOGFONT and the handle goes
            // back through hFontText, so releasing it with DeleteObject is up to the caller.
            // SettingsRulersSet, by contrast, deletes the handle it creates.
            hFontText = (int)CreateFontIndirect(logfont);
            return strText;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemBuddyTextParamsSet(Int16 nUniqueID, WANALYZER_BUDDY_TEXT settings)
        {
            // Applies text color, outline, transparency, alignment and keep-visible to an existing
            // item without resending the text or font.
            AdjRenvatecEngWrapper.WANALYZER_BUDDY_TEXT_DLL
                                settingsDll = new AdjRenvatecEngWrapper.WANALYZER_BUDDY_TEXT_DLL();

            settingsDll.colorText = m_editor.ColorToInt(settings.colorText);
            settingsDll.colorTextOutline = m_editor.ColorToInt(settings.colorTextOutline);
            settingsDll.nOutlineWidth = settings.nOutlineWidth;
            settingsDll.nTranspFactor = settings.nTranspFactor;
            settingsDll.nAlignment = (int)settings.nAlignment;
            settingsDll.bKeepVisible = settings.bKeepVisible ? (short)1 : (short)0;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyTextSetParams((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settingsDll);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes GraphicItemBuddyTextParamsSet(Int16 nUniqueID, ref AdjRenvatecEngWrapper.WANALYZER_BUDDY_TEXT_DLL settings)
        {
            // Hidden pass-through.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyTextSetParams((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settings);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemBuddyTextParamsGet(Int16 nUniqueID, ref WANALYZER_BUDDY_TEXT settings)
        {
            AdjRenvatecEngWrapper.WANALYZER_BUDDY_TEXT_DLL
                                settingsDll = new AdjRenvatecEngWrapper.WANALYZER_BUDDY_TEXT_DLL();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyTextGetParams((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settingsDll);
            // Returns early on error, leaving every field of settings as it was.
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return m_editor.m_errorLast;

            // Both colors are restored into the caller's struct through IntToColor by ref.
            m_editor.IntToColor(settingsDll.colorText, ref settings.colorText);
            m_editor.IntToColor(settingsDll.colorTextOutline, ref settings.colorTextOutline);
            settings.nOutlineWidth = settingsDll.nOutlineWidth;
            settings.nTranspFactor = settingsDll.nTranspFactor;
            settings.nAlignment = (enumBuddyAlignment)settingsDll.nAlignment;
            settings.bKeepVisible = settingsDll.bKeepVisible == 1;

            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes GraphicItemBuddyTextParamsGet(Int16 nUniqueID, ref AdjRenvatecEngWrapper.WANALYZER_BUDDY_TEXT_DLL settings)
        {
            // Hidden pass-through.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyTextGetParams((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settings);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemRemove(Int16 nUniqueID)
        {
            // Takes any item id, whatever its kind. GraphicItemsTypeRemove is the bulk variant for
            // one kind.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemRemove((short)(m_editor.m_nEditorIndex + 2000), nUniqueID);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemHorzPositionSet(Int16 nUniqueID, int nStartPosInMs, int nEndPosInMs)
        {
            // Start and end are forwarded without ordering checks. This is how the span given at
            // add time is changed later.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemPositionSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, nStartPosInMs, nEndPosInMs);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemHorzPositionGet(Int16 nUniqueID, ref int nStartPosInMs, ref int nEndPosInMs)
        {
            // Both ref ints are passed uncleared and hold whatever DJ writes.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemPositionGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref nStartPosInMs, ref nEndPosInMs);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemVertPositionSet(Int16 nUniqueID, int nPosInPerc)
        {
            // A single percentage value, the counterpart of nVertPosInPerc in the horizontal-line
            // settings.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemVertPositionSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, nPosInPerc);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemVertPositionGet(Int16 nUniqueID, ref int nPosInPerc)
        {
            // The ref value is forwarded uncleared.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemVertPositionGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref nPosInPerc);
            return m_editor.m_errorLast;
        }

        //--------------------------------------------------------------------------
        public string GraphicItemNameGet(Int16 nUniqueId)
        {
            char[]              pFriendlyName = new char[1024];
            int                 nLenFriendlyName = 1024;
            
            // nLenFriendlyName goes in as the capacity 1024 and comes back as the length to use.
            short nRet = m_editor.DJ.WaveformAnalyzerGraphicItemGetName((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, pFriendlyName, ref nLenFriendlyName);
            if (nRet == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Only the returned number of chars is used, then trimmed. This differs from
                // VerticalLineNameGet, which strips NULs from the whole array.
                string str = new string(pFriendlyName, 0, nLenFriendlyName);
                str = str.Trim();
                return str;
            }
            else
                m_editor.m_errorLast = (enumErrorCodes)nRet;

            return "";
        }

        //--------------------------------------------------------------------------
        public enumErrorCodes GraphicItemNameSet(Int16 nUniqueId, string strFriendlyName)
        {
            // Replaces the name given when the item was added.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemSetName((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, strFriendlyName);
            return m_editor.m_errorLast;
        }

        //--------------------------------------------------------------------------
        public string GraphicItemDescriptionGet(Int16 nUniqueId)
        {
            char[]              pDescription = new char[1024];
            int                 nLenDescription = 1024;

            // Same length-in, length-out scheme as GraphicItemNameGet, applied to the description.
            short nRet = m_editor.DJ.WaveformAnalyzerGraphicItemGetDescription((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, pDescription, ref nLenDescription);
            if (nRet == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Cut to the returned length and trimmed. On failure "" is returned below and the
                // code is left in m_errorLast.
                string str = new string(pDescription, 0, nLenDescription);
                str = str.Trim();
                return str;
            }
            else
                m_editor.m_errorLast = (enumErrorCodes)nRet;

            return "";
        }

        //--------------------------------------------------------------------------
        public enumErrorCodes GraphicItemDescriptionSet(Int16 nUniqueId, string strDescription)
        {
            // Replaces the description given at add time.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemSetDescription((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, strDescription);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemShow(Int16 nUniqueID, bool bShow)
        {
            // Hides or shows a single item by id. GraphicItemsTypeShow does the same for every
            // item of one kind.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemShow((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, bShow);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemTypeGet(Int16 nUniqueID, ref enumGraphicItemType nType)
        {
            // Starts at 0 and is cast to the enum even when the call fails, so on failure nType
            // becomes (enumGraphicItemType)0 unless DJ wrote something else.
            short               nCurType = 0;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemGetType((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref nCurType);
            nType = (enumGraphicItemType)nCurType;
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemsSave(string strPathname)
        {
            // A file is produced, so CheckUnicodePathname gets true.
            strPathname = m_editor.CheckUnicodePathname(strPathname, true);
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemsSave((short)(m_editor.m_nEditorIndex + 2000), strPathname);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemsLoad(string strPathname)
        {
            // Reading, so CheckUnicodePathname gets false.
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemsLoad((short)(m_editor.m_nEditorIndex + 2000), strPathname);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemsLoadFromMemoryStream(System.IO.MemoryStream ms)
        {
            // As with the picture stream, GetBuffer plus Length bounds the bytes handed over, and
            // GetBuffer throws for a stream without an exposable buffer.
            byte[] buffer = ms.GetBuffer();
            int nLen = (int)ms.Length;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemsLoadFromBuffer((short)(m_editor.m_nEditorIndex + 2000), buffer, nLen);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemsMouseMoveEnable(enumGraphicItemMaskValues nGraphicItemsMask, bool bEnable)
        {
            // The mask enum goes across as its int value together with the bool.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerEnableGraphicItemsMouseMove((short)(m_editor.m_nEditorIndex + 2000), (int)nGraphicItemsMask, bEnable);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemsTypeCountGet(enumGraphicItemType nType, ref short nCount)
        {
            // Gets the count for one kind. Together with GraphicItemUniqueIdGet, nIndex values can
            // then be walked to collect that kind's ids.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemsCountGet((short)(m_editor.m_nEditorIndex + 2000), (short)nType, ref nCount);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemUniqueIdGet(enumGraphicItemType nType, short nIndex, ref short nUniqueId)
        {
            // Turns a per-kind index into the id that the other GraphicItem* methods take. The
            // type is narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemUniqueIdGet((short)(m_editor.m_nEditorIndex + 2000), (short)nType, nIndex, ref nUniqueId);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemsTypeShow(enumGraphicItemType nType, bool bShow)
        {
            // Applies show or hide to every item of the given kind in one call.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemsTypeShow((short)(m_editor.m_nEditorIndex + 2000), (short)nType, bShow);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes GraphicItemsTypeRemove(enumGraphicItemType nType)
        {
            // Removes every item of the given kind. GraphicItemRemove removes a single one.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemsTypeRemove((short)(m_editor.m_nEditorIndex + 2000), (short)nType);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes SettingsGeneralGet(ref WANALYZER_GENERAL_SETTINGS settings)
        {
            AdjRenvatecEngWrapper.WANALYZER_GENERAL_SETTINGS_DLL
                                    pSettingsDll = new AdjRenvatecEngWrapper.WANALYZER_GENERAL_SETTINGS_DLL();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetGeneralSettings((short)(m_editor.m_nEditorIndex + 2000), ref pSettingsDll);
            // On error it returns before any field of settings is written, unlike
            // GetGraphicalSettings.
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return m_editor.m_errorLast;

            // Flags use the exact-1 test, colors come back through IntToColor by ref, and enums
            // are unchecked casts.
            settings.bAppearance3d = (pSettingsDll.bAppearance3d == 1);
            settings.nResolution = (enumAnalyzerResolutions)pSettingsDll.nResolution;
            settings.fHorizontalZoomFactor = pSettingsDll.fHorizontalZoomFactor;
            settings.fVerticalZoomFactor = pSettingsDll.fVerticalZoomFactor;
            settings.nPositionLineWidth = pSettingsDll.nPositionLineWidth;
            settings.nPositionLineDashStyle = (enumWaveformLineDashStyles)pSettingsDll.nPositionLineDashStyle;
            m_editor.IntToColor(pSettingsDll.colorPositionLine, ref settings.colorPositionLine);
            settings.nPlaybackLineWidth = pSettingsDll.nPlaybackLineWidth;
            settings.nPlaybackLineDashStyle = (enumWaveformLineDashStyles)pSettingsDll.nPlaybackLineDashStyle;
            settings.bPlaybackLineVisible = (pSettingsDll.bPlaybackLineVisible == 1);
            m_editor.IntToColor(pSettingsDll.colorPlaybackLine, ref settings.colorPlaybackLine);
            settings.nPositionLineHighCap = (enumLineCaps)pSettingsDll.nPositionLineHighCap;
            settings.nPositionLineLowCap = (enumLineCaps)pSettingsDll.nPositionLineLowCap;
            settings.nPositionLineDashCap = (enumLineDashCaps)pSettingsDll.nPositionLineDashCap;
            settings.nPositionLineTranspFactor = pSettingsDll.nPositionLineTranspFactor;
            settings.nPlaybackLineHighCap = (enumLineCaps)pSettingsDll.nPlaybackLineHighCap;
            settings.nPlaybackLineLowCap = (enumLineCaps)pSettingsDll.nPlaybackLineLowCap;
            settings.nPlaybackLineDashCap = (enumLineDashCaps)pSettingsDll.nPlaybackLineDashCap;
            settings.nPlaybackLineTranspFactor = pSettingsDll.nPlaybackLineTranspFactor;
            settings.bVerticalLinesOnTimeRuler = (pSettingsDll.bVerticalLinesOnTimeRuler == 1);
            settings.bAutoRefresh = (pSettingsDll.bAutoRefresh == 1);

            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes SettingsGeneralGet(ref AdjRenvatecEngWrapper.WANALYZER_GENERAL_SETTINGS_DLL settings)
        {
            // Hidden pass-through of the raw DLL struct.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetGeneralSettings((short)(m_editor.m_nEditorIndex + 2000), ref settings);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes SettingsGeneralSet(WANALYZER_GENERAL_SETTINGS settings)
        {
            // The reverse of SettingsGeneralGet: bools become 1 or 0, enums become ints, colors go
            // through ColorToInt.
            AdjRenvatecEngWrapper.WANALYZER_GENERAL_SETTINGS_DLL
                                settingsDll = new AdjRenvatecEngWrapper.WANALYZER_GENERAL_SETTINGS_DLL();

            settingsDll.bAppearance3d = settings.bAppearance3d ? (short)1 : (short)0;
            settingsDll.nResolution = (int)settings.nResolution;
            settingsDll.fHorizontalZoomFactor = settings.fHorizontalZoomFactor;
            settingsDll.fVerticalZoomFactor = settings.fVerticalZoomFactor;
            settingsDll.nPositionLineWidth = settings.nPositionLineWidth;
            settingsDll.nPositionLineDashStyle = (int)settings.nPositionLineDashStyle;
            settingsDll.colorPositionLine = m_editor.ColorToInt(settings.colorPositionLine);
            // Assigned in a different order from the getter. Only the field names matter, so the
            // order has no effect.
            settingsDll.bPlaybackLineVisible = settings.bPlaybackLineVisible ? (short)1 : (short)0;
            settingsDll.nPlaybackLineWidth = settings.nPlaybackLineWidth;
            settingsDll.nPlaybackLineDashStyle = (int)settings.nPlaybackLineDashStyle;
            settingsDll.colorPlaybackLine = m_editor.ColorToInt(settings.colorPlaybackLine);
            settingsDll.nPositionLineHighCap = (int)settings.nPositionLineHighCap;
            settingsDll.nPositionLineLowCap = (int)settings.nPositionLineLowCap;
            settingsDll.nPositionLineDashCap = (int)settings.nPositionLineDashCap;
            settingsDll.nPositionLineTranspFactor = settings.nPositionLineTranspFactor;
            settingsDll.nPlaybackLineHighCap = (int)settings.nPlaybackLineHighCap;
            settingsDll.nPlaybackLineLowCap = (int)settings.nPlaybackLineLowCap;
            settingsDll.nPlaybackLineDashCap = (int)settings.nPlaybackLineDashCap;
            settingsDll.nPlaybackLineTranspFactor = settings.nPlaybackLineTranspFactor;
            settingsDll.bVerticalLinesOnTimeRuler = settings.bVerticalLinesOnTimeRuler ? (short)1 : (short)0;
            settingsDll.bAutoRefresh = settings.bAutoRefresh ? (short)1 : (short)0;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetGeneralSettings((short)(m_editor.m_nEditorIndex + 2000), ref settingsDll);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes SettingsGeneralSet(ref AdjRenvatecEngWrapper.WANALYZER_GENERAL_SETTINGS_DLL settings)
        {
            // Hidden pass-through.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetGeneralSettings((short)(m_editor.m_nEditorIndex + 2000), ref settings);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes SettingsScrollbarsGet(ref WANALYZER_SCROLLBARS_SETTINGS settings)
        {
            AdjRenvatecEngWrapper.WANALYZER_SCROLLBARS_SETTINGS_DLL
                                    pSettingsDll = new AdjRenvatecEngWrapper.WANALYZER_SCROLLBARS_SETTINGS_DLL();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetScrollbarsSettings((short)(m_editor.m_nEditorIndex + 2000), ref pSettingsDll);
            // An early return on error leaves settings as it was.
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return m_editor.m_errorLast;

            settings.nHeightInPixels = pSettingsDll.nHeightInPixels;
            settings.nType = (enumWaveScrollbarType)pSettingsDll.nType;
            // The mask is an unchecked cast back to enumGraphicItemMaskValues, the same type
            // GraphicItemsMouseMoveEnable takes.
            settings.nGraphicItemsMask = (enumGraphicItemMaskValues)pSettingsDll.nGraphicItemsMask;
            settings.bVisibleTop = (pSettingsDll.bVisibleTop == 1);
            settings.bVisibleBottom = (pSettingsDll.bVisibleBottom == 1);
            m_editor.IntToColor(pSettingsDll.colorBackground, ref settings.colorBackground);
            m_editor.IntToColor(pSettingsDll.colorThumb, ref settings.colorThumb);
            m_editor.IntToColor(pSettingsDll.colorVisibleRange, ref settings.colorVisibleRange);
            settings.nVisibleRangeType = (enumScrollbarWaveVisibleRangeType)pSettingsDll.nVisibleRangeType;
            settings.nVisibleRangeTranspGlassFactor = pSettingsDll.nVisibleRangeTranspGlassFactor;
            settings.nVisibleRangeLinesWidth = pSettingsDll.nVisibleRangeLinesWidth;
            settings.bEnabledDuringPlayback = (pSettingsDll.bEnabledDuringPlayback == 1);
            settings.nTransparentGlassType = (enumTranspGlassType)pSettingsDll.nTransparentGlassType;
            settings.nTransparentGlassPos3D = pSettingsDll.nTransparentGlassPos3D;
            settings.bTransparentGlassInvert3D = (pSettingsDll.bTransparentGlassInvert3D == 1);

            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes SettingsScrollbarsGet(ref AdjRenvatecEngWrapper.WANALYZER_SCROLLBARS_SETTINGS_DLL settings)
        {
            // Hidden pass-through.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetScrollbarsSettings((short)(m_editor.m_nEditorIndex + 2000), ref settings);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes SettingsScrollbarsSet(WANALYZER_SCROLLBARS_SETTINGS settings)
        {
            // Mirrors SettingsScrollbarsGet field for field, converting in the opposite direction.
            AdjRenvatecEngWrapper.WANALYZER_SCROLLBARS_SETTINGS_DLL
                                settingsDll = new AdjRenvatecEngWrapper.WANALYZER_SCROLLBARS_SETTINGS_DLL();

            settingsDll.nHeightInPixels = settings.nHeightInPixels;
            settingsDll.nType = (int)settings.nType;
            settingsDll.nGraphicItemsMask = (int)settings.nGraphicItemsMask;
            settingsDll.bVisibleTop = settings.bVisibleTop ? (short)1 : (short)0;
            settingsDll.bVisibleBottom = settings.bVisibleBottom ? (short)1 : (short)0;
            settingsDll.colorBackground = m_editor.ColorToInt(settings.colorBackground);
            settingsDll.colorThumb = m_editor.ColorToInt(settings.colorThumb);
            settingsDll.colorVisibleRange = m_editor.ColorToInt(settings.colorVisibleRange);
            settingsDll.nVisibleRangeType = (int)settings.nVisibleRangeType;
            settingsDll.nVisibleRangeTranspGlassFactor = settings.nVisibleRangeTranspGlassFactor;
            settingsDll.nVisibleRangeLinesWidth = settings.nVisibleRangeLinesWidth;
            settingsDll.bEnabledDuringPlayback = settings.bEnabledDuringPlayback ? (short)1 : (short)0;
            settingsDll.nTransparentGlassType = (int)settings.nTransparentGlassType;
            settingsDll.nTransparentGlassPos3D = settings.nTransparentGlassPos3D;
            settingsDll.bTransparentGlassInvert3D = settings.bTransparentGlassInvert3D ? (short)1 : (short)0;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetScrollbarsSettings((short)(m_editor.m_nEditorIndex + 2000), ref settingsDll);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes SettingsScrollbarsSet(ref AdjRenvatecEngWrapper.WANALYZER_SCROLLBARS_SETTINGS_DLL settings)
        {
            // Hidden pass-through.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetScrollbarsSettings((short)(m_editor.m_nEditorIndex + 2000), ref settings);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes SettingsRulersGet(ref WANALYZER_RULERS_SETTINGS settings, ref System.Drawing.Font fontText)
        {
            // The face name comes back in a 256-char buffer, whose length is passed in by ref.
            int nFacenameLen = 256;
            char[] pFacenameOsd = new char[nFacenameLen];
            AdjRenvatecEngWrapper.WANALYZER_RULERS_SETTINGS_DLL
                settingsDll = new AdjRenvatecEngWrapper.WANALYZER_RULERS_SETTINGS_DLL();
            AdjRenvatecEngWrapper.ADJ_LOGFONT_DLL
                fontParams = new AdjRenvatecEngWrapper.ADJ_LOGFONT_DLL();

            // Settings, font fields and face name come back from one call. On failure neither
            // settings nor fontText is touched.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetRulersSettings((short)(m_editor.m_nEditorIndex + 2000), ref settingsDll, ref fontParams, pFacenameOsd, ref nFacenameLen);
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return m_editor.m_errorLast;

            // The amplitude scale is cast to enumVolumeScales, and each ruler's visible and ticks
            // flags use the exact-1 test.
            settings.nAmplitudeScale = (enumVolumeScales)settingsDll.nAmplitudeScale;
            settings.bVisibleLeft = (settingsDll.bVisibleLeft == 1);
            settings.bTicksLeft = (settingsDll.bTicksLeft == 1);
            settings.bVisibleRight = (settingsDll.bVisibleRight == 1);
            settings.bTicksRight = (settingsDll.bTicksRight == 1);
            settings.bVisibleTop = (settingsDll.bVisibleTop == 1);
            settings.bTicksTop = (settingsDll.bTicksTop == 1);
            settings.bVisibleBottom = (settingsDll.bVisibleBottom == 1);
            settings.bTicksBottom = (settingsDll.bTicksBottom == 1);
            m_editor.IntToColor(settingsDll.colorBackground, ref settings.colorBackground);
            m_editor.IntToColor(settingsDll.colorTicks, ref settings.colorTicks);
            m_editor.IntToColor(settingsDll.colorText, ref settings.colorText);
            settings.nTopRulerHeightInPix = settingsDll.nTopRulerHeightInPix;
            settings.nBottomRulerHeightInPix = settingsDll.nBottomRulerHeightInPix;
            settings.nVertRulerWidthInPix = settingsDll.nVertRulerWidthInPix;
            settings.fTimeTicksFrequencyInPix = settingsDll.fTimeTicksFrequencyInPix;

            // Converting Font parameters and extract font name
            LOGFONT logfont = new LOGFONT();
            logfont.lfHeight = fontParams.lfHeight;
            logfont.lfWidth = fontParams.lfWidth;
            logfont.lfEscapement = fontParams.lfEscapement;
            logfont.lfOrientation = fontParams.lfOrientation;
            logfont.lfWeight = fontParams.lfWeight;
            logfont.lfItalic = fontParams.lfItalic;
            logfont.lfUnderline = fontParams.lfUnderline;
            logfont.lfStrikeOut = fontParams.lfStrikeOut;
            logfont.lfCharSet = fontParams.lfCharSet;
            logfont.lfOutPrecision = fontParams.lfOutPrecision;
            logfont.lfClipPrecision = fontParams.lfClipPrecision;
            logfont.lfQuality = fontParams.lfQuality;
            logfont.lfPitchAndFamily = fontParams.lfPitchAndFamily;
            // The nFacenameLen written back is not used. The name runs up to the NUL padding of
            // the 256-char buffer and is then trimmed.
            logfont.lfFaceName = new string(pFacenameOsd);
            logfont.lfFaceName = logfont.lfFaceName.TrimEnd('\0').Trim();

            // A new managed Font replaces the caller's reference, and the old one is not disposed
            // here.
            fontText = System.Drawing.Font.FromLogFont(logfont);

            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes SettingsRulersGet(ref AdjRenvatecEngWrapper.WANALYZER_RULERS_SETTINGS_DLL settings, ref int hFontText)
        {
            // Hidden overload. The settings stay in DLL form, and the font comes back as a new GDI
            // handle.
            int nFacenameLen = 256;
            char[] pFacenameOsd = new char[nFacenameLen];
            AdjRenvatecEngWrapper.ADJ_LOGFONT_DLL
                                    fontParams = new AdjRenvatecEngWrapper.ADJ_LOGFONT_DLL();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetRulersSettings((short)(m_editor.m_nEditorIndex + 2000), ref settings, ref fontParams, pFacenameOsd, ref nFacenameLen);
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return m_editor.m_errorLast;

            // Converting Font parameters and extract font name
            LOGFONT logfont = new LOGFONT();
            logfont.lfHeight = fontParams.lfHeight;
            logfont.lfWidth = fontParams.lfWidth;
            logfont.lfEscapement = fontParams.lfEscapement;
            logfont.lfOrientation = fontParams.lfOrientation;
            logfont.lfWeight = fontParams.lfWeight;
            logfont.lfItalic = fontParams.lfItalic;
            logfont.lfUnderline = fontParams.lfUnderline;
            logfont.lfStrikeOut = fontParams.lfStrikeOut;
            logfont.lfCharSet = fontParams.lfCharSet;
            logfont.lfOutPrecision = fontParams.lfOutPrecision;
            logfont.lfClipPrecision = fontParams.lfClipPrecision;
            logfont.lfQuality = fontParams.lfQuality;
            logfont.lfPitchAndFamily = fontParams.lfPitchAndFamily;
            logfont.lfFaceName = new string(pFacenameOsd);
            logfont.lfFaceName = logfont.lfFaceName.TrimEnd('\0').Trim();

            // The new HFONT from CreateFontIndirect is cast to int and handed out, and this method
            // does not delete it.
            hFontText = (int)CreateFontIndirect(logfont);

            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes SettingsRulersSet(WANALYZER_RULERS_SETTINGS settings, System.Drawing.Font fontText)
        {
            AdjRenvatecEngWrapper.WANALYZER_RULERS_SETTINGS_DLL
                                    settingsDll = new AdjRenvatecEngWrapper.WANALYZER_RULERS_SETTINGS_DLL();

            // Each ruler flag becomes 1 or 0 and colors go through ColorToInt, mirroring
            // SettingsRulersGet.
            settingsDll.nAmplitudeScale = (int)settings.nAmplitudeScale;
            settingsDll.bVisibleLeft = settings.bVisibleLeft ? (short)1 : (short)0;
            settingsDll.bTicksLeft = settings.bTicksLeft ? (short)1 : (short)0;
            settingsDll.bVisibleRight = settings.bVisibleRight ? (short)1 : (short)0;
            settingsDll.bTicksRight = settings.bTicksRight ? (short)1 : (short)0;
            settingsDll.bVisibleTop = settings.bVisibleTop ? (short)1 : (short)0;
            settingsDll.bTicksTop = settings.bTicksTop ? (short)1 : (short)0;
            settingsDll.bVisibleBottom = settings.bVisibleBottom ? (short)1 : (short)0;
            settingsDll.bTicksBottom = settings.bTicksBottom ? (short)1 : (short)0;
            settingsDll.colorBackground = m_editor.ColorToInt(settings.colorBackground);
            settingsDll.colorTicks = m_editor.ColorToInt(settings.colorTicks);
            settingsDll.colorText = m_editor.ColorToInt(settings.colorText);
            settingsDll.nTopRulerHeightInPix = settings.nTopRulerHeightInPix;
            settingsDll.nBottomRulerHeightInPix = settings.nBottomRulerHeightInPix;
            settingsDll.nVertRulerWidthInPix = settings.nVertRulerWidthInPix;
            settingsDll.fTimeTicksFrequencyInPix = settings.fTimeTicksFrequencyInPix;

            // ToHfont creates a new GDI font object from the managed Font, and only its handle is
            // passed to the engine, which keeps the font's parameters. GDI requires that object to
            // be released with DeleteObject, so it is deleted once the call returns.
            int hFontText = (int)fontText.ToHfont();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetRulersSettings((short)(m_editor.m_nEditorIndex + 2000), ref settingsDll, hFontText);
            AudioSoundEditorApiObj.DeleteObject((IntPtr)hFontText);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes SettingsRulersSet(ref AdjRenvatecEngWrapper.WANALYZER_RULERS_SETTINGS_DLL settings, int hFontText)
        {
            // The caller's font handle is passed as is. It is not deleted here, unlike the one
            // SettingsRulersSet creates.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetRulersSettings((short)(m_editor.m_nEditorIndex + 2000), ref settings, hFontText);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes SettingsWaveGet(ref WANALYZER_WAVEFORM_SETTINGS settings)
        {
            AdjRenvatecEngWrapper.WANALYZER_WAVEFORM_SETTINGS_DLL
                                    pSettingsDll = new AdjRenvatecEngWrapper.WANALYZER_WAVEFORM_SETTINGS_DLL();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetWaveSettings((short)(m_editor.m_nEditorIndex + 2000), ref pSettingsDll);
            // Returns before converting if the read fails.
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return m_editor.m_errorLast;

            // Seven colors are restored through IntToColor by ref, and the mode and glass enums
            // are unchecked casts.
            settings.nStereoVisualizationMode = (enumWaveformStereoModes)pSettingsDll.nStereoVisualizationMode;
            m_editor.IntToColor(pSettingsDll.colorWaveLinePeak, ref settings.colorWaveLinePeak);
            m_editor.IntToColor(pSettingsDll.colorWaveLineCenter, ref settings.colorWaveLineCenter);
            settings.nWaveLineIntensityFactor = pSettingsDll.nWaveLineIntensityFactor;
            m_editor.IntToColor(pSettingsDll.colorWaveBackground, ref settings.colorWaveBackground);
            settings.bUseHalfColorsForPeaks = (pSettingsDll.bUseHalfColorsForPeaks == 1);
            settings.nSelectionMode = (enumWaveformSelectionMode)pSettingsDll.nSelectionMode;
            m_editor.IntToColor(pSettingsDll.colorWaveLineSelPeak, ref settings.colorWaveLineSelPeak);
            m_editor.IntToColor(pSettingsDll.colorWaveLineSelCenter, ref settings.colorWaveLineSelCenter);
            m_editor.IntToColor(pSettingsDll.colorWaveSelBackground, ref settings.colorWaveSelBackground);
            m_editor.IntToColor(pSettingsDll.colorTransparentGlass, ref settings.colorTransparentGlass);
            settings.nTransparentGlassFactor = pSettingsDll.nTransparentGlassFactor;
            m_editor.IntToColor(pSettingsDll.colorVolumeLevelLine, ref settings.colorVolumeLevelLine);
            m_editor.IntToColor(pSettingsDll.colorTimeLine, ref settings.colorTimeLine);
            settings.nTransparentGlassType = (enumTranspGlassType)pSettingsDll.nTransparentGlassType;
            settings.nTransparentGlassPos3D = pSettingsDll.nTransparentGlassPos3D;
            settings.bTransparentGlassInvert3D = (pSettingsDll.bTransparentGlassInvert3D == 1);
            settings.bDrawLinesOverWave = (pSettingsDll.bDrawLinesOverWave == 1);

            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes SettingsWaveGet(ref AdjRenvatecEngWrapper.WANALYZER_WAVEFORM_SETTINGS_DLL settings)
        {
            // Hidden pass-through.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetWaveSettings((short)(m_editor.m_nEditorIndex + 2000), ref settings);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes SettingsWaveSet(WANALYZER_WAVEFORM_SETTINGS settings)
        {
            // Mirrors SettingsWaveGet. Colors go through ColorToInt and flags become 1 or 0.
            AdjRenvatecEngWrapper.WANALYZER_WAVEFORM_SETTINGS_DLL
                                    settingsDll = new AdjRenvatecEngWrapper.WANALYZER_WAVEFORM_SETTINGS_DLL();

            settingsDll.nStereoVisualizationMode = (int)settings.nStereoVisualizationMode;
            settingsDll.colorWaveLinePeak = m_editor.ColorToInt(settings.colorWaveLinePeak);
            settingsDll.colorWaveLineCenter = m_editor.ColorToInt(settings.colorWaveLineCenter);
            settingsDll.nWaveLineIntensityFactor = settings.nWaveLineIntensityFactor;
            settingsDll.colorWaveBackground = m_editor.ColorToInt(settings.colorWaveBackground);
            settingsDll.bUseHalfColorsForPeaks = settings.bUseHalfColorsForPeaks ? (short)1 : (short)0;
            // Cast to short rather than int, unlike the other enum fields in this struct.
            settingsDll.nSelectionMode = (short)settings.nSelectionMode;
            settingsDll.colorWaveLineSelPeak = m_editor.ColorToInt(settings.colorWaveLineSelPeak);
            settingsDll.colorWaveLineSelCenter = m_editor.ColorToInt(settings.colorWaveLineSelCenter);
            settingsDll.colorWaveSelBackground = m_editor.ColorToInt(settings.colorWaveSelBackground);
            settingsDll.colorTransparentGlass = m_editor.ColorToInt(settings.colorTransparentGlass);
            settingsDll.nTransparentGlassFactor = settings.nTransparentGlassFactor;
            settingsDll.colorVolumeLevelLine = m_editor.ColorToInt(settings.colorVolumeLevelLine);
            settingsDll.colorTimeLine = m_editor.ColorToInt(settings.colorTimeLine);
            settingsDll.nTransparentGlassType = (int)settings.nTransparentGlassType;
            settingsDll.nTransparentGlassPos3D = settings.nTransparentGlassPos3D;
            settingsDll.bTransparentGlassInvert3D = settings.bTransparentGlassInvert3D ? (short)1 : (short)0;
            settingsDll.bDrawLinesOverWave = settings.bDrawLinesOverWave ? (short)1 : (short)0;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetWaveSettings((short)(m_editor.m_nEditorIndex + 2000), ref settingsDll);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes SettingsWaveSet(ref AdjRenvatecEngWrapper.WANALYZER_WAVEFORM_SETTINGS_DLL settings)
        {
            // Hidden pass-through.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetWaveSettings((short)(m_editor.m_nEditorIndex + 2000), ref settings);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes SettingsSave(string strPathname)
        {
            // A settings file is produced, so CheckUnicodePathname gets true.
            strPathname = m_editor.CheckUnicodePathname(strPathname, true);
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSaveSettings((short)(m_editor.m_nEditorIndex + 2000), strPathname);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes SettingsLoad(string strPathname)
        {
            // Reading, so CheckUnicodePathname gets false. SettingsLoadFromMemory takes the same
            // content from a stream.
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerLoadSettings((short)(m_editor.m_nEditorIndex + 2000), strPathname);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes SettingsLoadFromMemory(System.IO.MemoryStream ms)
        {
            // The bytes are bounded by the stream's Length, not by the size of the array GetBuffer
            // returns.
            byte[] buffer = ms.GetBuffer();
            int nLen = (int)ms.Length;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerLoadSettingsFromBuffer((short)(m_editor.m_nEditorIndex + 2000), buffer, nLen);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        // Save the waveform peaks for future reuse
        // (buffer length = ((peaks number) *2) + 1 ) where peaks number = 2*(duration in Ms) / (Resolution)
        public enumErrorCodes PeaksSave(string strPathname)
        {
            // Saving writes a file, so CheckUnicodePathname gets true. PeaksLoad reads the same
            // file back.
            strPathname = m_editor.CheckUnicodePathname(strPathname, true);
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundWaveformPeaksSave((short)(m_editor.m_nEditorIndex + 2000), strPathname);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        // Loads the waveform peaks. This method is suggested to avoid the
        // execution of the waveform analysis
        // (buffer length = ((peaks number) *2) + 1 ) where peaks number = 2*(duration in Ms) / (Resolution)
        public enumErrorCodes PeaksLoad(string strPathname)
        {
            // The path is read, so CheckUnicodePathname gets false.
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundWaveformPeaksLoad((short)(m_editor.m_nEditorIndex + 2000), strPathname);
            return m_editor.m_errorLast;
        }

        //--------------------------------------------------------------------
        public enumErrorCodes PeaksLoadFromMemory(byte[] pBuffer, int nBufferLength)
        {
            // The caller's array and the length they give are passed together. No check ties
            // nBufferLength to pBuffer.Length.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundWaveformPeaksLoadFromMemory((short)(m_editor.m_nEditorIndex + 2000), pBuffer, nBufferLength);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes PeaksLoadFromMemory(IntPtr pBuffer, int nBufferLength)
        {
            // Hidden overload taking unmanaged memory. The caller must keep it valid for the
            // duration of the call.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundWaveformPeaksLoadFromMemory((short)(m_editor.m_nEditorIndex + 2000), pBuffer, nBufferLength);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes SetEmptySettings(int nDurationMs, int nChannels)
        {
            // nChannels is narrowed to short, and the duration is passed as an int.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetEmptySettings((short)(m_editor.m_nEditorIndex + 2000), nDurationMs, (short)nChannels);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes ViewModeSet(enumWaveAnalyzerViewModes nMode)
        {
            // The mode enum is narrowed to short. ViewModeGet reads it back.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerViewModeSet((short)(m_editor.m_nEditorIndex + 2000), (short)nMode);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes ViewModeGet(ref enumWaveAnalyzerViewModes nMode)
        {
            // Starts at 0 and is cast even on failure, so a failed read leaves nMode as
            // (enumWaveAnalyzerViewModes)0 unless DJ wrote a value.
            Int16                   nCurMode = 0;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerViewModeGet((short)(m_editor.m_nEditorIndex + 2000), ref nCurMode);
            nMode = (enumWaveAnalyzerViewModes)nCurMode;
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes SnapshotViewSaveToFile(enumWaveSnapshotViewMode nMode, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight,
                                                       enumWaveformChannels nChannel, string strPathname, 
                                                       enumGraphicFormats nFormat, int nFormatParameter)
        {
            // A file is produced, so CheckUnicodePathname gets true. The mode, channel and format
            // enums are narrowed to short.
            strPathname = m_editor.CheckUnicodePathname(strPathname, true);
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.CreateWaveSnapshotViewOnSizedBitmap((short)(m_editor.m_nEditorIndex + 2000), (short)nMode, nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, (short)nChannel, strPathname, (short)nFormat, nFormatParameter);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public IntPtr SnapshotViewSaveToMemory(enumWaveSnapshotViewMode nMode, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, enumWaveformChannels nChannel)
        {
            // Same draw-then-fetch pattern as CreateMemoryBitmapView, with "" for the path and 0
            // for both format arguments. The fetch uses the same GetSoundWaveformBitmap.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.CreateWaveSnapshotViewOnSizedBitmap((short)(m_editor.m_nEditorIndex + 2000), (short)nMode, nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, (short)nChannel, "", 0, 0);
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return (System.IntPtr)0;
            return (System.IntPtr)m_editor.DJ.GetSoundWaveformBitmap((short)(m_editor.m_nEditorIndex + 2000));
        }

        //---------------------------------------------------------------------
        public enumErrorCodes SnapshotViewDrawToHdc(enumWaveSnapshotViewMode nMode, int hDC, int nPosLeft, int nPosTop, int nWidth, int nHeight, enumWaveformChannels nChannel,
                                                    bool bShowMaskedGraphicItems, int nStartPos, int nEndPos)
        {
            // Takes hDC as an int already, unlike BitmapViewDrawToHdc, which narrows an IntPtr
            // with ToInt32.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.DrawWaveSnapshotViewOnHDC((short)(m_editor.m_nEditorIndex + 2000), (short)nMode, hDC, nPosLeft, nPosTop, nWidth, nHeight, 
                (short)nChannel, bShowMaskedGraphicItems, nStartPos, nEndPos);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes SnapshotViewGraphicItemsMaskSet(enumGraphicItemMaskValues nGraphicItemsMask)
        {
            // Sets the mask as its int value. It is separate from the mask carried in the
            // scrollbar settings.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemsMaskSet((short)(m_editor.m_nEditorIndex + 2000), (int)nGraphicItemsMask);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes SnapshotViewGetWidthForWaveform(int nStartPos, int nEndPos, ref int nWidth)
        {
            // Uses the same count method as BitmapViewGetWidth but returns it through ref.
            int                 nLen = m_editor.DJ.GetSoundWaveformPeaksNumForRange((short)(m_editor.m_nEditorIndex + 2000), nStartPos, nEndPos);
            // Only a result of 0 or more is written to nWidth. On failure nWidth keeps the
            // caller's value and the negative code is stored and returned.
            if (nLen >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                nWidth = nLen;
            }
            else
                m_editor.m_errorLast = (enumErrorCodes)nLen;
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes SettingsRulersTimeFormatSet(bool bShowHour, int nNumberOfMsDigits, string strHourSeparator, string strMsSeparator, bool bRemoveZeroes)
        {
            // The parameters are reordered for DJ: hour flag, hour separator, ms separator, digit
            // count narrowed to short, then the zero-removal flag.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerFormattedTimeSettings((short)(m_editor.m_nEditorIndex + 2000), bShowHour, strHourSeparator, strMsSeparator, (short)nNumberOfMsDigits, bRemoveZeroes);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes AutoZoomEnable(bool bEnable)
        {
            // The bool is forwarded unchanged.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerAutoZoomEnable((short)(m_editor.m_nEditorIndex + 2000), bEnable);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        // Gets the length of the buffer the PeaksBufferGet must be filled with
        // Value are in ms
        public enumErrorCodes PeaksBufferLengthGet(int nStartPos, int nEndPos, ref int nBufferLength)
        {
            // Use this before PeaksBufferGet. The length it returns for nStartPos to nEndPos is
            // the size to allocate for each of the two Int16 arrays, so 500 means two arrays of
            // 500.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetSoundWaveformPeakLevelsForRangeSize((short)(m_editor.m_nEditorIndex + 2000), nStartPos, nEndPos, ref nBufferLength);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        // Gets the exact value of the levels of the peaks, not simplified
        // over the vertical resolution.
        public enumErrorCodes PeaksBufferGet(Int16 nChannel, int nStartPos, int nEndPos, bool bValueInPerc, Int16[] pBufferMin, Int16[] pBufferMax, int nBufferLength)
        {
            // The min and max arrays and nBufferLength are passed together. Nothing here compares
            // nBufferLength with the arrays' real lengths, so the caller keeps them consistent.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetSoundWaveformPeakLevelsForRange((short)(m_editor.m_nEditorIndex + 2000), nChannel, nStartPos, nEndPos, bValueInPerc, pBufferMin, pBufferMax, nBufferLength);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes PeaksBufferGet(Int16 nChannel, int nStartPos, int nEndPos, bool bValueInPerc, IntPtr pBufferMin, IntPtr pBufferMax, int nBufferLength)
        {
            // Hidden overload taking unmanaged buffers. Their size in elements must match
            // nBufferLength.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetSoundWaveformPeakLevelsForRange((short)(m_editor.m_nEditorIndex + 2000), nChannel, nStartPos, nEndPos, bValueInPerc, pBufferMin, pBufferMax, nBufferLength);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes SnapshotWindowSaveToFile(string strPathname, enumGraphicFormats nFormat, int nFormatParameter)
        {
            // A file is produced, so CheckUnicodePathname gets true. The format enum is narrowed
            // to short.
            strPathname = m_editor.CheckUnicodePathname(strPathname, true);
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSnapshotWindowSaveToFile((short)(m_editor.m_nEditorIndex + 2000), strPathname, (short)nFormat, nFormatParameter);
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
        public enumErrorCodes MouseActionRectangleGet(int xPos, int yPos, ref enumWaveAnalyzerRectangles nRectangle)
        {
            // Starts at 0 and is cast even on failure, so a failed call reports
            // (enumWaveAnalyzerRectangles)0 unless DJ wrote a value.
            short               nCurRectangle = 0;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerMouseActionRectangleGet((short)(m_editor.m_nEditorIndex + 2000), xPos, yPos, ref nCurRectangle);
            nRectangle = (enumWaveAnalyzerRectangles)nCurRectangle;
            return m_editor.m_errorLast;
        }

        //---------------------------------------------------------------------
    }
}
