/*
 * Managed handler shape for ImageCapturedToFile, which receives the file name as a BSTR.
 */
namespace CaldeNo
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IMelbeTiaCapEvents_ImageCapturedToFileEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrImageFileName);
}
