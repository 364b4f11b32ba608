/*
 * Two sink classes receive event calls through the _IMelbeTiaCapEvents and
 * _IMelbeTiaDigIOLineEvents interfaces and pass each call to a matching public delegate field.
 * When that field is null the call returns without doing anything, so an owner can wire up only
 * the events it needs. Each class also keeps an int cookie field that its constructor sets to
 * zero.
 */
namespace CaldeNo
{
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so the object is
    /// reached only through the event interface it implements; FHidden marks the type as hidden in
    /// the type library.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None),
    System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IMelbeTiaCapEvents_SinkHelper : _IMelbeTiaCapEvents
    {
        /// <summary>
        /// Each delegate field serves exactly one event method; leaving a field null turns that
        /// event into a no-op.
        /// </summary>
        public _IMelbeTiaCapEvents_VideoDataCapturedEventHandler m_VideoDataCapturedDelegate;
        public _IMelbeTiaCapEvents_AudioDataCapturedEventHandler m_AudioDataCapturedDelegate;
        public _IMelbeTiaCapEvents_ImageCapturedToFileEventHandler m_ImageCapturedToFileDelegate;
        public _IMelbeTiaCapEvents_ImageCapturedToMemoryEventHandler m_ImageCapturedToMemoryDelegate;
        public _IMelbeTiaCapEvents_ErrorEventEventHandler m_ErrorEventDelegate;
        /// <summary>
        /// The constructor sets the cookie to zero; the code shown stores it but never reads it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The capture time arrives as separate high and low ints and is passed on unchanged,
        /// without being combined.
        /// </summary>
        public void VideoDataCaptured(ref int lAddressOfData, ref int lDotNetAddressOfData, int lBufferLength, int lBytesUsed, int lCaptureTimeHigh, int lCaptureTimeLow, int lType)
        {
            if ((this.m_VideoDataCapturedDelegate != null))
            {
                // Passing lAddressOfData and lDotNetAddressOfData by ref lets the handler's changes
                // flow back to the COM caller.
                this.m_VideoDataCapturedDelegate(ref lAddressOfData, ref lDotNetAddressOfData, lBufferLength, lBytesUsed, lCaptureTimeHigh, lCaptureTimeLow, lType);
                return;
            }
        }
        public void AudioDataCaptured(ref int lAddressOfData, ref int lDotNetAddressOfData, int lBufferLength, int lBytesUsed, int lCaptureTimeHigh, int lCaptureTimeLow, int lType)
        {
            if ((this.m_AudioDataCapturedDelegate != null))
            {
                // Works like the video path: the ref parameters carry any values the handler
                // writes back to the caller.
                this.m_AudioDataCapturedDelegate(ref lAddressOfData, ref lDotNetAddressOfData, lBufferLength, lBytesUsed, lCaptureTimeHigh, lCaptureTimeLow, lType);
                return;
            }
        }
        public void ImageCapturedToFile(string bstrImageFileName)
        {
            if ((this.m_ImageCapturedToFileDelegate != null))
            {
                // The file name is passed on exactly as received, including when it is null.
                this.m_ImageCapturedToFileDelegate(bstrImageFileName);
                return;
            }
        }
        public void ImageCapturedToMemory(ref int lAddressOfData, ref int lDotNetAddressOfData, int lLength)
        {
            if ((this.m_ImageCapturedToMemoryDelegate != null))
            {
                // lAddressOfData and lDotNetAddressOfData are ref, so values the handler writes are
                // returned to the caller.
                this.m_ImageCapturedToMemoryDelegate(ref lAddressOfData, ref lDotNetAddressOfData, lLength);
                return;
            }
        }
        /// <summary>
        /// The method name and error code are forwarded unchanged; nothing is checked or logged
        /// here.
        /// </summary>
        public void ErrorEvent(string bstrMethodName, int lErrorCode)
        {
            if ((this.m_ErrorEventDelegate != null))
            {
                this.m_ErrorEventDelegate(bstrMethodName, lErrorCode);
                return;
            }
        }
        /// <summary>
        /// Being internal, the constructor can only be called from this assembly. It clears every
        /// field, so all events do nothing until a delegate is assigned.
        /// </summary>
        internal _IMelbeTiaCapEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_VideoDataCapturedDelegate = null;
            this.m_AudioDataCapturedDelegate = null;
            this.m_ImageCapturedToFileDelegate = null;
            this.m_ImageCapturedToMemoryDelegate = null;
            this.m_ErrorEventDelegate = null;
        }
    }
}
namespace CaldeNo
{
    /// <summary>
    /// These attributes have the same effect as on the capture sink.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None),
    System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IMelbeTiaDigIOLineEvents_SinkHelper : _IMelbeTiaDigIOLineEvents
    {
        public _IMelbeTiaDigIOLineEvents_LineStateChangedEventHandler m_LineStateChangedDelegate;
        public int m_dwCookie;
        /// <summary>
        /// The sender is passed through as received.
        /// </summary>
        public void LineStateChanged(MelbeTiaDigIOLine pSender)
        {
            if ((this.m_LineStateChangedDelegate != null))
            {
                this.m_LineStateChangedDelegate(pSender);
                return;
            }
        }
        internal _IMelbeTiaDigIOLineEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_LineStateChangedDelegate = null;
        }
    }
}
