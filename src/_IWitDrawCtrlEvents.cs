/*
 * Declares the drawing control's COM dispatch event interface, whose 24 methods carry dispatch ids
 * 1 through 24 in declaration order. Because the interface is IDispatch-based, calls are matched
 * by DispId and not by member position. The ids therefore form the binding contract, while the
 * order of members in the source does not. Each method has a delegate type named after it, with
 * the prefix _IWitDrawCtrlEvents_ and the suffix EventHandler, and that delegate has an identical
 * parameter list.
 */
namespace WITDrawLib50
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport marks this as an existing COM interface, and the Guid is its interface id, so
    /// editing the Guid makes this a different interface.
    /// </summary>
    [ComImport, Guid("B13BAF42-AB58-4AF8-B562-CDA66C72D93E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IWitDrawCtrlEvents
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime leaves each member without a managed body.
        /// PenDown through EraserUp (ids 1 to 5) share one nine-argument shape: the layer number,
        /// x, y, bfSw, p and nWheel as int, then nAzimth, nAltitude and nTwist as short.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void PenDown([In] int nLayerNo, [In] int x, [In] int y, [In] int bfSw, [In] int p, [In] int nWheel, [In] short nAzimth, [In] short nAltitude, [In] short nTwist);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void PenMove([In] int nLayerNo, [In] int x, [In] int y, [In] int bfSw, [In] int p, [In] int nWheel, [In] short nAzimth, [In] short nAltitude, [In] short nTwist);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void PenUp([In] int nLayerNo, [In] int x, [In] int y, [In] int bfSw, [In] int p, [In] int nWheel, [In] short nAzimth, [In] short nAltitude, [In] short nTwist);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void EraserDown([In] int nLayerNo, [In] int x, [In] int y, [In] int bfSw, [In] int p, [In] int nWheel, [In] short nAzimth, [In] short nAltitude, [In] short nTwist);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void EraserUp([In] int nLayerNo, [In] int x, [In] int y, [In] int bfSw, [In] int p, [In] int nWheel, [In] short nAzimth, [In] short nAltitude, [In] short nTwist);
        /// <summary>
        /// The mouse events (ids 6 to 10) order their arguments as the layer number, nFlags as a
        /// short, then x and y as int, whereas the pen events put x and y right after the layer
        /// number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void MouseDown([In] int nLayerNo, [In] short nFlags, [In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void MouseMove([In] int nLayerNo, [In] short nFlags, [In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void MouseUp([In] int nLayerNo, [In] short nFlags, [In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void MouseRButtonDown([In] int nLayerNo, [In] short nFlags, [In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void MouseRButtonUp([In] int nLayerNo, [In] short nFlags, [In] int x, [In] int y);
        /// <summary>
        /// The layer events (ids 11 to 17, and 19) pass only the layer number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void LayerActivated([In] int nLayerNo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void LayerAdded([In] int nLayerNo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        void LayerRemove([In] int nLayerNo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        void LayerCombined([In] int nLayerNo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        void LayerZOrderChanged([In] int nLayerNo);
        /// <summary>
        /// DispIds switch to hexadecimal here; 0x10 is 16, which follows 15 without a gap.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        void LayerVisibleChanged([In] int nLayerNo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        void LayerLockedChanged([In] int nLayerNo);
        /// <summary>
        /// UndoRedoChanged (0x12, which is 18) sits among the layer events, and its two flags come
        /// in undo, then redo order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        void UndoRedoChanged([In] bool bUndo, [In] bool bRedo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        void LayerNameChanged([In] int nLayerNo);
        /// <summary>
        /// Id 20 is written in decimal between 0x13 (19) and 0x15 (21), so the sequence stays
        /// gap-free.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        void CutCopyChanged([In] bool bEnable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        void PasteChanged([In] bool bEnable, [In] bool bEnableBitmap);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        void RotateImageChanged([In] bool bEnable);
        /// <summary>
        /// ObjectSelected (0x17, which is 23) passes a tagShapeType, whose values run from 0 to 8
        /// with shNull at 8.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        void ObjectSelected([In] WITDrawLib50.tagShapeType enShapeType);
        /// <summary>
        /// ObjectUnselected (0x18, which is 24) has the last id and carries no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        void ObjectUnselected();
    }
}
