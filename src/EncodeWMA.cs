using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/*************************************************************************************
 * WMA Encoding Class in .NET
 *************************************************************************************/

namespace AudioSoundEditorApi
{
    /// <summary>
    /// COM-visible wrapper that holds the WMA encoding choices and forwards list queries to the
    /// engine reached through the editor passed to Init. Every query method sets the editor's last
    /// error before returning.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("541617E6-AEA1-4D64-A19F-E6921590C5A0")]
    [ProgId("AudioSoundEditorApiObj.EncodeWMA")]
    public class EncodeWMA : IEncodeWMA
    {
        /// <summary>
        /// Null until Init runs, so every query method throws if it is called before the owning
        /// editor has attached this object.
        /// </summary>
        private AudioSoundEditorApiObj m_editor;

        internal enumWmaEncodeModes m_nEncodeMode;
        internal int    m_nCBR;
        internal int    m_nQuality;
        internal int    m_nProfile;

        /// <summary>
        /// Defaults select VBR quality mode at quality 100 with profile index 0; the CBR value of
        /// -1 stays in place until a caller chooses a bitrate.
        /// </summary>
        public EncodeWMA()
        {
            m_nEncodeMode = enumWmaEncodeModes.WMA_ENCODE_VBR_QUALITY;
            m_nCBR = -1;
            m_nQuality = 100; // recomended default quality
            m_nProfile = 0;
        }

        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        /// <summary>
        /// Gets or sets the encoding mode that you want to use for WMA encoding
        /// </summary>
        public enumWmaEncodeModes EncodeMode
        {
            get
            {
                return m_nEncodeMode;
            }
            set
            {
                m_nEncodeMode = value;
             }
        }

        /// <summary>
        /// Gets or sets the current CBR code for WMA Encoding (in Kbps)
        /// </summary>
        public int CBR
        {
            get
            {
                return m_nCBR;
            }
            set
            {
                 m_nCBR = value;
            }
        }

        /// <summary>
        /// Gets or sets the current quality percentage code for VBR
        /// encoding.
        /// </summary>
        public int Quality
        {
            get
            {
                return m_nQuality;
            }
            set
            {
                m_nQuality = value;
            }
        }

        /// <summary>
        /// Gets or sets the index of a current profile for VBR encoding
        /// encoding.
        /// </summary>
        public int Profile
        {
            get
            {
                return m_nProfile;
            }
            set
            {
                m_nProfile = value;
            }
        }

