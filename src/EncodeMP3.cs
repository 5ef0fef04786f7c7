using System;
using System.Text;

using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Holds the MP3 encoding settings and forwards mode and bitrate queries to the engine; every
    /// query overwrites the owning editor's last error code.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8E47F4A4-2370-4DCD-80A5-AA42C22D87E4")]
    [ProgId("AudioSoundEditorApiObj.EncodeMP3")]
    public class EncodeMP3 : IEncodeMP3
    {
        /// <summary>
        /// Set only by Init; every query method dereferences it, so calling one before Init throws
        /// a NullReferenceException.
        /// </summary>
        private AudioSoundEditorApiObj m_editor;
        internal enumMp3EncodeModes m_nEncodeMode;
        internal enumMp3EncodePresets m_nPreset;
        internal int m_nCBR;
        internal int m_nABR;
        internal string m_strCustomString;
        internal bool m_bDownmix;

        public EncodeMP3()
        {
            m_nEncodeMode = enumMp3EncodeModes.MP3_ENCODE_PRESETS;
            m_nPreset = enumMp3EncodePresets.MP3_PRESET_STANDARD;
            // -1 marks the ABR value as not set by the caller.
            m_nABR = -1;
            // -1 marks the CBR value as not set by the caller.
            m_nCBR = -1;
            m_bDownmix = false;
            m_strCustomString = "";
        }

        /// <summary>
        /// Must be called by the owning editor before any query method, since those read the engine
        /// and error field through this reference.
        /// </summary>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }
        #region IEncodeMP3 Members

        public enumMp3EncodeModes EncodeMode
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

        // MP3 Encoding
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
        public enumMp3EncodePresets Preset
        {
            get
            {
                return m_nPreset;
            }
            set
            {
                m_nPreset = value;
            }
        }
        public int ABR
        {
            get
            {
                return m_nABR;
            }
            set
            {
                m_nABR = value;
            }
        }
        public string CustomString
        {
            get
            {
                return m_strCustomString;
            }
            set
            {
                m_strCustomString = value;
            }
        }
        public bool Downmix
        {
            get
            {
                return m_bDownmix;
            }
            set
            {
                m_bDownmix = value;
            }
        }

        /// <summary>
        /// Returns number of available encoding modes
        /// </summary>
        /// <returns>
        /// A new <c>short</c> constant which indicates the encoding mode count
        /// </returns>
        public short GetEncodeModesCount()
        {
            // ENCODING_FORMAT_MP3 is the format identifier this class passes for MP3; every query
            // here must use the same one.
            short nRetVal = m_editor.DJ.GetEncodeModesCount((int)enumEncodingFormats.ENCODING_FORMAT_MP3);

            // Only a positive count is success; zero and negatives are stored as the error code
            // and returned unchanged, so callers must test for a result above zero.
            if (nRetVal > 0)
            {
                // Success
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRetVal;
            }
            else
            {
                // Error occurred
                m_editor.m_errorLast = (enumErrorCodes)nRetVal;
                // Returns the same negative or zero value the engine gave, so for example -5 comes
                // back as -5.
                return (short) m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// Returns description of a specific encoding mode
        /// </summary>
        /// <param name="nEncodeModeIndex">
        /// A <c>short</c> constant which indicates the encoding mode index
        /// </param>
        ///
        /// <returns>
        /// A new <c>string</c> constant which indicates the encoding mode description
        /// </returns>
        public string GetEncodeModeDesc(short nEncodeModeIndex)
        {
            char[] strModeDesc = new char[1024];
            // The buffer length passed must match the array size of 1024 chars, or the engine
            // could write past the end.
            long nResult = m_editor.DJ.GetEncodeModeDescDotNet((int)enumEncodingFormats.ENCODING_FORMAT_MP3, nEncodeModeIndex, strModeDesc, 1024);

            // Here success is a result of exactly zero, unlike the count methods, which treat any
            // positive value as success.
            if (nResult == 0)
            {
                // Success
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;

                // The array is always 1024 chars, so the padding '\0' chars are stripped first;
                // Trim then removes the surrounding whitespace.
                return new string(strModeDesc).TrimEnd('\0').Trim();
            }
            else
            {
                // Error occurred
                m_editor.m_errorLast = (enumErrorCodes)nResult;
                // On failure an empty string is returned and the reason is kept only in the
                // editor's last error.
                return "";
            }
        }

        /// <summary>
        /// Retrieve MP3 encoding bitrates count
        /// </summary>
        ///
        /// <returns>
        /// <c>Short</c> value indicating the bitrates count
        /// </returns>
        public short GetLameEncodingBitratesCount(short nInputDevice, short nFormatIndex)
        {
            // Unlike the mode queries, these take the device and format index from the caller
            // instead of a fixed format identifier.
            short nRetVal = m_editor.DJ.GetEncodingMp3BitratesCount(nInputDevice, nFormatIndex);

            if (nRetVal > 0)
            {
                // Success
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRetVal;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetVal;
                return (short)m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// Retrieve specific MP3 encoding bitrate
        /// </summary>
        ///
        /// <param name="nBitrateIndex">
        /// Bitrate index
        /// </param>
        ///
        /// <returns>
        /// <c>Integer</c> value indicating the bitrate
        /// </returns>
        public int GetLameEncodingBitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex)
        {
            int nRetVal = m_editor.DJ.GetEncodingMp3Bitrate(nInputDevice, nFormatIndex, nBitrateIndex);

            // A bitrate of zero or below is taken as an error code, so a zero bitrate can't be
            // told apart from a failure.
            if (nRetVal > 0)
            {
                // Success
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRetVal;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetVal;
                return (int)m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// Retrieve MP3 encoding bitrates count for a given frequency
        /// </summary>
        ///
        /// <returns>
        /// <c>Short</c> value indicating the bitrates count
        /// </returns>
        public short GetLameEncodingBitratesCountEx(Int32 nFrequency)
        {
            // The frequency is passed straight through with no range check here.
            short nRetVal = m_editor.DJ.GetEncodingMp3BitratesCountEx(nFrequency);

            if (nRetVal > 0)
            {
                // Success
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRetVal;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetVal;
                return (short)m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// Retrieve specific MP3 encoding bitrate for a given frequency
        /// </summary>
        ///
        /// <param name="nFrequency">
        /// Frequency
        /// </param>
        /// <param name="nBitrateIndex">
        /// Bitrate index
        /// </param>
        ///
        /// <returns>
        /// <c>Integer</c> value indicating the bitrate
        /// </returns>
        public int GetLameEncodingBitrateEx(Int32 nFrequency, short nBitrateIndex)
        {
            int nRetVal = m_editor.DJ.GetEncodingMp3BitrateEx(nFrequency, nBitrateIndex);

            if (nRetVal > 0)
            {
                // Success
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRetVal;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRetVal;
                return (int)m_editor.m_errorLast;
            }
        }
        #endregion
    }
}
