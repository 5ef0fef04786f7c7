/*
 * Exposes the engine's graphic-bar functions to COM and .NET callers, with each method passing a
 * bar window handle through to m_editor.DJ and casting the engine's integer result to
 * enumErrorCodes. Init must run first with the owning editor, because every method reaches the
 * engine and the shared last-error field through m_editor. Create, both GetGraphicalSettings
 * overloads and both SetGraphicalSettings overloads store their result in the editor's
 * m_errorLast, while the other methods only return it. The managed settings overloads convert
 * between GRAPHIC_BAR_SETTINGS, which holds bools, System.Drawing.Color values and enums, and the
 * engine's GRAPHIC_BAR_SETTINGS_DLL, which holds ints.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using AdjRenvatecEngWrapper;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("AD458775-BF34-4C4F-9252-F50AF4888866")]
    [ProgId("AudioSoundEditorApiObj.GraphicBarsMan")]
    public class GraphicBarsMan : IGraphicBarsMan
    {
        /// <summary>
        /// Stays null until Init is called, so calling any method earlier throws a
        /// NullReferenceException.
        /// </summary>
        private AudioSoundEditorApiObj m_editor;
        public GraphicBarsMan()
        {
        }

        /// <summary>
        /// Called with the editor whose engine wrapper and m_errorLast every method of this class
        /// uses.
        /// </summary>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        /// <summary>
        /// Creates an initialized handle to a graphic bar (it is necessary
        /// before using the functions of the SDK in order to show it).
        /// </summary>
        public IntPtr Create(
            IntPtr hWndParent,
            int nLeft,
            int nTop,
            int nWidth,
            int nHeight,
            System.Drawing.Color colorParentBackColor)
        {
            // The editor's ColorToInt turns the managed color into the integer form the engine
            // expects for the parent background.
            int nParentBackColor = m_editor.ColorToInt(colorParentBackColor);
            m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;

            // The orientation is always sent as horizontal here, and the settings structure
            // carries its own nOrientation field that SetGraphicalSettings sends later.
            IntPtr hWndGraphicBar = (IntPtr)m_editor.DJ.GraphicBarCreateDotNet(
                hWndParent,
                (int)enumGraphicBarOrientations.AM_BAR_HORIZONTAL,
                nLeft,
                nTop,
                nWidth,
                nHeight,
                nParentBackColor);

            if (hWndGraphicBar == IntPtr.Zero)
            {
                // A zero handle means creation failed, and the create call carries no error code
                // of its own, so the reason is read from the engine's GetLastError.
                m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetLastError();
            }
            else
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
            }

            // Callers get IntPtr.Zero on failure and must check m_errorLast to learn why.
            return hWndGraphicBar;
        }


        /// <summary>
        /// Moves the bar to the specified position with the specified size.
        /// </summary>
        public enumErrorCodes Move(
            IntPtr hWndGraphicBar,
            int nLeft,
            int nTop,
            int nWidth,
            int nHeight)
        {
            // The engine's code is returned directly, and m_errorLast is left unchanged, as it
            // also is in Show, Destroy, Refresh and the range and value accessors.
            return (enumErrorCodes)m_editor.DJ.GraphicBarMove(
                hWndGraphicBar,
                nLeft,
                nTop,
                nWidth,
                nHeight);
        }


        /// <summary>
        /// Shows or hides the bar.
        /// </summary>
        public enumErrorCodes Show(
            IntPtr hWndGraphicBar,
            bool bShow)
        {
            return (enumErrorCodes)m_editor.DJ.GraphicBarShow(
                hWndGraphicBar,
                bShow);
        }



        /// <summary>
        /// Destroys currently allocated bar.
        /// </summary>
        public enumErrorCodes Destroy(
            IntPtr hWndGraphicBar)
        {
            // Once this call has run, the handle should not be passed to the other methods of this
            // class.
            return (enumErrorCodes)m_editor.DJ.GraphicBarDestroy(
                hWndGraphicBar);
        }


        /// <summary>
        /// Refreshes currently allocated bar.
        /// </summary>
        public enumErrorCodes Refresh(
            IntPtr hWndGraphicBar)
        {
            return (enumErrorCodes)m_editor.DJ.GraphicBarRefresh(
                hWndGraphicBar);
        }

        /// <summary>
        /// Gets the range of the bar.
        /// </summary>
        public enumErrorCodes GetRange(
            IntPtr hWndGraphicBar,
            ref int nMinValue,
            ref int nMaxValue)
        {

            // The engine writes both ref values, and only the returned code tells whether they are
            // valid.
            return (enumErrorCodes)m_editor.DJ.GraphicBarGetRange(
                hWndGraphicBar,
                ref nMinValue,
                ref nMaxValue);
        }

        /// <summary>
        /// Sets the range of the bar.
        /// </summary>
        public enumErrorCodes SetRange(
            IntPtr hWndGraphicBar,
            int nMinValue,
            int nMaxValue)
        {
            return (enumErrorCodes)m_editor.DJ.GraphicBarSetRange(
                hWndGraphicBar,
                nMinValue,
                nMaxValue);
        }

        /// <summary>
        /// Gets the value of the bar.
        /// </summary>
        public enumErrorCodes GetValue(
            IntPtr hWndGraphicBar,
            ref int nValue)
        {
            return (enumErrorCodes)m_editor.DJ.GraphicBarGetValue(
                hWndGraphicBar,
                ref nValue);
        }


        /// <summary>
        /// Sets the value of the bar.
        /// </summary>
        public enumErrorCodes SetValue(
            IntPtr hWndGraphicBar,
            int nValue)
        {
            return (enumErrorCodes)m_editor.DJ.GraphicBarSetValue(
                hWndGraphicBar,
                nValue);
        }


        /// <summary>
        /// Gets the settings of a Graphic Bar.
        /// </summary>
        public enumErrorCodes GetGraphicalSettings(
            IntPtr hWndGraphicBar,
            ref GRAPHIC_BAR_SETTINGS settings)
        {
            // The conversion below runs whatever the engine returns, so the caller's settings are
            // overwritten even when the call fails.
            GRAPHIC_BAR_SETTINGS_DLL settingsDll = new GRAPHIC_BAR_SETTINGS_DLL();

            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.GraphicBarGetSettings(
                      hWndGraphicBar,
                      ref settingsDll);

            settings.nOrientation =
                (enumGraphicBarOrientations)settingsDll.nOrientation;

            // Only exactly 1 maps to true, so any other engine value, such as 2, becomes false,
            // and the same holds for the next two flags.
            if (settingsDll.bAppearance3d == 1)
            {
                settings.bAppearance3d = true;
            }
            else
            {
                settings.bAppearance3d = false;
            }

            if (settingsDll.bSmoothing == 1)
            {
                settings.bSmoothing = true;
            }
            else
            {
                settings.bSmoothing = false;
            }

            if (settingsDll.bAutomaticDrop == 1)
            {
                settings.bAutomaticDrop = true;
            }
            else
            {
                settings.bAutomaticDrop = false;
            }


            // The three colors share r, g and b, each one set by GetRGB just before it is used.
            int nColor;
            int r, g, b;

            nColor = settingsDll.colorStart;
            // GetRGB splits the engine's integer into components, and the alpha is forced to 255,
            // so returned colors are always opaque.
            m_editor.GetRGB(nColor, out r, out g, out b);
            settings.colorStart = System.Drawing.Color.FromArgb(255, r, g, b);

            nColor = settingsDll.colorEnd;
            m_editor.GetRGB(nColor, out r, out g, out b);
            settings.colorEnd = System.Drawing.Color.FromArgb(255, r, g, b);

            nColor = settingsDll.colorBackground;
            m_editor.GetRGB(nColor, out r, out g, out b);
            settings.colorBackground = System.Drawing.Color.FromArgb(255, r, g, b);

            // The shape is cast without a range check, so an engine value outside
            // enumGraphicBarShapes passes through unchanged.
            settings.nShape = (enumGraphicBarShapes)settingsDll.nShape;

            return m_editor.m_errorLast;
        }


        /// <summary>
        /// Gets the settings of a Graphic Bar.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes GetGraphicalSettings(
            IntPtr hWndGraphicBar,
            ref GRAPHIC_BAR_SETTINGS_DLL settings)
        {
            // This raw overload is hidden from IntelliSense and hands the caller's struct straight
            // to the engine, with no bool or color conversion.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.GraphicBarGetSettings(
                      hWndGraphicBar,
                      ref settings);

            return m_editor.m_errorLast;
        }


        /// <summary>
        /// Sets the settings of a Graphic Bar.
        /// </summary>
        public enumErrorCodes SetGraphicalSettings(
            IntPtr hWndGraphicBar,
            GRAPHIC_BAR_SETTINGS settings)
        {
            AdjRenvatecEngWrapper.GRAPHIC_BAR_SETTINGS_DLL settingsDll =
                new AdjRenvatecEngWrapper.GRAPHIC_BAR_SETTINGS_DLL();

            // This is the reverse of the mapping in GetGraphicalSettings, with each bool written
            // as 1 or 0 and each enum cast to its int value.
            settingsDll.nOrientation = (int)settings.nOrientation;

            if (settings.bAppearance3d)
            {
                settingsDll.bAppearance3d = 1;
            }
            else
            {
                settingsDll.bAppearance3d = 0;
            }

            if (settings.bSmoothing)
            {
                settingsDll.bSmoothing = 1;
            }
            else
            {
                settingsDll.bSmoothing = 0;
            }

            if (settings.bAutomaticDrop)
            {
                settingsDll.bAutomaticDrop = 1;
            }
            else
            {
                settingsDll.bAutomaticDrop = 0;
            }

            // Colors go through ColorToInt, so they take the same integer form that Create uses
            // for the parent background.
            settingsDll.colorStart = m_editor.ColorToInt(settings.colorStart);
            settingsDll.colorEnd = m_editor.ColorToInt(settings.colorEnd);
            settingsDll.colorBackground = m_editor.ColorToInt(settings.colorBackground);

            settingsDll.nShape = (int)settings.nShape;

            // The engine sees only the converted structure, and its result is both stored in
            // m_errorLast and returned.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.GraphicBarSetSettings(
                      hWndGraphicBar,
                      ref settingsDll);

            return m_editor.m_errorLast;
        }


        /// <summary>
        /// Sets the settings of a Graphic Bar.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SetGraphicalSettings(
            IntPtr hWndGraphicBar,
            ref GRAPHIC_BAR_SETTINGS_DLL settings)
        {
            // The caller's struct is passed by reference unchanged, so its int flags must already
            // use the engine's encoding.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.GraphicBarSetSettings(
                      hWndGraphicBar,
                      ref settings);

            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets flat border. The flat border is a one-colored border drawn
        /// around the content of the window. The border will be drawn instead
        /// of the regular 3D border. Specify it before using one of these two
        /// functions: GraphicBarCreate() and GraphicBarCreateDotNet().
        /// </summary>
        public enumErrorCodes SetFlatBorder(
            IntPtr hWndGraphicBar,
            int nWidth,
            System.Drawing.Color color)
        {
            int nColor = m_editor.ColorToInt(color);

            // The width is narrowed to short, so in the default unchecked context 40000 wraps to
            // 40000 − 65536 = −25536.
            return (enumErrorCodes)m_editor.DJ.GraphicBarSetFlatBorder(
                hWndGraphicBar,
                (short)nWidth,
                nColor);
        }
    }// class GraphicBarsMan
} // namespace AudioSoundEditorApi
