/*
 * Handler type for PasteChanged, which has two separate flags, bEnable and bEnableBitmap.
 */
using ms = System.Runtime.InteropServices;

namespace WITDrawLib50
{
	[ms.ComVisible(false)]
	public delegate void _IWitDrawCtrlEvents_PasteChangedEventHandler([ms.In] bool bEnable, [ms.In] bool bEnableBitmap);
}
