/*
 * Delegate matching VideoDataCaptured parameter for parameter; ComVisible(false) keeps it out of
 * COM's view.
 */
namespace CaldeNo
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IMelbeTiaCapEvents_VideoDataCapturedEventHandler(ref int lAddressOfData, ref int lDotNetAddressOfData, int lBufferLength, int lBytesUsed, int lCaptureTimeHigh, int lCaptureTimeLow, int lType);
}
