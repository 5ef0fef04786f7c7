/*
 * Stand-in for the Windows user32.dll call that the library makes: IsWindow.
 * There are no Win32 windows here, so any non-zero handle counts as a window.
 */

int IsWindow(void *hWnd)
{
    return hWnd != 0;
}
