/*
 * Declares the COM-callable contract for a waveform scroller window. Create takes a parent window
 * handle and returns an IntPtr. Every other member takes that IntPtr as hWndWaveformScroller to
 * move, show, refresh, restyle or destroy the window. There are two settings shapes.
 * WAVEFORM_SCROLLER_SETTINGS goes through GetGraphicalSettings and SetGraphicalSettings, and
 * WSCROLLER_SETTINGS goes through SettingsGet and SettingsSet. SettingsGet and SettingsSet each
 * also have an overload for AdjRenvatecEngWrapper.WSCROLLER_SETTINGS_DLL.
 */
using System.Drawing;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("20817CEB-43EF-48C8-BEDB-5A2E96AEC1FD")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWaveformScroller
    {
        /// <summary>
        /// colorParentBackColor passes the parent's background colour alongside the position and
        /// size of the new window inside the parent.
        /// </summary>
        System.IntPtr Create(System.IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight, Color colorParentBackColor);
        enumErrorCodes Move(System.IntPtr hWndWaveformScroller, int nLeft, int nTop, int nWidth, int nHeight);
        enumErrorCodes Show(System.IntPtr hWndWaveformScroller, bool bShow);
        enumErrorCodes Destroy(System.IntPtr hWndWaveformScroller);
        enumErrorCodes Refresh(System.IntPtr hWndWaveformScroller);
        enumErrorCodes GetGraphicalSettings(System.IntPtr hWndWaveformScroller, ref WAVEFORM_SCROLLER_SETTINGS settings);
        enumErrorCodes SetGraphicalSettings(System.IntPtr hWndWaveformScroller, ref WAVEFORM_SCROLLER_SETTINGS settings);
        enumErrorCodes SetBackPictureFromFile(System.IntPtr hWndWaveformScroller, string strPathname, enumBitmapModes nMode);
        enumErrorCodes SetBackPictureFromHandle(System.IntPtr hWndWaveformScroller, System.IntPtr hBitmap, enumBitmapModes nMode);
        enumErrorCodes SetViewLength(System.IntPtr hWndWaveformScroller, int nLengthInMs);
        enumErrorCodes GetViewLength(System.IntPtr hWndWaveformScroller, ref int nLengthInMs);
        enumErrorCodes SetCursor(System.IntPtr hWndWaveformScroller, System.IntPtr hCursor);
        enumErrorCodes SettingsGet(System.IntPtr hWndWaveformScroller, ref WSCROLLER_SETTINGS settings);
        enumErrorCodes SettingsGet(System.IntPtr hWndWaveformScroller, ref AdjRenvatecEngWrapper.WSCROLLER_SETTINGS_DLL settings);
        /// <summary>
        /// This overload takes the managed struct by value, so the callee works on its own copy.
        /// Its SettingsGet counterpart and both DLL overloads take their struct by ref instead.
        /// </summary>
        enumErrorCodes SettingsSet(System.IntPtr hWndWaveformScroller, WSCROLLER_SETTINGS settings);
        enumErrorCodes SettingsSet(System.IntPtr hWndWaveformScroller, ref AdjRenvatecEngWrapper.WSCROLLER_SETTINGS_DLL settings);
        enumErrorCodes PlaybackOnScrollEnable(System.IntPtr hWndWaveformScroller, bool bEnable, int nScrollSensitivity);
        enumErrorCodes PlaybackOnScrollInfoGet(System.IntPtr hWndWaveformScroller, ref bool bEnable, ref int nScrollSensitivity);
    }
}
