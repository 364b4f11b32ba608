/*
 * Wraps a creatable COM object. Constructing MelbeTiaTerminalClass makes the runtime create the
 * COM class registered under the Guid, and throws a COMException if that class is not registered.
 * Each extern method has no managed body and is forwarded to that object. Text reaches Print and
 * PrintLine as BSTRs, and late-bound callers reach PrintLine by dispatch id 16 (0x10), not 4.
 */
namespace CaldeNo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("162882B1-91FC-42A0-B3F8-EE7BB059B5F9"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class MelbeTiaTerminalClass : IMelbeTiaTerminal, MelbeTiaTerminal
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Startup([In] int Board, [In] int channel, [In] int source);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Shutdown();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Print([MarshalAs(UnmanagedType.BStr), In] string str);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        public virtual extern void PrintLine([In, MarshalAs(UnmanagedType.BStr)] string str);
    }
}
