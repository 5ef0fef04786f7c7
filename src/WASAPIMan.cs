/*
 * Exposes the playback (render) endpoint functions of the editor's DJ engine to COM clients:
 * enumerating devices, reading their descriptions, starting and stopping output, volume, mute,
 * format queries and latency. Each method passes the device index and EndpointRole.eRender to
 * m_editor.DJ, casts the numeric result to enumErrorCodes, stores it in m_editor.m_errorLast and
 * returns it, so the editor keeps the outcome of the most recent call. Init must run with the
 * owning editor before any other method, because every call goes through m_editor. Where the
 * engine returns a count or flag, a negative value is the error code and a non-negative value is
 * the data.
 */
using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// COM clients can reach this class only through IWASAPIMan, because ClassInterfaceType.None
    /// generates no class interface; the Guid and ProgId are what COM registration uses to identify
    /// it.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("1E110EA5-FF7C-4D5E-B9DA-76F6BA15A5CA"), ProgId("AudioSoundEditorApiObj.WASAPIMan")]
	public class WASAPIMan : IWASAPIMan
    {
        /// <summary>
        /// Starts null and is filled only by Init, so a call made before Init throws
        /// NullReferenceException at the first m_editor access.
        /// </summary>
        private AudioSoundEditorApiObj m_editor = null;

        /// <summary>
        /// COM activation needs a public parameterless constructor; the editor link is supplied
        /// afterwards through Init.
        /// </summary>
        public WASAPIMan()
        {
        }

        /// <summary>
        /// Internal, so only code in this assembly can attach the editor whose engine and error
        /// slot every method uses.
        /// </summary>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            this.m_editor = sender;
        }

        //* Методы проигрывания 

        public enumErrorCodes RenderDeviceGetCount(ref int nDevicesCount)
        {
            //Получить кол-во доступных WASAPI устройств
            int nRet = m_editor.DJ.WasapiGetDevicesCount((int)EngineOut.EndpointRole.eRender);
            // A result of 4 gives nDevicesCount = 4 and ERR_NOERROR; any negative result is cast
            // straight to enumErrorCodes and the count is reset to 0.
            if (nRet<0)
            {
                m_editor.m_errorLast = (enumErrorCodes)nRet;
                nDevicesCount = 0;
            }
            else
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                nDevicesCount = nRet;
            }
            return m_editor.m_errorLast;
        }

        public string RenderDeviceGetDesc(int nDeviceIndex)
        {
            // The same 1024 is passed as the buffer capacity below, so both numbers must change
            // together.
            char[] arrName = new char[1024];

            //Получить описание WASAPI устройства
            int nReturn = m_editor.DJ.WasapiGetDeviceDescDotNet((short)nDeviceIndex, (int)EngineOut.EndpointRole.eRender, arrName, 1024);
            // The call returns an error code here: 0 means success and the
            // description is in arrName, while a negative value is the error to store.
            if (nReturn == (int)enumErrorCodes.ERR_NOERROR)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // The buffer is built from all 1024 chars, so TrimEnd strips the unused '\0' tail
                // before the text is returned; an error leaves an empty string.
                string sTmp = new String(arrName);
                sTmp = sTmp.TrimEnd('\0').Trim();
                return sTmp;
            }

            // Any nonzero result, not only a negative one, ends up here as the stored error.
            m_editor.m_errorLast = (enumErrorCodes)nReturn;
            return "";
        }

        public enumErrorCodes RenderDeviceStartShared(int nDeviceIndex, int nReserved, int nBufferLengthMs, int nBufferUpdateTimeMs)
        {
            // This value travels in the argument slot that the exclusive start uses for nChannels,
            // together with a sample rate of 0 and the exclusive flag set to false.
            short nReturnedFormatType = 2;

            //Запуск воспроизведения на устройстве в режиме SHARED
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WasapiDeviceStart((short)nDeviceIndex, (int)EngineOut.EndpointRole.eRender,
                                                                                0, nReturnedFormatType, false, nBufferLengthMs, nBufferUpdateTimeMs);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Differs from the shared start only in passing the caller's sample rate and channel count
        /// and setting the exclusive flag to true.
        /// </summary>
        public enumErrorCodes RenderDeviceStartExclusive(int nDeviceIndex, int nSampleRate, short nChannels, int nBufferLengthMs, int nBufferUpdateTimeMs)
        {
            //Запуск воспроизведения на устройстве в режиме EXCLUSIVE
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WasapiDeviceStart((short)nDeviceIndex, (int)EngineOut.EndpointRole.eRender,
                                                                                nSampleRate, nChannels, true, nBufferLengthMs, nBufferUpdateTimeMs);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// bReset is handed to the engine unchanged; the engine's result becomes the stored error.
        /// </summary>
        public enumErrorCodes RenderDeviceStop(int nDeviceIndex, bool bReset)
        {
            //Остановка воспроизведения на устройстве
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WasapiDeviceStop((short)nDeviceIndex, (int)EngineOut.EndpointRole.eRender, bReset);

            return m_editor.m_errorLast;
        }

        public enumErrorCodes RenderDeviceChannelsGet(int nDeviceIndex, ref int nChannelsCount)
        {
            //Получить кол-во каналов устройства 
            int nRet = m_editor.DJ.WasapiGetDeviceChannelsCount((short)nDeviceIndex, (int)EngineOut.EndpointRole.eRender);
            // Same split as the device count: negative means an error with a count of 0, otherwise
            // the value is the number of channels.
            if (nRet < 0)
            {
                m_editor.m_errorLast = (enumErrorCodes)nRet;
                nChannelsCount = 0;
            }
            else
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                nChannelsCount = nRet;
            }
            return m_editor.m_errorLast;
        }

        public bool RenderDeviceIsStarted(int nDeviceIndex)
        {
            //Проверить запущенно ли устройство
            short sIsStarted = m_editor.DJ.WasapiDeviceIsStarted((short)nDeviceIndex, (int)EngineOut.EndpointRole.eRender);
            // The engine gives three states: negative is an error, 0 is stopped, positive is
            // started. Both an error and a stopped device return false, so callers must read the
            // last error to tell them apart.
            if (sIsStarted < 0)
            {
                m_editor.m_errorLast = (enumErrorCodes)sIsStarted;
                return false;
            }
            else
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                if (sIsStarted == 0) return false;
                else return true;
            }
        }

        /// <summary>
        /// The scale enum is narrowed to short for the engine, which writes the level through the
        /// ref parameter.
        /// </summary>
        public enumErrorCodes RenderDeviceVolumeGet(int nDeviceIndex, enumVolumeScales nScaleType, ref float fVolumeLevel)
        {
            //Получить значение системного уровня громкости для вывода данного устройства
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WasapiDeviceVolumeGet((short)nDeviceIndex, (int)EngineOut.EndpointRole.eRender, 
                                                                                (short)nScaleType, ref fVolumeLevel);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes RenderDeviceVolumeSet(int nDeviceIndex, enumVolumeScales nScaleType, float fVolumeLevel)
        {
            //Выставить значение системной громкости для вывода данного устройства
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WasapiDeviceVolumeSet((short)nDeviceIndex, (int)EngineOut.EndpointRole.eRender,
                                                                                (short)nScaleType, fVolumeLevel);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes RenderDeviceMuteGet(int nDeviceIndex, ref bool bMute)
        {
            //Получить состояние системного отключения звука для вывода данного устройства
            int nMute = 0;
            // bMute is taken from nMute whatever error comes back; since nMute starts at 0, the
            // result is false if the engine leaves it unchanged.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WasapiDeviceMuteGet((short)nDeviceIndex, (int)EngineOut.EndpointRole.eRender,
                                                                                ref nMute);
            if (nMute == 0) bMute = false;
            else bMute = true;
            
            return m_editor.m_errorLast;
        }

        public enumErrorCodes RenderDeviceMuteSet(int nDeviceIndex, bool bMute)
        {
            //Выставить состояние системного отключения звука для вывода данного устройства
            short nMute = 0;
            // true becomes 1 and false stays 0, the short flag form the engine accepts.
            if (bMute) nMute = 1;
            
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WasapiDeviceMuteSet((short)nDeviceIndex, (int)EngineOut.EndpointRole.eRender, 
                                                                                    nMute);
            return m_editor.m_errorLast;
        }

        public bool RenderDeviceIsFormatSupported(int nDeviceIndex, int nFrequency, short nChannels)
        {
            //Is format supported on this device for desired audio sharing mode ?
            short nIsSupported = m_editor.DJ.WasapiDeviceIsFormatSupported((short)nDeviceIndex, (int)EngineOut.EndpointRole.eRender,
                                                                            nFrequency, nChannels, 1);
            // Same three-way result as RenderDeviceIsStarted: negative stores an error and returns
            // false, 0 means unsupported, positive means supported.
            if (nIsSupported < 0)
            {
                m_editor.m_errorLast = (enumErrorCodes)nIsSupported;
                return false;
            }
            else
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                if (nIsSupported == 0) return false;
                else return true;
            }
        }

        public enumErrorCodes RenderDeviceSharedFormatGet(int nDeviceIndex, ref int nFrequency, ref short nChannels)
        {
            // The engine writes the frequency and channel count straight into the caller's ref
            // parameters; the format type it returns in this local is not passed back.
            int nReturnedFormatType = 0;
            //Получить параметры формата устройства вывода для режима вывода SHARED
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WasapiDeviceSharedFormatGet((short)nDeviceIndex, (int)EngineOut.EndpointRole.eRender, 
                                                                                ref nFrequency, ref nChannels, ref nReturnedFormatType);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes RenderDeviceLatencyGet(int nDeviceIndex, ref int nLatencyMs)
        {
            //Получить задержку воспроизведения данного устройства
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WasapiDeviceLatencyGet((short)nDeviceIndex, (int)EngineOut.EndpointRole.eRender, 
                                                                                ref nLatencyMs);
            // The latency in milliseconds reaches the caller only through nLatencyMs; the return
            // value carries the error code alone.
            return m_editor.m_errorLast;
        }

    }
}
