#pragma warning disable CS1591

namespace CaldeNo {
    
    
    /// <summary>
    /// 实现 _IMelbeTiaCapEvents 接口的事件处理输入
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    internal sealed partial class _IMelbeTiaCapEvents_EventProvider : _IMelbeTiaCapEvents_Event, global::System.IDisposable
    {
        
        /// <summary>
        /// Connection point container
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Storage for event sinks and cookies
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// The connection point for this particular event interface
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// This method initializes the connection the the connection point.
        /// </summary>
        private void Init()
        {
            // pCP is only an out target for FindConnectionPoint, which fills it with the
            // connection point for the requested interface.
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The event interface type's GUID picks which connection point the container returns,
            // so this provider only ever subscribes to _IMelbeTiaCapEvents.
            global::System.Guid guid = typeof(_IMelbeTiaCapEvents).GUID;
            // A failing HRESULT from the container surfaces as an exception here, before
            // m_ConnectionPoint is set, so the field stays null and the next add tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
            this.m_ConnectionPoint = pCP;
            // Init only runs while m_ConnectionPoint is null (before the first add, or after the
            // last remove released it), so every run starts a fresh, empty helper list.
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        
        /// <summary>
        /// _IMelbeTiaCapEvents._IMelbeTiaCapEvents_VideoDataCaptured 事件的增加事件处理
        /// </summary>
        public void add_VideoDataCaptured(_IMelbeTiaCapEvents_VideoDataCapturedEventHandler handler)
        {
            // Every add and remove method locks on the provider instance itself. This keeps
            // changes to the helper list and the connection point from interleaving between
            // threads.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // The connection point is looked up lazily, so creating a provider costs nothing
                // until someone subscribes.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // Each added handler gets its own helper and its own advise. Adding the same
                // handler twice gives two helpers, two cookies and two deliveries of each event.
                _IMelbeTiaCapEvents_SinkHelper helper = new _IMelbeTiaCapEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper as a sink on the COM object and returns a cookie
                // that identifies this one subscription. The same cookie is later needed by
                // Unadvise.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the video field of this helper is set. The remove methods of the other
                // events test their own fields, so they never match this helper.
                helper.m_VideoDataCapturedDelegate = handler;
                // The helper is listed only after Advise succeeds. A throwing Advise therefore
                // leaves no entry that a later remove would try to unadvise.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // The lock is released even when Init or Advise throws, so a failed subscribe does
                // not block later calls.
                global::System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// _IMelbeTiaCapEvents._IMelbeTiaCapEvents_VideoDataCaptured 事件的移除事件处理
        /// </summary>
        public void remove_VideoDataCaptured(_IMelbeTiaCapEvents_VideoDataCapturedEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before any add and after the last helper was removed. In both
                // cases removing a handler does nothing.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count is read once before the loop. This holds because the loop breaks
                    // right after its only RemoveAt, so it never indexes past the shortened list.
                    int mxCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < mxCount); i = (i + 1))
                    {
                        _IMelbeTiaCapEvents_SinkHelper helper = ((_IMelbeTiaCapEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Helpers created for other events leave this field null and are skipped.
                        // Delegate.Equals compares target and method, so a newly built delegate
                        // for the same method on the same object still matches.
                        if (((helper.m_VideoDataCapturedDelegate != null) 
                                    && ((helper.m_VideoDataCapturedDelegate.Equals(handler) == true))))
                        {
                            // Only the first matching helper is removed. A handler added twice
                            // needs two removes: with helpers [A, A], the first remove takes index
                            // 0 and leaves [A].
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie saved at add time tells the COM object which sink to
                            // drop.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // mxCount is the count before RemoveAt, so 1 means the list is now
                            // empty. Example: with three helpers, removing one leaves two and the
                            // connection point stays held.
                            if ((mxCount == 1))
                            {
                                // ReleaseComObject lowers the runtime wrapper's reference count on
                                // the connection point. Clearing both fields puts the provider
                                // back in its initial state, so the next add runs Init.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stopping at the first match keeps one remove paired with one add,
                            // and keeps the cached mxCount valid.
                            break;
                        }
                    }
                }
            }
            finally
            {
                // As in the add methods, the lock is released even if Unadvise or ReleaseComObject
                // throws.
                global::System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// _IMelbeTiaCapEvents._IMelbeTiaCapEvents_AudioDataCaptured 事件的增加事件处理
        /// </summary>
        public void add_AudioDataCaptured(_IMelbeTiaCapEvents_AudioDataCapturedEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // Same lazy lookup as for the video event. All five events share one connection
                // point and one helper list.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IMelbeTiaCapEvents_SinkHelper helper = new _IMelbeTiaCapEvents_SinkHelper();
                int cookie = 0;
                // Each audio handler gets its own advise and cookie, as in add_VideoDataCaptured.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The audio field is the only one that remove_AudioDataCaptured checks when it
                // later looks for this helper.
                helper.m_AudioDataCapturedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// _IMelbeTiaCapEvents._IMelbeTiaCapEvents_AudioDataCaptured 事件的移除事件处理
        /// </summary>
        public void remove_AudioDataCaptured(_IMelbeTiaCapEvents_AudioDataCapturedEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Counted before the loop; safe for the same reason as in
                    // remove_VideoDataCaptured, since the loop breaks right after removal.
                    int mxCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < mxCount); i = (i + 1))
                    {
                        _IMelbeTiaCapEvents_SinkHelper helper = ((_IMelbeTiaCapEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Helpers added for video, image or error events have no audio delegate
                        // and are passed over.
                        if (((helper.m_AudioDataCapturedDelegate != null) 
                                    && ((helper.m_AudioDataCapturedDelegate.Equals(handler) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Removing the last audio helper releases the connection point only if
                            // no helper for any other event is left. The count covers the whole
                            // shared list.
                            if ((mxCount == 1))
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// _IMelbeTiaCapEvents._IMelbeTiaCapEvents_ImageCapturedToFile 事件的增加事件处理
        /// </summary>
        public void add_ImageCapturedToFile(_IMelbeTiaCapEvents_ImageCapturedToFileEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IMelbeTiaCapEvents_SinkHelper helper = new _IMelbeTiaCapEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The file-image handler is stored alone on its helper, so a handler for this
                // event is removed only through remove_ImageCapturedToFile.
                helper.m_ImageCapturedToFileDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// _IMelbeTiaCapEvents._IMelbeTiaCapEvents_ImageCapturedToFile 事件的移除事件处理
        /// </summary>
        public void remove_ImageCapturedToFile(_IMelbeTiaCapEvents_ImageCapturedToFileEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int mxCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < mxCount); i = (i + 1))
                    {
                        _IMelbeTiaCapEvents_SinkHelper helper = ((_IMelbeTiaCapEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Only helpers that carry a file-image delegate equal to the given handler
                        // can match; others are skipped.
                        if (((helper.m_ImageCapturedToFileDelegate != null) 
                                    && ((helper.m_ImageCapturedToFileDelegate.Equals(handler) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With helpers for video and file-image events listed, removing the
                            // file-image one leaves a count of one and keeps the connection point.
                            if ((mxCount == 1))
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// _IMelbeTiaCapEvents._IMelbeTiaCapEvents_ImageCapturedToMemory 事件的增加事件处理
        /// </summary>
        public void add_ImageCapturedToMemory(_IMelbeTiaCapEvents_ImageCapturedToMemoryEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IMelbeTiaCapEvents_SinkHelper helper = new _IMelbeTiaCapEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The memory-image handler is the only delegate set on this helper, as with the
                // other add methods.
                helper.m_ImageCapturedToMemoryDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// _IMelbeTiaCapEvents._IMelbeTiaCapEvents_ImageCapturedToMemory 事件的移除事件处理
        /// </summary>
        public void remove_ImageCapturedToMemory(_IMelbeTiaCapEvents_ImageCapturedToMemoryEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int mxCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < mxCount); i = (i + 1))
                    {
                        _IMelbeTiaCapEvents_SinkHelper helper = ((_IMelbeTiaCapEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Matches by delegate equality on the memory-image field only; the first
                        // match wins.
                        if (((helper.m_ImageCapturedToMemoryDelegate != null) 
                                    && ((helper.m_ImageCapturedToMemoryDelegate.Equals(handler) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The connection point is released only when this helper was the last
                            // entry of the shared list.
                            if ((mxCount == 1))
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// _IMelbeTiaCapEvents._IMelbeTiaCapEvents_ErrorEvent 事件的增加事件处理
        /// </summary>
        public void add_ErrorEvent(_IMelbeTiaCapEvents_ErrorEventEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IMelbeTiaCapEvents_SinkHelper helper = new _IMelbeTiaCapEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The error handler gets its own helper and cookie, just like the data events.
                helper.m_ErrorEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// _IMelbeTiaCapEvents._IMelbeTiaCapEvents_ErrorEvent 事件的移除事件处理
        /// </summary>
        public void remove_ErrorEvent(_IMelbeTiaCapEvents_ErrorEventEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int mxCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < mxCount); i = (i + 1))
                    {
                        _IMelbeTiaCapEvents_SinkHelper helper = ((_IMelbeTiaCapEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Helpers for data or image events have no error delegate and never match
                        // here.
                        if (((helper.m_ErrorEventDelegate != null) 
                                    && ((helper.m_ErrorEventDelegate.Equals(handler) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // After the last helper of any event is gone, the connection point is
                            // released and the list dropped.
                            if ((mxCount == 1))
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// 构造 _IMelbeTiaCapEvents_EventProvider
        /// </summary>
        public _IMelbeTiaCapEvents_EventProvider(object pObj)
        {
            // Only the cast happens here, and it throws InvalidCastException if pObj is not a
            // connection-point container. The connection point lookup waits for the first add.
            this.m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pObj));
        }
        
        /// <summary>
        /// 释放事件输入接口点
        /// </summary>
        public void Dispose()
        {
            // Finalize is this class's own method that ends every subscription, not a finalizer:
            // the runtime never runs it by itself.
            this.Finalize();
            // Tells the garbage collector to skip finalization for this object once its
            // subscriptions have been ended.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// 实现 _IMelbeTiaDigIOLineEvents 接口的事件处理输入
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    internal sealed partial class _IMelbeTiaDigIOLineEvents_EventProvider : _IMelbeTiaDigIOLineEvents_Event, global::System.IDisposable
    {
        
        /// <summary>
        /// Connection point container
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Storage for event sinks and cookies
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// The connection point for this particular event interface
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// This method initializes the connection the the connection point.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Uses the digital I/O line interface's GUID, so this provider subscribes to a
            // different connection point than the capture provider.
            global::System.Guid guid = typeof(_IMelbeTiaDigIOLineEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
            this.m_ConnectionPoint = pCP;
            // A fresh list on each Init, which only runs while no connection point is held.
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        
        /// <summary>
        /// _IMelbeTiaDigIOLineEvents._IMelbeTiaDigIOLineEvents_LineStateChanged 事件的增加事件处理
        /// </summary>
        public void add_LineStateChanged(_IMelbeTiaDigIOLineEvents_LineStateChangedEventHandler handler)
        {
            // Locks on this provider instance, independent of any capture provider's lock.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // One helper and one advise per added handler; duplicates are advised separately.
                _IMelbeTiaDigIOLineEvents_SinkHelper helper = new _IMelbeTiaDigIOLineEvents_SinkHelper();
                int cookie = 0;
                // The cookie returned here is what remove_LineStateChanged passes to Unadvise.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_LineStateChangedDelegate = handler;
                // Listed only after a successful Advise, so the list never holds an unadvised
                // helper.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// _IMelbeTiaDigIOLineEvents._IMelbeTiaDigIOLineEvents_LineStateChanged 事件的移除事件处理
        /// </summary>
        public void remove_LineStateChanged(_IMelbeTiaDigIOLineEvents_LineStateChangedEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // Null before the first add or after the last removal; then the call does nothing.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int mxCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < mxCount); i = (i + 1))
                    {
                        _IMelbeTiaDigIOLineEvents_SinkHelper helper = ((_IMelbeTiaDigIOLineEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Delegate equality finds the first helper holding this handler.
                        if (((helper.m_LineStateChangedDelegate != null) 
                                    && ((helper.m_LineStateChangedDelegate.Equals(handler) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Drops the COM subscription identified by the helper's stored cookie.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // This event interface has a single event, so a count of one before
                            // removal always means no handlers remain.
                            if ((mxCount == 1))
                            {
                                // Releasing and clearing both fields lets a later add call Init
                                // and look up the connection point again.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// 构造 _IMelbeTiaDigIOLineEvents_EventProvider
        /// </summary>
        public _IMelbeTiaDigIOLineEvents_EventProvider(object pObj)
        {
            // Like the capture provider, it only casts here and defers the lookup to the first
            // add.
            this.m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pObj));
        }
        
        /// <summary>
        /// 释放事件输入接口点
        /// </summary>
        public void Dispose()
        {
            // As in the capture provider, Finalize is a plain method, not a finalizer.
            this.Finalize();
            // Skips finalization for this object after its subscriptions have been ended.
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore CS1591
