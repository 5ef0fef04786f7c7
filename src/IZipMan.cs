/*
 * Declares a COM-callable contract for zip archives. Open takes an existing archive and a
 * password, and Create starts one with an encryption type. Entries are then listed by index, and
 * they are sized, extracted, added or removed by name. Save and Close are separate calls. No
 * member takes an archive argument, so the entry calls refer to whichever archive the implementing
 * object currently holds.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("363F681D-69D7-4910-9CFB-F2A247A434F2")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IZipMan
    {
        enumErrorCodes Open(string strZipFilePathname, string strPassword);
        enumErrorCodes Close();
        enumErrorCodes EntriesCountGet(ref int nCount);
        string EntryNameGet(int nEntryIndex, ref bool bIsDirectory);
        enumErrorCodes EntryUncompressedSizeGet(string strEntryName, ref int nSize);
        enumErrorCodes EntryExtractToFile(string strEntryName, string strPassword, string strDestPath, bool bAddRelativePathToDest);
        /// <summary>
        /// The byte array and IntPtr overloads differ only in buffer type. nBufferLength is passed
        /// separately because an IntPtr carries no size.
        /// </summary>
        enumErrorCodes EntryExtractToMemory(string strEntryName, string strPassword, byte[] pBuffer, int nBufferLength);
        enumErrorCodes EntryExtractToMemory(string strEntryName, string strPassword, System.IntPtr pBuffer, int nBufferLength);
        enumErrorCodes IsProtected(ref bool bHasPassword, ref bool bHasEncryption);
        enumErrorCodes Create(string strZipFilePathname, enumZipEncryptionTypes nEncryptionType, string strPassword, bool bReplaceExisting);
        enumErrorCodes EntryAdd(string strSourcePath, bool bRecurseDirs, bool bAddExtraPath);
        enumErrorCodes EntryAddFromMemory(string strEntryName, byte[] pBuffer, int nBufferLength);
        enumErrorCodes EntryAddFromMemory(string strEntryName, System.IntPtr pBuffer, int nBufferLength);
        enumErrorCodes Save();
        enumErrorCodes EntryRemove(string strEntryName);
    }
}
