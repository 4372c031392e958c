/*
 * Handler type for ObjectUnselected, which carries no arguments and stays hidden from COM.
 */
using ms = System.Runtime.InteropServices;

namespace WITDrawLib50
{
	[ms.ComVisible(false)]
	public delegate void _IWitDrawCtrlEvents_ObjectUnselectedEventHandler();
}
