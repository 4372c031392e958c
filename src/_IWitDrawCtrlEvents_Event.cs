/*
 * Lists the 24 events that the WitDrawCtrl50 interface inherits, so a program subscribes with +=
 * on a control reference instead of handling connection points itself. On a COM object, the
 * runtime turns each add or remove on these events into a call on an instance of the provider type
 * named in the attribute. That provider advises or unadvises _IWitDrawCtrlEvents on the control.
 * FHidden keeps the interface out of type-library browsers, and ComVisible(false) keeps it out of
 * COM exports.
 */
namespace WITDrawLib50
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET events of the source interface _IWitDrawCtrlEvents, one per method. The runtime
    /// reads ComEventInterface to find the provider that serves them.
    /// </summary>
    [ComEventInterface(typeof(_IWitDrawCtrlEvents), typeof(_IWitDrawCtrlEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _IWitDrawCtrlEvents_Event
    {
        event _IWitDrawCtrlEvents_PenDownEventHandler PenDown;
        event _IWitDrawCtrlEvents_PenMoveEventHandler PenMove;
        event _IWitDrawCtrlEvents_PenUpEventHandler PenUp;
        event _IWitDrawCtrlEvents_EraserDownEventHandler EraserDown;
        event _IWitDrawCtrlEvents_EraserUpEventHandler EraserUp;
        event _IWitDrawCtrlEvents_MouseDownEventHandler MouseDown;
        event _IWitDrawCtrlEvents_MouseMoveEventHandler MouseMove;
        event _IWitDrawCtrlEvents_MouseUpEventHandler MouseUp;
        event _IWitDrawCtrlEvents_MouseRButtonDownEventHandler MouseRButtonDown;
        event _IWitDrawCtrlEvents_MouseRButtonUpEventHandler MouseRButtonUp;
        event _IWitDrawCtrlEvents_LayerActivatedEventHandler LayerActivated;
        /// <summary>
        /// Handlers get one number, the layer's, as the example program's handler shows.
        /// </summary>
        event _IWitDrawCtrlEvents_LayerAddedEventHandler LayerAdded;
        event _IWitDrawCtrlEvents_LayerRemoveEventHandler LayerRemove;
        event _IWitDrawCtrlEvents_LayerCombinedEventHandler LayerCombined;
        event _IWitDrawCtrlEvents_LayerZOrderChangedEventHandler LayerZOrderChanged;
        event _IWitDrawCtrlEvents_LayerVisibleChangedEventHandler LayerVisibleChanged;
        event _IWitDrawCtrlEvents_LayerLockedChangedEventHandler LayerLockedChanged;
        /// <summary>
        /// Handlers get two flags: whether undo is now possible and whether redo is.
        /// </summary>
        event _IWitDrawCtrlEvents_UndoRedoChangedEventHandler UndoRedoChanged;
        event _IWitDrawCtrlEvents_LayerNameChangedEventHandler LayerNameChanged;
        event _IWitDrawCtrlEvents_CutCopyChangedEventHandler CutCopyChanged;
        event _IWitDrawCtrlEvents_PasteChangedEventHandler PasteChanged;
        event _IWitDrawCtrlEvents_RotateImageChangedEventHandler RotateImageChanged;
        event _IWitDrawCtrlEvents_ObjectSelectedEventHandler ObjectSelected;
        event _IWitDrawCtrlEvents_ObjectUnselectedEventHandler ObjectUnselected;
    }
}
