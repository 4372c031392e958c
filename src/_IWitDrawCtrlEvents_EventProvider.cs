/*
 * Connects .NET delegate subscriptions to the COM connection-point events of a drawing control.
 * Each add_ method lazily finds the connection point on the container, creates a sink helper for
 * the handler, advises it and stores it in a list. Each remove_ method finds the first helper
 * holding an equal delegate for that event, removes it from the list and unadvises it by its
 * cookie. When the last helper goes, the connection point is released and both fields are reset,
 * so the next add starts over. Every add and remove locks on the provider instance, so the
 * connection point and the helper list always change together.
 */
namespace WITDrawLib50
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _IWitDrawCtrlEvents_EventProvider : _IWitDrawCtrlEvents_Event, IDisposable
    {
        /// <summary>
        /// Set only by the constructor and read only by Init, which asks it for the event
        /// connection point. It is kept for the provider's whole life, so the connection point can
        /// be looked up again after the last handler has been removed and the point released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add call, in subscription order, and mixes helpers
        /// for all event kinds. It is null before the first add and again after the last removal.
        /// Init replaces it together with m_ConnectionPoint, so the two are null or non-null at the
        /// same time.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means no connection point is held. Add methods test this field to decide
        /// whether to call Init. Remove methods test the helper list instead, which is equivalent
        /// because both are cleared together.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for one fixed event interface and starts an empty helper
        /// list. It must run under the caller's lock and only while m_ConnectionPoint is null.
        /// Otherwise the existing list, and the helpers still advised through it, would be replaced
        /// and lost.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            // The sixteen bytes are read by the Guid(byte[]) constructor, which treats the first
            // three fields as little-endian. Reordering any of them asks the container for a
            // different interface ID.
            Guid iid = new Guid(new byte[] { 
                0x42, 0xaf, 0x3b, 0xb1, 0x58, 0xab, 0xf8, 0x4a, 0xb5, 0x62, 0xcd, 0xa6, 0x6c, 0x72, 0xd9, 0x3e
             });
            // With the ComTypes interface, a failing HRESULT from the container surfaces as an
            // exception. In that case the next two lines are skipped, both fields stay null, and a
            // later add simply calls Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out point);
            // The field is assigned only after the lookup has succeeded, so add methods never see
            // a half-initialised state.
            this.m_ConnectionPoint = point;
            // A fresh list is created on every Init, so helpers from before a full release are
            // never carried over.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes one PenDown handler by giving it a dedicated sink on the connection point.
        /// Adding the same delegate twice creates two sinks with two cookies, and each must later
        /// be removed by its own remove call.
        /// </summary>
        public void add_PenDown(_IWitDrawCtrlEvents_PenDownEventHandler handler)
        {
            // Locking on the provider itself makes concurrent add and remove calls for any event
            // run one at a time. This matters because they share the connection point and the
            // helper list.
            Monitor.Enter(this);
            try
            {
                // The connection point is created on first use, either after construction or after
                // a removal emptied the list. Subscribing to any one of the events is enough to
                // set it up for all of them.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Each handler gets its own helper object, so the cookie returned by Advise
                // belongs to exactly one delegate.
                _IWitDrawCtrlEvents_SinkHelper helper = new _IWitDrawCtrlEvents_SinkHelper();
                // If Advise throws, the helper has not yet been put in the list, so no entry is
                // left without a valid cookie. The cookie is kept on the helper because Unadvise
                // needs this exact value, and the helper is the only place it is stored.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // Only the PenDown delegate field of this helper is set, which is how the remove
                // methods tell its helpers apart from those created for other events.
                helper.m_PenDownDelegate = handler;
                // The helper is added to the list only after Advise has succeeded, so list entries
                // and live advisements stay one to one.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Running in finally releases the lock even when Init or Advise throws, so a
                // failed subscription does not block later calls.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a PenMove handler following the same steps as add_PenDown: lock, lazy Init,
        /// new helper, Advise, store.
        /// </summary>
        public void add_PenMove(_IWitDrawCtrlEvents_PenMoveEventHandler handler)
        {
            // Uses the same instance lock as every other add and remove method, not a lock per
            // event.
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    // Init runs here only when no handler of any kind is currently subscribed.
                    this.Init();
                }
                _IWitDrawCtrlEvents_SinkHelper helper = new _IWitDrawCtrlEvents_SinkHelper();
                // The cookie written by Advise is the only handle later used to disconnect this
                // sink.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_PenMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a PenUp handler. Its helper occupies the next list position, and that position
        /// affects which duplicate a remove call finds first.
        /// </summary>
        public void add_PenUp(_IWitDrawCtrlEvents_PenUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    // Init runs only in the disconnected state, so existing helpers are never
                    // discarded here.
                    this.Init();
                }
                _IWitDrawCtrlEvents_SinkHelper helper = new _IWitDrawCtrlEvents_SinkHelper();
                // If Advise throws, the exception leaves the method after finally releases the
                // lock, and nothing is stored.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_PenUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an EraserDown handler through a new helper and its own cookie, under the
        /// shared lock.
        /// </summary>
        public void add_EraserDown(_IWitDrawCtrlEvents_EraserDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWitDrawCtrlEvents_SinkHelper helper = new _IWitDrawCtrlEvents_SinkHelper();
                // Advise is called before the delegate is stored, so a failed call leaves no
                // helper anywhere.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // The helper stores only the EraserDown field, and the matching remove method
                // looks up that field.
                helper.m_EraserDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an EraserUp handler in the same way as the other add methods.
        /// </summary>
        public void add_EraserUp(_IWitDrawCtrlEvents_EraserUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWitDrawCtrlEvents_SinkHelper helper = new _IWitDrawCtrlEvents_SinkHelper();
                // Each Advise registers one more sink on the same connection point, so n
                // subscriptions mean n cookies.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_EraserUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a LayerActivated handler with its own advised helper.
        /// </summary>
        public void add_LayerActivated(_IWitDrawCtrlEvents_LayerActivatedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    // The first add of any event kind sets up the shared connection point and the
                    // list. Later adds reuse them.
                    this.Init();
                }
                _IWitDrawCtrlEvents_SinkHelper helper = new _IWitDrawCtrlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // Setting this field marks the helper as a LayerActivated helper for
                // remove_LayerActivated.
                helper.m_LayerActivatedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a LayerAdded handler by advising a new sink helper and keeping it in the
        /// shared list.
        /// </summary>
        public void add_LayerAdded(_IWitDrawCtrlEvents_LayerAddedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWitDrawCtrlEvents_SinkHelper helper = new _IWitDrawCtrlEvents_SinkHelper();
                // The out parameter writes the cookie straight into the helper's field, so no
                // separate bookkeeping is needed.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_LayerAddedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a LayerCombined handler using one helper and one cookie per call.
        /// </summary>
        public void add_LayerCombined(_IWitDrawCtrlEvents_LayerCombinedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWitDrawCtrlEvents_SinkHelper helper = new _IWitDrawCtrlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_LayerCombinedDelegate = handler;
                // The list grows by one on each successful add, whatever the event kind.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a LayerLockedChanged handler under the instance lock.
        /// </summary>
        public void add_LayerLockedChanged(_IWitDrawCtrlEvents_LayerLockedChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWitDrawCtrlEvents_SinkHelper helper = new _IWitDrawCtrlEvents_SinkHelper();
                // The connection point is non-null here, because it either existed already or Init
                // has just set it.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_LayerLockedChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a LayerNameChanged handler through a dedicated helper.
        /// </summary>
        public void add_LayerNameChanged(_IWitDrawCtrlEvents_LayerNameChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWitDrawCtrlEvents_SinkHelper helper = new _IWitDrawCtrlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // Only this delegate field is set, which leaves the helper's fields for the other
                // events null.
                helper.m_LayerNameChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a LayerRemove handler with the same lock, lazy Init, Advise and store order
        /// as the others.
        /// </summary>
        public void add_LayerRemove(_IWitDrawCtrlEvents_LayerRemoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWitDrawCtrlEvents_SinkHelper helper = new _IWitDrawCtrlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_LayerRemoveDelegate = handler;
                // Storing the helper keeps it reachable from the provider so a later remove can
                // find its cookie.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a LayerVisibleChanged handler with its own advised sink.
        /// </summary>
        public void add_LayerVisibleChanged(_IWitDrawCtrlEvents_LayerVisibleChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWitDrawCtrlEvents_SinkHelper helper = new _IWitDrawCtrlEvents_SinkHelper();
                // Advising per handler means the connection point holds one sink per subscription
                // rather than one shared sink.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_LayerVisibleChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a LayerZOrderChanged handler through a new helper.
        /// </summary>
        public void add_LayerZOrderChanged(_IWitDrawCtrlEvents_LayerZOrderChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWitDrawCtrlEvents_SinkHelper helper = new _IWitDrawCtrlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // The remove method for this event matches on this field and on no other.
                helper.m_LayerZOrderChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a MouseDown handler by advising a dedicated sink and recording it.
        /// </summary>
        public void add_MouseDown(_IWitDrawCtrlEvents_MouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    // Reached only when the list and the connection point are both null, so
                    // nothing is overwritten.
                    this.Init();
                }
                _IWitDrawCtrlEvents_SinkHelper helper = new _IWitDrawCtrlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a MouseMove handler in the same pattern.
        /// </summary>
        public void add_MouseMove(_IWitDrawCtrlEvents_MouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWitDrawCtrlEvents_SinkHelper helper = new _IWitDrawCtrlEvents_SinkHelper();
                // Each call creates a separate cookie, so removing one MouseMove handler leaves
                // other MouseMove handlers connected.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a MouseRButtonDown handler with its own helper and cookie.
        /// </summary>
        public void add_MouseRButtonDown(_IWitDrawCtrlEvents_MouseRButtonDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWitDrawCtrlEvents_SinkHelper helper = new _IWitDrawCtrlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // Only this event's delegate field is populated on the new helper.
                helper.m_MouseRButtonDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a MouseRButtonUp handler under the shared lock.
        /// </summary>
        public void add_MouseRButtonUp(_IWitDrawCtrlEvents_MouseRButtonUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWitDrawCtrlEvents_SinkHelper helper = new _IWitDrawCtrlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_MouseRButtonUpDelegate = handler;
                // The append happens only after the cookie has been filled in.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a MouseUp handler by advising a new sink helper.
        /// </summary>
        public void add_MouseUp(_IWitDrawCtrlEvents_MouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWitDrawCtrlEvents_SinkHelper helper = new _IWitDrawCtrlEvents_SinkHelper();
                // A failure here leaves the list unchanged and the lock released.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an ObjectSelected handler with a dedicated advised helper.
        /// </summary>
        public void add_ObjectSelected(_IWitDrawCtrlEvents_ObjectSelectedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWitDrawCtrlEvents_SinkHelper helper = new _IWitDrawCtrlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // remove_ObjectSelected finds this helper by comparing this field with its
                // argument.
                helper.m_ObjectSelectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an ObjectUnselected handler through its own helper and cookie.
        /// </summary>
        public void add_ObjectUnselected(_IWitDrawCtrlEvents_ObjectUnselectedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    // The lazy Init is shared by all add methods, so the event kind subscribed
                    // first does not matter.
                    this.Init();
                }
                _IWitDrawCtrlEvents_SinkHelper helper = new _IWitDrawCtrlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_ObjectUnselectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a PasteChanged handler following the common add sequence.
        /// </summary>
        public void add_PasteChanged(_IWitDrawCtrlEvents_PasteChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWitDrawCtrlEvents_SinkHelper helper = new _IWitDrawCtrlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // This field identifies the helper as belonging to PasteChanged.
                helper.m_PasteChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a RotateImageChanged handler with one advised sink per call.
        /// </summary>
        public void add_RotateImageChanged(_IWitDrawCtrlEvents_RotateImageChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWitDrawCtrlEvents_SinkHelper helper = new _IWitDrawCtrlEvents_SinkHelper();
                // The cookie kept on the helper is what the remove method later passes to
                // Unadvise.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_RotateImageChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an UndoRedoChanged handler under the instance lock.
        /// </summary>
        public void add_UndoRedoChanged(_IWitDrawCtrlEvents_UndoRedoChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWitDrawCtrlEvents_SinkHelper helper = new _IWitDrawCtrlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_UndoRedoChangedDelegate = handler;
                // Appending keeps subscription order, so the earliest equal handler is the one a
                // later remove finds first.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Scans the helpers from the front and disconnects the first one whose PenDown delegate
        /// equals the handler. At most one helper is removed per call, so a handler added twice
        /// needs two removes. Helpers created for other events are skipped because their PenDown
        /// field is null.
        /// </summary>
        public void remove_PenDown(_IWitDrawCtrlEvents_PenDownEventHandler handler)
        {
            // Takes the same lock as the add methods, so the list cannot change between the search
            // and the removal.
            Monitor.Enter(this);
            try
            {
                // A null list means nothing is subscribed or the connection point was already
                // released. The call then does nothing, and a remove before any add is harmless.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is read before any removal. It serves as the loop bound and as the
                    // last-subscriber test, and it stays valid because the loop breaks right after
                    // RemoveAt.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWitDrawCtrlEvents_SinkHelper helper = (_IWitDrawCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Delegate equality compares target and method, so a new delegate wrapping
                        // the same method on the same object still matches. A null handler never
                        // matches, because Equals(null) is false.
                        if ((helper.m_PenDownDelegate != null) && helper.m_PenDownDelegate.Equals(handler))
                        {
                            // The helper leaves the list before Unadvise. If Unadvise throws, the
                            // helper is already gone and the exception passes out after finally
                            // releases the lock.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise needs the exact cookie that Advise returned for this
                            // helper's sink.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Because count is the size before removal, a value of 1 means the
                            // list is now empty. For example, with three handlers subscribed, the
                            // first remove sees 3 and keeps the connection; after two more
                            // removes, the last one sees 1 and releases it.
                            if (count <= 1)
                            {
                                // Releasing the runtime callable wrapper drops this provider's
                                // reference to the connection point, so no reference is held while
                                // no handlers are subscribed.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Clearing the field makes the next add call run Init and look up
                                // the connection point again.
                                this.m_ConnectionPoint = null;
                                // The list is cleared together with the connection point, keeping
                                // the rule that both are null or both are set.
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stopping at the first match removes only one subscription and avoids
                            // reading the list after its items have shifted.
                            break;
                        }
                    }
                }
            }
            finally
            {
                // The lock is released even when Unadvise or ReleaseComObject throws.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the earliest PenMove subscription whose delegate equals the handler. It does
        /// nothing when there is no match.
        /// </summary>
        public void remove_PenMove(_IWitDrawCtrlEvents_PenMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // Returns without effect when no handlers of any kind are subscribed.
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWitDrawCtrlEvents_SinkHelper helper = (_IWitDrawCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // The null check skips helpers made for other events, whose PenMove field
                        // is never set.
                        if ((helper.m_PenMoveDelegate != null) && helper.m_PenMoveDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // This is true only when the removed helper was the last of any event
                            // kind, not the last PenMove handler.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Disconnects one PenUp subscription matching the handler, the first in subscription
        /// order.
        /// </summary>
        public void remove_PenUp(_IWitDrawCtrlEvents_PenUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWitDrawCtrlEvents_SinkHelper helper = (_IWitDrawCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_PenUpDelegate != null) && helper.m_PenUpDelegate.Equals(handler))
                        {
                            // Removal by index keeps the other helpers in their original order.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // When other helpers remain, the connection point stays held for them.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose EraserDown delegate equals the handler and unadvises its
        /// cookie.
        /// </summary>
        public void remove_EraserDown(_IWitDrawCtrlEvents_EraserDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWitDrawCtrlEvents_SinkHelper helper = (_IWitDrawCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_EraserDownDelegate != null) && helper.m_EraserDownDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie of the helper just removed is used, not the cookie of
                            // another helper for the same delegate.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Runs only after the final subscription of any event has gone, so
                                // no live cookie is still advised.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Disconnects one EraserUp subscription. An unmatched handler leaves everything unchanged.
        /// </summary>
        public void remove_EraserUp(_IWitDrawCtrlEvents_EraserUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWitDrawCtrlEvents_SinkHelper helper = (_IWitDrawCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Matching is by value equality of delegates, not by reference identity of
                        // the delegate object.
                        if ((helper.m_EraserUpDelegate != null) && helper.m_EraserUpDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only one helper is removed even if several hold an equal EraserUp
                            // delegate.
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the earliest LayerActivated helper holding an equal delegate.
        /// </summary>
        public void remove_LayerActivated(_IWitDrawCtrlEvents_LayerActivatedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // This null test replaces a connection point test, which works because the two
                // fields are cleared together.
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWitDrawCtrlEvents_SinkHelper helper = (_IWitDrawCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_LayerActivatedDelegate != null) && helper.m_LayerActivatedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with one LayerActivated handler and one MouseDown handler
                            // subscribed, count is 2 here, so the connection point stays.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Disconnects the first LayerAdded subscription that matches the handler.
        /// </summary>
        public void remove_LayerAdded(_IWitDrawCtrlEvents_LayerAddedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWitDrawCtrlEvents_SinkHelper helper = (_IWitDrawCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_LayerAddedDelegate != null) && helper.m_LayerAddedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The helper is no longer in the list at this point, so a throwing
                            // Unadvise cannot leave it to be found again.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one LayerCombined subscription matching the handler, if any.
        /// </summary>
        public void remove_LayerCombined(_IWitDrawCtrlEvents_LayerCombinedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWitDrawCtrlEvents_SinkHelper helper = (_IWitDrawCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_LayerCombinedDelegate != null) && helper.m_LayerCombinedDelegate.Equals(handler))
                        {
                            // RemoveAt shifts later helpers down by one, which is why the loop
                            // breaks instead of continuing.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Disconnects the earliest LayerLockedChanged helper whose delegate equals the handler.
        /// </summary>
        public void remove_LayerLockedChanged(_IWitDrawCtrlEvents_LayerLockedChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWitDrawCtrlEvents_SinkHelper helper = (_IWitDrawCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_LayerLockedChangedDelegate != null) && helper.m_LayerLockedChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // After this release the next add runs Init and creates a new
                                // list.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first matching LayerNameChanged subscription and unadvises it.
        /// </summary>
        public void remove_LayerNameChanged(_IWitDrawCtrlEvents_LayerNameChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWitDrawCtrlEvents_SinkHelper helper = (_IWitDrawCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_LayerNameChangedDelegate != null) && helper.m_LayerNameChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // A count of 1 before removal means the list is now empty.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Disconnects one LayerRemove subscription whose delegate equals the handler.
        /// </summary>
        public void remove_LayerRemove(_IWitDrawCtrlEvents_LayerRemoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWitDrawCtrlEvents_SinkHelper helper = (_IWitDrawCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Helpers for other events have a null LayerRemove field and are passed
                        // over.
                        if ((helper.m_LayerRemoveDelegate != null) && helper.m_LayerRemoveDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the earliest LayerVisibleChanged helper that matches the handler.
        /// </summary>
        public void remove_LayerVisibleChanged(_IWitDrawCtrlEvents_LayerVisibleChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWitDrawCtrlEvents_SinkHelper helper = (_IWitDrawCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_LayerVisibleChangedDelegate != null) && helper.m_LayerVisibleChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // The connection point is released only when no helper of any kind
                                // remains.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Disconnects the first LayerZOrderChanged subscription equal to the handler.
        /// </summary>
        public void remove_LayerZOrderChanged(_IWitDrawCtrlEvents_LayerZOrderChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWitDrawCtrlEvents_SinkHelper helper = (_IWitDrawCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_LayerZOrderChangedDelegate != null) && helper.m_LayerZOrderChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Each removal undoes exactly one Advise, identified by the stored
                            // cookie.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one MouseDown subscription, scanning in subscription order.
        /// </summary>
        public void remove_MouseDown(_IWitDrawCtrlEvents_MouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWitDrawCtrlEvents_SinkHelper helper = (_IWitDrawCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // A handler added once but removed twice has no match on the second call,
                        // which then does nothing.
                        if ((helper.m_MouseDownDelegate != null) && helper.m_MouseDownDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Disconnects the earliest MouseMove helper whose delegate equals the handler.
        /// </summary>
        public void remove_MouseMove(_IWitDrawCtrlEvents_MouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWitDrawCtrlEvents_SinkHelper helper = (_IWitDrawCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseMoveDelegate != null) && helper.m_MouseMoveDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With several MouseMove handlers subscribed, removing one leaves
                            // count above 1, so the connection remains.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first MouseRButtonDown subscription matching the handler.
        /// </summary>
        public void remove_MouseRButtonDown(_IWitDrawCtrlEvents_MouseRButtonDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWitDrawCtrlEvents_SinkHelper helper = (_IWitDrawCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseRButtonDownDelegate != null) && helper.m_MouseRButtonDownDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise stops the connection point from calling this helper's sink.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Disconnects one MouseRButtonUp subscription that equals the handler.
        /// </summary>
        public void remove_MouseRButtonUp(_IWitDrawCtrlEvents_MouseRButtonUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWitDrawCtrlEvents_SinkHelper helper = (_IWitDrawCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseRButtonUpDelegate != null) && helper.m_MouseRButtonUpDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Clearing the list here means later remove calls return at the
                                // null check until an add runs again.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the earliest MouseUp helper holding an equal delegate.
        /// </summary>
        public void remove_MouseUp(_IWitDrawCtrlEvents_MouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWitDrawCtrlEvents_SinkHelper helper = (_IWitDrawCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseUpDelegate != null) && helper.m_MouseUpDelegate.Equals(handler))
                        {
                            // The list is updated before the COM call, as in every remove method.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Disconnects one ObjectSelected subscription matching the handler.
        /// </summary>
        public void remove_ObjectSelected(_IWitDrawCtrlEvents_ObjectSelectedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWitDrawCtrlEvents_SinkHelper helper = (_IWitDrawCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ObjectSelectedDelegate != null) && helper.m_ObjectSelectedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // This drops the reference held since Init obtained the connection
                                // point.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first ObjectUnselected helper whose delegate equals the handler.
        /// </summary>
        public void remove_ObjectUnselected(_IWitDrawCtrlEvents_ObjectUnselectedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWitDrawCtrlEvents_SinkHelper helper = (_IWitDrawCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ObjectUnselectedDelegate != null) && helper.m_ObjectUnselectedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // The loop ends at the first match, so later helpers with equal
                            // delegates stay subscribed.
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Disconnects one PasteChanged subscription that matches the handler.
        /// </summary>
        public void remove_PasteChanged(_IWitDrawCtrlEvents_PasteChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWitDrawCtrlEvents_SinkHelper helper = (_IWitDrawCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Both conditions must hold: the helper belongs to PasteChanged and its
                        // delegate equals the argument.
                        if ((helper.m_PasteChangedDelegate != null) && helper.m_PasteChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the earliest RotateImageChanged helper holding an equal delegate.
        /// </summary>
        public void remove_RotateImageChanged(_IWitDrawCtrlEvents_RotateImageChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWitDrawCtrlEvents_SinkHelper helper = (_IWitDrawCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_RotateImageChangedDelegate != null) && helper.m_RotateImageChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Counts helpers of every event kind, so any remaining subscription
                            // keeps the connection point.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Disconnects one UndoRedoChanged subscription matching the handler.
        /// </summary>
        public void remove_UndoRedoChanged(_IWitDrawCtrlEvents_UndoRedoChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWitDrawCtrlEvents_SinkHelper helper = (_IWitDrawCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_UndoRedoChangedDelegate != null) && helper.m_UndoRedoChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie passed here is the one Advise wrote into this helper when
                            // the handler was added.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the event source as a connection point container without connecting to it. The
        /// connection point is looked up only when the first handler is added. If the object does
        /// not support the interface, the cast throws InvalidCastException and no provider is
        /// created.
        /// </summary>
        public _IWitDrawCtrlEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Subscribes a CutCopyChanged handler in the same way as the other add methods: lock, lazy
        /// Init, new helper, Advise, store.
        /// </summary>
        public void add_CutCopyChanged(_IWitDrawCtrlEvents_CutCopyChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    // As with every add, this sets up the shared connection point and list only
                    // when nothing is subscribed.
                    this.Init();
                }
                _IWitDrawCtrlEvents_SinkHelper helper = new _IWitDrawCtrlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // Only the CutCopyChanged field is set, which is what remove_CutCopyChanged
                // matches on.
                helper.m_CutCopyChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first CutCopyChanged helper whose delegate equals the handler and releases
        /// the connection point if it was the last helper of any kind.
        /// </summary>
        public void remove_CutCopyChanged(_IWitDrawCtrlEvents_CutCopyChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWitDrawCtrlEvents_SinkHelper helper = (_IWitDrawCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_CutCopyChangedDelegate != null) && helper.m_CutCopyChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before RemoveAt, so 1 means the removed helper was
                            // the only one left.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Runs the class's Finalize cleanup directly and then tells the garbage collector not to
        /// run the finalizer again. This ensures the cleanup happens once, at the time the caller
        /// chooses.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            // Suppressing finalization after the explicit call prevents a second cleanup pass when
            // the object is later collected.
            GC.SuppressFinalize(this);
        }
    }
}
