/*
 * Handler type for PenUp, with the same nine arguments as _IWitDrawCtrlEvents.PenUp, in the same
 * order and with the same types.
 */
using ms = System.Runtime.InteropServices;

namespace WITDrawLib50
{
	[ms.ComVisible(false)]
	public delegate void _IWitDrawCtrlEvents_PenUpEventHandler([ms.In] int nLayerNo, [ms.In] int x, [ms.In] int y, [ms.In] int bfSw, [ms.In] int p, [ms.In] int nWheel, [ms.In] short nAzimth, [ms.In] short nAltitude, [ms.In] short nTwist);
}
