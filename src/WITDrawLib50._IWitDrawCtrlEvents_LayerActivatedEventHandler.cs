/*
 * Handler type for LayerActivated, which receives only the layer number and stays hidden from COM.
 */
using ms = System.Runtime.InteropServices;

namespace WITDrawLib50
{
	[ms.ComVisible(false)]
	public delegate void _IWitDrawCtrlEvents_LayerActivatedEventHandler([ms.In] int nLayerNo);
}
