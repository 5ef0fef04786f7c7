using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel; // required for class EditorBrowsable

namespace AudioSoundEditorApi
{
    // DO NOT ADD a GUID parameter to this class's ComVisible attribute. COM cannot handle them (values)
    [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("62A98AA1-5C49-4E10-A189-0425D8A60685"), ProgId("AudioSoundEditorApiObj.WaveformScroller")]
    public class WaveformScroller : IWaveformScroller
    {
        /// <summary>
        /// Set only through Init; every method dereferences it, so any call made before Init throws
        /// a NullReferenceException.
        /// </summary>
        private AudioSoundEditorApiObj m_editor;

        // constructor; late initialization
        public WaveformScroller()
        {
        }

        /// <summary>
        /// Must run before any other member is used. The parameterless constructor leaves the
        /// editor unset so that COM can create the object first and the owning editor can attach
        /// itself afterwards.
        /// </summary>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        /// <summary>
        /// CREATES A NEW (INVISIBLE) WAVEFORMSCROLLER CONTROL
        /// </summary>
        /// <param name="hWndParent">handle of the parent app's container window (for example a panel's handle)</param>
        /// <param name="nLeft">left position (upper left corner) [pixels, relative to parent window]</param>
        /// <param name="nTop">top position (upper left corner) [pixels, relative to parent window]</param>
        /// <param name="nWidth">width [pixels]</param>
        /// <param name="nHeight">height [pixels]</param>
        /// <param name="colorParentBackColor">the hWndParent's background color; used only where device-dependent bitmaps are needed internally for performance reasons (If the ASD runtime DLL is not available, this parameter is ignored since the underlying technology will then take care of that task).</param>
        /// <returns>the waveformscroller's window handle or NULL if unsuccessful.</returns>
        public System.IntPtr Create(System.IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight, Color colorParentBackColor)
        {
            // The error is reset first so that a stale code from an earlier call cannot survive if
            // the engine call throws.
            m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;	// reset last error code

            // The Color is packed into an int by the editor's ColorToInt before it crosses into
            // the engine, which takes colors only in that integer form.
            int nColorParentBackColor = m_editor.ColorToInt(colorParentBackColor);

            // The first argument is this editor's index offset by 2000, so an editor at index 3 is
            // sent as 2003. The sum is cast to short, so an index above 30767 wraps to a negative
            // value. The returned handle is cast straight to IntPtr.
            System.IntPtr hWndWaveformScroller = (System.IntPtr)m_editor.DJ.WaveformScrollerCreateDotNet((short)(m_editor.m_nEditorIndex + 2000), hWndParent, nLeft, nTop, nWidth, nHeight, nColorParentBackColor);
            // A zero handle is the only failure signal here, so the engine's own last error is
            // read back only in this branch.
            if (hWndWaveformScroller == System.IntPtr.Zero)
            {
                m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetLastError();
            }
            else
            {
                // The code was already reset before the call. It is set again here so that both
                // branches plainly leave a defined state.
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
            }

            return hWndWaveformScroller;
        }


        /// <summary>
        /// CHANGE THE POSITION/SIZE OF AN EXISTING WAVEFORMSCROLLER CONTROL
        /// </summary>
        /// <param name="hWndWaveformScroller">handle of waveformscroller window (as obtained by <see cref="Create"/>).</param>
        /// <param name="nLeft">left position (upper left corner) [pixels, relative to parent window]</param>
        /// <param name="nTop">top position (upper left corner) [pixels, relative to parent window]</param>
        /// <param name="nWidth">width [pixels]</param>
        /// <param name="nHeight">height [pixels]</param>
        /// <returns>error code</returns>
        public enumErrorCodes Move(System.IntPtr hWndWaveformScroller, int nLeft, int nTop, int nWidth, int nHeight)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerMove(hWndWaveformScroller, nLeft, nTop, nWidth, nHeight);

