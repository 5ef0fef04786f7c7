/*
 * Dual COM interface for a spectrum display tied to a window. Create takes a target window handle,
 * and CreateNew takes a parent handle and a rectangle. Later calls show, move, rebind or restyle
 * the display. After creation, only SetHwnd takes a window handle, unlike the graphic bar manager,
 * whose members each take one.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using AdjRenvatecEngWrapper;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("9276CB84-7597-4435-B43B-AD3E43FE84C9")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISpectrumEnh
    {
        enumErrorCodes Create(IntPtr hWndTarget);
        enumErrorCodes CreateNew(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight);
        enumErrorCodes Show(bool bShow);
        enumErrorCodes SetHwnd(IntPtr hWndTarget);
        enumErrorCodes SetBackPictureFromFile(string strPathname);
        enumErrorCodes SetBackPictureFromHandle(IntPtr hBitmap);
        /// <summary>
        /// Each settings group has a managed form and a _DLL form. The managed setters take their
        /// struct by value, while the _DLL forms always pass it by ref.
        /// </summary>
        enumErrorCodes SettingsGeneralGet(ref SPECTR_ENH_GENERAL_SETTINGS settings);
        enumErrorCodes SettingsGeneralGet(ref SPECTR_ENH_GENERAL_SETTINGS_DLL settings);
        enumErrorCodes SettingsGeneralSet(SPECTR_ENH_GENERAL_SETTINGS settings);
        enumErrorCodes SettingsGeneralSet(ref SPECTR_ENH_GENERAL_SETTINGS_DLL settings);
        enumErrorCodes SettingsRulersGet(ref SPECTR_ENH_RULERS_SETTINGS settings, ref Font fontText);
        /// <summary>
        /// The rulers _DLL forms pass the font as an int handle by ref, while the managed forms use
        /// a System.Drawing.Font instead.
        /// </summary>
        enumErrorCodes SettingsRulersGet(ref SPECTR_ENH_RULERS_SETTINGS_DLL settings, ref int hFontText);
        enumErrorCodes SettingsRulersSet(SPECTR_ENH_RULERS_SETTINGS settings, Font fontText);
        enumErrorCodes SettingsRulersSet(ref SPECTR_ENH_RULERS_SETTINGS_DLL settings, ref int hFontText);
        enumErrorCodes SettingsWaveGet(ref SPECTR_ENH_WAVE_SETTINGS settings);
        enumErrorCodes SettingsWaveGet(ref SPECTR_ENH_WAVE_SETTINGS_DLL settings);
        enumErrorCodes SettingsWaveSet(SPECTR_ENH_WAVE_SETTINGS settings);
        enumErrorCodes SettingsWaveSet(ref SPECTR_ENH_WAVE_SETTINGS_DLL settings);
        enumErrorCodes Move(int nLeft, int nTop, int nWidth, int nHeight);
    }
}
