/*
 * Stand-in for the Windows gdi32.dll calls that the library imports: CreateFontIndirect and
 * DeleteObject. No font is made: each call to CreateFontIndirect hands out a fresh non-zero
 * handle and the LOGFONT is not read; DeleteObject frees nothing and reports success.
 */

static long g_nLastFont = 0;

void *CreateFontIndirect(const void *lplf)
{
    (void)lplf;
    return (void *)__atomic_add_fetch(&g_nLastFont, 1, __ATOMIC_SEQ_CST);
}

int DeleteObject(void *hObject)
{
    (void)hObject;
    return 1;
}