            return m_editor.m_errorLast;
        }


        /// <summary>
        /// SHOW OR HIDE AN EXISTING WAVEFORMSCROLLER CONTROL
        /// </summary>
        /// <param name="hWndWaveformScroller">handle of waveformscroller window (as obtained by <see cref="Create"/>).</param>
        /// <returns>error code</returns>
        public enumErrorCodes Show(System.IntPtr hWndWaveformScroller, bool bShow)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerShow(hWndWaveformScroller, bShow);

            return m_editor.m_errorLast;
        }


        /// <summary>
        /// DESTROYS AN EXISTING WAVEFORMSCROLLER CONTROL
        /// </summary>
        /// <param name="hWndWaveformScroller">handle of waveformscroller window (as obtained by <see cref="Create"/>).</param>
        /// <returns>error code</returns>
        public enumErrorCodes Destroy(System.IntPtr hWndWaveformScroller)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerDestroy(hWndWaveformScroller);

            return m_editor.m_errorLast;
        }


        /// <summary>
        /// FORCE AN IMMEDIATE UPDATE OF THE DISPLAY
        /// </summary>
        /// <param name="hWndWaveformScroller">handle of waveformscroller window (as obtained by <see cref="Create"/>).</param>
        /// <returns>error code</returns>
        public enumErrorCodes Refresh(System.IntPtr hWndWaveformScroller)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerRefresh(hWndWaveformScroller);

            return m_editor.m_errorLast;
        }


        /// <summary>
        /// GET CURRENT GRAPHICAL SETTINGS OF A WAVEFORMSCROLLER CONTROL
        /// </summary>
        /// <param name="hWndWaveformScroller">handle of waveformscroller window (as obtained by <see cref="Create"/>).</param>
        /// <param name="settings">current settings</param>
        /// <returns>error code</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes GetGraphicalSettings(System.IntPtr hWndWaveformScroller, ref WAVEFORM_SCROLLER_SETTINGS settings)
        {
            // Scratch channels that GetRGB refills for each of the four colors that follow.
            int r, g, b;
            AdjRenvatecEngWrapper.WAVEFORM_SCROLLER_SETTINGS_DLL s = new AdjRenvatecEngWrapper.WAVEFORM_SCROLLER_SETTINGS_DLL();

            // The settings are unpacked into the caller's struct even when this call reports an
            // error, so on failure the caller receives values taken from a default-initialised
            // struct. Check the returned code before trusting them.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerGetSettings(hWndWaveformScroller, ref s);

            // The engine reports flags as integers. Only exactly 1 counts as true; any other
            // value, 0 or not, maps to false.
            if(s.bAppearance3d == 1)
            {
                settings.bAppearance3d = true;
            }
            else
            {
                settings.bAppearance3d = false;
            }

            int col = s.colorBackground;
            m_editor.GetRGB(col, out r, out g, out b);
            // The engine colors carry no alpha channel, so every color read back is made fully
            // opaque with alpha 255.
            settings.colorBackground = System.Drawing.Color.FromArgb(255, r, g, b);

            col = s.colorWaveform;
            m_editor.GetRGB(col, out r, out g, out b);
            settings.colorWaveform =	System.Drawing.Color.FromArgb(255, r, g, b);

            col = s.colorPositionLine;
            m_editor.GetRGB(col, out r, out g, out b);
            settings.colorPositionLine = System.Drawing.Color.FromArgb(255, r, g, b);

            col = s.colorBorder;
            m_editor.GetRGB(col, out r, out g, out b);
            settings.colorBorder =		System.Drawing.Color.FromArgb(255, r, g, b);

            settings.nPositionLineWidth = s.nPositionLineWidth;

            // Enum fields are cast without a range check, so an engine value outside the enum's
            // defined members passes through unchanged.
            settings.nPositionLineType = (enumWaveformLineModes)s.nPositionLineType;

            if (s.bUseHalfColorsForPeaks == 1)
            {
                settings.bUseHalfColorsForPeaks = true;
            }
            else
            {
                settings.bUseHalfColorsForPeaks = false;
            }

            settings.nStereoVisualizationMode = (enumWaveformStereoModes)s.nStereoVisualizationMode;

            if (s.bPositionLineShow == 1)
            {
                settings.bPositionLineShow = true;
            }
            else
            {
                settings.bPositionLineShow = false;
            }

            // The engine field bShowMaskedGraphicItems is exposed to callers as
            // bVerticalLinesShow. SetGraphicalSettings maps the same pair in the other direction,
            // so keep the two in step.
            if (s.bShowMaskedGraphicItems == 1)
            {
                settings.bVerticalLinesShow = true;
            }
            else
            {
                settings.bVerticalLinesShow = false;
            }

            settings.nUpdateSpeed = (enumWaveScrollerAutoUpdate)s.nUpdateSpeed;

            return m_editor.m_errorLast;
        }


        /// <summary>
        /// SET CURRENT GRAPHICAL SETTINGS OF A WAVEFORMSCROLLER CONTROL
        /// </summary>
        /// <param name="hWndWaveformScroller">handle of waveformscroller window (as obtained by <see cref="Create"/>).</param>
        /// <param name="settings">new settings</param>
        /// <returns>error code</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SetGraphicalSettings(System.IntPtr hWndWaveformScroller, ref WAVEFORM_SCROLLER_SETTINGS settings)
        {
            // Fields are converted one by one rather than passed in place, because the engine
            // struct uses int flags and int colors while the public struct uses bool and Color.
            AdjRenvatecEngWrapper.WAVEFORM_SCROLLER_SETTINGS_DLL s = new AdjRenvatecEngWrapper.WAVEFORM_SCROLLER_SETTINGS_DLL();

            if(settings.bAppearance3d == true) 
            {
                s.bAppearance3d = 1;
            }
            else
            {
                s.bAppearance3d = 0;
            }

            // Any alpha in the caller's colors is handed to ColorToInt; whatever it drops there
            // does not come back on a later Get, which always returns alpha 255.
            s.colorBackground = m_editor.ColorToInt(settings.colorBackground);
            s.colorWaveform = m_editor.ColorToInt(settings.colorWaveform);
            s.colorPositionLine = m_editor.ColorToInt(settings.colorPositionLine);
            s.colorBorder = m_editor.ColorToInt(settings.colorBorder);

            s.nPositionLineWidth = settings.nPositionLineWidth;

            s.nPositionLineType = (int)settings.nPositionLineType;

            if (settings.bUseHalfColorsForPeaks == true)
            {
                s.bUseHalfColorsForPeaks = 1;
            }
            else
            {
                s.bUseHalfColorsForPeaks = 0;
            }

            s.nStereoVisualizationMode = (int)settings.nStereoVisualizationMode;

            if (settings.bPositionLineShow == true)
            {
                s.bPositionLineShow = 1;
            }
            else
            {
                s.bPositionLineShow = 0;
            }

            // The public bVerticalLinesShow is written into the engine field
            // bShowMaskedGraphicItems, the reverse of the mapping in GetGraphicalSettings.
            if (settings.bVerticalLinesShow == true)
            {
                s.bShowMaskedGraphicItems = 1;
            }
            else
            {
                s.bShowMaskedGraphicItems = 0;
            }

            s.nUpdateSpeed = (int)settings.nUpdateSpeed;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerSetSettings(hWndWaveformScroller, ref s);

            return m_editor.m_errorLast;
        }


        /// <summary>
        /// SET A GRAPHIC LOGO INSTEAD OF THE STANDARD BACKGROUND
        /// </summary>
        /// <param name="hWndWaveformScroller">handle of waveformscroller window (as obtained by <see cref="Create"/>).</param>
        /// <param name="strPathname">path and name of a BMP file. Only uncompressed sixteen-, twenty-four, or thirty-two-bit-per-pixel file is supported. 
        /// If you pass NULL, the current background picture will be erased.</param>
        /// <param name="nMode">display mode for the picture.</param>
        /// <returns>error code</returns>
        public enumErrorCodes SetBackPictureFromFile(System.IntPtr hWndWaveformScroller, string strPathname, enumBitmapModes nMode)
        {
            // nMode is narrowed to short for the engine, so mode values must fit in 16 bits.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerSetBackPictureFromFile(hWndWaveformScroller, strPathname, (short)nMode);
	
            return m_editor.m_errorLast;
        }


        /// <summary>
        /// SET A GRAPHIC LOGO INSTEAD OF THE STANDARD BACKGROUND
        /// </summary>
        /// <param name="hWndWaveformScroller">handle of waveformscroller window (as obtained by <see cref="Create"/>).</param>
        /// <param name="hBitmap">handle of a windows device-independent bitmap (DIB). If you pass NULL, the current background picture will be erased.</param>
        /// <param name="nMode">display mode for the picture.</param>
        /// <returns>error code</returns>
        public enumErrorCodes SetBackPictureFromHandle(System.IntPtr hWndWaveformScroller, System.IntPtr hBitmap, enumBitmapModes nMode)
        {
            // The bitmap handle is narrowed to int. On a 64-bit process a handle value above int
            // range would throw OverflowException on this explicit cast, because IntPtr's explicit
            // conversion is checked.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerSetBackPictureFromHandle(hWndWaveformScroller, (int)hBitmap, (short)nMode);
	
            return m_editor.m_errorLast;
        }


        /// <summary>
        /// SET DISPLAY LENGTH
        /// </summary>
        /// <param name="hWndWaveformScroller">handle of waveformscroller window (as obtained by <see cref="Create"/>).</param>
        /// <param name="nLengthInMs">new length</param>
        /// <returns>error code</returns>
        public enumErrorCodes SetViewLength(System.IntPtr hWndWaveformScroller, int nLengthInMs)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerSetDisplayDuration(hWndWaveformScroller, nLengthInMs);
	
            return m_editor.m_errorLast;
        }


        /// <summary>
        /// GET LENGTH VIEW
        /// </summary>
        /// <param name="hWndWaveformScroller">handle of waveformscroller window (as obtained by <see cref="Create"/>).</param>
        /// <param name="nLengthInMs">current length</param>
        /// <returns>error code</returns>
        public enumErrorCodes GetViewLength(System.IntPtr hWndWaveformScroller, ref int nLengthInMs)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerGetDisplayDuration(hWndWaveformScroller, ref nLengthInMs);
	
            return m_editor.m_errorLast;
        }


        /// <summary>
        /// SET MOUSE CURSOR
        /// </summary>
        /// <param name="hWndWaveformScroller">handle of waveformscroller window (as obtained by <see cref="Create"/>).</param>
        /// <param name="hCursor">cursor handle</param>
        /// <returns>error code</returns>
        public enumErrorCodes SetCursor(System.IntPtr hWndWaveformScroller, System.IntPtr hCursor)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerSetCursor(hWndWaveformScroller, hCursor);
	
            return m_editor.m_errorLast;
        }


        /// <summary>
        /// GET SETTINGS
        /// </summary>
        /// <param name="hWndWaveformScroller">handle of waveformscroller window (as obtained by <see cref="Create"/>).</param>
        /// <param name="settings">current settings</param>
        /// <returns>error code</returns>
        public enumErrorCodes SettingsGet(System.IntPtr hWndWaveformScroller, ref WSCROLLER_SETTINGS settings)
        {
            // Filled by the engine and then copied field by field into the public struct. The
            // overloads marked EditorBrowsable Never skip this step and hand the engine struct
            // through unchanged.
            AdjRenvatecEngWrapper.WSCROLLER_SETTINGS_DLL s = new AdjRenvatecEngWrapper.WSCROLLER_SETTINGS_DLL();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerSettingsGet(hWndWaveformScroller, ref s);

            // Like the other readers, this maps only exactly 1 to true and treats every other
            // value as false.
            settings.bAppearance3d = (s.bAppearance3d == 1 ? true : false);

            // IntToColor writes directly into each color field of the caller's struct through ref.
            m_editor.IntToColor(s.colorWaveBackground, ref settings.colorWaveBackground);
            m_editor.IntToColor(s.colorWaveLinePeak, ref settings.colorWaveLinePeak);
            m_editor.IntToColor(s.colorWaveLineCenter, ref settings.colorWaveLineCenter);
            m_editor.IntToColor(s.colorPositionLine, ref settings.colorPositionLine);
            m_editor.IntToColor(s.colorBorder, ref settings.colorBorder);

            settings.nWaveLineIntensityFactor = s.nWaveLineIntensityFactor;
            settings.bPositionLineShow = (s.bPositionLineShow == 1 ? true : false);
            settings.nPositionLineDashStyle = (enumWaveformLineDashStyles)s.nPositionLineDashStyle;
            settings.nPositionLineWidth = s.nPositionLineWidth;
            settings.nPositionLineHighCap = (enumLineCaps)s.nPositionLineHighCap;
            settings.nPositionLineLowCap = (enumLineCaps)s.nPositionLineLowCap;
            settings.nPositionLineDashCap = (enumLineDashCaps)s.nPositionLineDashCap;
            settings.nPositionLineTranspFactor = s.nPositionLineTranspFactor;
            settings.bUseHalfColorsForPeaks = (s.bUseHalfColorsForPeaks == 1 ? true : false);
            settings.nStereoVisualizationMode = (enumWaveformStereoModes)s.nStereoVisualizationMode;
            // Cast straight to the mask enum, so combined bit values are kept as they are.
            settings.nGraphicItemsMask = (enumGraphicItemMaskValues)s.nGraphicItemsMask;
            settings.nUpdateSpeed = (enumWaveScrollerAutoUpdate)s.nUpdateSpeed;
            settings.fVerticalZoomFactor = s.fVerticalZoomFactor;

            return m_editor.m_errorLast;
        }


        /// <summary>
        /// GET SETTINGS (as a pointer to a memory structure)
        /// </summary>
        /// <param name="hWndWaveformScroller">handle of waveformscroller window (as obtained by <see cref="Create"/>).</param>
        /// <param name="settings">current settings</param>
        /// <returns>error code</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SettingsGet(System.IntPtr hWndWaveformScroller, ref AdjRenvatecEngWrapper.WSCROLLER_SETTINGS_DLL settings)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerSettingsGet(hWndWaveformScroller, ref settings);

            return m_editor.m_errorLast;
        }


        /// <summary>
        /// SET SETTINGS
        /// </summary>
        /// <param name="hWndWaveformScroller">handle of waveformscroller window (as obtained by <see cref="Create"/>).</param>
        /// <param name="settings">new settings</param>
        /// <returns>error code</returns>
        public enumErrorCodes SettingsSet(System.IntPtr hWndWaveformScroller, WSCROLLER_SETTINGS settings)
        {
            // The settings are taken by value, so the caller's struct is never modified; only the
            // engine copy is sent.
            AdjRenvatecEngWrapper.WSCROLLER_SETTINGS_DLL s = new AdjRenvatecEngWrapper.WSCROLLER_SETTINGS_DLL();

            // Flags become the short values 1 or 0, which the engine struct expects.
            s.bAppearance3d = (settings.bAppearance3d == true ? (short)1 : (short)0);

            s.colorWaveBackground = m_editor.ColorToInt(settings.colorWaveBackground);
            s.colorWaveLinePeak = m_editor.ColorToInt(settings.colorWaveLinePeak);
            s.colorWaveLineCenter = m_editor.ColorToInt(settings.colorWaveLineCenter);
            s.colorPositionLine = m_editor.ColorToInt(settings.colorPositionLine);
            s.colorBorder = m_editor.ColorToInt(settings.colorBorder);

            s.nWaveLineIntensityFactor = settings.nWaveLineIntensityFactor;
            s.bPositionLineShow = (settings.bPositionLineShow == true ? (short)1 : (short)0);
            s.nPositionLineDashStyle = (int)settings.nPositionLineDashStyle;
            s.nPositionLineWidth = settings.nPositionLineWidth;
            s.nPositionLineHighCap = (int)settings.nPositionLineHighCap;
            s.nPositionLineLowCap = (int)settings.nPositionLineLowCap;
            s.nPositionLineDashCap = (int)settings.nPositionLineDashCap;
            s.nPositionLineTranspFactor = settings.nPositionLineTranspFactor;
            s.bUseHalfColorsForPeaks = (settings.bUseHalfColorsForPeaks == true ? (short)1 : (short)0);
            s.nStereoVisualizationMode = (int)settings.nStereoVisualizationMode;
            s.nGraphicItemsMask = (int)settings.nGraphicItemsMask;
            s.nUpdateSpeed = (int)settings.nUpdateSpeed;
            s.fVerticalZoomFactor = settings.fVerticalZoomFactor;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerSettingsSet(hWndWaveformScroller, ref s);

            return m_editor.m_errorLast;
        }


        /// <summary>
        /// SET SETTINGS (as a pointer to a memory structure)
        /// </summary>
        /// <param name="hWndWaveformScroller">handle of waveformscroller window (as obtained by <see cref="Create"/>).</param>
        /// <param name="settings">new settings</param>
        /// <returns>error code</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SettingsSet(System.IntPtr hWndWaveformScroller, ref AdjRenvatecEngWrapper.WSCROLLER_SETTINGS_DLL settings)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerSettingsSet(hWndWaveformScroller, ref settings);

            return m_editor.m_errorLast;
        }


        /// <summary>
        /// SET PLAYBACK ON SCROLL INFO
        /// </summary>
        /// <param name="hWndWaveformScroller">handle of waveformscroller window (as obtained by <see cref="Create"/>).</param>
        /// <param name="nScrollSensitivity">range 0 .. 100%; factor c&lt;1 is more sensitive</param>
        /// <returns>error code</returns>
        public enumErrorCodes PlaybackOnScrollEnable(System.IntPtr hWndWaveformScroller, bool bEnable, int nScrollSensitivity)
        {
            // The sensitivity is narrowed to short without a check. The summary gives its range as
            // 0 to 100, and values outside the short range wrap.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerPlaybackOnScrollEnable(hWndWaveformScroller, bEnable, (short)nScrollSensitivity);
	
            return m_editor.m_errorLast;
        }


        /// <summary>
        /// GET PLAYBACK ON SCROLL INFO
        /// </summary>
        /// <param name="hWndWaveformScroller">handle of waveformscroller window (as obtained by <see cref="Create"/>).</param>
        /// <param name="nScrollSensitivity">range 0 .. 100%; factor c&lt;1 is more sensitive</param>
        /// <returns>error code</returns>
        public enumErrorCodes PlaybackOnScrollInfoGet(System.IntPtr hWndWaveformScroller, ref bool bEnable, ref int nScrollSensitivity)
        {
            // The engine returns a short, so it goes into a local and is then widened into the
            // caller's int.
            short nSensitivity = 0;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformScrollerPlaybackOnScrollInfoGet(hWndWaveformScroller, ref bEnable, ref nSensitivity);
            // Copied even when the call fails, in which case the caller receives 0.
            nScrollSensitivity = nSensitivity;
	
            return m_editor.m_errorLast;
        }
    }
}
