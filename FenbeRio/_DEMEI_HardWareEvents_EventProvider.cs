/*
 * Bridges .NET event subscription to a COM connection point: each added handler gets its own sink
 * helper, which is advised on the connection point taken from the constructor's container and
 * recorded with its cookie so removal can unadvise it. The connection point is looked up on the
 * first add and released when the last recorded sink is removed or on Dispose. All these paths
 * lock the instance, so they don't interleave on the shared list and connection point.
 */
namespace FenbeRio
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed class _DEMEI_HardWareEvents_EventProvider : _DEMEI_HardWareEvents_Event, IDisposable
    {
        // Methods
        private void Init()
        {
            IConnectionPoint p = null;
            Guid riid = typeof(_DEMEI_HardWareEvents).GUID;
            // The connection point is chosen by the GUID of the _DEMEI_HardWareEvents interface
            // type.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out p);
            this.m_ConnectionPoint = p;
            this.m_aEventSinkHelpers = new ArrayList();
        }
        public _DEMEI_HardWareEvents_EventProvider(object container)
        {
            // A container that doesn't implement IConnectionPointContainer makes this cast throw;
            // no connection point is sought until the first add.
            this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void add_FENROVAN_Event(_DEMEI_HardWareEvents_FENROVAN_EventEventHandler value)
        {
            lock (this)
            {
                // True on the first add and again after the last sink was removed, because that
                // removal nulls the connection point and the list.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DEMEI_HardWareEvents_SinkHelper pUnkSink = new _DEMEI_HardWareEvents_SinkHelper();
                int pdwCookie = 0;
                // The cookie from Advise is what Unadvise needs later, so it is kept on the
                // helper.
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_FENROVAN_EventDelegate = value;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
        }

        public void remove_FENROVAN_Event(_DEMEI_HardWareEvents_FENROVAN_EventEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DEMEI_HardWareEvents_SinkHelper helper = (_DEMEI_HardWareEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            // Only the first helper whose delegate equals the handler is removed,
                            // so a handler added twice needs two removals.
                            if ((helper.m_FENROVAN_EventDelegate != null) && helper.m_FENROVAN_EventDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count was read before RemoveAt, so with one sink count is 1 and
                                // the list is now empty.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }

        event _DEMEI_HardWareEvents_FENROVAN_EventEventHandler _DEMEI_HardWareEvents_Event.FENROVAN_Event
        {
            add { this.add_FENROVAN_Event(value); }
            remove { this.remove_FENROVAN_Event(value); }
        }

        public void Dispose()
        {
            lock (this)
            {
                // Sinks still added are unadvised and the connection point is released, as on the
                // last removal.
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_DEMEI_HardWareEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }

        // Fields
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        private IConnectionPointContainer m_ConnectionPointContainer;
    }
}
