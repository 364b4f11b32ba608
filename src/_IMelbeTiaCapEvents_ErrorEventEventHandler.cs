/*
 * Managed handler shape for ErrorEvent: the method name as a BSTR and an integer error code.
 */
namespace CaldeNo
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IMelbeTiaCapEvents_ErrorEventEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrMethodName, int lErrorCode);
}
