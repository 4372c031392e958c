/*
 * Handler type for CutCopyChanged, which takes a single flag; ComVisible(false) keeps it out of
 * COM.
 */
using ms = System.Runtime.InteropServices;

namespace WITDrawLib50
{
	[ms.ComVisible(false)]
	public delegate void _IWitDrawCtrlEvents_CutCopyChangedEventHandler([ms.In] bool bEnable);
}
