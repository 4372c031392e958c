/*
 * Handler type for MouseUp; nFlags is a short and comes before x and y.
 */
using ms = System.Runtime.InteropServices;

namespace WITDrawLib50
{
	[ms.ComVisible(false)]
	public delegate void _IWitDrawCtrlEvents_MouseUpEventHandler([ms.In] int nLayerNo, [ms.In] short nFlags, [ms.In] int x, [ms.In] int y);
}
