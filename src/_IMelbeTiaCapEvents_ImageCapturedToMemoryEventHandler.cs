/*
 * Managed handler shape for ImageCapturedToMemory: two int references and a length.
 */
namespace CaldeNo
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IMelbeTiaCapEvents_ImageCapturedToMemoryEventHandler(ref int lAddressOfData, ref int lDotNetAddressOfData, int lLength);
}
