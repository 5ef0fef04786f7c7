/*
 * Dual COM interface that creates graphic bar windows and manages each one by the window handle
 * Create returns. It can move, show, refresh and destroy a bar, and read or write its range,
 * value, settings and border. Every member except Create takes that handle first and reports its
 * status as an enumErrorCodes value.
 */
using System;
using System.Runtime.InteropServices;
using AdjRenvatecEngWrapper;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("F722DDBF-C896-4A75-82E1-8943A13380C0")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGraphicBarsMan
    {
        IntPtr Create(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight, System.Drawing.Color colorParentBackColor);
        enumErrorCodes Move(IntPtr hWndGraphicBar, int nLeft, int nTop, int nWidth, int nHeight);
        enumErrorCodes Show(IntPtr hWndGraphicBar, bool bShow);
        enumErrorCodes Destroy(IntPtr hWndGraphicBar);
        enumErrorCodes Refresh(IntPtr hWndGraphicBar);
        enumErrorCodes GetRange(IntPtr hWndGraphicBar, ref int nMinValue, ref int nMaxValue);
        enumErrorCodes SetRange(IntPtr hWndGraphicBar, int nMinValue, int nMaxValue);
        enumErrorCodes GetValue(IntPtr hWndGraphicBar, ref int nValue);
        enumErrorCodes SetValue(IntPtr hWndGraphicBar, int nValue);
        enumErrorCodes GetGraphicalSettings(IntPtr hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS settings);
        /// <summary>
        /// Settings come in two forms: the GRAPHIC_BAR_SETTINGS struct, passed by value when
        /// setting, and a _DLL struct that is always passed by ref.
        /// </summary>
        enumErrorCodes GetGraphicalSettings(IntPtr hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS_DLL settings);
        enumErrorCodes SetGraphicalSettings(IntPtr hWndGraphicBar, GRAPHIC_BAR_SETTINGS settings);
        enumErrorCodes SetGraphicalSettings(IntPtr hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS_DLL settings);
        enumErrorCodes SetFlatBorder(IntPtr hWndGraphicBar, int nWidth, System.Drawing.Color color);
    }
}
