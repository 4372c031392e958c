/*
 * Forwards each event of the _IWitDrawCtrlEvents interface to a matching public delegate field.
 * The interface is implemented method by method, and every method does the same thing: if its own
 * delegate field is set, it calls it with the event's arguments unchanged. If the field is null,
 * it does nothing. The fields are the state shared with outside code, which fills them in after
 * the internal constructor has cleared them all, so an event only reaches a handler once that
 * handler's field has been assigned.
 */
namespace WITDrawLib50
{
    using System.Runtime.InteropServices;

   /// <summary>
   /// ClassInterfaceType.None stops interop from generating a class interface, so COM sees this
   /// object only through the interfaces it implements. FHidden hides the type from type library
   /// browsers.
   /// </summary>
   [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IWitDrawCtrlEvents_SinkHelper : _IWitDrawCtrlEvents
    {
        /// <summary>
        /// These are plain public fields, not events, so outside code assigns them or combines them
        /// with Delegate.Combine. A multicast delegate stored here calls each handler in the order
        /// it was added.
        /// </summary>
        public _IWitDrawCtrlEvents_PenDownEventHandler m_PenDownDelegate;

        public _IWitDrawCtrlEvents_PenMoveEventHandler m_PenMoveDelegate;

        public _IWitDrawCtrlEvents_PenUpEventHandler m_PenUpDelegate;

        public _IWitDrawCtrlEvents_EraserDownEventHandler m_EraserDownDelegate;

        public _IWitDrawCtrlEvents_EraserUpEventHandler m_EraserUpDelegate;

        public _IWitDrawCtrlEvents_MouseDownEventHandler m_MouseDownDelegate;

        public _IWitDrawCtrlEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        public _IWitDrawCtrlEvents_MouseUpEventHandler m_MouseUpDelegate;

        public _IWitDrawCtrlEvents_MouseRButtonDownEventHandler m_MouseRButtonDownDelegate;

        public _IWitDrawCtrlEvents_MouseRButtonUpEventHandler m_MouseRButtonUpDelegate;

        public _IWitDrawCtrlEvents_LayerActivatedEventHandler m_LayerActivatedDelegate;

        public _IWitDrawCtrlEvents_LayerAddedEventHandler m_LayerAddedDelegate;

        public _IWitDrawCtrlEvents_LayerRemoveEventHandler m_LayerRemoveDelegate;

        public _IWitDrawCtrlEvents_LayerCombinedEventHandler m_LayerCombinedDelegate;

        public _IWitDrawCtrlEvents_LayerZOrderChangedEventHandler m_LayerZOrderChangedDelegate;

        public _IWitDrawCtrlEvents_LayerVisibleChangedEventHandler m_LayerVisibleChangedDelegate;

        public _IWitDrawCtrlEvents_LayerLockedChangedEventHandler m_LayerLockedChangedDelegate;

        public _IWitDrawCtrlEvents_UndoRedoChangedEventHandler m_UndoRedoChangedDelegate;

        public _IWitDrawCtrlEvents_LayerNameChangedEventHandler m_LayerNameChangedDelegate;

        public _IWitDrawCtrlEvents_CutCopyChangedEventHandler m_CutCopyChangedDelegate;

        public _IWitDrawCtrlEvents_PasteChangedEventHandler m_PasteChangedDelegate;

        public _IWitDrawCtrlEvents_RotateImageChangedEventHandler m_RotateImageChangedDelegate;

        public _IWitDrawCtrlEvents_ObjectSelectedEventHandler m_ObjectSelectedDelegate;

        public _IWitDrawCtrlEvents_ObjectUnselectedEventHandler m_ObjectUnselectedDelegate;

        /// <summary>
        /// Int field that the constructor sets to 0.
        /// </summary>
        public int m_dwCookie;

         /// <summary>
         /// Pen and eraser events carry the same nine values in the same order. The layer number,
         /// x, y, button flags, pressure and wheel come as Int32, while azimuth, altitude and twist
         /// are Int16, and the handler signatures must match these types.
         /// </summary>
         public void PenDown(System.Int32 nLayerNo, System.Int32 x, System.Int32 y, System.Int32 bfSw, System.Int32 p, System.Int32 nWheel, System.Int16 nAzimth, System.Int16 nAltitude, System.Int16 nTwist)
        {
            // With no handler stored, the pen-down event is dropped without any error, and the
            // caller gets no sign that nothing listened.
            if (m_PenDownDelegate != null)
            {
                // If a handler throws, the remaining handlers in a multicast delegate are skipped,
                // and the exception leaves this method back toward the caller that raised the
                // event.
                m_PenDownDelegate(nLayerNo, x, y, bfSw, p, nWheel, nAzimth, nAltitude, nTwist);
                return;
            }
        }

        /// <summary>
        /// Works the same as PenDown and passes the same nine values, in the same order, to the
        /// pen-move handler.
        /// </summary>
        public void PenMove(System.Int32 nLayerNo, System.Int32 x, System.Int32 y, System.Int32 bfSw, System.Int32 p, System.Int32 nWheel, System.Int16 nAzimth, System.Int16 nAltitude, System.Int16 nTwist)
        {
            if (m_PenMoveDelegate != null)
            {
                m_PenMoveDelegate(nLayerNo, x, y, bfSw, p, nWheel, nAzimth, nAltitude, nTwist);
                return;
            }
        }

        public void PenUp(System.Int32 nLayerNo, System.Int32 x, System.Int32 y, System.Int32 bfSw, System.Int32 p, System.Int32 nWheel, System.Int16 nAzimth, System.Int16 nAltitude, System.Int16 nTwist)
        {
            if (m_PenUpDelegate != null)
            {
                m_PenUpDelegate(nLayerNo, x, y, bfSw, p, nWheel, nAzimth, nAltitude, nTwist);
                return;
            }
        }


        /// <summary>
        /// The eraser events reuse the pen signature, so one handler method whose parameters match
        /// can serve both kinds.
        /// </summary>
        public void EraserDown(System.Int32 nLayerNo, System.Int32 x, System.Int32 y, System.Int32 bfSw, System.Int32 p, System.Int32 nWheel, System.Int16 nAzimth, System.Int16 nAltitude, System.Int16 nTwist)
        {
            if (m_EraserDownDelegate != null)
            {
                m_EraserDownDelegate(nLayerNo, x, y, bfSw, p, nWheel, nAzimth, nAltitude, nTwist);
                return;
            }
        }

        public void EraserUp(System.Int32 nLayerNo, System.Int32 x, System.Int32 y, System.Int32 bfSw, System.Int32 p, System.Int32 nWheel, System.Int16 nAzimth, System.Int16 nAltitude, System.Int16 nTwist)
        {
            if (m_EraserUpDelegate != null)
            {
                m_EraserUpDelegate(nLayerNo, x, y, bfSw, p, nWheel, nAzimth, nAltitude, nTwist);
                return;
            }
        }

        /// <summary>
        /// The mouse events all pass the layer number, flags, x and y in that order. The flags are
        /// Int16, unlike the other three.
        /// </summary>
        public void MouseDown(System.Int32 nLayerNo, System.Int16 nFlags, System.Int32 x, System.Int32 y)
        {
            // The four values go to the handler unchanged. For example, a press on layer 2 at (10,
            // 20) reaches the handler as (2, flags, 10, 20).
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(nLayerNo, nFlags, x, y);
                return;
            }
        }

        public void MouseMove(System.Int32 nLayerNo, System.Int16 nFlags, System.Int32 x, System.Int32 y)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(nLayerNo, nFlags, x, y);
                return;
            }
        }

        public void MouseUp(System.Int32 nLayerNo, System.Int16 nFlags, System.Int32 x, System.Int32 y)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(nLayerNo, nFlags, x, y);
                return;
            }
        }

        /// <summary>
        /// The right-button events use the same four-value layout as the left-button ones, but each
        /// has its own field, so a left-button handler never sees them.
        /// </summary>
        public void MouseRButtonDown(System.Int32 nLayerNo, System.Int16 nFlags, System.Int32 x, System.Int32 y)
        {
            if (m_MouseRButtonDownDelegate != null)
            {
                m_MouseRButtonDownDelegate(nLayerNo, nFlags, x, y);
                return;
            }
        }

        public void MouseRButtonUp(System.Int32 nLayerNo, System.Int16 nFlags, System.Int32 x, System.Int32 y)
        {
            if (m_MouseRButtonUpDelegate != null)
            {
                m_MouseRButtonUpDelegate(nLayerNo, nFlags, x, y);
                return;
            }
        }

        /// <summary>
        /// Each layer event passes only the affected layer's number. A handler that needs more
        /// about the layer must look it up itself.
        /// </summary>
        public void LayerActivated(System.Int32 LayerNo)
        {
            if (m_LayerActivatedDelegate != null)
            {
                m_LayerActivatedDelegate(LayerNo);
                return;
            }
        }

        public void LayerAdded(System.Int32 LayerNo)
        {
            if (m_LayerAddedDelegate != null)
            {
                m_LayerAddedDelegate(LayerNo);
                return;
            }
        }

        /// <summary>
        /// Works the same as the other layer events, for layer removal.
        /// </summary>
        public void LayerRemove(System.Int32 LayerNo)
        {
            if (m_LayerRemoveDelegate != null)
            {
                m_LayerRemoveDelegate(LayerNo);
                return;
            }
        }

        public void LayerCombined(System.Int32 LayerNo)
        {
            if (m_LayerCombinedDelegate != null)
            {
                m_LayerCombinedDelegate(LayerNo);
                return;
            }
        }

        public void LayerZOrderChanged(System.Int32 LayerNo)
        {
            if (m_LayerZOrderChangedDelegate != null)
            {
                m_LayerZOrderChangedDelegate(LayerNo);
                return;
            }
        }

        public void LayerVisibleChanged(System.Int32 LayerNo)
        {
            if (m_LayerVisibleChangedDelegate != null)
            {
                m_LayerVisibleChangedDelegate(LayerNo);
                return;
            }
        }

        public void LayerLockedChanged(System.Int32 LayerNo)
        {
            if (m_LayerLockedChangedDelegate != null)
            {
                m_LayerLockedChangedDelegate(LayerNo);
                return;
            }
        }

        /// <summary>
        /// Both flags arrive in one call, so the handler gets the undo state and the redo state
        /// together and can update both at once.
        /// </summary>
        public void UndoRedoChanged(System.Boolean UndoEnable, System.Boolean RedoEnable)
        {
            if (m_UndoRedoChangedDelegate != null)
            {
                m_UndoRedoChangedDelegate(UndoEnable, RedoEnable);
                return;
            }
        }

        public void LayerNameChanged(System.Int32 LayerNo)
        {
            if (m_LayerNameChangedDelegate != null)
            {
                m_LayerNameChangedDelegate(LayerNo);
                return;
            }
        }

        /// <summary>
        /// A single flag covers both cut and copy, so one handler call enables or disables both.
        /// </summary>
        public void CutCopyChanged(System.Boolean CutCopyEnable)
        {
            if (m_CutCopyChangedDelegate != null)
            {
                m_CutCopyChangedDelegate(CutCopyEnable);
                return;
            }
        }

        /// <summary>
        /// Paste and bitmap paste are reported together in one call, the same way.
        /// </summary>
        public void PasteChanged(System.Boolean bEnable, System.Boolean bEnableBitmap)
        {
            if (m_PasteChangedDelegate != null)
            {
                m_PasteChangedDelegate(bEnable, bEnableBitmap);
                return;
            }
        }

        /// <summary>
        /// Passes only whether image rotation is now enabled.
        /// </summary>
        public void RotateImageChanged(System.Boolean bEnable)
        {
            if (m_RotateImageChangedDelegate != null)
            {
                m_RotateImageChangedDelegate(bEnable);
                return;
            }
        }

        /// <summary>
        /// The shape type of the selected object is passed through as the tagShapeType value it
        /// arrived as, with no mapping.
        /// </summary>
        public void ObjectSelected(tagShapeType SelShapeType)
        {
            if (m_ObjectSelectedDelegate != null)
            {
                m_ObjectSelectedDelegate(SelShapeType);
                return;
            }
        }

        /// <summary>
        /// Takes no arguments, so the handler learns only that the selection ended, not which
        /// object had been selected.
        /// </summary>
        public void ObjectUnselected()
        {
            if (m_ObjectUnselectedDelegate != null)
            {
                m_ObjectUnselectedDelegate();
                return;
            }
        }

        // Constructor.
        internal _IWitDrawCtrlEvents_SinkHelper()
        {
            // Every handler field starts null and the int field starts at 0, so a new helper
            // forwards no event until outside code stores handlers. The constructor is internal,
            // so only code in this assembly can create one.
            m_dwCookie = 0;
            m_PenDownDelegate = null;
            m_PenMoveDelegate = null;
            m_PenUpDelegate = null;
            m_EraserDownDelegate = null;
            m_EraserUpDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_MouseRButtonDownDelegate = null;
            m_MouseRButtonUpDelegate = null;
            m_LayerActivatedDelegate = null;
            m_LayerAddedDelegate = null;
            m_LayerRemoveDelegate = null;
            m_LayerCombinedDelegate = null;
            m_LayerZOrderChangedDelegate = null;
            m_LayerVisibleChangedDelegate = null;
            m_LayerLockedChangedDelegate = null;
            m_UndoRedoChangedDelegate = null;
            m_LayerNameChangedDelegate = null;
            m_CutCopyChangedDelegate = null;
            m_PasteChangedDelegate = null;
            m_RotateImageChangedDelegate = null;
            m_ObjectSelectedDelegate = null;
            m_ObjectUnselectedDelegate = null;
        }
    }
}
