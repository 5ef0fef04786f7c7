using System.Runtime.InteropServices;
using System.ComponentModel; // required for class EditorBrowsable

// DO NOT ADD a GUID parameter to this class's ComVisible attribute. COM cannot handle them (values)
namespace AudioSoundEditorApi
{
    /// <summary>
    /// Each public wrapper goes through the same owning editor, and every archive call addresses
    /// that editor's slot in the engine.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("28600DB7-7689-4141-85E5-5A7C85D6DAEE"), ProgId("AudioSoundEditorApi.ZipMan")]
    public class ZipMan : IZipMan
    {
        /// <summary>
        /// Set only by Init. Every call dereferences it, so calling any method before Init throws.
        /// </summary>
        private AudioSoundEditorApiObj m_editor;

        // constructor; late initialization
        public ZipMan()
        {
        }

        /// <summary>
        /// Must be called by the owning editor before any archive operation.
        /// </summary>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        /// <summary>
        /// OPEN AN EXISTING ZIP FILE (ALLOWED UNDER THE FREE LICENSE VERSION)
        /// </summary>
        /// <param name="strZipFilePathname">Name of the ZIP file to open.</param>
        /// <param name="strPassword">Password required to open encrypted archives (file standard encryption only). Pass NULL for no password.</param>
        /// <returns>error code</returns>
        public enumErrorCodes Open(string strZipFilePathname, string strPassword)
        {
            // The archive is keyed by the same index-plus-2000 id that the waveform scroller uses.
            // Each editor therefore owns a single current archive, and a later Open or Create acts
            // on that same slot.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ZipOpenFileW((short)(m_editor.m_nEditorIndex + 2000), strZipFilePathname, strPassword);

            return m_editor.m_errorLast;
        }


        /// <summary>
        /// CLOSE THE CURRENT (OPEN) ZIP FILE (ALLOWED UNDER THE FREE LICENSE VERSION)
        /// </summary>
        /// <returns>error code</returns>
        public enumErrorCodes Close()
        {
            // Closes whichever archive is current in this editor's slot, whether it came from Open
            // or from Create.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ZipCloseFile((short)(m_editor.m_nEditorIndex + 2000));

            return m_editor.m_errorLast;
        }


        /// <summary>
        /// GET NUMBER OF FILES IN THE CURRENT ZIP FILE.
        /// </summary>
        /// <param name="nCount">number of entries in the ZIP file.</param>
        /// <returns>error code</returns>
        public enumErrorCodes EntriesCountGet(ref int nCount)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ZipEntriesNumGet((short)(m_editor.m_nEditorIndex + 2000), ref nCount);

            return m_editor.m_errorLast;
        }


        /// <summary>
        /// GET NAME OF A ZIP ENTRY
        /// </summary>
        /// <param name="nEntryIndex">Index of the ZIP entry.</param>
        /// <param name="bIsDirectory">true if the entry is a directory name (zero length) or false if it is a regular file</param>
        /// <returns>name of the requested entry (empty if not found or another error occurs, please check also <see cref="AudioSoundEditorApiObj.m_errorLast"/>).</returns>
        public string EntryNameGet(int nEntryIndex, ref bool bIsDirectory)
        {
            // The buffer size is passed by ref. The engine may overwrite it, but the trimming
            // below does not read it back.
            int MAX_NAME_LENGTH = 1024;
            char[] chName = new char[MAX_NAME_LENGTH];

            // chName is a fixed buffer of 1024 characters. The returned name is read from the
            // whole buffer, not from a length.
            int nReturn = m_editor.DJ.ZipEntryGetName((short)(m_editor.m_nEditorIndex + 2000), nEntryIndex, ref bIsDirectory, chName, ref MAX_NAME_LENGTH);

            if (nReturn == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Builds the string from all 1024 characters, zero padding included, before the
                // trim below.
                string strName = new string(chName);
                // The unused tail of the buffer is zero characters, so they are stripped first.
                // Trim then also removes leading and trailing whitespace, which means a name that
                // really has edge spaces comes back altered. Match on the returned string with
                // care.
                strName = strName.TrimEnd('\0').Trim();
                return strName;
            }
            else
            {
                // On failure the empty string is returned as well, so an empty name cannot be told
                // apart from an error; check m_errorLast.
                m_editor.m_errorLast = (enumErrorCodes)nReturn;
                return "";
            }
        }

        /// <summary>
        /// GET THE UNCOMPRESSED SIZE OF A SPECIFIED ZIP ENTRY
        /// </summary>
        /// <param name="strEntryName">The name of the entry in question.</param>
        /// <param name="nSize">Uncompressed size (in bytes) of the requested entry if exists in the Zip archive.</param>
        /// <returns>error code</returns>
        public enumErrorCodes EntryUncompressedSizeGet(string strEntryName, ref int nSize)
        {
            // The size is an int, so an entry larger than int range cannot be reported through
            // this call.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ZipEntryGetUncompressedSizeW((short)(m_editor.m_nEditorIndex + 2000), strEntryName, ref nSize);

            return m_editor.m_errorLast;
        }


