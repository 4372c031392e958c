/*
 * Handler type for UndoRedoChanged, which takes one flag for undo and one for redo, in that order.
 */
using ms = System.Runtime.InteropServices;

namespace WITDrawLib50
{
	[ms.ComVisible(false)]
	public delegate void _IWitDrawCtrlEvents_UndoRedoChangedEventHandler([ms.In] bool bUndo, [ms.In] bool bRedo);
}
