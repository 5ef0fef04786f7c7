/*
 * Stand-in for the Windows gdi32.dll call that the library imports: CreateFontIndirect.
 * No font is made: each call hands out a fresh non-zero handle and the LOGFONT is not read.
 */

static long g_nLastFont = 0;

void *CreateFontIndirect(const void *lplf)
{
    (void)lplf;
    return (void *)__atomic_add_fetch(&g_nLastFont, 1, __ATOMIC_SEQ_CST);
}
