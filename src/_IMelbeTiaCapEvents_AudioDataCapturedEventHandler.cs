/*
 * Delegate with the same parameters as AudioDataCaptured, hidden from COM, for handling that event
 * in managed code.
 */
namespace CaldeNo
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IMelbeTiaCapEvents_AudioDataCapturedEventHandler(ref int lAddressOfData, ref int lDotNetAddressOfData, int lBufferLength, int lBytesUsed, int lCaptureTimeHigh, int lCaptureTimeLow, int lType);
}
