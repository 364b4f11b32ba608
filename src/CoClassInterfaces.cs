namespace CaldeNo
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces: each carries the Guid of its class's default interface, so that
    /// new MelbeTiaCap() and the like create the coclass named by CoClass.
    /// </summary>
    [ComImport, Guid("2202FC07-3CC1-44DA-A551-7F1718C59959"), CoClass(typeof(MelbeTiaCapClass))]
    public interface MelbeTiaCap : IMelbeTiaCap, _IMelbeTiaCapEvents_Event
    {
    }

    [ComImport, Guid("14EB942E-6B38-40AB-805A-949175119E9F"), CoClass(typeof(MelbeTiaVidXClass))]
    public interface MelbeTiaVidX : IMelbeTiaVidX
    {
    }

    [ComImport, Guid("63855049-C492-47BE-882D-D5A0350CF842"), CoClass(typeof(MelbeTiaAudXClass))]
    public interface MelbeTiaAudX : IMelbeTiaAudX
    {
    }

    [ComImport, Guid("1BED6D70-C229-41F7-BD6B-B368BA62F29D"), CoClass(typeof(MelbeTiaTerminalClass))]
    public interface MelbeTiaTerminal : IMelbeTiaTerminal
    {
    }

    [ComImport, Guid("D626796E-D067-4C57-9AD0-C12300491FEB"), CoClass(typeof(MelbeTiaDigIOClass))]
    public interface MelbeTiaDigIO : IMelbeTiaDigIO
    {
    }

    [ComImport, Guid("CBA0CDF9-8366-4E91-8994-827177F6CF79"), CoClass(typeof(MelbeTiaInfoClass))]
    public interface MelbeTiaInfo : IMelbeTiaInfo
    {
    }

    [ComImport, Guid("00D26667-EB16-461A-8EB4-8CFD965889D3"), CoClass(typeof(MelbeTiaOverlayClass))]
    public interface MelbeTiaOverlay : IMelbeTiaOverlay
    {
    }

    /// <summary>
    /// No Guid is known for these two; nothing calls a member of either.
    /// </summary>
    public interface IMelbeTiaCapWM
    {
    }

    public interface MelbeTiaDigIOLine : _IMelbeTiaDigIOLineEvents_Event
    {
    }
}
