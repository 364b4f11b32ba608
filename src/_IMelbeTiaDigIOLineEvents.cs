/*
 * Dispatch-only callback interface with one event, LineStateChanged, which is called through
 * IDispatch id 1 and passes the line object as a COM interface pointer.
 */
namespace CaldeNo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("55B78936-B19E-4C78-A4D6-D0BFD48EF820"), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
    public interface _IMelbeTiaDigIOLineEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LineStateChanged([In, MarshalAs(UnmanagedType.Interface)] CaldeNo.MelbeTiaDigIOLine pSender);
    }
}
