using System.Runtime.InteropServices;

namespace WITDrawLib50
{
	/// <summary>
	/// The coclass interface: it carries the default interface's Guid, and CoClass names the
	/// class, so that new WitDrawCtrl50() creates a WitDrawCtrl50Class.
	/// </summary>
	[ComImport, Guid("B8D26585-BEE1-4621-8E3D-6CF4D3ABE519"), CoClass(typeof(WitDrawCtrl50Class))]
	public interface WitDrawCtrl50 : IWitDrawCtrl, _IWitDrawCtrlEvents_Event
	{
	}
}
