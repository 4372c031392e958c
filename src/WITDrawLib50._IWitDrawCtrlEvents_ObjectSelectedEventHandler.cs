/*
 * Handler type for ObjectSelected, which passes the shape kind as a tagShapeType value.
 */
using ms = System.Runtime.InteropServices;

namespace WITDrawLib50
{
	[ms.ComVisible(false)]
	public delegate void _IWitDrawCtrlEvents_ObjectSelectedEventHandler([ms.In] WITDrawLib50.tagShapeType enShapeType);
}
