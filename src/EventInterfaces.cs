/*
 * Maps the COM source interfaces of the capture object and the digital I/O line to .NET events,
 * and ends their subscriptions. Each _Event interface names its source interface and its provider
 * class through ComEventInterface. Each provider implements those events explicitly, so a handler
 * added or removed through the interface goes to the provider's add_ or remove_ method of the same
 * name. Finalize on either provider unadvises every sink it holds and releases its connection
 * point. In the example, ComEvents.Provider creates the capture provider over the object, and the
 * ImageCapturedToFile and ErrorEvent handlers pass through these accessors.
 */
namespace CaldeNo
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The capture events as .NET events; the runtime creates the provider named here over the
    /// COM object when a handler is added.
    /// </summary>
    [ComEventInterface(typeof(_IMelbeTiaCapEvents), typeof(_IMelbeTiaCapEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _IMelbeTiaCapEvents_Event
    {
        event _IMelbeTiaCapEvents_VideoDataCapturedEventHandler VideoDataCaptured;
        event _IMelbeTiaCapEvents_AudioDataCapturedEventHandler AudioDataCaptured;
        event _IMelbeTiaCapEvents_ImageCapturedToFileEventHandler ImageCapturedToFile;
        event _IMelbeTiaCapEvents_ImageCapturedToMemoryEventHandler ImageCapturedToMemory;
        event _IMelbeTiaCapEvents_ErrorEventEventHandler ErrorEvent;
    }

    [ComEventInterface(typeof(_IMelbeTiaDigIOLineEvents), typeof(_IMelbeTiaDigIOLineEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _IMelbeTiaDigIOLineEvents_Event
    {
        event _IMelbeTiaDigIOLineEvents_LineStateChangedEventHandler LineStateChanged;
    }

    internal sealed partial class _IMelbeTiaCapEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation: these events can be reached only through an
        /// _IMelbeTiaCapEvents_Event reference, such as the one ComEvents.Provider returns. Each
        /// accessor only hands the delegate on to the matching add_ or remove_ method.
        /// </summary>
        event _IMelbeTiaCapEvents_VideoDataCapturedEventHandler _IMelbeTiaCapEvents_Event.VideoDataCaptured
        {
            add { this.add_VideoDataCaptured(value); }
            remove { this.remove_VideoDataCaptured(value); }
        }

        event _IMelbeTiaCapEvents_AudioDataCapturedEventHandler _IMelbeTiaCapEvents_Event.AudioDataCaptured
        {
            add { this.add_AudioDataCaptured(value); }
            remove { this.remove_AudioDataCaptured(value); }
        }

        event _IMelbeTiaCapEvents_ImageCapturedToFileEventHandler _IMelbeTiaCapEvents_Event.ImageCapturedToFile
        {
            add { this.add_ImageCapturedToFile(value); }
            remove { this.remove_ImageCapturedToFile(value); }
        }

        event _IMelbeTiaCapEvents_ImageCapturedToMemoryEventHandler _IMelbeTiaCapEvents_Event.ImageCapturedToMemory
        {
            add { this.add_ImageCapturedToMemory(value); }
            remove { this.remove_ImageCapturedToMemory(value); }
        }

        event _IMelbeTiaCapEvents_ErrorEventEventHandler _IMelbeTiaCapEvents_Event.ErrorEvent
        {
            add { this.add_ErrorEvent(value); }
            remove { this.remove_ErrorEvent(value); }
        }

        /// <summary>
        /// Unadvises every sink, releases the connection point and clears both fields, under the
        /// lock that add and remove take.
        /// </summary>
        public void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // With no connection point there is nothing to unadvise. The first call leaves
                // this field null, so a second call does nothing.
                if ((this.m_ConnectionPoint != null))
                {
                    foreach (_IMelbeTiaCapEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        // Each helper keeps the cookie that Advise returned for its sink, and the
                        // connection point needs that cookie to drop the sink.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Releases the runtime callable wrapper's reference to the connection point.
                    // The field is cleared next, so the provider keeps no reference to the
                    // released wrapper.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                // This sits in finally, so the lock is released even when an Unadvise or the
                // release throws. In that case the exception leaves the method and both fields
                // keep their values.
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _IMelbeTiaDigIOLineEvents_EventProvider
    {
        event _IMelbeTiaDigIOLineEvents_LineStateChangedEventHandler _IMelbeTiaDigIOLineEvents_Event.LineStateChanged
        {
            add { this.add_LineStateChanged(value); }
            remove { this.remove_LineStateChanged(value); }
        }

        /// <summary>
        /// As the capture provider's Finalize: ends every subscription under the add/remove lock.
        /// </summary>
        public void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint != null))
                {
                    foreach (_IMelbeTiaDigIOLineEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
