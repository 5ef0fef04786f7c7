/*
 * Stand-in for the Windows kernel32.dll call that the library makes: GetShortPathName.
 * There are no short (8.3) names here, so the path is copied unchanged. As on Windows, the
 * result is the length copied without the terminating zero, or, when the buffer is too
 * small, the size needed including it. Under Mono the strings are UTF-8 char*.
 */

#include <string.h>

int GetShortPathName(const char *lpszLongPath, char *lpszShortPath, int cchBuffer)
{
    int nLength = (int)strlen(lpszLongPath);

    if (nLength + 1 > cchBuffer)
        return nLength + 1;

    memcpy(lpszShortPath, lpszLongPath, nLength + 1);
    return nLength;
}
