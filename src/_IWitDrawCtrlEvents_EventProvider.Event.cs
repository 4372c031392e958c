/*
 * Connects .NET event subscriptions to the control's COM connection point. Each of the 24 explicit
 * event accessors hands its delegate to the matching add_ or remove_ method of this class, and
 * Finalize undoes whatever those subscriptions left connected. The accessors and Finalize share
 * m_ConnectionPoint and m_aEventSinkHelpers, and each helper in that list carries the cookie that
 * Unadvise needs. Finalize guards this shared state with a monitor lock on the provider object
 * itself. Because the events are implemented explicitly, they are reached only through an
 * _IWitDrawCtrlEvents_Event reference, such as the WitDrawCtrl50 interface, and not on this type.
 */
namespace WITDrawLib50
{
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class _IWitDrawCtrlEvents_EventProvider
    {
        /// <summary>
        /// The interface's events, each handed on to its add_ and remove_ method.
        /// </summary>
        event _IWitDrawCtrlEvents_PenDownEventHandler _IWitDrawCtrlEvents_Event.PenDown
        {
            // On StandInControl, pen, eraser and mouse events come only from its Raise method,
            // which calls the sink method of that name on every advised sink.
            add { this.add_PenDown(value); }
            remove { this.remove_PenDown(value); }
        }

        event _IWitDrawCtrlEvents_PenMoveEventHandler _IWitDrawCtrlEvents_Event.PenMove
        {
            add { this.add_PenMove(value); }
            remove { this.remove_PenMove(value); }
        }

        event _IWitDrawCtrlEvents_PenUpEventHandler _IWitDrawCtrlEvents_Event.PenUp
        {
            add { this.add_PenUp(value); }
            remove { this.remove_PenUp(value); }
        }

        event _IWitDrawCtrlEvents_EraserDownEventHandler _IWitDrawCtrlEvents_Event.EraserDown
        {
            add { this.add_EraserDown(value); }
            remove { this.remove_EraserDown(value); }
        }

        event _IWitDrawCtrlEvents_EraserUpEventHandler _IWitDrawCtrlEvents_Event.EraserUp
        {
            add { this.add_EraserUp(value); }
            remove { this.remove_EraserUp(value); }
        }

        event _IWitDrawCtrlEvents_MouseDownEventHandler _IWitDrawCtrlEvents_Event.MouseDown
        {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event _IWitDrawCtrlEvents_MouseMoveEventHandler _IWitDrawCtrlEvents_Event.MouseMove
        {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event _IWitDrawCtrlEvents_MouseUpEventHandler _IWitDrawCtrlEvents_Event.MouseUp
        {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        event _IWitDrawCtrlEvents_MouseRButtonDownEventHandler _IWitDrawCtrlEvents_Event.MouseRButtonDown
        {
            add { this.add_MouseRButtonDown(value); }
            remove { this.remove_MouseRButtonDown(value); }
        }

        event _IWitDrawCtrlEvents_MouseRButtonUpEventHandler _IWitDrawCtrlEvents_Event.MouseRButtonUp
        {
            add { this.add_MouseRButtonUp(value); }
            remove { this.remove_MouseRButtonUp(value); }
        }

        event _IWitDrawCtrlEvents_LayerActivatedEventHandler _IWitDrawCtrlEvents_Event.LayerActivated
        {
            // StandInControl raises LayerActivated whenever ActiveLayerNo is set to an existing
            // layer, including from InsertLayerAt right after LayerAdded.
            add { this.add_LayerActivated(value); }
            remove { this.remove_LayerActivated(value); }
        }

        event _IWitDrawCtrlEvents_LayerAddedEventHandler _IWitDrawCtrlEvents_Event.LayerAdded
        {
            add { this.add_LayerAdded(value); }
            remove { this.remove_LayerAdded(value); }
        }

        event _IWitDrawCtrlEvents_LayerRemoveEventHandler _IWitDrawCtrlEvents_Event.LayerRemove
        {
            // In StandInControl, LayerRemove fires after the layer has left the list but before
            // another layer becomes active; activeNo is set directly there, so no LayerActivated
            // follows.
            add { this.add_LayerRemove(value); }
            remove { this.remove_LayerRemove(value); }
        }

        event _IWitDrawCtrlEvents_LayerCombinedEventHandler _IWitDrawCtrlEvents_Event.LayerCombined
        {
            // StandInControl's CombineLayers raises LayerRemove for the absorbed layer first, then
            // LayerCombined with the number of the layer that kept the content.
            add { this.add_LayerCombined(value); }
            remove { this.remove_LayerCombined(value); }
        }

        event _IWitDrawCtrlEvents_LayerZOrderChangedEventHandler _IWitDrawCtrlEvents_Event.LayerZOrderChanged
        {
            add { this.add_LayerZOrderChanged(value); }
            remove { this.remove_LayerZOrderChanged(value); }
        }

        event _IWitDrawCtrlEvents_LayerVisibleChangedEventHandler _IWitDrawCtrlEvents_Event.LayerVisibleChanged
        {
            // StandInControl raises the visible, locked and name events on every set on an
            // existing layer, even when the value does not change.
            add { this.add_LayerVisibleChanged(value); }
            remove { this.remove_LayerVisibleChanged(value); }
        }

        event _IWitDrawCtrlEvents_LayerLockedChangedEventHandler _IWitDrawCtrlEvents_Event.LayerLockedChanged
        {
            add { this.add_LayerLockedChanged(value); }
            remove { this.remove_LayerLockedChanged(value); }
        }

        event _IWitDrawCtrlEvents_UndoRedoChangedEventHandler _IWitDrawCtrlEvents_Event.UndoRedoChanged
        {
            // In StandInControl, each recorded undo step, each undo or redo that moved a step, and
            // each clear raise this event; a clear always passes false and false.
            add { this.add_UndoRedoChanged(value); }
            remove { this.remove_UndoRedoChanged(value); }
        }

        event _IWitDrawCtrlEvents_LayerNameChangedEventHandler _IWitDrawCtrlEvents_Event.LayerNameChanged
        {
            add { this.add_LayerNameChanged(value); }
            remove { this.remove_LayerNameChanged(value); }
        }

        event _IWitDrawCtrlEvents_CutCopyChangedEventHandler _IWitDrawCtrlEvents_Event.CutCopyChanged
        {
            // StandInControl raises CutCopyChanged with true on each selection, and with false
            // when a non-empty selection is cleared.
            add { this.add_CutCopyChanged(value); }
            remove { this.remove_CutCopyChanged(value); }
        }

        event _IWitDrawCtrlEvents_PasteChangedEventHandler _IWitDrawCtrlEvents_Event.PasteChanged
        {
            // PasteChanged comes from StandInControl's Copy, and so also from Cut, with true and
            // whether an image was copied along.
            add { this.add_PasteChanged(value); }
            remove { this.remove_PasteChanged(value); }
        }

        event _IWitDrawCtrlEvents_RotateImageChangedEventHandler _IWitDrawCtrlEvents_Event.RotateImageChanged
        {
            add { this.add_RotateImageChanged(value); }
            remove { this.remove_RotateImageChanged(value); }
        }

        event _IWitDrawCtrlEvents_ObjectSelectedEventHandler _IWitDrawCtrlEvents_Event.ObjectSelected
        {
            // StandInControl passes the first selected item's shape type with ObjectSelected.
            add { this.add_ObjectSelected(value); }
            remove { this.remove_ObjectSelected(value); }
        }

        event _IWitDrawCtrlEvents_ObjectUnselectedEventHandler _IWitDrawCtrlEvents_Event.ObjectUnselected
        {
            add { this.add_ObjectUnselected(value); }
            remove { this.remove_ObjectUnselected(value); }
        }

        /// <summary>
        /// Ends every subscription still open: under the same lock as add and remove, each helper
        /// in the list is unadvised with its own cookie, then the connection point is released
        /// and both fields are left null. A later add connects again.
        /// </summary>
        public void Finalize()
        {
            // Entering before the try and exiting in finally releases the lock even when Unadvise
            // or the release throws, so other threads waiting on it do not block.
            Monitor.Enter(this);
            try
            {
                // Once the connection point is null, nothing is unadvised, so a second call to
                // Finalize does nothing.
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_IWitDrawCtrlEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The release comes only after every Unadvise, since those are calls on this
                    // same object.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
