/*
 * Managed delegate matching LineStateChanged, which receives a MelbeTiaDigIOLine interface
 * argument.
 */
namespace CaldeNo
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IMelbeTiaDigIOLineEvents_LineStateChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] CaldeNo.MelbeTiaDigIOLine pSender);
}
