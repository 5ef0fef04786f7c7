/*
 * Declares a COM-callable contract for render devices picked by integer index. It covers counting
 * and describing the devices, starting them in shared or exclusive mode, stopping them, and
 * reading or changing their channel count, volume, mute, format and latency. Most members return
 * an enumErrorCodes result and hand data back through ref parameters. The description, the started
 * state and the format-support check come back as the return value.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// The interface is dual, so clients can call it through the vtable or through IDispatch.
    /// Reordering its members or changing its Guid therefore breaks existing clients.
    /// </summary>
    [ComVisible(true)]
    [Guid("F3AC7076-0568-4D2E-A0ED-218D65B780E9")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWASAPIMan
    {
        enumErrorCodes RenderDeviceGetCount(ref int nDevicesCount);
        string RenderDeviceGetDesc(int nDeviceIndex);
        enumErrorCodes RenderDeviceStartShared(int nDeviceIndex, int nReserved, int nBufferLengthMs, int nBufferUpdateTimeMs);
        enumErrorCodes RenderDeviceStartExclusive(int nDeviceIndex, int nSampleRate, short nChannels, int nBufferLengthMs, int nBufferUpdateTimeMs);
        enumErrorCodes RenderDeviceStop(int nDeviceIndex, bool bReset);
        enumErrorCodes RenderDeviceChannelsGet(int nDeviceIndex, ref int nChannelsCount);
        bool RenderDeviceIsStarted(int nDeviceIndex);
        enumErrorCodes RenderDeviceVolumeGet(int nDeviceIndex, enumVolumeScales nScaleType, ref float fVolumeLevel);
        enumErrorCodes RenderDeviceVolumeSet(int nDeviceIndex, enumVolumeScales nScaleType, float fVolumeLevel);
        enumErrorCodes RenderDeviceMuteGet(int nDeviceIndex, ref bool bMute);
        enumErrorCodes RenderDeviceMuteSet(int nDeviceIndex, bool bMute);
        bool RenderDeviceIsFormatSupported(int nDeviceIndex, int nFrequency, short nChannels);
        enumErrorCodes RenderDeviceSharedFormatGet(int nDeviceIndex, ref int nFrequency, ref short nChannels);
        enumErrorCodes RenderDeviceLatencyGet(int nDeviceIndex, ref int nLatencyMs);
    }
}
