/*
 * Reads and writes tags for the sound held by an AudioSoundEditorApiObj, grouped by tag family:
 * common fields, ID3 V1, ID3 V2 and its frame kinds, APE, LYRICS3, WMA, MP4, OGG, FLAC and the WAV
 * chunks. Each method forwards its arguments to a matching call on m_editor.DJ, with enums and
 * indexes cast to short. Each method that makes such a call also stores the returned status in
 * m_editor.m_errorLast, so the editor's last error reflects the latest call made here. Text
 * getters copy characters from a char buffer into a trimmed string and return "" on failure. Some
 * getters first query the length by passing IntPtr.Zero; others use one fixed 1024-character
 * buffer. Init must run before any other member, because every call goes through the m_editor
 * reference it sets.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// COM sees this class only through ITagsEditorMan, because ClassInterfaceType.None suppresses
    /// a generated class interface, and creates it by the ProgId and Guid given here. The class
    /// keeps no tag data of its own; tag data is reached through m_editor.DJ and the status is kept
    /// in m_editor.m_errorLast.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("52F57F8F-96F3-400A-A212-DEBF1855E1E7"), ComVisible(true), ProgId("AudioSoundEditorApiObj.TagsEditorMan")]
    public class TagsEditorMan: ITagsEditorMan
    {
        /// <summary>
        /// The owning editor, set by Init. Every method reads m_editor.DJ to make its call and
        /// writes m_editor.m_errorLast, so any method called before Init throws a
        /// NullReferenceException.
        /// </summary>
        private AudioSoundEditorApiObj m_editor;

        /// <summary>
        /// COM activation needs this public parameterless constructor. An instance built this way
        /// cannot do anything until Init hands it the editor.
        /// </summary>
        public TagsEditorMan()
        {
        }

        /// <summary>
        /// Internal, so only code in this assembly can attach the editor. Calling Init again
        /// replaces the reference, and later calls then act on the new editor's sound and error
        /// state.
        /// </summary>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        #region ALL

        /// <summary>
        /// Analyses the sound already loaded in the editor, picked by m_editor.m_nEditorIndex
        /// rather than by a path. A result of zero or more is returned as a tag availability value
        /// and clears the last error. A negative result is stored as the last error and also
        /// returned, so callers tell the two apart by sign.
        /// </summary>
        public enumTagAvailable ALL_AnalyzeSoundOnEditor()
        {
            short       nRetValue;

            nRetValue = m_editor.DJ.TagsAnalyzeFromEditor(m_editor.m_nEditorIndex);
            // Zero counts as success here, unlike the text getters, where any nonzero return is an
            // error.
            if (nRetValue >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return (enumTagAvailable) nRetValue;
            }
            else
            {
                // The negative code is cast to enumErrorCodes for storage and then cast again to
                // enumTagAvailable on return; the numeric value does not change on the way. For
                // example, a return of -4 is stored as (enumErrorCodes)(-4) and returned as
                // (enumTagAvailable)(-4).
                m_editor.m_errorLast = (enumErrorCodes) nRetValue;
                return (enumTagAvailable) m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// Follows the same result rules as ALL_AnalyzeSoundOnEditor, but analyses a file named by
        /// path instead of the editor's loaded sound.
        /// </summary>
        public enumTagAvailable ALL_AnalyzeSoundFile(string   strPathname)
        {
            short   nRetValue;
            
            // The path is replaced by the value m_editor.CheckUnicodePathname returns. The false
            // flag matches the other calls here that read from a given path; calls that write a
            // frame out to a path pass true.
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);
            nRetValue = m_editor.DJ.TagsAnalyzeFile(strPathname);
            if (nRetValue >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return (enumTagAvailable) nRetValue;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes) nRetValue;
                return (enumTagAvailable) m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// Reads one common field through a fixed 1024-character buffer. nCount goes in as the
        /// buffer capacity and comes back as the number of characters the call wrote, so only that
        /// many become the string.
        /// </summary>
        public string ALL_CommonFrameGet(enumTagFields nField)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nCount = 1024;
            // The field enum is narrowed to short for the call. Only a return of exactly zero is
            // success; any other value, positive or negative, becomes the last error and the
            // method returns "".
            nRetValue = m_editor.DJ.TagsGetCommonField((short)nField, chrs, ref nCount);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // new string(chrs, 0, nCount) throws ArgumentOutOfRangeException if nCount comes
                // back negative or larger than 1024, so this line relies on the returned count
                // staying in that range.
                strResult = new string(chrs, 0, nCount);
                // Trim removes leading and trailing white space. A field stored as " Rock " with
                // nCount 6 reads back as "Rock", and a field made only of spaces reads back as ""
                // with ERR_NOERROR.
                strResult = strResult.Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        /// <summary>
        /// Passes the field ID and text straight through, with no trimming or length check here.
        /// This method issues no save call; the SaveChanges methods are the members that do.
        /// </summary>
        public enumErrorCodes ALL_CommonFrameSet(enumTagFields nField,
                                                 string        strText)
        {
            m_editor.m_errorLast =  (enumErrorCodes)
                                    m_editor.DJ.TagsSetCommonField((short)nField, 
                                                                   strText);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Issues the one save call that spans all tag families. Its status becomes both the last
        /// error and the return value.
        /// </summary>
        public enumErrorCodes ALL_SaveChanges()
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.TagsAllSaveChanges();
            return m_editor.m_errorLast;
        }

        #endregion

        #region ID3 V1

        /// <summary>
        /// Saves only the ID3 V1 edits. The status is cast to enumErrorCodes, stored and returned,
        /// like every setter in this class.
        /// </summary>
        public enumErrorCodes ID3V1_SaveChanges()
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V1SaveChanges();
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Asks m_editor.DJ to remove the ID3 V1 tag. Nothing in this method calls a save method
        /// afterwards.
        /// </summary>
        public enumErrorCodes ID3V1_RemoveTag()
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V1RemoveTag();
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Same fixed 1024-character, single-call pattern as ALL_CommonFrameGet, but through
        /// ID3V1GetTextFrame. On any nonzero return the last error is set and "" comes back.
        /// </summary>
        public string ID3V1_FieldGet(enumTagFields nField)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nCount = 1024;
            nRetValue = m_editor.DJ.ID3V1GetTextFrame((short)nField, chrs, ref nCount);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs, 0, nCount);
                strResult = strResult.Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        /// <summary>
        /// Sets one ID3 V1 field from strText. The enum is narrowed to short, and the text is not
        /// changed on the way.
        /// </summary>
        public enumErrorCodes ID3V1_FieldSet(enumTagFields nField,
                                             string        strText)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.ID3V1SetTextFrame((short)nField,
                                                                  strText);
            return m_editor.m_errorLast;
        }
        #endregion

        #region ID3 V2

        /// <summary>
        /// Both the ID3 V2 format and the encoding are chosen at save time, cast to short, instead
        /// of being stored on this object; two saves in a row may pass different values.
        /// </summary>
        public enumErrorCodes ID3V2_SaveChanges(enumId3v2Formats    nFormat,
                                                enumId3v2Encodings  nEncoding)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2SaveChanges((short)nFormat,
                                                                (short)nEncoding);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes the ID3 V2 tag through m_editor.DJ and reports the status in the usual way.
        /// </summary>
        public enumErrorCodes ID3V2_RemoveTag()
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2RemoveTag();
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Counts distinct ID3 V2 frames by passing TT_ID3V2_2 as the tag type to the shared
        /// TagsGetAllFramesCount call. A count of seven comes back as 7 with no error; a return of
        /// -2 is stored as the last error and returned as -2.
        /// </summary>
        public short ID3V2_UniqueFramesCountGet()
        {
            short       nRetValue;

            nRetValue = m_editor.DJ.TagsGetAllFramesCount((short)
                        enumTagTypes.TT_ID3V2_2);
            if (nRetValue >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRetValue;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return (short) m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// The frame index is narrowed to short in the default unchecked context, so an index of
        /// 40000 arrives as -25536. The capacity 1024 is passed by value, so the call has no way to
        /// report how many characters it wrote.
        /// </summary>
        public string ID3V2_UniqueFramesIdGet(int nFrameIndex)
        {
            char[]  chrs;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nRetValue = m_editor.DJ.TagsGetUniqueFrame((short)enumTagTypes.TT_ID3V2_2,
                                                       (short)nFrameIndex, chrs, 1024);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // The whole 1024-character array is turned into the string, because no length
                // comes back. The unused '\0' tail is stripped, then Trim removes white space; any
                // other fill characters stay in place.
                strResult = new string(chrs);
                strResult = strResult.TrimEnd('\0').Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        /// <summary>
        /// Counts the frames carrying one given ID. The sign rule matches
        /// ID3V2_UniqueFramesCountGet: zero or more is a count, and a negative value is the stored
        /// error code.
        /// </summary>
        public Int16 ID3V2_FrameCountGet(string strFrameId)
        {
            short       nRetValue;

            nRetValue = m_editor.DJ.ID3V2GetSpecificFrameCount(strFrameId);
            if (nRetValue >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRetValue;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return (short) m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// Reads a text frame in two calls. The first passes IntPtr.Zero with nCount set to 1024
        /// and writes no text. A nonzero return from it ends the method with "", and the second
        /// call is never made.
        /// </summary>
        public string ID3V2_TextFrameGet(string strFrameId)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            nCount = 1024;
            nRetValue = m_editor.DJ.ID3V2GetTextFrame(strFrameId, IntPtr.Zero, ref nCount);
            if (nRetValue != 0)
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
            else
            {
                // The array is sized from the count the first call left in nCount, not from the
                // starting 1024. If the first call reports 3000, a 3000-character array is passed
                // to the second call.
                chrs = new char[nCount];
                nRetValue = m_editor.DJ.ID3V2GetTextFrame(strFrameId, chrs, ref nCount);
                if (nRetValue == 0)
                {
                    m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                    // nCount is passed by ref to the second call as well, so the string takes the
                    // count written there, which can be smaller than the array.
                    strResult = new string(chrs, 0, nCount);
                    strResult = strResult.Trim();
                    return strResult;
                }
                else
                {
                    m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                    return "";
                }
            }
        }

        /// <summary>
        /// Writes a text frame chosen by its string ID. The ID and the text go to the call
        /// unchanged.
        /// </summary>
        public enumErrorCodes ID3V2_TextFrameSet(string strFrameId,
                                                 string strText)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.ID3V2SetTextFrame(strFrameId, 
                                                                  strText);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Unlike ID3V2_TextFrameGet, URL frames are read in one call with a 1024-character buffer
        /// and no length query first.
        /// </summary>
        public string ID3V2_URLFrameGet(string strFrameId)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nCount = 1024;
            nRetValue = m_editor.DJ.ID3V2GetUrlFrame(strFrameId, chrs, ref nCount);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs, 0, nCount);
                strResult = strResult.Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        /// <summary>
        /// Writes a URL frame chosen by its string ID. strText is passed unchanged and the status
        /// is returned.
        /// </summary>
        public enumErrorCodes ID3V2_URLFrameSet(string strFrameId,
                                                string strText)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.ID3V2SetUrlFrame(strFrameId,
                                                                 strText);
            return m_editor.m_errorLast;
        }

        #region ID3 V2 Picture

        /// <summary>
        /// nIndex picks the picture frame and nInfo picks which text item to read from it. Both are
        /// narrowed to short, and the result is read through the fixed 1024-character buffer.
        /// </summary>
        public string ID3V2_PictureFrameInfoGet(int nIndex,
                                                enumId3v2FrameInfo nInfo)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nCount = 1024;
            nRetValue = m_editor.DJ.ID3V2PictureFrameInfoGet((short)nIndex, 
                                                             (short)nInfo, 
                                                             chrs, 
                                                             ref nCount);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs, 0, nCount);
                strResult = strResult.Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        /// <summary>
        /// nType starts at zero and is cast to enumId3v2PictureType whether the call succeeds or
        /// not. On failure the caller gets whatever value the call left in nType, which starts at
        /// zero.
        /// </summary>
        public enumErrorCodes ID3V2_PictureFrameTypeGet(int nIndex, 
                                                        ref enumId3v2PictureType nPictureType)
        {
            int nType;

            nType = 0;
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.ID3V2PictureFrameTypeGet((short)nIndex, 
                                                                         ref nType);
            nPictureType = (enumId3v2PictureType) nType;
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// nSize is passed straight through by ref and keeps whatever the call wrote, even when the
        /// returned status is an error.
        /// </summary>
        public enumErrorCodes ID3V2_PictureFrameSizeGet(int         nIndex,
                                                        ref int     nSize)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.ID3V2PictureFrameSizeGet((short)nIndex, 
                                                                         ref nSize);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// The bitmap handle crosses the call as a 32-bit int. The explicit IntPtr-to-int cast
        /// throws OverflowException in a 64-bit process when the handle value does not fit in 32
        /// bits. nOriginalWidth and nOriginalHeight are ref, while nResizeWidth and nResizeHeight
        /// go in by value.
        /// </summary>
        public enumErrorCodes ID3V2_PictureFrameBitmapGet(int      nIndex,
                                                          ref IntPtr   hBitmap,
                                                          ref int  nOriginalWidth,
                                                          ref int  nOriginalHeight,
                                                          int      nResizeWidth,
                                                          int      nResizeHeight)
        {
            int nBitmap;

            nBitmap = (int)hBitmap;
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2PictureFrameBitmapGet((short)nIndex,
                                                                          ref nBitmap,
                                                                          ref nOriginalWidth,
                                                                          ref nOriginalHeight,
                                                                          nResizeWidth,
                                                                          nResizeHeight);
            // hBitmap is overwritten even when the call fails, and the int is sign-extended when
            // widened back to IntPtr.
            hBitmap = (IntPtr) nBitmap;
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Writes picture frame nIndex to a file. The path goes through CheckUnicodePathname with
        /// true, as in the other calls that write a frame out to a path. The format enum is
        /// narrowed to short, and nFormatParameter is passed as given.
        /// </summary>
        public enumErrorCodes ID3V2_PictureFrameFileGet(int     nIndex,
                                                        string  strPathname,
                                                        enumGraphicFormats  nFormat,
                                                        int     nFormatParameter)
        {
            strPathname = m_editor.CheckUnicodePathname(strPathname, true);
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.ID3V2PictureFrameFileGet((short)nIndex,
                                                                         strPathname,
                                                                         (short)nFormat,
                                                                         nFormatParameter);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// The caller owns buffer. nBufferLength is passed unchanged and is not compared with
        /// buffer.Length here, so the two must agree before the call.
        /// </summary>
        public enumErrorCodes ID3V2_PictureFrameMemoryFileGet(int   nIndex,
                                                              byte[]  buffer,
                                                              int   nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2PictureFrameMemoryFileGet((short)nIndex,
                                                                              buffer,
                                                                              nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// EditorBrowsable(Never) hides this overload from code completion, but it stays public and
        /// callable. The caller must keep the unmanaged memory valid for nBufferLength bytes during
        /// the call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes ID3V2_PictureFrameMemoryFileGet(int   nIndex,
                                                              IntPtr  buffer,
                                                              int   nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2PictureFrameMemoryFileGet((short)nIndex,
                                                                              buffer,
                                                                              nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Adds a picture frame from a bitmap handle. The handle is narrowed to int the same way as
        /// in ID3V2_PictureFrameBitmapGet, so the same OverflowException applies.
        /// </summary>
        public enumErrorCodes ID3V2_PictureFrameAddFromBitmap(IntPtr hBitmap,
                                                              string strDescription,
                                                              enumId3v2PictureType nPictureType,
                                                              enumGraphicFormats nFormat,
                                                              int   nFormatParameter)
        {
            int nBitmap;

            nBitmap = (int) hBitmap;
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.ID3V2PictureFrameBitmapSet(nBitmap,
                                                                           strDescription,
                                                                           (short)nPictureType,
                                                                           (short)nFormat,
                                                                           nFormatParameter);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Adds a picture from a file. The last argument false tells ID3V2PictureFrameFileSet it
        /// has a path; ID3V2_PictureFrameAddURL makes the same call with true.
        /// </summary>
        public enumErrorCodes ID3V2_PictureFrameAddFromFile(string   strPathname,
                                                            string   strDescription,
                                                            enumId3v2PictureType nPictureType)
        {
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2PictureFrameFileSet(strPathname,
                                                                        strDescription,
                                                                        (short)nPictureType,
                                                                        false);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sends strURL through the same ID3V2PictureFrameFileSet call as
        /// ID3V2_PictureFrameAddFromFile, but with true as the last argument. The URL skips
        /// CheckUnicodePathname.
        /// </summary>
        public enumErrorCodes ID3V2_PictureFrameAddURL(string strURL,
                                                       string strDescription,
                                                       enumId3v2PictureType nPictureType)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2PictureFrameFileSet(strURL,
                                                                        strDescription,
                                                                        (short)nPictureType,
                                                                        true);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Adds a picture frame from image bytes held by the caller, together with a description
        /// and a picture type narrowed to short.
        /// </summary>
        public enumErrorCodes ID3V2_PictureFrameAddFromMemoryFile(byte[] buffer,
                                                                  int nBufferLength,
                                                                  string strDescription,
                                                                  enumId3v2PictureType nPictureType)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2PictureFrameMemoryFileSet(buffer,
                                                                              nBufferLength,
                                                                              strDescription,
                                                                              (short)nPictureType);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// IntPtr twin of the byte[] overload above; both reach the same
        /// ID3V2PictureFrameMemoryFileSet call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes ID3V2_PictureFrameAddFromMemoryFile(IntPtr  buffer,
                                                                  int nBufferLength,
                                                                  string strDescription,
                                                                  enumId3v2PictureType nPictureType)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2PictureFrameMemoryFileSet(buffer,
                                                                              nBufferLength,
                                                                              strDescription,
                                                                              (short)nPictureType);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes picture frame nIndex; the int index is narrowed to short for the call.
        /// </summary>
        public enumErrorCodes ID3V2_PictureFrameRemove(int nIndex)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2PictureFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }

        #endregion

        /// <summary>
        /// Reads comment frame nIndex with the two-call length query. A failure in either call
        /// leaves the matching error in m_errorLast and returns "".
        /// </summary>
        public string ID3V2_CommentFrameGet(int nIndex)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            nCount = 1024;
            nRetValue = m_editor.DJ.ID3V2CommentFrameGet((short)nIndex, 
                                                         IntPtr.Zero, 
                                                         ref nCount);
            if (nRetValue != 0)
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
            else
            {
                // Sized from the count the first call reported, so a long comment is not limited
                // by the 1024 passed in.
                chrs = new char[nCount];
                nRetValue = m_editor.DJ.ID3V2CommentFrameGet((short)nIndex, 
                                                             chrs, 
                                                             ref nCount);
                if (nRetValue == 0)
                {
                    m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                    strResult = new string(chrs, 0, nCount);
                    strResult = strResult.Trim();
                    return strResult;
                }
                else
                {
                    m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                    return "";
                }
            }
        }

        /// <summary>
        /// Reads a single text item, chosen by nInfo, from comment frame nIndex through one call
        /// into a 1024-character buffer.
        /// </summary>
        public string ID3V2_CommentFrameInfoGet(int nIndex,
                                                enumId3v2FrameInfo nInfo)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nCount = 1024;
            nRetValue = m_editor.DJ.ID3V2CommentFrameInfoGet((short)nIndex, 
                                                             (short)nInfo, 
                                                             chrs, 
                                                             ref nCount);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs, 0, nCount);
                strResult = strResult.Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        /// <summary>
        /// Adds a comment frame from a language string, a description and the comment text, all
        /// passed unchanged.
        /// </summary>
        public enumErrorCodes ID3V2_CommentFrameAdd(string strLanguage,
                                                    string strDescription,
                                                    string strComment)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2CommentFrameAdd(strLanguage,
                                                                    strDescription,
                                                                    strComment);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes comment frame nIndex and returns the cast status.
        /// </summary>
        public enumErrorCodes ID3V2_CommentFrameRemove(int nIndex)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2CommentFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }

        #region Lyrics

        /// <summary>
        /// Reads unsynchronised lyrics frame nIndex in two calls, first for the length and then for
        /// the text. Lyrics are not bound by the starting 1024, because the array takes the
        /// reported length.
        /// </summary>
        public string ID3V2_UnsynchLyricsFrameGet(int nIndex)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            nCount = 1024;
            nRetValue = m_editor.DJ.ID3V2UnsynchLyricsFrameGet((short)nIndex, 
                                                               IntPtr.Zero, 
                                                               ref nCount);
            if (nRetValue != 0)
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
            else
            {
                chrs = new char[nCount];
                nRetValue = m_editor.DJ.ID3V2UnsynchLyricsFrameGet((short)nIndex, 
                                                                   chrs, 
                                                                   ref nCount);
                if (nRetValue == 0)
                {
                    m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                    strResult = new string(chrs, 0, nCount);
                    strResult = strResult.Trim();
                    return strResult;
                }
                else
                {
                    m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                    return "";
                }
            }
        }

        /// <summary>
        /// Adds an unsynchronised lyrics frame. The language, description and text go to the call
        /// as given.
        /// </summary>
        public enumErrorCodes ID3V2_UnsynchLyricsFrameAdd(string strLanguage,
                                                          string strDescription,
                                                          string strLyricsText)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2UnsynchLyricsFrameAdd(strLanguage,
                                                                          strDescription,
                                                                          strLyricsText);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Reads one item of lyrics frame nIndex, picked by nInfo, into a fixed 1024-character
        /// buffer.
        /// </summary>
        public string ID3V2_UnsynchLyricsFrameInfoGet(int nIndex,
                                                      enumId3v2FrameInfo nInfo)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nCount = 1024;
            nRetValue = m_editor.DJ.ID3V2UnsynchLyricsFrameInfoGet((short)nIndex,
                                                                   (short)nInfo,
                                                                   chrs,
                                                                   ref nCount);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs, 0, nCount);
                strResult = strResult.Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        /// <summary>
        /// Removes unsynchronised lyrics frame nIndex and stores the status.
        /// </summary>
        public enumErrorCodes ID3V2_UnsynchLyricsFrameRemove(int nIndex)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2UnsynchLyricsFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Same two-call length query as ID3V2_UnsynchLyricsFrameGet, applied to synchronised
        /// lyrics frame nIndex.
        /// </summary>
        public string ID3V2_SynchLyricsFrameGet(int nIndex)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            nCount = 1024;
            nRetValue = m_editor.DJ.ID3V2SynchLyricsFrameGet((short)nIndex, 
                                                               IntPtr.Zero, 
                                                               ref nCount);
            if (nRetValue != 0)
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
            else
            {
                chrs = new char[nCount];
                nRetValue = m_editor.DJ.ID3V2SynchLyricsFrameGet((short)nIndex, 
                                                                   chrs, 
                                                                   ref nCount);
                if (nRetValue == 0)
                {
                    m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                    strResult = new string(chrs, 0, nCount);
                    strResult = strResult.Trim();
                    return strResult;
                }
                else
                {
                    m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                    return "";
                }
            }
        }

        /// <summary>
        /// Adds a synchronised lyrics frame. The lyrics type and time stamp format enums are each
        /// narrowed to short, and the three strings are passed unchanged.
        /// </summary>
        public enumErrorCodes ID3V2_SynchLyricsFrameAdd(string strLanguage,
                                                        string strDescription,
                                                        string strLyricsText,
                                                        enumId3v2SyncLyricsType nLyricsType,
                                                        enumId3v2TimeStampFormats nTimeStampFormat)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2SynchLyricsFrameAdd(strLanguage,
                                                                        strDescription,
                                                                        strLyricsText,
                                                                        (short)nLyricsType,
                                                                        (short)nTimeStampFormat);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Reads one text item of synchronised lyrics frame nIndex through the fixed 1024-character
        /// buffer.
        /// </summary>
        public string ID3V2_SynchLyricsFrameInfoGet(int nIndex,
                                                    enumId3v2FrameInfo nInfo)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nCount = 1024;
            nRetValue = m_editor.DJ.ID3V2SynchLyricsFrameInfoGet((short)nIndex,
                                                                   (short)nInfo,
                                                                   chrs,
                                                                   ref nCount);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs, 0, nCount);
                strResult = strResult.Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        /// <summary>
        /// The two temps start at zero and are cast to the caller's enums after the call whether it
        /// succeeds or not. On failure the caller receives whatever the call left, which starts at
        /// zero.
        /// </summary>
        public enumErrorCodes ID3V2_SynchLyricsFrameInfoNumGet(int nIndex,
                                                               ref enumId3v2SyncLyricsType nLyricsType,
                                                               ref enumId3v2TimeStampFormats nTimeStampFormat)
        {
            int nLyricsTypeTemp = 0;
            int nTimeFormatTemp = 0;
            
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2SynchLyricsFrameInfoNumGet((short)nIndex,
                                                                               ref nLyricsTypeTemp,
                                                                               ref nTimeFormatTemp);
            nLyricsType = (enumId3v2SyncLyricsType) nLyricsTypeTemp;
            nTimeStampFormat = (enumId3v2TimeStampFormats) nTimeFormatTemp;
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes synchronised lyrics frame nIndex and returns the status.
        /// </summary>
        public enumErrorCodes ID3V2_SynchLyricsFrameRemove(int nIndex)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2SynchLyricsFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }

        #endregion

        #region Event timings

        /// <summary>
        /// The call fills a short count, which is copied into the caller's int after the call. Both
        /// outputs are written even when the status is an error.
        /// </summary>
        public enumErrorCodes ID3V2_EventTimingsFrameEventCountGet(ref int nCount, 
                                                                   ref enumId3v2TimeStampFormats nTimeStampFormat)
        {
            short nTempCount = 0;
            int nTimeFormatTemp = 0;

            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2EventTimingsFrameEventCountGet(ref nTempCount,
                                                                                   ref nTimeFormatTemp);
            nCount = nTempCount;
            nTimeStampFormat = (enumId3v2TimeStampFormats) nTimeFormatTemp;
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the event type and position of event nIndex. The type goes through an int temp that
        /// starts at zero, while nPositionInMs is passed through directly by ref.
        /// </summary>
        public enumErrorCodes ID3V2_EventTimingsFrameEventInfoGet(int nIndex,
                                                                  ref enumId3v2EventTimingTypes nEventTimingType,
                                                                  ref int nPositionInMs)
        {
            int nEventTypeTemp = 0;

            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2EventTimingsFrameEventInfoGet((short)nIndex,
                                                                                  ref nEventTypeTemp,
                                                                                  ref nPositionInMs);
            nEventTimingType = (enumId3v2EventTimingTypes) nEventTypeTemp;
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Adds one event; the event type enum is narrowed to short, and the position in
        /// milliseconds is passed as an int.
        /// </summary>
        public enumErrorCodes ID3V2_EventTimingsFrameEventAdd(enumId3v2EventTimingTypes nEventTimingType,
                                                              int nPositionInMs)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2EventTimingsFrameEventAdd((short)nEventTimingType,
                                                                              nPositionInMs);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes a single event by index, leaving any other events in place.
        /// </summary>
        public enumErrorCodes ID3V2_EventTimingsFrameEventRemove(int nIndex)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2EventTimingsFrameEventRemove((short)nIndex);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Takes no index, so it works on the event timings frame as a whole, unlike
        /// ID3V2_EventTimingsFrameEventRemove.
        /// </summary>
        public enumErrorCodes ID3V2_EventTimingsFrameRemove()
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2EventTimingsFrameRemove();
            return m_editor.m_errorLast;
        }

        #endregion

        #region General Object

        /// <summary>
        /// nSize is passed by ref and holds what the call wrote for general object frame nIndex,
        /// whatever the status.
        /// </summary>
        public enumErrorCodes ID3V2_GeneralObjectFrameSizeGet(int nIndex,
                                                              ref int nSize)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2GeneralObjectFrameSizeGet((short)nIndex,
                                                                              ref nSize);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Reads one text item of general object frame nIndex, picked by nInfo, in a single call
        /// with a 1024-character buffer.
        /// </summary>
        public string ID3V2_GeneralObjectFrameInfoGet(int nIndex,
                                                      enumId3v2FrameInfo nInfo)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nCount = 1024;
            nRetValue = m_editor.DJ.ID3V2GeneralObjectFrameInfoGet((short)nIndex,
                                                                   (short)nInfo,
                                                                   chrs,
                                                                   ref nCount);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs, 0, nCount);
                strResult = strResult.Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        /// <summary>
        /// Saves general object frame nIndex to a file. The path goes through CheckUnicodePathname
        /// with true, like the other calls that write out to a path.
        /// </summary>
        public enumErrorCodes ID3V2_GeneralObjectFrameFileGet(int nIndex,
                                                              string strPathname)
        {
            strPathname = m_editor.CheckUnicodePathname(strPathname, true);
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2GeneralObjectFrameFileGet((short)nIndex,
                                                                              strPathname);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// The data lands in the caller's byte array. Only nBufferLength tells the call how much
        /// room there is.
        /// </summary>
        public enumErrorCodes ID3V2_GeneralObjectFrameMemoryFileGet(int     nIndex,
                                                                    byte[]    buffer,
                                                                    int     nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2GeneralObjectFrameMemoryFileGet((short)nIndex,
                                                                                    buffer,
                                                                                    nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Hidden IntPtr overload of the method above. It makes the same call with a raw pointer
        /// the caller must keep valid.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes ID3V2_GeneralObjectFrameMemoryFileGet(int     nIndex,
                                                                    IntPtr    buffer,
                                                                    int     nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2GeneralObjectFrameMemoryFileGet((short)nIndex,
                                                                                    buffer,
                                                                                    nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Unlike the other add-from-file methods, this one passes both the checked path and the
        /// original strPathname to the call, followed by the description and the MIME type.
        /// </summary>
        public enumErrorCodes ID3V2_GeneralObjectFrameAddFromFile(string strPathname,
                                                                  string strDescription,
                                                                  string strMimeType)
        {
            // CheckUnicodePathname with false, as for the other calls here that read from a path.
            // The result goes into a new local, so strPathname is kept unchanged for the second
            // argument.
            string strUnicodePath = m_editor.CheckUnicodePathname(strPathname, false);
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2GeneralObjectFrameAddFromFile(strUnicodePath,
                                                                                  strPathname,
                                                                                  strDescription,
                                                                                  strMimeType);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Adds a general object frame from bytes held by the caller. strFilename, strDescription
        /// and strMimeType are passed unchanged.
        /// </summary>
        public enumErrorCodes ID3V2_GeneralObjectFrameAddFromMemoryFile(byte[]    buffer,
                                                                        int     nBufferLength,
                                                                        string  strFilename,
                                                                        string  strDescription,
                                                                        string  strMimeType)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.ID3V2GeneralObjectFrameAddFromMemoryFile(buffer,
                                                                                         nBufferLength,
                                                                                         strFilename,
                                                                                         strDescription,
                                                                                         strMimeType);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// IntPtr form of the method above, hidden from code completion but public.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes ID3V2_GeneralObjectFrameAddFromMemoryFile(IntPtr    buffer,
                                                                        int     nBufferLength,
                                                                        string  strFilename,
                                                                        string  strDescription,
                                                                        string  strMimeType)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.ID3V2GeneralObjectFrameAddFromMemoryFile(buffer,
                                                                                         nBufferLength,
                                                                                         strFilename,
                                                                                         strDescription,
                                                                                         strMimeType);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes general object frame nIndex; the index is narrowed to short.
        /// </summary>
        public enumErrorCodes ID3V2_GeneralObjectFrameRemove(int nIndex)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.ID3V2GeneralObjectFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }
        #endregion

        #region Music CD Identifier

        /// <summary>
        /// The frame size is written into nSize by ref. Nothing here checks that nSize is positive
        /// before a caller uses it.
        /// </summary>
        public enumErrorCodes ID3V2_MusicCdIdentifierFrameSizeGet(ref int nSize)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2MusicCdIdentifierFrameSizeGet(ref nSize);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Copies the frame's bytes into the caller's buffer. nBufferLength is passed unchanged to
        /// the call.
        /// </summary>
        public enumErrorCodes ID3V2_MusicCdIdentifierFrameGet(byte[] buffer,
                                                              int nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2MusicCdIdentifierFrameGet(buffer,
                                                                              nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Pointer variant of the method above; the caller owns the memory it points to.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes ID3V2_MusicCdIdentifierFrameGet(IntPtr buffer,
                                                              int nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2MusicCdIdentifierFrameGet(buffer,
                                                                              nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Adds the frame from nBufferLength bytes of the caller's array. No index is taken here or
        /// in the other members of this region.
        /// </summary>
        public enumErrorCodes ID3V2_MusicCdIdentifierFrameAdd(byte[] buffer,
                                                              int nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2MusicCdIdentifierFrameAdd(buffer,
                                                                              nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Pointer variant of ID3V2_MusicCdIdentifierFrameAdd, hidden from code completion.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes ID3V2_MusicCdIdentifierFrameAdd(IntPtr buffer,
                                                              int nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2MusicCdIdentifierFrameAdd(buffer,
                                                                              nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes the frame without an index, matching the index-free getters in this region.
        /// </summary>
        public enumErrorCodes ID3V2_MusicCdIdentifierFrameRemove()
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2MusicCdIdentifierFrameRemove();
            return m_editor.m_errorLast;
        }
        #endregion

        #region Commercial

        /// <summary>
        /// Reads one item of commercial frame nIndex, chosen by enumId3v2CommercialInfo, in one
        /// call with a 1024-character buffer.
        /// </summary>
        public string ID3V2_CommercialFrameInfoGet(int nIndex,
                                                   enumId3v2CommercialInfo nInfo)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nCount = 1024;
            nRetValue = m_editor.DJ.ID3V2CommercialFrameInfoGet((short)nIndex,
                                                                (short)nInfo,
                                                                chrs,
                                                                ref nCount);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs, 0, nCount);
                strResult = strResult.Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        /// <summary>
        /// The value goes through an int temp that starts at zero and is cast to
        /// enumId3v2ReceivedAsType after the call, whatever the status.
        /// </summary>
        public enumErrorCodes ID3V2_CommercialFrameReceivedAsGet(int nIndex,
                                                                 ref enumId3v2ReceivedAsType nReceivedAs)
        {
            int nReceivedAsTemp = 0;

            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2CommercialFrameReceivedAsGet((short)nIndex,
                                                                                 ref nReceivedAsTemp);
            nReceivedAs = (enumId3v2ReceivedAsType) nReceivedAsTemp;
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Reports the size of the picture inside commercial frame nIndex through nSize by ref.
        /// </summary>
        public enumErrorCodes ID3V2_CommercialFramePictureSizeGet(int nIndex,
                                                                  ref int nSize)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.ID3V2CommercialFramePictureSizeGet((short)nIndex,
                                                                                   ref nSize);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Same 32-bit handle round trip as ID3V2_PictureFrameBitmapGet: the incoming handle must
        /// fit in an int, and hBitmap is replaced after the call even on error.
        /// </summary>
        public enumErrorCodes ID3V2_CommercialFramePictureBitmapGet(int nIndex,
                                                                    ref IntPtr hBitmap,
                                                                    ref int nOriginalWidth,
                                                                    ref int nOriginalHeight,
                                                                    int nResizeWidth,
                                                                    int nResizeHeight)
        {
            int nBitmap;

            nBitmap = (int)hBitmap;
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.ID3V2CommercialFramePictureBitmapGet((short)nIndex,
                                                                                     ref nBitmap,
                                                                                     ref nOriginalWidth,
                                                                                     ref nOriginalHeight,
                                                                                     nResizeWidth,
                                                                                     nResizeHeight);
            hBitmap = (IntPtr) nBitmap;
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Saves the commercial frame's picture to a file. The path is checked with true, and the
        /// format is narrowed to short.
        /// </summary>
        public enumErrorCodes ID3V2_CommercialFramePictureFileGet(int nIndex,
                                                                  string strPathname,
                                                                  enumGraphicFormats nFormat,
                                                                  int nFormatParameter)
        {
            strPathname = m_editor.CheckUnicodePathname(strPathname, true);
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.ID3V2CommercialFramePictureFileGet((short)nIndex,
                                                                                   strPathname,
                                                                                   (short)nFormat,
                                                                                   nFormatParameter);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Copies the commercial frame's picture bytes into the caller's array, up to the length
        /// the caller states.
        /// </summary>
        public enumErrorCodes ID3V2_CommercialFramePictureMemoryFileGet(int nIndex,
                                                                        byte[] buffer,
                                                                        int nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2CommercialFramePictureMemoryFileGet((short)nIndex,
                                                                                        buffer,
                                                                                        nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Hidden IntPtr overload of the method above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes ID3V2_CommercialFramePictureMemoryFileGet(int nIndex,
                                                                        IntPtr buffer,
                                                                        int nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2CommercialFramePictureMemoryFileGet((short)nIndex,
                                                                                        buffer,
                                                                                        nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// The picture handle is narrowed to int, with the same OverflowException risk as the other
        /// bitmap methods. Every string is passed unchanged, and both enums are narrowed to short.
        /// </summary>
        public enumErrorCodes ID3V2_CommercialFrameAddWithBitmap(IntPtr hPictureBitmap,
                                                                 enumGraphicFormats nFormat,
                                                                 int nFormatParameter,
                                                                 string strPrice,
                                                                 string strValidUntil,
                                                                 string strContactUrl,
                                                                 enumId3v2ReceivedAsType nReceivedAs,
                                                                 string strSeller,
                                                                 string strDescription)
        {
            int nBitmap;

            nBitmap = (int)hPictureBitmap;
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.ID3V2CommercialFrameAddWithBitmap(nBitmap,
                                                                                  (short)nFormat,
                                                                                  nFormatParameter,
                                                                                  strPrice,
                                                                                  strValidUntil,
                                                                                  strContactUrl,
                                                                                  (short)nReceivedAs,
                                                                                  strSeller,
                                                                                  strDescription);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Builds the commercial frame from a picture file. Only the picture path goes through
        /// CheckUnicodePathname with false; the other strings are passed as given.
        /// </summary>
        public enumErrorCodes ID3V2_CommercialFrameAddWithFile(string strPicturePathname,
                                                               string strPrice,
                                                               string strValidUntil,
                                                               string strContactUrl,
                                                               enumId3v2ReceivedAsType nReceivedAs,
                                                               string strSeller,
                                                               string strDescription)
        {
            strPicturePathname = m_editor.CheckUnicodePathname(strPicturePathname, false);
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.ID3V2CommercialFrameAddWithFile(strPicturePathname,
                                                                                strPrice,
                                                                                strValidUntil,
                                                                                strContactUrl,
                                                                                (short)nReceivedAs,
                                                                                strSeller,
                                                                                strDescription);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Takes the picture for the commercial frame from the caller's bytes instead of a file or
        /// a handle.
        /// </summary>
        public enumErrorCodes ID3V2_CommercialFrameAddWithMemoryFile(byte[] buffer,
                                                                     int nBufferLength,
                                                                     string strPrice,
                                                                     string strValidUntil,
                                                                     string strContactUrl,
                                                                     enumId3v2ReceivedAsType nReceivedAs,
                                                                     string strSeller,
                                                                     string strDescription)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2CommercialFrameAddWithMemoryFile(buffer,
                                                                                    nBufferLength,
                                                                                    strPrice,
                                                                                    strValidUntil,
                                                                                    strContactUrl,
                                                                                    (short)nReceivedAs,
                                                                                    strSeller,
                                                                                    strDescription);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Pointer variant of the method above, hidden from code completion.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes ID3V2_CommercialFrameAddWithMemoryFile(IntPtr buffer,
                                                                     int nBufferLength,
                                                                     string strPrice,
                                                                     string strValidUntil,
                                                                     string strContactUrl,
                                                                     enumId3v2ReceivedAsType nReceivedAs,
                                                                     string strSeller,
                                                                     string strDescription)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2CommercialFrameAddWithMemoryFile(buffer,
                                                                                     nBufferLength,
                                                                                     strPrice,
                                                                                     strValidUntil,
                                                                                     strContactUrl,
                                                                                     (short)nReceivedAs,
                                                                                     strSeller,
                                                                                     strDescription);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes commercial frame nIndex and stores the result as the last error.
        /// </summary>
        public enumErrorCodes ID3V2_CommercialFrameRemove(int nIndex)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.ID3V2CommercialFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }
        #endregion

        #region Ownership

        /// <summary>
        /// No index is taken, so the ownership frame is addressed as a whole. nInfo picks the item,
        /// which is read into a 1024-character buffer.
        /// </summary>
        public string ID3V2_OwnershipFrameInfoGet(enumId3v2OwnershipInfo  nInfo)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nCount = 1024;
            nRetValue = m_editor.DJ.ID3V2OwnershipFrameInfoGet((short)nInfo,
                                                                chrs,
                                                                ref nCount);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs, 0, nCount);
                strResult = strResult.Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        /// <summary>
        /// Sets the ownership frame from three strings passed unchanged. The date is passed as text
        /// and not parsed here.
        /// </summary>
        public enumErrorCodes ID3V2_OwnershipFrameSet(string strPrice,
                                                      string strDateOfPurchase,
                                                      string strSeller)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2OwnershipFrameSet(strPrice,
                                                                     strDateOfPurchase,
                                                                     strSeller);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes the ownership frame, again without an index.
        /// </summary>
        public enumErrorCodes ID3V2_OwnershipFrameRemove()
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2OwnershipFrameRemove();
            return m_editor.m_errorLast;
        }
        #endregion

        #region Popularimeter

        /// <summary>
        /// Reads the email text of popularimeter frame nIndex with the single fixed-buffer call.
        /// </summary>
        public string ID3V2_PopularimeterFrameEmailGet(int nIndex)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nCount = 1024;
            nRetValue = m_editor.DJ.ID3V2PopularimeterFrameEmailGet((short)nIndex, 
                                                                    chrs,
                                                                    ref nCount);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs, 0, nCount);
                strResult = strResult.Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        /// <summary>
        /// nRating is a short passed straight through by ref, with no conversion on either side.
        /// </summary>
        public enumErrorCodes ID3V2_PopularimeterFrameRatingGet(int     nIndex,
                                                                ref short  nRating)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2PopularimeterFrameRatingGet((short)nIndex,
                                                                                ref nRating);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// nCounter is an int passed by ref, so it keeps whatever the call wrote even when the
        /// status is an error.
        /// </summary>
        public enumErrorCodes ID3V2_PopularimeterFrameCounterGet(int    nIndex,
                                                                 ref int nCounter)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2PopularimeterFrameCounterGet((short)nIndex,
                                                                                 ref nCounter);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Adds a popularimeter frame. The email, rating and counter go to the call without range
        /// checks here.
        /// </summary>
        public enumErrorCodes ID3V2_PopularimeterFrameAdd(string  strEmail,
                                                          short   nRating,
                                                          int     nCounter)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2PopularimeterFrameAdd(strEmail,
                                                                          nRating,
                                                                          nCounter);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes popularimeter frame nIndex.
        /// </summary>
        public enumErrorCodes ID3V2_PopularimeterFrameRemove(int     nIndex)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2PopularimeterFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }
        #endregion

        #region Play counter

        /// <summary>
        /// The play counter is returned through nCount by ref. The status comes back separately as
        /// the return value.
        /// </summary>
        public enumErrorCodes ID3V2_PlayCounterFrameCountGet(ref int nCount)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2PlayCounterFrameCountGet(ref nCount);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the play counter to nCount, which is passed as given.
        /// </summary>
        public enumErrorCodes ID3V2_PlayCounterFrameCountSet(int nCount)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2PlayCounterFrameCountSet(nCount);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes the play counter frame, which is addressed without an index.
        /// </summary>
        public enumErrorCodes ID3V2_PlayCounterFrameRemove()
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2PlayCounterFrameRemove();
            return m_editor.m_errorLast;
        }
        #endregion

        #region User text

        /// <summary>
        /// Reads user text frame nIndex with the two-step length query, so its text is not capped
        /// by the 1024 passed in.
        /// </summary>
        public string ID3V2_UserTextFrameGet(int nIndex)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            nCount = 1024;
            nRetValue = m_editor.DJ.ID3V2UserTextFrameGet((short)nIndex, 
                                                           IntPtr.Zero, 
                                                           ref nCount);
            if (nRetValue != 0)
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
            else
            {
                chrs = new char[nCount];
                nRetValue = m_editor.DJ.ID3V2UserTextFrameGet((short)nIndex, 
                                                               chrs, 
                                                               ref nCount);
                if (nRetValue == 0)
                {
                    m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                    strResult = new string(chrs, 0, nCount);
                    strResult = strResult.Trim();
                    return strResult;
                }
                else
                {
                    m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                    return "";
                }
            }
        }


        /// <summary>
        /// The description, unlike the text read by ID3V2_UserTextFrameGet, comes from a single
        /// call into a fixed 1024-character buffer.
        /// </summary>
        public string ID3V2_UserTextFrameDescriptionGet(int nIndex)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nCount = 1024;
            nRetValue = m_editor.DJ.ID3V2UserTextFrameDescriptionGet((short)nIndex, 
                                                                     chrs,
                                                                     ref nCount);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs, 0, nCount);
                strResult = strResult.Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        /// <summary>
        /// Adds a user text frame from a description and a text, both passed unchanged.
        /// </summary>
        public enumErrorCodes ID3V2_UserTextFrameAdd(string strDescription,
                                                     string strText)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2UserTextFrameAdd(strDescription,
                                                                     strText);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes user text frame nIndex and returns the status.
        /// </summary>
        public enumErrorCodes ID3V2_UserTextFrameRemove(int nIndex)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2UserTextFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }

        #endregion

        #region User URL

        /// <summary>
        /// Reads user URL frame nIndex in one call with a 1024-character buffer, in the same way as
        /// ID3V2_URLFrameGet.
        /// </summary>
        public string ID3V2_UserURLFrameGet(int nIndex)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nCount = 1024;
            nRetValue = m_editor.DJ.ID3V2UserURLFrameGet((short)nIndex, 
                                                         chrs,
                                                         ref nCount);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs, 0, nCount);
                strResult = strResult.Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }


        /// <summary>
        /// Reads the description of user URL frame nIndex through the same single-call pattern.
        /// </summary>
        public string ID3V2_UserURLFrameDescriptionGet(int nIndex)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nCount = 1024;
            nRetValue = m_editor.DJ.ID3V2UserURLFrameDescriptionGet((short)nIndex, 
                                                                    chrs,
                                                                    ref nCount);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs, 0, nCount);
                strResult = strResult.Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        /// <summary>
        /// Adds a user URL frame; the URL is passed in strText.
        /// </summary>
        public enumErrorCodes ID3V2_UserURLFrameAdd(string strDescription,
                                                     string strText)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2UserURLFrameAdd(strDescription,
                                                                    strText);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes user URL frame nIndex.
        /// </summary>
        public enumErrorCodes ID3V2_UserURLFrameRemove(int nIndex)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2UserURLFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }
        #endregion

        #region Terms of use

        /// <summary>
        /// Reads terms of use frame nIndex with the two-call length query, so the array is as large
        /// as the reported text.
        /// </summary>
        public string ID3V2_TermsOfUseFrameGet(int nIndex)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            nCount = 1024;
            nRetValue = m_editor.DJ.ID3V2TermsOfUseFrameGet((short)nIndex, 
                                                            IntPtr.Zero,
                                                            ref nCount);
            if (nRetValue != 0)
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
            else
            {
                chrs = new char[nCount];
                nRetValue = m_editor.DJ.ID3V2TermsOfUseFrameGet((short)nIndex, 
                                                                 chrs,
                                                                 ref nCount);
                if (nRetValue == 0)
                {
                    m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                    strResult = new string(chrs, 0, nCount);
                    strResult = strResult.Trim();
                    return strResult;
                }
                else
                {
                    m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                    return "";
                }
            }
        }

        /// <summary>
        /// Reads the language of terms of use frame nIndex through the single fixed-buffer call.
        /// </summary>
        public string ID3V2_TermsOfUseFrameLanguageGet(int nIndex)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nCount = 1024;
            nRetValue = m_editor.DJ.ID3V2TermsOfUseFrameLanguageGet((short)nIndex, 
                                                                     chrs,
                                                                     ref nCount);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs, 0, nCount);
                strResult = strResult.Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        /// <summary>
        /// Adds a terms of use frame from a language and a text, passed unchanged.
        /// </summary>
        public enumErrorCodes ID3V2_TermsOfUseFrameAdd(string strLanguage,
                                                       string strText)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2TermsOfUseFrameAdd(strLanguage,
                                                                       strText);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes terms of use frame nIndex.
        /// </summary>
        public enumErrorCodes ID3V2_TermsOfUseFrameRemove(int nIndex)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2TermsOfUseFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }
        #endregion

        #region Private information

        /// <summary>
        /// This method takes nIndex as a short already, so it is passed with no narrowing. Most
        /// methods in this class take an int and cast it.
        /// </summary>
        public enumErrorCodes ID3V2_PrivateFrameSizeGet(short nIndex,
                                                        ref int nSize)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2PrivateFrameSizeGet(nIndex,
                                                                        ref nSize);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// The text is read through ID3V2PrivateFrameUrlGet with a 1024-character buffer. nIndex is
        /// a short here, as in ID3V2_PrivateFrameSizeGet.
        /// </summary>
        public string ID3V2_PrivateFrameOwnerGet(short nIndex)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nCount = 1024;

            nRetValue = m_editor.DJ.ID3V2PrivateFrameUrlGet(nIndex,
                                                            chrs,
                                                            ref nCount);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs, 0, nCount);
                strResult = strResult.Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        /// <summary>
        /// Writes the data of private frame nIndex to a file through ID3V2PrivateFrameDataGet. The
        /// path is checked with true beforehand.
        /// </summary>
        public enumErrorCodes ID3V2_PrivateFrameFileGet(int     nIndex,
                                                        string  strPathname)
        {
            strPathname = m_editor.CheckUnicodePathname(strPathname, true);
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2PrivateFrameDataGet((short)nIndex,
                                                                        strPathname);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Copies private frame nIndex into the caller's byte array, using nBufferLength as the
        /// stated room.
        /// </summary>
        public enumErrorCodes ID3V2_PrivateFrameMemoryFileGet(int    nIndex,
                                                              byte[]   buffer,
                                                              int    nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2PrivateFrameMemoryFileGet((short)nIndex,
                                                                              buffer,
                                                                              nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Hidden IntPtr overload; it makes the same call with a raw buffer pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes ID3V2_PrivateFrameMemoryFileGet(int    nIndex,
                                                              IntPtr   buffer,
                                                              int    nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2PrivateFrameMemoryFileGet((short)nIndex,
                                                                              buffer,
                                                                              nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Unlike ID3V2_GeneralObjectFrameAddFromFile, only the checked path reaches the call,
        /// together with strOwner.
        /// </summary>
        public enumErrorCodes ID3V2_PrivateFrameAddFromFile(string  strPathname,
                                                            string  strOwner)
        {
            string strUnicodePath = m_editor.CheckUnicodePathname(strPathname, false);

            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2PrivateFrameAddFromFile(strUnicodePath,
                                                                            strOwner);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Adds a private frame from nBufferLength bytes of the caller's array, with strOwner as
        /// the last argument.
        /// </summary>
        public enumErrorCodes ID3V2_PrivateFrameAddFromMemoryFile(byte[]    buffer,
                                                                  int     nBufferLength,
                                                                  string  strOwner)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2PrivateFrameAddFromMemoryFile(buffer,
                                                                                  nBufferLength,
                                                                                  strOwner);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// The third parameter is named strUrl here, but it takes the same position in the call as
        /// strOwner does in the byte[] overload.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes ID3V2_PrivateFrameAddFromMemoryFile(IntPtr    buffer,
                                                                  int     nBufferLength,
                                                                  string  strUrl)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2PrivateFrameAddFromMemoryFile(buffer,
                                                                                  nBufferLength,
                                                                                  strUrl);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes private frame nIndex; the int index is narrowed to short.
        /// </summary>
        public enumErrorCodes ID3V2_PrivateFrameRemove(int  nIndex)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.ID3V2PrivateFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }

        #endregion

        #endregion

        #region APE

        /// <summary>
        /// Saves only the APE edits, using the same status handling as the other SaveChanges
        /// methods.
        /// </summary>
        public enumErrorCodes APE_SaveChanges()
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.APESaveChanges();
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes the APE tag and reports the status.
        /// </summary>
        public enumErrorCodes APE_RemoveTag()
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.APERemoveTag();
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Reads a standard APE field, chosen by enumTagFields, with the two-call length query.
        /// </summary>
        public string APE_TextFieldGet(enumTagFields nField)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            nCount = 1024;
            nRetValue = m_editor.DJ.APEGetTextField((short)nField, 
                                                    IntPtr.Zero,
                                                    ref nCount);
            if (nRetValue != 0)
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
            else
            {
                // Takes its size from the first call; with a reported length of zero the array is
                // empty, and a successful second call then gives "".
                chrs = new char[nCount];
                nRetValue = m_editor.DJ.APEGetTextField((short)nField, 
                                                        chrs, 
                                                        ref nCount);
                if (nRetValue == 0)
                {
                    m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                    strResult = new string(chrs, 0, nCount);
                    strResult = strResult.Trim();
                    return strResult;
                }
                else
                {
                    m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                    return "";
                }
            }
        }

        /// <summary>
        /// Writes a standard APE field. The field enum is narrowed to short.
        /// </summary>
        public enumErrorCodes APE_TextFieldSet(enumTagFields nField, 
                                               string        strText)
        {
            m_editor.m_errorLast =  (enumErrorCodes)
                                    m_editor.DJ.APESetTextField((short)nField, 
                                                                strText);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Reads an APE field by free-form string ID rather than by enum, using the same two-call
        /// pattern as APE_TextFieldGet.
        /// </summary>
        public string APE_UserFieldGet(string  strFrameId)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;



            nCount = 1024;
            nRetValue = m_editor.DJ.APEGetUserField(strFrameId, 
                                                    IntPtr.Zero,
                                                    ref nCount);
            if (nRetValue != 0)
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
            else
            {
                chrs = new char[nCount];
                nRetValue = m_editor.DJ.APEGetUserField(strFrameId, 
                                                        chrs, 
                                                        ref nCount);
                if (nRetValue == 0)
                {
                    m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                    strResult = new string(chrs, 0, nCount);
                    strResult = strResult.Trim();
                    return strResult;
                }
                else
                {
                    m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                    return "";
                }
            }
        }

        /// <summary>
        /// Writes an APE field addressed by its string ID.
        /// </summary>
        public enumErrorCodes APE_UserFieldSet(string strFrameId, 
                                                string strText)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.APESetUserField(strFrameId,
                                                                strText);

            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Counts distinct APE frames by passing TT_APE. A negative return is the error code, also
        /// stored as the last error.
        /// </summary>
        public short APE_UniqueFramesCountGet()
        {
            short       nRetValue;

            nRetValue = m_editor.DJ.TagsGetAllFramesCount((short)
                        enumTagTypes.TT_APE);
            if (nRetValue >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRetValue;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return (short) m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// No length comes back from this call. The full 1024-character buffer becomes the string,
        /// its unused '\0' tail is stripped, and Trim removes white space.
        /// </summary>
        public string APE_UniqueFramesIdGet(int nFrameIndex)
        {
            char[]  chrs;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            // TT_APE selects the tag family, and the frame index is narrowed to short, so indexes
            // above 32767 wrap to negative values.
            nRetValue = m_editor.DJ.TagsGetUniqueFrame((short)enumTagTypes.TT_APE,
                                                       (short)nFrameIndex, chrs, 1024);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs);
                strResult = strResult.TrimEnd('\0').Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        #endregion


        #region LYRICS3

        /// <summary>
        /// Saves only the LYRICS3 edits.
        /// </summary>
        public enumErrorCodes LYRICS3_SaveChanges()
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.LYRICS3SaveChanges();
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes the LYRICS3 tag.
        /// </summary>
        public enumErrorCodes LYRICS3_RemoveTag()
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.LYRICS3RemoveTag();
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Reads a LYRICS3 field chosen by enum, with the two-call length query.
        /// </summary>
        public string LYRICS3_TextFieldGet(enumTagFields nField)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            nCount = 1024;
            nRetValue = m_editor.DJ.LYRICS3GetTextField((short)nField, 
                                                    IntPtr.Zero,
                                                    ref nCount);
            if (nRetValue != 0)
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
            else
            {
                chrs = new char[nCount];
                nRetValue = m_editor.DJ.LYRICS3GetTextField((short)nField, 
                                                        chrs, 
                                                        ref nCount);
                if (nRetValue == 0)
                {
                    m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                    strResult = new string(chrs, 0, nCount);
                    strResult = strResult.Trim();
                    return strResult;
                }
                else
                {
                    m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                    return "";
                }
            }
        }

        /// <summary>
        /// Writes a LYRICS3 field chosen by enum; the text is passed unchanged.
        /// </summary>
        public enumErrorCodes LYRICS3_TextFieldSet(enumTagFields nField, 
                                                   string        strText)
        {
            m_editor.m_errorLast =  (enumErrorCodes)
                                    m_editor.DJ.LYRICS3SetTextField((short)nField, 
                                                                    strText);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Here the size comes from a separate size getter, not from a data call with no buffer.
        /// A failed size query is kept as the last error and gives ""; otherwise nSize decides
        /// whether the data call is made.
        /// </summary>
        public string LYRICS3_LyricsGet()
        {
            char[]  chrs;
            int     nSize;
            short   nRetValue;
            string  strResult;

            nSize = 0;
            // A failed size query is stored as the last error and gives "".
            nRetValue = m_editor.DJ.LYRICS3GetLyricsSize(ref nSize);
            if (nRetValue != 0)
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
            // When nSize is zero or less, no data call is made and "" is returned with no error.
            if (nSize > 0)
            {
                chrs = new char[nSize];
                // nSize is passed by ref, so the count the call writes back replaces the queried
                // size and decides how many characters the string keeps.
                nRetValue = m_editor.DJ.LYRICS3GetLyrics(chrs, ref nSize);
                if (nRetValue == 0)
                {
                    m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                    strResult = new string(chrs, 0, nSize);
                    strResult = strResult.Trim();
                    return strResult;
                }
                else
                {
                    m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                    return "";
                }
            }

            m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return "";
        }
        
        /// <summary>
        /// Replaces the lyrics text through LYRICS3SetLyrics. The text is passed unchanged.
        /// </summary>
        public enumErrorCodes LYRICS3_LyricsSet(string strText)
        {
            m_editor.m_errorLast =  (enumErrorCodes)
                                    m_editor.DJ.LYRICS3SetLyrics(strText);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Reads the image link in one call with a 1024-character buffer, not through a size query
        /// like LYRICS3_LyricsGet.
        /// </summary>
        public string LYRICS3_ImageLinkGet()
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nCount = 1024;
            nRetValue = m_editor.DJ.LYRICS3GetImageLink(chrs, ref nCount);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs, 0, nCount);
                strResult = strResult.Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        /// <summary>
        /// Sets the image link from strText.
        /// </summary>
        public enumErrorCodes LYRICS3_ImageLinkSet(string strText)
        {
            m_editor.m_errorLast =  (enumErrorCodes)
                                    m_editor.DJ.LYRICS3SetImageLink(strText);
            return m_editor.m_errorLast;
        }

        #endregion

        #region WMA

        /// <summary>
        /// Saves only the WMA edits.
        /// </summary>
        public enumErrorCodes WMA_SaveChanges()
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.WMASaveChanges();
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Counts distinct WMA frames by passing TT_ASF as the tag type. The sign rule of the other
        /// count getters applies.
        /// </summary>
        public Int16 WMA_UniqueFramesCountGet()
        {
            short       nRetValue;

            nRetValue = m_editor.DJ.TagsGetAllFramesCount((short)
                        enumTagTypes.TT_ASF);
            if (nRetValue >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRetValue;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return (short) m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// TT_ASF selects the family. The whole 1024-character buffer becomes the string before its
        /// '\0' tail and white space are removed, as in ID3V2_UniqueFramesIdGet.
        /// </summary>
        public string WMA_UniqueFramesIdGet(int nFrameIndex)
        {
            char[]  chrs;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nRetValue = m_editor.DJ.TagsGetUniqueFrame((short)enumTagTypes.TT_ASF,
                                                       (short)nFrameIndex, chrs, 1024);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs);
                strResult = strResult.TrimEnd('\0').Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        /// <summary>
        /// Reads a WMA field by string ID in two calls, a length query with IntPtr.Zero and then a
        /// read into an array of exactly that length.
        /// </summary>
        public string WMA_TextFrameGet(string strFrameId)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            nCount = 1024;
            nRetValue = m_editor.DJ.WMAGetTextField(strFrameId, 
                                                    IntPtr.Zero,
                                                    ref nCount);
            if (nRetValue != 0)
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
            else
            {
                chrs = new char[nCount];
                nRetValue = m_editor.DJ.WMAGetTextField(strFrameId, 
                                                        chrs, 
                                                        ref nCount);
                if (nRetValue == 0)
                {
                    m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                    strResult = new string(chrs, 0, nCount);
                    strResult = strResult.Trim();
                    return strResult;
                }
                else
                {
                    m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                    return "";
                }
            }
        }

        /// <summary>
        /// Writes a WMA field addressed by its string ID.
        /// </summary>
        public enumErrorCodes WMA_TextFrameSet(string strFrameId,
                                               string strText)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.WMASetTextField(strFrameId, 
                                                                 strText);
            return m_editor.m_errorLast;
        }

        #region WMA Picture

        /// <summary>
        /// Takes an enumId3v2FrameInfo for nInfo, the same enum the ID3 V2 and FLAC picture info
        /// getters use, and reads the item into a 1024-character buffer.
        /// </summary>
        public string WMA_PictureFrameInfoGet(int nIndex,
                                                enumId3v2FrameInfo nInfo)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nCount = 1024;
            nRetValue = m_editor.DJ.WMAPictureFrameInfoGet((short)nIndex, 
                                                             (short)nInfo, 
                                                             chrs, 
                                                             ref nCount);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs, 0, nCount);
                strResult = strResult.Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        /// <summary>
        /// Like ID3V2_PictureFrameTypeGet: nType starts at zero and is cast to the caller's enum
        /// whatever the status.
        /// </summary>
        public enumErrorCodes WMA_PictureFrameTypeGet(int nIndex, 
                                                        ref enumId3v2PictureType nPictureType)
        {
            int nType;

            nType = 0;
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.WMAPictureFrameTypeGet((short)nIndex, 
                                                                         ref nType);
            nPictureType = (enumId3v2PictureType) nType;
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// nSize receives the size of WMA picture nIndex by ref.
        /// </summary>
        public enumErrorCodes WMA_PictureFrameSizeGet(int         nIndex,
                                                        ref int     nSize)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.WMAPictureFrameSizeGet((short)nIndex, 
                                                                         ref nSize);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// The handle goes out and back as a 32-bit int; a handle that does not fit throws
        /// OverflowException at the cast, and hBitmap is replaced even on failure.
        /// </summary>
        public enumErrorCodes WMA_PictureFrameBitmapGet(int      nIndex,
                                                          ref IntPtr   hBitmap,
                                                          ref int  nOriginalWidth,
                                                          ref int  nOriginalHeight,
                                                          int      nResizeWidth,
                                                          int      nResizeHeight)
        {
            int nBitmap;

            nBitmap = (int)hBitmap;
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.WMAPictureFrameBitmapGet((short)nIndex,
                                                                          ref nBitmap,
                                                                          ref nOriginalWidth,
                                                                          ref nOriginalHeight,
                                                                          nResizeWidth,
                                                                          nResizeHeight);
            hBitmap = (IntPtr) nBitmap;
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Writes WMA picture nIndex to a file, with the path checked with true and the format
        /// narrowed to short.
        /// </summary>
        public enumErrorCodes WMA_PictureFrameFileGet(int     nIndex,
                                                        string  strPathname,
                                                        enumGraphicFormats  nFormat,
                                                        int     nFormatParameter)
        {
            strPathname = m_editor.CheckUnicodePathname(strPathname, true);
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.WMAPictureFrameFileGet((short)nIndex,
                                                                         strPathname,
                                                                         (short)nFormat,
                                                                         nFormatParameter);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Copies WMA picture nIndex into the caller's byte array, bounded only by nBufferLength.
        /// </summary>
        public enumErrorCodes WMA_PictureFrameMemoryFileGet(int   nIndex,
                                                              byte[]  buffer,
                                                              int   nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.WMAPictureFrameMemoryFileGet((short)nIndex,
                                                                              buffer,
                                                                              nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Hidden pointer variant of WMA_PictureFrameMemoryFileGet.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes WMA_PictureFrameMemoryFileGet(int   nIndex,
                                                              IntPtr  buffer,
                                                              int   nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.WMAPictureFrameMemoryFileGet((short)nIndex,
                                                                              buffer,
                                                                              nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Adds a WMA picture from a bitmap handle narrowed to int, with a description, a picture
        /// type and a format.
        /// </summary>
        public enumErrorCodes WMA_PictureFrameAddFromBitmap(IntPtr hBitmap,
                                                              string strDescription,
                                                              enumId3v2PictureType nPictureType,
                                                              enumGraphicFormats nFormat,
                                                              int   nFormatParameter)
        {
            int nBitmap;

            nBitmap = (int) hBitmap;
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.WMAPictureFrameBitmapSet(nBitmap,
                                                                           strDescription,
                                                                           (short)nPictureType,
                                                                           (short)nFormat,
                                                                           nFormatParameter);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Passes false as the last argument of WMAPictureFrameFileSet, the same flag the ID3 V2
        /// and FLAC add-from-file methods use for a file path.
        /// </summary>
        public enumErrorCodes WMA_PictureFrameAddFromFile(string   strPathname,
                                                            string   strDescription,
                                                            enumId3v2PictureType nPictureType)
        {
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.WMAPictureFrameFileSet(strPathname,
                                                                        strDescription,
                                                                        (short)nPictureType,
                                                                        false);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Adds a WMA picture from the caller's bytes.
        /// </summary>
        public enumErrorCodes WMA_PictureFrameAddFromMemoryFile(byte[] buffer,
                                                                  int nBufferLength,
                                                                  string strDescription,
                                                                  enumId3v2PictureType nPictureType)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.WMAPictureFrameMemoryFileSet(buffer,
                                                                              nBufferLength,
                                                                              strDescription,
                                                                              (short)nPictureType);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Hidden IntPtr variant of the method above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes WMA_PictureFrameAddFromMemoryFile(IntPtr  buffer,
                                                                  int nBufferLength,
                                                                  string strDescription,
                                                                  enumId3v2PictureType nPictureType)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.WMAPictureFrameMemoryFileSet(buffer,
                                                                              nBufferLength,
                                                                              strDescription,
                                                                              (short)nPictureType);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes WMA picture nIndex.
        /// </summary>
        public enumErrorCodes WMA_PictureFrameRemove(int nIndex)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WMAPictureFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }

        #endregion


        /// <summary>
        /// Uses the WMA-specific picture count call rather than TagsGetAllFramesCount. Zero or more
        /// is a count; a negative return is the error code.
        /// </summary>
        public Int16 WMA_PictureFrameCountGet()
        {
            short       nRetValue;

            nRetValue = m_editor.DJ.WMAPictureFrameCount();
            if (nRetValue >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRetValue;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return (short) m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// Removes every WMA frame in one call and returns the status.
        /// </summary>
        public enumErrorCodes WMA_RemoveAllFrames()
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WMAAllFramesRemove();
            return m_editor.m_errorLast;
        }

        #endregion

        #region MP4

        /// <summary>
        /// Saves only the MP4 edits.
        /// </summary>
        public enumErrorCodes MP4_SaveChanges()
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.MP4SaveChanges();
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Counts distinct MP4 frames with TT_MP4 as the tag type.
        /// </summary>
        public Int16 MP4_UniqueFramesCountGet()
        {
            short       nRetValue;

            nRetValue = m_editor.DJ.TagsGetAllFramesCount((short)
                        enumTagTypes.TT_MP4);
            if (nRetValue >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRetValue;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return (short) m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// Same fixed-buffer ID read as the other UniqueFramesIdGet methods, with TT_MP4 as the tag
        /// type.
        /// </summary>
        public string MP4_UniqueFramesIdGet(int nFrameIndex)
        {
            char[]  chrs;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nRetValue = m_editor.DJ.TagsGetUniqueFrame((short)enumTagTypes.TT_MP4,
                                                       (short)nFrameIndex, chrs, 1024);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs);
                strResult = strResult.TrimEnd('\0').Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        /// <summary>
        /// MP4 fields are chosen by enumMp4Frames narrowed to short. An empty string goes in the
        /// second argument of both calls, and the length query uses IntPtr.Zero first.
        /// </summary>
        public string MP4_TextFrameGet(enumMp4Frames  nFrameId)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            nCount = 1024;
            nRetValue = m_editor.DJ.MP4GetTextField((short)nFrameId, "", 
                                                    IntPtr.Zero,
                                                    ref nCount);
            if (nRetValue != 0)
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
            else
            {
                chrs = new char[nCount];
                nRetValue = m_editor.DJ.MP4GetTextField((short)nFrameId, "", 
                                                        chrs, 
                                                        ref nCount);
                if (nRetValue == 0)
                {
                    m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                    strResult = new string(chrs, 0, nCount);
                    strResult = strResult.Trim();
                    return strResult;
                }
                else
                {
                    m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                    return "";
                }
            }
        }

        /// <summary>
        /// Like MP4_TextFrameGet, passes "" as the second argument alongside the enum ID, so only
        /// enumMp4Frames chooses the field written.
        /// </summary>
        public enumErrorCodes MP4_TextFrameSet(enumMp4Frames  nFrameId,
                                               string strText)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.MP4SetTextField((short)nFrameId, "", 
                                                                strText);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Reads the MIME text of MP4 picture nIndex through the fixed 1024-character buffer.
        /// </summary>
        public string MP4_PictureFrameMimeGet(int nIndex)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nCount = 1024;
            nRetValue = m_editor.DJ.MP4PictureFrameMimeGet((short)nIndex, chrs, ref nCount);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs, 0, nCount);
                strResult = strResult.Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        /// <summary>
        /// nSize is filled by ref with the size of MP4 picture nIndex.
        /// </summary>
        public enumErrorCodes MP4_PictureFrameSizeGet(int         nIndex,
                                                        ref int     nSize)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.MP4PictureFrameSizeGet((short)nIndex, 
                                                                         ref nSize);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Shares the 32-bit handle round trip of the other BitmapGet methods, with the same
        /// OverflowException on a handle that does not fit an int.
        /// </summary>
        public enumErrorCodes MP4_PictureFrameBitmapGet(int      nIndex,
                                                          ref IntPtr   hBitmap,
                                                          ref int  nOriginalWidth,
                                                          ref int  nOriginalHeight,
                                                          int      nResizeWidth,
                                                          int      nResizeHeight)
        {
            int nBitmap;

            nBitmap = (int)hBitmap;
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.MP4PictureFrameBitmapGet((short)nIndex,
                                                                          ref nBitmap,
                                                                          ref nOriginalWidth,
                                                                          ref nOriginalHeight,
                                                                          nResizeWidth,
                                                                          nResizeHeight);
            hBitmap = (IntPtr) nBitmap;
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Writes MP4 picture nIndex to a file. The path is checked with true.
        /// </summary>
        public enumErrorCodes MP4_PictureFrameFileGet(int     nIndex,
                                                        string  strPathname,
                                                        enumGraphicFormats  nFormat,
                                                        int     nFormatParameter)
        {
            strPathname = m_editor.CheckUnicodePathname(strPathname, true);
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.MP4PictureFrameFileGet((short)nIndex,
                                                                         strPathname,
                                                                         (short)nFormat,
                                                                         nFormatParameter);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Copies MP4 picture nIndex into the caller's array up to nBufferLength.
        /// </summary>
        public enumErrorCodes MP4_PictureFrameMemoryFileGet(int   nIndex,
                                                              byte[]  buffer,
                                                              int   nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.MP4PictureFrameMemoryFileGet((short)nIndex,
                                                                              buffer,
                                                                              nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Hidden pointer variant of the method above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes MP4_PictureFrameMemoryFileGet(int   nIndex,
                                                              IntPtr  buffer,
                                                              int   nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.MP4PictureFrameMemoryFileGet((short)nIndex,
                                                                              buffer,
                                                                              nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Unlike the ID3 V2, WMA and FLAC versions, this takes no description or picture type;
        /// only the handle, narrowed to int, the format and its parameter go to the call.
        /// </summary>
        public enumErrorCodes MP4_PictureFrameAddFromBitmap(IntPtr hBitmap,
                                                            enumGraphicFormats nFormat,
                                                            int   nFormatParameter)
        {
            int nBitmap;

            nBitmap = (int) hBitmap;
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.MP4PictureFrameBitmapSet(nBitmap,
                                                                           (short)nFormat,
                                                                           nFormatParameter);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Only the checked path goes to MP4PictureFrameFileSet, with no description, type or URL
        /// flag.
        /// </summary>
        public enumErrorCodes MP4_PictureFrameAddFromFile(string   strPathname)
        {
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.MP4PictureFrameFileSet(strPathname);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Adds an MP4 picture from bytes with no extra metadata arguments.
        /// </summary>
        public enumErrorCodes MP4_PictureFrameAddFromMemoryFile(byte[] buffer,
                                                                  int nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.MP4PictureFrameMemoryFileSet(buffer,
                                                                              nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Hidden IntPtr variant of MP4_PictureFrameAddFromMemoryFile.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes MP4_PictureFrameAddFromMemoryFile(IntPtr  buffer,
                                                                  int nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.MP4PictureFrameMemoryFileSet(buffer,
                                                                              nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes MP4 picture nIndex.
        /// </summary>
        public enumErrorCodes MP4_PictureFrameRemove(int nIndex)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.MP4PictureFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Reads the MP4 picture count; a negative value is the stored error code rather than a
        /// count.
        /// </summary>
        public Int16 MP4_PictureFrameCountGet()
        {
            short       nRetValue;

            nRetValue = m_editor.DJ.MP4PictureFrameCount();
            if (nRetValue >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRetValue;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return (short) m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// Removes every MP4 frame in one call.
        /// </summary>
        public enumErrorCodes MP4_RemoveAllFrames()
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.MP4AllFramesRemove();
            return m_editor.m_errorLast;
        }

        #endregion

        #region OGG

        /// <summary>
        /// Saves only the OGG edits.
        /// </summary>
        public enumErrorCodes OGG_SaveChanges()
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.OGGSaveChanges();
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes the OGG tag.
        /// </summary>
        public enumErrorCodes OGG_RemoveTag()
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.OGGRemoveTag();
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Reads an OGG field chosen by enumOggFrames, with the two-call length query.
        /// </summary>
        public string OGG_TextFrameGet(enumOggFrames  nFrameId)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            nCount = 1024;
            nRetValue = m_editor.DJ.OGGGetTextField((short)nFrameId, 
                                                    IntPtr.Zero,
                                                    ref nCount);
            if (nRetValue != 0)
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
            else
            {
                chrs = new char[nCount];
                nRetValue = m_editor.DJ.OGGGetTextField((short)nFrameId, 
                                                        chrs, 
                                                        ref nCount);
                if (nRetValue == 0)
                {
                    m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                    strResult = new string(chrs, 0, nCount);
                    strResult = strResult.Trim();
                    return strResult;
                }
                else
                {
                    m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                    return "";
                }
            }
        }

        /// <summary>
        /// Writes an OGG field chosen by enum; the enum is narrowed to short.
        /// </summary>
        public enumErrorCodes OGG_TextFrameSet(enumOggFrames  nFrameId,
                                               string strText)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.OGGSetTextField((short)nFrameId, strText);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Reads an OGG field by string ID, sizing the array from the first call's reported length.
        /// </summary>
        public string OGG_UserFrameGet(string  strFrameId)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            nCount = 1024;
            nRetValue = m_editor.DJ.OGGGetUserField(strFrameId,
                                                    IntPtr.Zero,
                                                    ref nCount);
            if (nRetValue != 0)
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
            else
            {
                chrs = new char[nCount];
                nRetValue = m_editor.DJ.OGGGetUserField(strFrameId,
                                                        chrs, 
                                                        ref nCount);
                if (nRetValue == 0)
                {
                    m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                    strResult = new string(chrs, 0, nCount);
                    strResult = strResult.Trim();
                    return strResult;
                }
                else
                {
                    m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                    return "";
                }
            }
        }

        /// <summary>
        /// Writes an OGG field addressed by string ID.
        /// </summary>
        public enumErrorCodes OGG_UserFrameSet(string  strFrameId,
                                               string  strText)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.OGGSetUserField(strFrameId,
                                                                strText);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Counts distinct OGG frames with TT_OGG.
        /// </summary>
        public short OGG_UniqueFramesCountGet()
        {
            short       nRetValue;

            nRetValue = m_editor.DJ.TagsGetAllFramesCount((short)
                        enumTagTypes.TT_OGG);
            if (nRetValue >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRetValue;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return (short) m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// Fetches the ID of OGG frame nFrameIndex through the fixed 1024-character buffer with
        /// TT_OGG.
        /// </summary>
        public string OGG_UniqueFramesIdGet(int nFrameIndex)
        {
            char[]  chrs;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nRetValue = m_editor.DJ.TagsGetUniqueFrame((short)enumTagTypes.TT_OGG,
                                                       (short)nFrameIndex, chrs, 1024);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs);
                strResult = strResult.TrimEnd('\0').Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        #endregion

        #region FLAC

        /// <summary>
        /// Saves only the FLAC edits.
        /// </summary>
        public enumErrorCodes FLAC_SaveChanges()
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.FLACSaveChanges();
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Reads a FLAC field by string ID through FLACGetUserField, in two calls: the length
        /// first, then the text.
        /// </summary>
        public string FLAC_TextFrameGet(string  strFrameId)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            nCount = 1024;
            nRetValue = m_editor.DJ.FLACGetUserField(strFrameId,
                                                    IntPtr.Zero,
                                                    ref nCount);
            if (nRetValue != 0)
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
            else
            {
                chrs = new char[nCount];
                nRetValue = m_editor.DJ.FLACGetUserField(strFrameId,
                                                        chrs, 
                                                        ref nCount);
                if (nRetValue == 0)
                {
                    m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                    strResult = new string(chrs, 0, nCount);
                    strResult = strResult.Trim();
                    return strResult;
                }
                else
                {
                    m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                    return "";
                }
            }
        }

        /// <summary>
        /// Writes a FLAC field by string ID through FLACSetUserField.
        /// </summary>
        public enumErrorCodes FLAC_TextFrameSet(string  strFrameId,
                                               string  strText)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.FLACSetUserField(strFrameId,
                                                                strText);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Counts distinct FLAC frames with TT_FLAC; a negative return is the error code.
        /// </summary>
        public short FLAC_UniqueFramesCountGet()
        {
            short       nRetValue;

            nRetValue = m_editor.DJ.TagsGetAllFramesCount((short)
                        enumTagTypes.TT_FLAC);
            if (nRetValue >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRetValue;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return (short) m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// Reads the ID of FLAC frame nFrameIndex with TT_FLAC. The index wraps if it is above the
        /// short range.
        /// </summary>
        public string FLAC_UniqueFramesIdGet(int nFrameIndex)
        {
            char[]  chrs;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nRetValue = m_editor.DJ.TagsGetUniqueFrame((short)enumTagTypes.TT_FLAC,
                                                       (short)nFrameIndex, chrs, 1024);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs);
                strResult = strResult.TrimEnd('\0').Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        #region FLAC Picture

        /// <summary>
        /// Reads one item, chosen by enumId3v2FrameInfo, of FLAC picture nIndex into a
        /// 1024-character buffer.
        /// </summary>
        public string FLAC_PictureFrameInfoGet(int nIndex,
                                                enumId3v2FrameInfo nInfo)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nCount = 1024;
            nRetValue = m_editor.DJ.FLACPictureFrameInfoGet((short)nIndex, 
                                                             (short)nInfo, 
                                                             chrs, 
                                                             ref nCount);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs, 0, nCount);
                strResult = strResult.Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        /// <summary>
        /// nType starts at zero and is cast to enumId3v2PictureType after the call, whatever the
        /// status.
        /// </summary>
        public enumErrorCodes FLAC_PictureFrameTypeGet(int nIndex, 
                                                        ref enumId3v2PictureType nPictureType)
        {
            int nType;

            nType = 0;
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.FLACPictureFrameTypeGet((short)nIndex, 
                                                                         ref nType);
            nPictureType = (enumId3v2PictureType) nType;
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Reports the size of FLAC picture nIndex through nSize by ref.
        /// </summary>
        public enumErrorCodes FLAC_PictureFrameSizeGet(int         nIndex,
                                                        ref int     nSize)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.FLACPictureFrameSizeGet((short)nIndex, 
                                                                         ref nSize);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Round-trips the bitmap handle as a 32-bit int, like the other BitmapGet methods; hBitmap
        /// is replaced even on failure.
        /// </summary>
        public enumErrorCodes FLAC_PictureFrameBitmapGet(int      nIndex,
                                                          ref IntPtr   hBitmap,
                                                          ref int  nOriginalWidth,
                                                          ref int  nOriginalHeight,
                                                          int      nResizeWidth,
                                                          int      nResizeHeight)
        {
            int nBitmap;

            nBitmap = (int)hBitmap;
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.FLACPictureFrameBitmapGet((short)nIndex,
                                                                          ref nBitmap,
                                                                          ref nOriginalWidth,
                                                                          ref nOriginalHeight,
                                                                          nResizeWidth,
                                                                          nResizeHeight);
            hBitmap = (IntPtr) nBitmap;
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Writes FLAC picture nIndex to a file with the path checked with true.
        /// </summary>
        public enumErrorCodes FLAC_PictureFrameFileGet(int     nIndex,
                                                        string  strPathname,
                                                        enumGraphicFormats  nFormat,
                                                        int     nFormatParameter)
        {
            strPathname = m_editor.CheckUnicodePathname(strPathname, true);
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.FLACPictureFrameFileGet((short)nIndex,
                                                                         strPathname,
                                                                         (short)nFormat,
                                                                         nFormatParameter);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Copies FLAC picture nIndex into the caller's array, bounded by nBufferLength.
        /// </summary>
        public enumErrorCodes FLAC_PictureFrameMemoryFileGet(int   nIndex,
                                                              byte[]  buffer,
                                                              int   nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.FLACPictureFrameMemoryFileGet((short)nIndex,
                                                                              buffer,
                                                                              nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Hidden pointer variant of FLAC_PictureFrameMemoryFileGet.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes FLAC_PictureFrameMemoryFileGet(int   nIndex,
                                                              IntPtr  buffer,
                                                              int   nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.FLACPictureFrameMemoryFileGet((short)nIndex,
                                                                              buffer,
                                                                              nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Adds a FLAC picture from a bitmap handle narrowed to int, together with a description, a
        /// picture type and a format.
        /// </summary>
        public enumErrorCodes FLAC_PictureFrameAddFromBitmap(IntPtr hBitmap,
                                                              string strDescription,
                                                              enumId3v2PictureType nPictureType,
                                                              enumGraphicFormats nFormat,
                                                              int   nFormatParameter)
        {
            int nBitmap;

            nBitmap = (int) hBitmap;
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.FLACPictureFrameBitmapSet(nBitmap,
                                                                           strDescription,
                                                                           (short)nPictureType,
                                                                           (short)nFormat,
                                                                           nFormatParameter);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Passes false as the last argument of FLACPictureFrameFileSet for a file path;
        /// FLAC_PictureFrameAddURL passes true.
        /// </summary>
        public enumErrorCodes FLAC_PictureFrameAddFromFile(string   strPathname,
                                                            string   strDescription,
                                                            enumId3v2PictureType nPictureType)
        {
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.FLACPictureFrameFileSet(strPathname,
                                                                        strDescription,
                                                                        (short)nPictureType,
                                                                        false);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Makes the same call as FLAC_PictureFrameAddFromFile with the last argument set to true.
        /// The URL does not go through CheckUnicodePathname.
        /// </summary>
        public enumErrorCodes FLAC_PictureFrameAddURL(string strURL,
                                                       string strDescription,
                                                       enumId3v2PictureType nPictureType)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.FLACPictureFrameFileSet(strURL,
                                                                        strDescription,
                                                                        (short)nPictureType,
                                                                        true);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Adds a FLAC picture from the caller's bytes, with a description and a picture type.
        /// </summary>
        public enumErrorCodes FLAC_PictureFrameAddFromMemoryFile(byte[] buffer,
                                                                  int nBufferLength,
                                                                  string strDescription,
                                                                  enumId3v2PictureType nPictureType)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.FLACPictureFrameMemoryFileSet(buffer,
                                                                              nBufferLength,
                                                                              strDescription,
                                                                              (short)nPictureType);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Hidden IntPtr variant of the method above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes FLAC_PictureFrameAddFromMemoryFile(IntPtr  buffer,
                                                                  int nBufferLength,
                                                                  string strDescription,
                                                                  enumId3v2PictureType nPictureType)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.FLACPictureFrameMemoryFileSet(buffer,
                                                                              nBufferLength,
                                                                              strDescription,
                                                                              (short)nPictureType);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes FLAC picture nIndex.
        /// </summary>
        public enumErrorCodes FLAC_PictureFrameRemove(int nIndex)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.FLACPictureFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }

        #endregion


        /// <summary>
        /// Uses the FLAC-specific picture count call. Zero or more is a count; a negative return is
        /// also stored as the last error.
        /// </summary>
        public Int16 FLAC_PictureFrameCountGet()
        {
            short       nRetValue;

            nRetValue = m_editor.DJ.FLACPictureFrameCount();
            if (nRetValue >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRetValue;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return (short) m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// Removes every FLAC frame in one call.
        /// </summary>
        public enumErrorCodes FLAC_RemoveAllFrames()
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.FLACAllFramesRemove();
            return m_editor.m_errorLast;
        }
        #endregion

        #region WAV

        /// <summary>
        /// Saves only the WAV chunk edits.
        /// </summary>
        public enumErrorCodes WAV_SaveChanges()
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.WAVSaveChanges();
            return m_editor.m_errorLast;
        }

        #region CART

        /// <summary>
        /// Passes true to WAVCartChunkRemove; this method has no parameter for the caller to choose
        /// that value.
        /// </summary>
        public enumErrorCodes WAV_CartChunkRemove()
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.WAVCartChunkRemove(true);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Reads a CART text field chosen by enum, with the two-call length query.
        /// </summary>
        public string WAV_CartChunkTextFieldGet(enumCartChunkTextField nFieldId)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            nCount = 1024;
            nRetValue = m_editor.DJ.WAVCartChunkGetTextField((short)nFieldId, 
                                                               IntPtr.Zero,
                                                               ref nCount);
            if (nRetValue != 0)
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
            else
            {
                chrs = new char[nCount];
                nRetValue = m_editor.DJ.WAVCartChunkGetTextField((short)nFieldId, 
                                                                   chrs, 
                                                                   ref nCount);
                if (nRetValue == 0)
                {
                    m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                    strResult = new string(chrs, 0, nCount);
                    strResult = strResult.Trim();
                    return strResult;
                }
                else
                {
                    m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                    return "";
                }
            }
        }

        /// <summary>
        /// Writes a CART text field; the enum is narrowed to short.
        /// </summary>
        public enumErrorCodes WAV_CartChunkTextFieldSet(enumCartChunkTextField nFieldId, 
                                                        string              strText)
        {
            m_editor.m_errorLast =  (enumErrorCodes)
                                    m_editor.DJ.WAVCartChunkSetTextField((short)nFieldId, 
                                                                         strText);
            return m_editor.m_errorLast;
        }


        /// <summary>
        /// Returns two results: the text goes into a 1024-character buffer, and the position is
        /// written straight into the caller's nPositionInSamples by ref, even when the status is an
        /// error.
        /// </summary>
        public string WAV_CartChunkTimeMarkerFieldGet(enumCartChunkTimeMarkerField nFieldId, 
                                                      ref int nPositionInSamples)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nCount = 1024;

            nRetValue = m_editor.DJ.WAVCartChunkGetTimerField((short)nFieldId,
                                                              ref nPositionInSamples,
                                                              chrs,
                                                              ref nCount);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs, 0, nCount);
                strResult = strResult.Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        /// <summary>
        /// Sets a CART time marker from a four-character-code string and a sample position. Both
        /// are passed as given, and the string's length is not checked here.
        /// </summary>
        public enumErrorCodes WAV_CartChunkTimeMarkerFieldSet(enumCartChunkTimeMarkerField  nFieldId, 
                                                              string  strFourccId,
                                                              int     nPositionInSamples)
        {
            m_editor.m_errorLast =  (enumErrorCodes)
                                    m_editor.DJ.WAVCartChunkSetTimerField((short)nFieldId, 
                                                                          strFourccId,
                                                                          nPositionInSamples);
            return m_editor.m_errorLast;
        }

        #endregion

        #region BEXT

        /// <summary>
        /// Passes true to WAVBextChunkRemove, in the same way as WAV_CartChunkRemove.
        /// </summary>
        public enumErrorCodes WAV_BextChunkRemove()
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.WAVBextChunkRemove(true);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Reads a BEXT text field chosen by enum, sizing the array from the first call's reported
        /// length.
        /// </summary>
        public string WAV_BextChunkTextFieldGet(enumBextChunkField nFieldId)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            nCount = 1024;
            nRetValue = m_editor.DJ.WAVBextChunkGetTextField((short)nFieldId, 
                                                               IntPtr.Zero,
                                                               ref nCount);
            if (nRetValue != 0)
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
            else
            {
                chrs = new char[nCount];
                nRetValue = m_editor.DJ.WAVBextChunkGetTextField((short)nFieldId, 
                                                                   chrs, 
                                                                   ref nCount);
                if (nRetValue == 0)
                {
                    m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                    strResult = new string(chrs, 0, nCount);
                    strResult = strResult.Trim();
                    return strResult;
                }
                else
                {
                    m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                    return "";
                }
            }
        }

        /// <summary>
        /// Writes a BEXT text field.
        /// </summary>
        public enumErrorCodes WAV_BextChunkTextFieldSet(enumBextChunkField nFieldId,
                                                        string strText)
        {
            m_editor.m_errorLast =  (enumErrorCodes)
                                    m_editor.DJ.WAVBextChunkSetTextField((short)nFieldId, 
                                                                         strText);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// nBufferLength is ref here, unlike most memory getters, so the call can write a length
        /// back into it.
        /// </summary>
        public enumErrorCodes WAV_BextChunkBinaryFieldGet(enumBextChunkBinaryField nFieldId, 
                                                          byte[]  buffer,
                                                          ref int   nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.WAVBextChunkGetBinaryField((short)nFieldId, 
                                                                          buffer,
                                                                          ref nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Hidden IntPtr overload; nBufferLength is again passed by ref.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes WAV_BextChunkBinaryFieldGet(enumBextChunkBinaryField nFieldId, 
                                                          IntPtr  buffer,
                                                          ref int   nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                   m_editor.DJ.WAVBextChunkGetBinaryField((short)nFieldId, 
                                                                          buffer,
                                                                          ref nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Writes a BEXT binary field from nBufferLength bytes of the caller's array.
        /// </summary>
        public enumErrorCodes WAV_BextChunkBinaryFieldSet(enumBextChunkBinaryField  nFieldId, 
                                                          byte[] buffer,
                                                          int    nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                  m_editor.DJ.WAVBextChunkSetBinaryField((short)nFieldId,
                                                                          buffer,
                                                                          nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Hidden pointer variant of WAV_BextChunkBinaryFieldSet.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes WAV_BextChunkBinaryFieldSet(enumBextChunkBinaryField  nFieldId, 
                                                          IntPtr buffer,
                                                          int    nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                  m_editor.DJ.WAVBextChunkSetBinaryField((short)nFieldId,
                                                                          buffer,
                                                                          nBufferLength);
            return m_editor.m_errorLast;
        }

        #endregion

        #region INFO

        /// <summary>
        /// Passes true to WAVListInfoChunkRemove, as the other chunk remove methods do.
        /// </summary>
        public enumErrorCodes WAV_ListInfoChunkRemove()
        {
            m_editor.m_errorLast = (enumErrorCodes)
                                    m_editor.DJ.WAVListInfoChunkRemove(true);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Reads a LIST INFO field by string ID with the two-call length query.
        /// </summary>
        public string WAV_ListInfoChunkFrameGet(string strFrameId)
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            nCount = 1024;
            nRetValue = m_editor.DJ.WAVListInfoChunkGetTextField(strFrameId, 
                                                                 IntPtr.Zero,
                                                                 ref nCount);
            if (nRetValue != 0)
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
            else
            {
                chrs = new char[nCount];
                nRetValue = m_editor.DJ.WAVListInfoChunkGetTextField(strFrameId, 
                                                                     chrs, 
                                                                     ref nCount);
                if (nRetValue == 0)
                {
                    m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                    strResult = new string(chrs, 0, nCount);
                    strResult = strResult.Trim();
                    return strResult;
                }
                else
                {
                    m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                    return "";
                }
            }
        }

        /// <summary>
        /// Writes a LIST INFO field by string ID.
        /// </summary>
        public enumErrorCodes WAV_ListInfoChunkFrameSet(string strFrameId, 
                                                        string strText)
        {
            m_editor.m_errorLast =  (enumErrorCodes)
                                    m_editor.DJ.WAVListInfoChunkSetTextField(strFrameId, 
                                                                            strText);

            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Counts distinct LIST INFO frames with TT_RIFF as the tag type; a negative return is the
        /// error code.
        /// </summary>
        public Int16 WAV_ListInfoChunkUniqueFramesCountGet()
        {
            short       nRetValue;

            nRetValue = m_editor.DJ.TagsGetAllFramesCount((short)
                        enumTagTypes.TT_RIFF);
            if (nRetValue >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRetValue;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return (short) m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// Reads the ID of LIST INFO frame nFrameIndex with TT_RIFF through the fixed
        /// 1024-character buffer.
        /// </summary>
        public string WAV_ListInfoChunkUniqueFramesIdGet(int nFrameIndex)
        {
            char[]  chrs;
            int     nRetValue;
            string  strResult;

            chrs = new char[1024];
            nRetValue = m_editor.DJ.TagsGetUniqueFrame((short)enumTagTypes.TT_RIFF,
                                                       (short)nFrameIndex, chrs, 1024);
            if (nRetValue == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                strResult = new string(chrs);
                strResult = strResult.TrimEnd('\0').Trim();
                return strResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
        }

        #endregion

        #region DISPlay

        /// <summary>
        /// Reads the DISP text in two calls with no field selector: first the length through
        /// IntPtr.Zero, then the text into an array of that size.
        /// </summary>
        public string WAV_DisplayChunkTextGet()
        {
            char[]  chrs;
            int     nCount;
            int     nRetValue;
            string  strResult;

            nCount = 1024;
            nRetValue = m_editor.DJ.WAVDisplayChunkGetText(IntPtr.Zero, ref nCount);
            if (nRetValue != 0)
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                return "";
            }
            else
            {
                chrs = new char[nCount];
                nRetValue = m_editor.DJ.WAVDisplayChunkGetText(chrs, ref nCount);
                if (nRetValue == 0)
                {
                    m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                    strResult = new string(chrs, 0, nCount);
                    strResult = strResult.Trim();
                    return strResult;
                }
                else
                {
                    m_editor.m_errorLast = (enumErrorCodes)nRetValue;
                    return "";
                }
            }
        }


        /// <summary>
        /// Sets the DISP chunk text from strText and returns the status.
        /// </summary>
        public enumErrorCodes WAV_DisplayChunkTextSet(string strText)
        {
            m_editor.m_errorLast =  (enumErrorCodes)
                                    m_editor.DJ.WAVDisplayChunkSetText(strText);
            return m_editor.m_errorLast;
        }

        #endregion

        #endregion
    }
}