        /// <summary>
        /// Gets the count of the encoding modes available
        /// for the .WMA format.
        /// </summary>
        public short GetEncodeModesCount()
        {
            // ENCODING_FORMAT_WMA selects the WMA format in the engine's format list. A positive
            // result is a count, and zero or a negative result is treated as an error code.
            short nCount = m_editor.DJ.GetEncodeModesCount((int)enumEncodingFormats.ENCODING_FORMAT_WMA);
            if (nCount > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }

            // Zero counts as a failure here, so an empty list comes back as error code 0 cast to
            // short rather than as a count of zero.
            m_editor.m_errorLast = (enumErrorCodes)nCount;

            return (short)m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the description of one of the encoding modes
        /// available for the .WMA format.
        /// </summary>
        public string GetEncodeModeDesc(short nEncodeModeIndex)
        {
            // The engine fills a fixed 1024-character buffer; the same length is passed so it
            // never writes past the end.
            char[] buf;
            buf = new char[1024];

            long nErrorCode = m_editor.DJ.GetEncodeModeDescDotNet(
                (int)enumEncodingFormats.ENCODING_FORMAT_WMA,
                nEncodeModeIndex,
                buf,
                1024);

            if (nErrorCode == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // The string is built from the whole buffer, so its trailing null characters are
                // stripped before Trim removes surrounding whitespace; embedded ones stay.
                string s = new string(buf);
                s = s.TrimEnd('\0').Trim();
                return s;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nErrorCode;
            }

            // On failure an empty string is returned, and the real cause is available only through
            // the editor's last error.
            return "";
        }

        /// <summary>
        /// Gets a count of bitrates supported by specific device for a given format.
        /// </summary>
        public short GetEncodingBitratesCount(
            short nInputDevice,
            short nFormatIndex)
        {

            // The same convention applies as in GetEncodeModesCount: a positive value is a count
            // and anything else is stored and returned as an error code, so callers must test for
            // greater than zero.
            short nCount = m_editor.DJ.GetEncodingWmaBitratesCount(
                nInputDevice,
                nFormatIndex);


            if (nCount > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }

            m_editor.m_errorLast = (enumErrorCodes)nCount;
            return (short)m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets a bitrate for a given device and format (cbr encoding mode).
        /// </summary>
        public int GetEncodingBitrate(
            short nInputDevice,
            short nFormatIndex,
            short nBitrateIndex)
        {
             // A positive result is a bitrate; zero or a negative result is returned unchanged as
             // an error code in the same int.
             int nCode = m_editor.DJ.GetEncodingWmaBitrate(
                nInputDevice,
                nFormatIndex,
                nBitrateIndex);

            if (nCode>0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCode;
            }

            m_editor.m_errorLast = (enumErrorCodes)nCode;
            return (int)m_editor.m_errorLast;
        }


        // VBR
        // ---
        /// <summary>
        /// Gets a count of accepted quality percentages for the VBR encoding
        /// mode for a given device and format.
        /// </summary>
        public short GetEncodingVBRQualitiesCount(
            short nInputDevice,
            short nFormatIndex)
        {
            short nCount = m_editor.DJ.GetEncodingWmaVBRQualitiesCount(
                nInputDevice,
                nFormatIndex);

            if (nCount>0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }

            m_editor.m_errorLast = (enumErrorCodes)nCount;

            return (short)m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets a quality percentage for the VBR encoding mode for a given
        /// device and format.
        /// </summary>
        public int GetEncodingVBRQuality(
            short nInputDevice,
            short nFormatIndex,
            short nBitrateIndex)
        {
            // The argument called nBitrateIndex here selects an entry in the quality list, not a
            // bitrate, and is passed through unchanged.
            int nQuality = m_editor.DJ.GetEncodingWmaVBRQuality(
                nInputDevice,
                nFormatIndex,
                nBitrateIndex);

            // Only positive percentages count as success, so a quality of 0 is reported as error
            // code 0.
            if (nQuality>0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nQuality;
            }

            m_editor.m_errorLast = (enumErrorCodes)nQuality;

            return (int)m_editor.m_errorLast;
        }

        /*******************************************************************************
         * EX
         *******************************************************************************/
        /// <summary>
        /// Gets a count of bitrates supported for a given frequency and number
        /// of channels.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public short GetEncodingBitratesCountEx(
            int nFrequency,
            short nChannels)
        {

            // These Ex variants identify the input by sample rate and channel count instead of by
            // device and format index.
            short nCount = m_editor.DJ.GetEncodingWmaBitratesCountEx
                (nFrequency, nChannels);


            if (nCount > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }

            m_editor.m_errorLast = (enumErrorCodes)nCount;
            return (short)m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets a bitrate for a given format (CBR encoding mode), frequency,
        /// and number of channels.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int GetEncodingBitrateEx(
            int nFrequency,
            short nChannels,
            short nBitrateIndex)
        {
            int nCode = m_editor.DJ.GetEncodingWmaBitrateEx(
                nFrequency,
                nChannels,
                nBitrateIndex);

            if (nCode>0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCode;
            }

            m_editor.m_errorLast = (enumErrorCodes)nCode;
            return (int)m_editor.m_errorLast;
        }


        // VBR
        // ---
        /// <summary>
        /// Gets a count of accepted quality percentages for a given format
        /// (VBR encoding mode), frequency and number of channels (VBR encoding
        /// mode).
        /// </summary>
        public short GetEncodingVBRQualitiesCountEx(
            int nFrequency,
            short nChannels)
        {
            short nCount = m_editor.DJ.GetEncodingWmaVBRQualitiesCountEx(
                nFrequency,
                nChannels);

            if (nCount>0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }

            m_editor.m_errorLast = (enumErrorCodes)nCount;

            return (short)m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets a quality percentage for a given format ( VBR encoding mode ),
        /// frequency and number of channels (VBR encoding mode).
        /// </summary>
        public int GetEncodingVBRQualityEx(
            int nFrequency,
            short nChannels,
            short nBitrateIndex)
        {
            int nQuality = m_editor.DJ.GetEncodingWmaVBRQualityEx(
                nFrequency,
                nChannels,
                nBitrateIndex);

            if (nQuality > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nQuality;
            }

            m_editor.m_errorLast = (enumErrorCodes)nQuality;

            return (int)m_editor.m_errorLast;
        }



        /// <summary>
        /// Gets a count of available encoding WMA profiles.
        /// </summary>
        public short GetEncodingProfileCount()
        {
            // The count is returned as it stands, and the editor's last error is left unchanged,
            // unlike in the other count methods.
            return m_editor.DJ.GetEncodingWmaProfileCount();
        }

        /// <summary>
        /// Gets the information about one of the encoding profiles.
        /// </summary>
        public string GetEncodingProfileInfo(
             short    nIndexProfile,
             ref int  nFrequency,
             ref short nChannels,
             ref int nInfo,
             ref enumWmaEncodeModes nEncodeMode)
        {
            char[] buf = new char[1024];
            // The engine reports the encode mode as a raw int, which is converted to the enum only
            // on success. On failure nEncodeMode keeps the caller's value, while the other ref
            // arguments may already have been written by the engine.
            int nRawMode = 0;

            int nErrorCode = m_editor.DJ.GetEncodingWmaProfileInfo(
                    nIndexProfile,
                    ref nFrequency,
                    ref nChannels,
                    ref nInfo,
                    ref nRawMode,
                    buf,
                    1024);

            if (nErrorCode == 0)
            {
                // The enum value is taken from the engine without any range check.
                nEncodeMode = (enumWmaEncodeModes)nRawMode;
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string s = new string(buf);
                s = s.TrimEnd('\0').Trim();
                return s;
            }

            m_editor.m_errorLast = (enumErrorCodes)nErrorCode;
            return "";
        }


        /// <summary>
        /// Gets a count of available encoding Pro WMA profiles.
        /// </summary>
        public short GetEncodingProfileProCount()
        {
            return m_editor.DJ.GetEncodingWmaProfileProCount();
        }

        /// <summary>
        /// Gets the information about one of the encoding profiles.
        /// </summary>
        public string GetEncodingProfileProInfo(
             short nIndexProfile,
             ref int nFrequency,
             ref short nChannels,
             ref short nBitsPerSample,
             ref int nInfo,
             ref enumWmaEncodeModes nEncodeMode)
        {
            char[] buf = new char[1024];
            // This follows the same pattern as GetEncodingProfileInfo, with an extra
            // bits-per-sample output for Pro profiles.
            int nRawMode = 0;

            int nErrorCode = m_editor.DJ.GetEncodingWmaProfileProInfo(
                    nIndexProfile,
                    ref nFrequency,
                    ref nChannels,
                    ref nBitsPerSample,
                    ref nInfo,
                    ref nRawMode,
                    buf,
                    1024);

            if (nErrorCode == 0)
            {
                nEncodeMode = (enumWmaEncodeModes)nRawMode;
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string s = new string(buf);
                s = s.TrimEnd('\0').Trim();
                return s;
            }

            m_editor.m_errorLast = (enumErrorCodes)nErrorCode;
            return "";
        }



        /// <summary>
        /// Gets a count of CBR values supported for the encoding mode
        /// specified, for a given frequency and number of channels.
        /// </summary>
        public short GetEncodingCBRCount(
            int nFrequency,
            short nChannels,
            enumWmaEncodeModes nEncodeMode)
        {
            // The engine takes the mode as a short, so the enum value is narrowed before the call.
            short nCount = m_editor.DJ.GetEncodingWmaCBRCount(
                nFrequency,
                nChannels,
                (short)nEncodeMode);

            if (nCount>0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }

            m_editor.m_errorLast = (enumErrorCodes)nCount;
            return (short)m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets a CBR value for particular index, for the given frequency and
        /// number of channels.
        /// </summary>
        public int GetEncodingCBR(
            int nFrequency,
            short nChannels,
            enumWmaEncodeModes nEncodeMode,
            short nBitrateIndex)
        {
            int nCode = m_editor.DJ.GetEncodingWmaCBR(
                nFrequency,
                nChannels,
                (short)nEncodeMode,
                nBitrateIndex);

            if (nCode>0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCode;
            }

            m_editor.m_errorLast = (enumErrorCodes)nCode;
            return (int)m_editor.m_errorLast;
        }
    } // EncodeWMA class
} // namespace