        /// <summary>
        /// EXTRACT A SPECIFIED ENTRY TO A FILE
        /// </summary>
        /// <param name="strEntryName">Name of the entry to be uncompressed.</param>
        /// <param name="strPassword">Password to be used for decrypting the requested entry (if encrypted). Pass NULL for no password (or if the specified entry is not encrypted).</param>
        /// <param name="strDestPath">Destination directory pathname (file name will be the same as in the compressed file unless <i>bAddRelativePathToDest</i> is true).</param>
        /// <param name="bAddRelativePathToDest">Specify whether <i>strDestPath</i> is a final destination or a relative one (in case the requested entry is located in some subdirectory).</param>
        /// <returns>error code</returns>
        public enumErrorCodes EntryExtractToFile(string strEntryName, string strPassword, string strDestPath, bool bAddRelativePathToDest)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ZipEntryExtractW((short)(m_editor.m_nEditorIndex + 2000), strEntryName, strPassword, strDestPath, bAddRelativePathToDest);

            return m_editor.m_errorLast;
        }


        /// <summary>
        /// EXTRACT A SPECIFIED ENTRY TO A MEMORY BUFFER
        /// </summary>
        /// <param name="strEntryName">Name of the entry to be uncompressed.</param>
        /// <param name="strPassword">Password to be used for decrypting the requested entry (if encrypted). Pass NULL for no password (or if the specified entry is not encrypted).</param>
        /// <param name="pBuffer">Pointer to a user-allocated buffer where the uncompressed entry will be stored into. Must be at least <i>nBufferLength</i> bytes long (see <see cref="EntryUncompressedSizeGet"/>).</param>
        /// <param name="nBufferLength">Length (number of bytes) of the memory section that <i>pBuffer</i> points to.</param>
        /// <returns>error code</returns>
        public enumErrorCodes EntryExtractToMemory(string strEntryName, string strPassword, byte[] pBuffer, int nBufferLength)
        {
            // nBufferLength is passed as given and is not checked against pBuffer.Length. Keep the
            // two consistent and size the buffer with EntryUncompressedSizeGet first.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ZipEntryExtractToMemoryW((short)(m_editor.m_nEditorIndex + 2000), strEntryName, strPassword, pBuffer, nBufferLength);

            return m_editor.m_errorLast;
        }


        /// <summary>
        /// EXTRACT A SPECIFIED ENTRY TO A MEMORY BUFFER
        /// </summary>
        /// <param name="strEntryName">Name of the entry to be uncompressed.</param>
        /// <param name="strPassword">Password to be used for decrypting the requested entry (if encrypted). Pass NULL for no password (or if the specified entry is not encrypted).</param>
        /// <param name="pBuffer">Pointer to a user-allocated buffer where the uncompressed entry will be stored into. Must be at least <i>nBufferLength</i> bytes long (see <see cref="EntryUncompressedSizeGet"/>).</param>
        /// <param name="nBufferLength">Length (number of bytes) of the memory section that <i>pBuffer</i> points to.</param>
        /// <returns>error code</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes EntryExtractToMemory(string strEntryName, string strPassword, System.IntPtr pBuffer, int nBufferLength)
        {
            // The raw-pointer overload. The caller owns the memory and must keep it valid and at
            // least nBufferLength bytes long for the whole call.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ZipEntryExtractToMemoryW((short)(m_editor.m_nEditorIndex + 2000), strEntryName, strPassword, pBuffer, nBufferLength);

            return m_editor.m_errorLast;
        }


        /// <summary>
        /// ARE ANY OF THE ENTRIES IN THE CURRENT ZIP FILE PASSWORD PROTECTED OR ENCRYPTED?
        /// </summary>
        /// <param name="bHasPassword">true if it has a password, false otherwise</param>
        /// <param name="bHasEncryption">this call only reports true for password protection files using standard encryption. all others (including AES128/256) report false.</param>
        /// <returns>error code</returns>
        public enumErrorCodes IsProtected(ref bool bHasPassword, ref bool bHasEncryption)
        {
            // Both flags are written by the engine through ref. Read them only when the returned
            // code is ERR_NOERROR.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ZipIsProtected((short)(m_editor.m_nEditorIndex + 2000), ref bHasPassword, ref bHasEncryption);

            return m_editor.m_errorLast;
        }


        /// <summary>
        /// CREATE A NEW ZIP ARCHIVE AND OPEN IT IMMEDIATELY (ALLOWED UNDER THE FREE LICENSE VERSION)
        /// </summary>
        /// <param name="strZipFilePathname">Name of file that will be created.</param>
        /// <param name="nEncryptionType">encryption type.</param>
        /// <param name="strPassword">Archive's encryption password. Pass NULL if no password is to be set.</param>
        /// <param name="bReplaceExisting">Specify whether to overwrite the file of the same name (pass true) or not (pass false).</param>
        /// <returns>error code</returns>
        public enumErrorCodes Create(string strZipFilePathname, enumZipEncryptionTypes nEncryptionType, string strPassword, bool bReplaceExisting)
        {
            // The encryption type is narrowed to short. On success the new archive becomes the
            // current one for this editor's slot.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ZipCreateFileW((short)(m_editor.m_nEditorIndex + 2000), strZipFilePathname, (short)nEncryptionType, strPassword, bReplaceExisting);

            return m_editor.m_errorLast;
        }


        /// <summary>
        /// ADD AN ENTRY TO THE CURRENT ZIP ARCHIVE (ALLOWED UNDER THE FREE LICENSE VERSION)
        /// </summary>
        /// <param name="strSourcePath">Pathname of the file (or directory) whose entry will be added to the Zip archive.</param>
        /// <param name="bRecurseDirs">If <i>strSourcePath</i> is a directory and contains subdirectories, true means that the subdirectories will also be added to the archive, and false means the subdirectories will be ignored (only applies if <i>strSourcePath</i> is a directory pathname)</param>
        /// <param name="bAddExtraPath">true means the directory path in <i>strSourcePath</i> will be stored as well (absolute path), false means the entry will be stored without any directory path names (file or directory name only).</param>
        /// <returns>error code</returns>
        public enumErrorCodes EntryAdd(string strSourcePath, bool bRecurseDirs, bool bAddExtraPath)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ZipEntryAddW((short)(m_editor.m_nEditorIndex + 2000), strSourcePath, bRecurseDirs, bAddExtraPath);
	
            return m_editor.m_errorLast;
        }


        /// <summary>
        /// ADD AN ENTRY FROM A MEMORY BUFFER TO THE CURRENT ZIP ARCHIVE (ALLOWED UNDER THE FREE LICENSE VERSION)
        /// </summary>
        /// <param name="strEntryName">The relative pathname of the entry to be stored within the archive.</param>
        /// <param name="pBuffer">A buffer containing the data whose compressed version will be written into the Zip archive as a discrete file.</param>
        /// <param name="nBufferLength">Length (bytes) of the data in the buffer.</param>
        /// <returns>error code</returns>
        public enumErrorCodes EntryAddFromMemory(string strEntryName, byte[] pBuffer, int nBufferLength)
        {
            // As with extraction, nBufferLength is not checked against the array length here.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ZipEntryAddFromMemory((short)(m_editor.m_nEditorIndex + 2000), strEntryName, pBuffer, nBufferLength);
	
            return m_editor.m_errorLast;
        }


        /// <summary>
        /// ADD AN ENTRY FROM A MEMORY BUFFER TO THE CURRENT ZIP ARCHIVE (ALLOWED UNDER THE FREE LICENSE VERSION)
        /// </summary>
        /// <param name="strEntryName">The relative pathname of the entry to be stored within the archive.</param>
        /// <param name="pBuffer">A buffer containing the data whose compressed version will be written into the Zip archive as a discrete file.</param>
        /// <param name="nBufferLength">Length (bytes) of the data in the buffer.</param>
        /// <returns>error code</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes EntryAddFromMemory(string strEntryName, System.IntPtr pBuffer, int nBufferLength)
        {
            // The pointer form. The caller keeps ownership of the memory, which must cover
            // nBufferLength bytes.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ZipEntryAddFromMemory((short)(m_editor.m_nEditorIndex + 2000), strEntryName, pBuffer, nBufferLength);
	
            return m_editor.m_errorLast;
        }


        /// <summary>
        /// SAVE CHANGES ON THE CURRENT ZIP FILE (ALLOWED UNDER THE FREE LICENSE VERSION)
        /// </summary>
        /// <returns>error code</returns>
        public enumErrorCodes Save()
        {
            // Entry additions and removals are saved through this call on the current archive.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ZipSaveFile((short)(m_editor.m_nEditorIndex + 2000));
	
            return m_editor.m_errorLast;
        }


        /// <summary>
        /// REMOVES AN ENTRY FROM THE OPEN ZIP ARCHIVE (ALLOWED UNDER THE FREE LICENSE VERSION)
        /// </summary>
        /// <param name="strEntryName">Full path and name of the file entry to be deleted</param>
        /// <returns>error code</returns>
        public enumErrorCodes EntryRemove(string strEntryName)
        {
            // The entry is matched by its full stored path, not by file name alone.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ZipEntryRemoveW((short)(m_editor.m_nEditorIndex + 2000), strEntryName);
	
            return m_editor.m_errorLast;
        }
    }
}
