/*
 * Declares the dispatch-only event interface that the capture COM object calls back on. Each
 * member is invoked through IDispatch by its dispatch id, so the ids, not the names or the order,
 * link a call to its handler. The _IMelbeTiaCapEvents_* delegates repeat these parameter lists one
 * for one.
 */
namespace CaldeNo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("2ABBF18E-49A4-4E65-8C15-131E02EA363A"), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
    public interface _IMelbeTiaCapEvents
    {
        /// <summary>
        /// Capture time arrives as two 32-bit ints. To rebuild one 64-bit value use ((long)high
        /// &lt;&lt; 32) | (uint)low, because a sign-extended negative low half would overwrite the
        /// high bits; for example, high 1 and low -1 give 8589934591.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void VideoDataCaptured(ref int lAddressOfData, ref int lDotNetAddressOfData, int lBufferLength, int lBytesUsed, int lCaptureTimeHigh, int lCaptureTimeLow, int lType);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AudioDataCaptured(ref int lAddressOfData, ref int lDotNetAddressOfData, int lBufferLength, int lBytesUsed, int lCaptureTimeHigh, int lCaptureTimeLow, int lType);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ImageCapturedToFile([MarshalAs(UnmanagedType.BStr)] string bstrImageFileName);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ImageCapturedToMemory(ref int lAddressOfData, ref int lDotNetAddressOfData, int lLength);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void ErrorEvent([MarshalAs(UnmanagedType.BStr)] string bstrMethodName, int lErrorCode);
    }
}
