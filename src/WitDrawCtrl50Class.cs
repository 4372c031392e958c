/*
 * Declares the managed face of a COM drawing control. Creating a WitDrawCtrl50Class makes the
 * runtime activate the COM object from its Guid, and every method, property accessor and event
 * accessor then crosses to that object, with the attributes fixing how each argument is
 * marshalled. Most methods appear twice: once as a public virtual member that can be called on the
 * class, and once as an explicit IWitDrawCtrl50 implementation reached only through that
 * interface. Properties exist only in the explicit form. The class has no fields, so layers, tool
 * settings, colors and undo history all live inside the COM object, and optional parameters get
 * their defaults filled in by the compiler at each call site.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;
namespace WITDrawLib50
{
	/// <summary>
	/// Runtime-callable wrapper for the drawing control. ComImport means the CLR creates the COM
	/// object from the Guid and routes every extern member below to it, so no managed bodies can be
	/// added here. ClassInterfaceType.None means no class interface is generated and callers go
	/// through the listed interfaces. TypeLibType 6 is FCanCreate together with
	/// FLicensed. The ComSourceInterfaces string is a list of event interface names separated and
	/// closed by null characters, so it must keep its trailing "\0\0".
	/// </summary>
	[Guid("ACE5E46A-B7C2-404F-A1BC-DD0D7AE87DD9"), TypeLibType((short)6), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("WITDrawLib50._IWitDrawCtrlEvents\0\0")]
	[ComImport]
	public class WitDrawCtrl50Class : IWitDrawCtrl, WitDrawCtrl50, _IWitDrawCtrlEvents_Event, IWitDrawCtrl50
	{
		/// <summary>
		/// Like every extern member in this class, AddLayer has no managed body: InternalCall with
		/// MethodCodeType.Runtime makes the CLR supply the call, which crosses to the COM object.
		/// DispId 30 is the dispatch identifier late-bound IDispatch callers use for this member,
		/// so changing it would send such calls to a different member or to none. The enum travels
		/// as a 32-bit integer and the result returns as one. No member here preserves the
		/// signature, so a failing HRESULT from the control reaches managed code as an exception,
		/// not as a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.I4)]
		[DispId(30)]
		public virtual extern int AddLayer([In] [MarshalAs(UnmanagedType.I4)] tagLayerType enLayerType);

		/// <summary>
		/// Takes a position, nIndex, while most layer methods here take a layer number, nLayerNo.
		/// GetLayerIndexFromLayerNo and GetLayerNoFromLayerIndex convert between the two. No
		/// default is declared, so every call must name the position.
		/// </summary>
		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RemoveLayer([In] [MarshalAs(UnmanagedType.I4)] int nIndex);

		/// <summary>
		/// The layer type comes first and the position second, each as a 32-bit integer, and the
		/// int result comes back the same way.
		/// </summary>
		[DispId(32)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.I4)]
		public virtual extern int InsertLayerAt([In] [MarshalAs(UnmanagedType.I4)] tagLayerType enLayerType, [In] [MarshalAs(UnmanagedType.I4)] int nIndex);

		/// <summary>
		/// Both arguments are positions, the current one first and the target second. A caller
		/// holding layer numbers converts each with GetLayerIndexFromLayerNo before calling.
		/// </summary>
		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void MoveLayer([In] [MarshalAs(UnmanagedType.I4)] int nCurrentIndex, [In] [MarshalAs(UnmanagedType.I4)] int nNewIndex);

		/// <summary>
		/// Unlike MoveLayer, both arguments are layer numbers, not positions. Passing values read
		/// from ActiveLayerIndex here would name other layers wherever numbers and positions
		/// differ.
		/// </summary>
		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CombineLayers([In] [MarshalAs(UnmanagedType.I4)] int nLayerNo1, [In] [MarshalAs(UnmanagedType.I4)] int nLayerNo2);

		/// <summary>
		/// nLayerNo is optional, so a C# call that omits it sends 0. That is the default of every
		/// optional nLayerNo parameter in this class, and what 0 selects is decided by the control.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(37)]
		public virtual extern void Clear([In] [MarshalAs(UnmanagedType.I4)] [Optional] [DefaultParameterValue(0)] int nLayerNo);

		/// <summary>
		/// Called as GetPngImageBase64(), the compiler fills in layer 0, false for alpha and
		/// background 16777215. That is 0x00FFFFFF, which is white in the OLE_COLOR byte order
		/// 0x00BBGGRR. The color crosses as an unsigned 32-bit value and the BSTR result becomes a
		/// managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(38)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetPngImageBase64([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo, [In] [Optional] [DefaultParameterValue(false)] bool bWithAlpha, [In] [Optional] [ComAliasName("stdole.OLE_COLOR")] [MarshalAs(UnmanagedType.U4)] [DefaultParameterValue(16777215u)] uint ocrBackground);

		/// <summary>
		/// Undo and Redo take no arguments and forward at once. The wrapper does not read
		/// UndoPossible or RedoPossible first, so any guard has to sit in the control or the
		/// caller.
		/// </summary>
		[DispId(40)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Undo();

		[DispId(41)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Redo();

		/// <summary>
		/// The path crosses as a BSTR, and a null managed string crosses as a null BSTR. Omitting
		/// the argument sends the declared default string, and the control alone decides what that
		/// means.
		/// </summary>
		[DispId(42)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void LoadFromFile([In] [Optional] [MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("")] string sFilePath);

		/// <summary>
		/// Takes the same optional BSTR path, with the same default, as LoadFromFile.
		/// </summary>
		[DispId(43)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SaveToFile([In] [Optional] [MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("")] string sFilePath);

		/// <summary>
		/// These defaults use the C# '=' form instead of Optional plus DefaultParameterValue. Both
		/// forms emit the same optional-parameter metadata, so Print() sends pmFitToPaperSizeAsp
		/// and true. bool parameters with no MarshalAs, such as bShowDlg, use the COM interop
		/// default and cross as VARIANT_BOOL.
		/// </summary>
		[DispId(44)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Print([In] [MarshalAs(UnmanagedType.I4)] tagPrintSize enPrintSize = tagPrintSize.pmFitToPaperSizeAsp, [In] bool bShowDlg = true);

		/// <summary>
		/// x and y both default to 0, so ShowToolWindow() and ShowToolWindow(0, 0) make identical
		/// calls. ShowLayerList and ShowObjectWindow take the same pair with the same defaults.
		/// </summary>
		[DispId(45)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ShowToolWindow([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int x, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int y);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(46)]
		public virtual extern void CloseToolWindow();

		[DispId(47)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ShowLayerList([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int x, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int y);

		[DispId(48)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CloseLayerList();

		/// <summary>
		/// Neither argument is optional, so every call states both the mode and nMaxUndo. The enum
		/// crosses as a 32-bit integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(49)]
		public virtual extern void InitializeCtrl([In] [MarshalAs(UnmanagedType.I4)] tagCtrlMode enCtrlMode, [In] [MarshalAs(UnmanagedType.I4)] int nMaxUndo);

		/// <summary>
		/// Maps a layer number, the key the nLayerNo parameters and CombineLayers take, to a
		/// position, the key RemoveLayer, InsertLayerAt and MoveLayer take. For example, to remove
		/// the layer numbered n, pass GetLayerIndexFromLayerNo(n) to RemoveLayer.
		/// </summary>
		[DispId(50)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.I4)]
		public virtual extern int GetLayerIndexFromLayerNo([In] [MarshalAs(UnmanagedType.I4)] int nLayerNo);

		/// <summary>
		/// The inverse mapping: a position goes in and a layer number comes out, ready for the
		/// nLayerNo parameters or CombineLayers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.I4)]
		[DispId(51)]
		public virtual extern int GetLayerNoFromLayerIndex([In] [MarshalAs(UnmanagedType.I4)] int nIndex);

		/// <summary>
		/// The result is marshalled as a 32-bit integer and cast to tagLayerType. A value the enum
		/// does not name still arrives, as an unnamed enum value, since the cast does not check it.
		/// </summary>
		[DispId(52)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.I4)]
		public virtual extern tagLayerType GetLayerType([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		/// <summary>
		/// The returned interface pointer is wrapped in a runtime callable wrapper typed as
		/// IPictureDisp, which holds a COM reference until it is released or collected. The layer
		/// and background defaults match GetPngImageBase64, but there is no alpha flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(53)]
		[return: ComAliasName("stdole.IPictureDisp")]
		public virtual extern IPictureDisp GetLayerPicture([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo, [In] [Optional] [ComAliasName("stdole.OLE_COLOR")] [MarshalAs(UnmanagedType.U4)] [DefaultParameterValue(16777215u)] uint ocrBackground);

		/// <summary>
		/// GetLayerIsDirty, GetLayerVisible and GetLayerLocked return bool with no MarshalAs, so
		/// each value crosses as a VARIANT_BOOL and is converted to a managed bool.
		/// </summary>
		[DispId(54)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool GetLayerIsDirty([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		[DispId(55)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool GetLayerVisible([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(56)]
		public virtual extern bool GetLayerLocked([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		/// <summary>
		/// The BSTR result becomes a managed string, and the layer defaults to 0 as elsewhere.
		/// </summary>
		[DispId(57)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetLayerName([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		/// <summary>
		/// The value comes before the layer number, and both are optional. So SetLayerVisible()
		/// sends false for layer 0, and SetLayerVisible(true) also targets layer 0.
		/// </summary>
		[DispId(58)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetLayerVisible([In] [Optional] [DefaultParameterValue(false)] bool bVisible, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		/// <summary>
		/// Same shape as SetLayerVisible: SetLayerLocked() sends bLock false for layer 0, so a bare
		/// call does not send true.
		/// </summary>
		[DispId(59)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetLayerLocked([In] [Optional] [DefaultParameterValue(false)] bool bLock, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		/// <summary>
		/// Unlike the two setters above, the name is required and has no default; only nLayerNo may
		/// be left out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(60)]
		public virtual extern void SetLayerName([In] [MarshalAs(UnmanagedType.BStr)] string sLayerName, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		/// <summary>
		/// x and y are required, p defaults to 65535 and nLayerNo to 0. For example, PenPointTo(10,
		/// 20) followed by PenLineTo(30, 40) sends (10, 20, 65535, 0) and then (30, 40, 65535, 0).
		/// </summary>
		[DispId(61)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void PenPointTo([In] [MarshalAs(UnmanagedType.I4)] int x, [In] [MarshalAs(UnmanagedType.I4)] int y, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(65535)] int p, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		[DispId(62)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void PenLineTo([In] [MarshalAs(UnmanagedType.I4)] int x, [In] [MarshalAs(UnmanagedType.I4)] int y, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(65535)] int p, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		/// <summary>
		/// EraserPointTo and EraserLineTo match the pen pair parameter for parameter, including the
		/// default of 65535 for p.
		/// </summary>
		[DispId(63)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void EraserPointTo([In] [MarshalAs(UnmanagedType.I4)] int x, [In] [MarshalAs(UnmanagedType.I4)] int y, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(65535)] int p, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		[DispId(64)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void EraserLineTo([In] [MarshalAs(UnmanagedType.I4)] int x, [In] [MarshalAs(UnmanagedType.I4)] int y, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(65535)] int p, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		/// <summary>
		/// Takes two corner points as four required 32-bit integers, x1 and y1 first, then x2 and
		/// y2, plus the usual optional layer.
		/// </summary>
		[DispId(65)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DrawShape([In] [MarshalAs(UnmanagedType.I4)] int x1, [In] [MarshalAs(UnmanagedType.I4)] int y1, [In] [MarshalAs(UnmanagedType.I4)] int x2, [In] [MarshalAs(UnmanagedType.I4)] int y2, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		/// <summary>
		/// Only x and y are required; width, height and the layer default to 0. So DrawText(5, 5)
		/// sends (5, 5, 0, 0, 0).
		/// </summary>
		[DispId(66)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DrawText([In] [MarshalAs(UnmanagedType.I4)] int x, [In] [MarshalAs(UnmanagedType.I4)] int y, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int width, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int height, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		/// <summary>
		/// pt is an object marshalled with UnmanagedType.Struct, so it crosses as a VARIANT.
		/// nPtCount travels beside it as a separate integer, and the wrapper does not compare the
		/// count with what pt holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(67)]
		public virtual extern void DrawClosedCurve([In] [MarshalAs(UnmanagedType.I4)] int nPtCount, [In] [MarshalAs(UnmanagedType.Struct)] object pt, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		/// <summary>
		/// The placement parameters default to -1 here, as in PasteImageFromFile and
		/// PasteImageFromBitmapHandle, while PastePngImageBase64 defaults them to 0. Bare calls to
		/// these methods therefore send different numbers. The picture is required and crosses as
		/// an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(69)]
		public virtual extern void PasteImage([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] IPictureDisp image, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(-1)] int x, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(-1)] int y, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(-1)] int width, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(-1)] int height);

		/// <summary>
		/// The Base64 text is required and crosses as a BSTR. x, y, width and height all default to
		/// 0, so PastePngImageBase64(s) sends (s, 0, 0, 0, 0, 0).
		/// </summary>
		[DispId(70)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void PastePngImageBase64([In] [MarshalAs(UnmanagedType.BStr)] string sPngImageBase64, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int x, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int y, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int width, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int height);

		/// <summary>
		/// Every parameter is optional, so PasteImageFromFile() compiles and sends the default
		/// path, layer 0 and -1 for all four placement values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(71)]
		public virtual extern void PasteImageFromFile([In] [Optional] [MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("")] string sFilePath, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(-1)] int x, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(-1)] int y, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(-1)] int width, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(-1)] int height);

		/// <summary>
		/// SelectAll() with no argument sends nLayerNo 0, following the shared default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(72)]
		public virtual extern void SelectAll([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		/// <summary>
		/// Copy and Cut default bCopyBitmap to true, while Paste defaults bPasteOnlyBitmap to
		/// false. Bare calls to the three therefore send true, true and false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(73)]
		public virtual extern void Copy([In] [Optional] [DefaultParameterValue(true)] bool bCopyBitmap);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(74)]
		public virtual extern void Cut([In] [Optional] [DefaultParameterValue(true)] bool bCopyBitmap);

		[DispId(75)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Paste([In] [Optional] [DefaultParameterValue(false)] bool bPasteOnlyBitmap);

		/// <summary>
		/// Delete carries no layer number, unlike SelectAll, so the control picks its target from
		/// its own state.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(76)]
		public virtual extern void Delete();

		[DispId(77)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ShowObjectWindow([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int x, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int y);

		[DispId(78)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CloseObjectWindow();

		/// <summary>
		/// The four ObjectMove methods take no arguments and differ only in name and DispId, 79 to
		/// 82. A late-bound caller using the wrong id reaches one of the others.
		/// </summary>
		[DispId(79)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ObjectMoveToTop();

		[DispId(80)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ObjectMoveToBottom();

		[DispId(81)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ObjectMoveForward();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(82)]
		public virtual extern void ObjectMoveBackward();

		/// <summary>
		/// The color crosses as an unsigned 32-bit OLE_COLOR. In its 0x00BBGGRR layout, 255
		/// (0x000000FF) is pure red and 16777215 is white. SetObjectBrushColor takes its color in
		/// the same form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(83)]
		public virtual extern void SetObjectDrawColor([In] [ComAliasName("stdole.OLE_COLOR")] [MarshalAs(UnmanagedType.U4)] uint ocrDraw);

		[DispId(84)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetObjectBrushColor([In] [ComAliasName("stdole.OLE_COLOR")] [MarshalAs(UnmanagedType.U4)] uint ocrBrush);

		/// <summary>
		/// The pen size is a short marshalled as a 16-bit integer, so only values from -32768 to
		/// 32767 can be passed. GetObjectPenSize returns the same width.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(85)]
		public virtual extern void SetObjectPenSize([In] [MarshalAs(UnmanagedType.I2)] short nPenSize);

		/// <summary>
		/// bSetUndo defaults to true, so SetObjectText(s) sends (s, true); pass false to send the
		/// text with that flag cleared.
		/// </summary>
		[DispId(86)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetObjectText([In] [MarshalAs(UnmanagedType.BStr)] string sText, [In] [Optional] [DefaultParameterValue(true)] bool bSetUndo);

		/// <summary>
		/// The font crosses as an IFontDisp interface pointer; GetObjectFont hands one back wrapped
		/// the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(87)]
		public virtual extern void SetObjectFont([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] IFontDisp pFontDisp);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(88)]
		public virtual extern void SetObjectBrushType([In] [MarshalAs(UnmanagedType.I4)] tagBrushType enBrushType);

		/// <summary>
		/// bSkip has no default, unlike most flags in this class, so every call must state it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(89)]
		public virtual extern void SkipToSetUndo([In] bool bSkip);

		[DispId(90)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ClearUndoRedo();

		/// <summary>
		/// SetUndo takes a layer number with the shared default of 0, whereas ClearUndoRedo above
		/// takes nothing.
		/// </summary>
		[DispId(91)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetUndo([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		/// <summary>
		/// The bitmap handle comes back as a 32-bit integer under the OLE_HANDLE alias, not as an
		/// IntPtr. Its defaults for layer, alpha and background match GetPngImageBase64.
		/// </summary>
		[return: ComAliasName("stdole.OLE_HANDLE")]
		[DispId(92)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.I4)]
		public virtual extern int GetLayerBitmapHandle([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo, [In] [Optional] [DefaultParameterValue(false)] bool bWithAlpha, [In] [Optional] [ComAliasName("stdole.OLE_COLOR")] [MarshalAs(UnmanagedType.U4)] [DefaultParameterValue(16777215u)] uint ocrBackground);

		/// <summary>
		/// hBitmap is the only required argument and crosses as a 32-bit integer. bWithAlpha
		/// defaults to false and the four placement values to -1, as in PasteImage.
		/// </summary>
		[DispId(93)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void PasteImageFromBitmapHandle([In] [ComAliasName("stdole.OLE_HANDLE")] [MarshalAs(UnmanagedType.I4)] int hBitmap, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo, [In] [Optional] [DefaultParameterValue(false)] bool bWithAlpha, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(-1)] int x, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(-1)] int y, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(-1)] int width, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(-1)] int height);

		/// <summary>
		/// sFilePath uses the Optional attribute form and the rest use C# defaults, so every
		/// parameter is optional. SaveToImageFile() sends the default path, ifNull, layer 0, false
		/// and 16777215.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(94)]
		public virtual extern void SaveToImageFile([In] [Optional] [MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("")] string sFilePath, [In] [MarshalAs(UnmanagedType.I4)] tagImageFormat enImageFormat = tagImageFormat.ifNull, [In] [MarshalAs(UnmanagedType.I4)] int nLayerNo = 0, [In] bool bWithAlpha = false, [In] [ComAliasName("stdole.OLE_COLOR")] [MarshalAs(UnmanagedType.U4)] uint ocrBackground = 16777215u);

		/// <summary>
		/// Both pictures are required, with no defaults, and each crosses as an IPictureDisp
		/// interface pointer. SetStampBitmapHandle takes the same pair as 32-bit handle values.
		/// </summary>
		[DispId(95)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetStampPicture([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] IPictureDisp pStampImage, [In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] IPictureDisp pMaskImage);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(96)]
		public virtual extern void SetStampBitmapHandle([In] [MarshalAs(UnmanagedType.I4)] [ComAliasName("stdole.OLE_HANDLE")] int hStampImage, [In] [MarshalAs(UnmanagedType.I4)] [ComAliasName("stdole.OLE_HANDLE")] int hMaskImage);

		/// <summary>
		/// The angle is an enum sent as a 32-bit integer; there is no layer parameter.
		/// </summary>
		[DispId(97)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RotateImage([In] [MarshalAs(UnmanagedType.I4)] tagRotationAngle enAngle);

		/// <summary>
		/// This member and the ones after it, up to the events, have no explicit IWitDrawCtrl50
		/// counterpart in this class. They are reached through the class reference or an interface
		/// that declares them. The color comes back as an unsigned 32-bit OLE_COLOR.
		/// </summary>
		[DispId(101)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.U4)]
		[return: ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint GetObjectDrawColor();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.U4)]
		[return: ComAliasName("stdole.OLE_COLOR")]
		[DispId(102)]
		public virtual extern uint GetObjectBrushColor();

		/// <summary>
		/// Returns a short marshalled as a 16-bit integer, the same width SetObjectPenSize takes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(103)]
		[return: MarshalAs(UnmanagedType.I2)]
		public virtual extern short GetObjectPenSize();

		/// <summary>
		/// The text comes back as a BSTR converted to a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(104)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetObjectText();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(105)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[return: ComAliasName("stdole.IFontDisp")]
		public virtual extern IFontDisp GetObjectFont();

		[DispId(106)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.I4)]
		public virtual extern tagBrushType GetObjectBrushType();

		/// <summary>
		/// Font name, size and style are exposed as Get and Set method pairs rather than
		/// properties, and each setter takes newVal with no default.
		/// </summary>
		[DispId(107)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetObjectFontName();

		[DispId(108)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetObjectFontName([In] [MarshalAs(UnmanagedType.BStr)] string newVal);

		/// <summary>
		/// The size is a 16-bit short in both directions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(109)]
		[return: MarshalAs(UnmanagedType.I2)]
		public virtual extern short GetObjectFontSize();

		[DispId(110)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetObjectFontSize([In] [MarshalAs(UnmanagedType.I2)] short newVal);

		/// <summary>
		/// The style crosses as a 32-bit integer both ways and is cast to tagFontStyle on return,
		/// without a range check.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.I4)]
		[DispId(111)]
		public virtual extern tagFontStyle GetObjectFontStyle();

		[DispId(112)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetObjectFontStyle([In] [MarshalAs(UnmanagedType.I4)] tagFontStyle newVal);

		/// <summary>
		/// One getter and one setter serve every option: the tagOptionType value picks the option,
		/// and the value is always a 32-bit integer. So options of any kind are read and written as
		/// int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(113)]
		[return: MarshalAs(UnmanagedType.I4)]
		public virtual extern int GetOptionValue([In] [MarshalAs(UnmanagedType.I4)] tagOptionType enOptionType);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(114)]
		public virtual extern void SetOptionValue([In] [MarshalAs(UnmanagedType.I4)] tagOptionType enOptionType, [In] [MarshalAs(UnmanagedType.I4)] int nOptionVal);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(116)]
		public virtual extern void FixDrawing();

		/// <summary>
		/// The events of _IWitDrawCtrlEvents_Event. The runtime serves them through the provider that
		/// its ComEventInterface names.
		/// </summary>
		public virtual extern event _IWitDrawCtrlEvents_PenDownEventHandler PenDown;

		/// <summary>
		/// These events are extern like the methods, so adding or removing a handler calls a
		/// runtime-supplied accessor. That accessor hands the delegate to the event provider, which
		/// connects to the control's connection point and invokes the delegate when the control
		/// raises the event.
		/// </summary>
		public virtual extern event _IWitDrawCtrlEvents_PenMoveEventHandler PenMove;

		public virtual extern event _IWitDrawCtrlEvents_PenUpEventHandler PenUp;

		public virtual extern event _IWitDrawCtrlEvents_EraserDownEventHandler EraserDown;

		public virtual extern event _IWitDrawCtrlEvents_EraserUpEventHandler EraserUp;

		/// <summary>
		/// Each event has its own delegate type, and that type's signature fixes the arguments its
		/// handlers receive; no two events here share a delegate type.
		/// </summary>
		public virtual extern event _IWitDrawCtrlEvents_MouseDownEventHandler MouseDown;

		public virtual extern event _IWitDrawCtrlEvents_MouseMoveEventHandler MouseMove;

		public virtual extern event _IWitDrawCtrlEvents_MouseUpEventHandler MouseUp;

		public virtual extern event _IWitDrawCtrlEvents_MouseRButtonDownEventHandler MouseRButtonDown;

		public virtual extern event _IWitDrawCtrlEvents_MouseRButtonUpEventHandler MouseRButtonUp;

		public virtual extern event _IWitDrawCtrlEvents_LayerActivatedEventHandler LayerActivated;

		public virtual extern event _IWitDrawCtrlEvents_LayerAddedEventHandler LayerAdded;

		public virtual extern event _IWitDrawCtrlEvents_LayerRemoveEventHandler LayerRemove;

		public virtual extern event _IWitDrawCtrlEvents_LayerCombinedEventHandler LayerCombined;

		public virtual extern event _IWitDrawCtrlEvents_LayerZOrderChangedEventHandler LayerZOrderChanged;

		public virtual extern event _IWitDrawCtrlEvents_LayerVisibleChangedEventHandler LayerVisibleChanged;

		public virtual extern event _IWitDrawCtrlEvents_LayerLockedChangedEventHandler LayerLockedChanged;

		public virtual extern event _IWitDrawCtrlEvents_UndoRedoChangedEventHandler UndoRedoChanged;

		public virtual extern event _IWitDrawCtrlEvents_LayerNameChangedEventHandler LayerNameChanged;

		public virtual extern event _IWitDrawCtrlEvents_CutCopyChangedEventHandler CutCopyChanged;

		public virtual extern event _IWitDrawCtrlEvents_PasteChangedEventHandler PasteChanged;

		public virtual extern event _IWitDrawCtrlEvents_RotateImageChangedEventHandler RotateImageChanged;

		public virtual extern event _IWitDrawCtrlEvents_ObjectSelectedEventHandler ObjectSelected;

		public virtual extern event _IWitDrawCtrlEvents_ObjectUnselectedEventHandler ObjectUnselected;

		/// <summary>
		/// Properties appear only as explicit IWitDrawCtrl50 members, so code holding a
		/// WitDrawCtrl50Class reference must cast before using them, for example
		/// ((IWitDrawCtrl50)ctrl).LayerWidth = 640. Each get or set is its own runtime-supplied
		/// call into the control.
		/// </summary>
		extern int IWitDrawCtrl50.LayerWidth
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			// [param: In] marks the setter's value as passed into the control only, so nothing is
			// copied back.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// Read and written the same way as LayerWidth, as a 32-bit integer.
		/// </summary>
		extern int IWitDrawCtrl50.LayerHeight
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// ActiveLayerNo belongs to the number space used by the nLayerNo parameters, and
		/// ActiveLayerIndex to the position space used by RemoveLayer and MoveLayer. Getting or
		/// setting either one is a separate call into the control.
		/// </summary>
		extern int IWitDrawCtrl50.ActiveLayerNo
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		extern int IWitDrawCtrl50.ActiveLayerIndex
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// Count has only a getter, so it cannot be assigned; it returns a 32-bit integer.
		/// </summary>
		extern int IWitDrawCtrl50.Count
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// ToolType, PenType, ShapeType, BrushType, SelectType and BorderStyle are enum properties
		/// with getters and setters, marshalled as the enum's underlying integer.
		/// </summary>
		extern tagToolType IWitDrawCtrl50.ToolType
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		extern tagPenType IWitDrawCtrl50.PenType
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		extern tagShapeType IWitDrawCtrl50.ShapeType
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// This property and SetObjectBrushType are separate members, so setting one makes no call
		/// to the other on the managed side.
		/// </summary>
		extern tagBrushType IWitDrawCtrl50.BrushType
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		extern tagSelectType IWitDrawCtrl50.SelectType
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		extern tagBorderStyle IWitDrawCtrl50.BorderStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// TextString marshals as a BSTR both ways: the getter's return and the setter's value each
		/// carry MarshalAs(BStr).
		/// </summary>
		extern string IWitDrawCtrl50.TextString
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// PenSize and EraserSize are 16-bit shorts, the same width SetObjectPenSize takes.
		/// </summary>
		extern short IWitDrawCtrl50.PenSize
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		extern short IWitDrawCtrl50.EraserSize
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// The OLE_COLOR alias appears on the property, the getter's return and the setter's value,
		/// and both accessors marshal it as an unsigned 32-bit value. Assigning 0x000000FF sets red
		/// in the 0x00BBGGRR layout.
		/// </summary>
		[ComAliasName("stdole.OLE_COLOR")]
		extern uint IWitDrawCtrl50.DrawColor
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.U4)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			[param: MarshalAs(UnmanagedType.U4)]
			set;
		}

		[ComAliasName("stdole.OLE_COLOR")]
		extern uint IWitDrawCtrl50.BrushColor
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.U4)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.U4)]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		/// <summary>
		/// TextFont crosses as an IFontDisp interface pointer both ways. The getter returns a
		/// runtime callable wrapper for the pointer the control hands back.
		/// </summary>
		[ComAliasName("stdole.IFontDisp")]
		extern IFontDisp IWitDrawCtrl50.TextFont
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[return: ComAliasName("stdole.IFontDisp")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[param: ComAliasName("stdole.IFontDisp")]
			set;
		}

		/// <summary>
		/// Picture has only a getter, and each read is a new call into the control that returns an
		/// IPictureDisp wrapper.
		/// </summary>
		[ComAliasName("stdole.IPictureDisp")]
		extern IPictureDisp IWitDrawCtrl50.Picture
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[return: ComAliasName("stdole.IPictureDisp")]
			get;
		}

		/// <summary>
		/// HorzRuledLine and VertRuledLine are 16-bit shorts with getters and setters.
		/// </summary>
		extern short IWitDrawCtrl50.HorzRuledLine
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		extern short IWitDrawCtrl50.VertRuledLine
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// UndoPossible and RedoPossible are read-only bools that cross as VARIANT_BOOL. Reading
		/// one and then calling Undo or Redo takes two separate calls.
		/// </summary>
		extern bool IWitDrawCtrl50.UndoPossible
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		extern bool IWitDrawCtrl50.RedoPossible
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Magnification is a double, passed as an 8-byte floating-point value in both directions.
		/// </summary>
		extern double IWitDrawCtrl50.Magnification
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// Version is read-only and returns a BSTR converted to a managed string.
		/// </summary>
		extern string IWitDrawCtrl50.Version
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Error is a read-only integer supplied by the control. Failures the control reports as
		/// failing HRESULTs still reach managed code as exceptions, since none of these calls
		/// preserve the signature.
		/// </summary>
		extern int IWitDrawCtrl50.Error
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// ThrowErrorInfo is a read-write bool carried as VARIANT_BOOL, and the wrapper passes it
		/// through without acting on it.
		/// </summary>
		extern bool IWitDrawCtrl50.ThrowErrorInfo
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// From here the explicit IWitDrawCtrl50 implementations repeat the public methods'
		/// signatures. A call through an IWitDrawCtrl50 reference lands on these members, not on
		/// the public virtual ones. Explicit implementations cannot be overridden, so overriding a
		/// public member in a derived class leaves interface calls unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern int IWitDrawCtrl50.AddLayer([In] [MarshalAs(UnmanagedType.I4)] tagLayerType enLayerType);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.RemoveLayer([In] [MarshalAs(UnmanagedType.I4)] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.I4)]
		extern int IWitDrawCtrl50.InsertLayerAt([In] [MarshalAs(UnmanagedType.I4)] tagLayerType enLayerType, [In] [MarshalAs(UnmanagedType.I4)] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.MoveLayer([In] [MarshalAs(UnmanagedType.I4)] int nCurrentIndex, [In] [MarshalAs(UnmanagedType.I4)] int nNewIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.CombineLayers([In] [MarshalAs(UnmanagedType.I4)] int nLayerNo1, [In] [MarshalAs(UnmanagedType.I4)] int nLayerNo2);

		/// <summary>
		/// Default values written on these explicit members are never used at a call site. C# can
		/// call them only through IWitDrawCtrl50, and the interface's own declaration supplies the
		/// defaults there.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.Clear([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IWitDrawCtrl50.GetPngImageBase64([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo, [In] [Optional] [DefaultParameterValue(false)] bool bWithAlpha, [In] [Optional] [MarshalAs(UnmanagedType.U4)] [DefaultParameterValue(16777215u)] [ComAliasName("stdole.OLE_COLOR")] uint ocrBackground);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.Undo();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.Redo();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.LoadFromFile([In] [Optional] [MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("")] string sFilePath);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.SaveToFile([In] [Optional] [MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("")] string sFilePath);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.Print([In] [MarshalAs(UnmanagedType.I4)] tagPrintSize enPrintSize = tagPrintSize.pmFitToPaperSizeAsp, [In] bool bShowDlg = true);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.ShowToolWindow([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int x, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int y);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.CloseToolWindow();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.ShowLayerList([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int x, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int y);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.CloseLayerList();

		/// <summary>
		/// Through the interface, InitializeCtrl still requires both the mode and nMaxUndo.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.InitializeCtrl([In] [MarshalAs(UnmanagedType.I4)] tagCtrlMode enCtrlMode, [In] [MarshalAs(UnmanagedType.I4)] int nMaxUndo);

		/// <summary>
		/// Both conversion methods also exist on the interface. Code written only against
		/// IWitDrawCtrl50 can therefore translate between layer numbers and positions without the
		/// class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.I4)]
		extern int IWitDrawCtrl50.GetLayerIndexFromLayerNo([In] [MarshalAs(UnmanagedType.I4)] int nLayerNo);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.I4)]
		extern int IWitDrawCtrl50.GetLayerNoFromLayerIndex([In] [MarshalAs(UnmanagedType.I4)] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.I4)]
		extern tagLayerType IWitDrawCtrl50.GetLayerType([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		[return: MarshalAs(UnmanagedType.Interface)]
		[return: ComAliasName("stdole.IPictureDisp")]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern IPictureDisp IWitDrawCtrl50.GetLayerPicture([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo, [In] [Optional] [MarshalAs(UnmanagedType.U4)] [DefaultParameterValue(16777215u)] [ComAliasName("stdole.OLE_COLOR")] uint ocrBackground);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern bool IWitDrawCtrl50.GetLayerIsDirty([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern bool IWitDrawCtrl50.GetLayerVisible([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern bool IWitDrawCtrl50.GetLayerLocked([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IWitDrawCtrl50.GetLayerName([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		/// <summary>
		/// The argument order is the same through the interface: the value first, the layer number
		/// second.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.SetLayerVisible([In] [Optional] [DefaultParameterValue(false)] bool bVisible, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.SetLayerLocked([In] [Optional] [DefaultParameterValue(false)] bool bLock, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.SetLayerName([In] [MarshalAs(UnmanagedType.BStr)] string sLayerName, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.PenPointTo([In] [MarshalAs(UnmanagedType.I4)] int x, [In] [MarshalAs(UnmanagedType.I4)] int y, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(65535)] int p, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.PenLineTo([In] [MarshalAs(UnmanagedType.I4)] int x, [In] [MarshalAs(UnmanagedType.I4)] int y, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(65535)] int p, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.EraserPointTo([In] [MarshalAs(UnmanagedType.I4)] int x, [In] [MarshalAs(UnmanagedType.I4)] int y, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(65535)] int p, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.EraserLineTo([In] [MarshalAs(UnmanagedType.I4)] int x, [In] [MarshalAs(UnmanagedType.I4)] int y, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(65535)] int p, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.DrawShape([In] [MarshalAs(UnmanagedType.I4)] int x1, [In] [MarshalAs(UnmanagedType.I4)] int y1, [In] [MarshalAs(UnmanagedType.I4)] int x2, [In] [MarshalAs(UnmanagedType.I4)] int y2, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.DrawText([In] [MarshalAs(UnmanagedType.I4)] int x, [In] [MarshalAs(UnmanagedType.I4)] int y, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int width, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int height, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		/// <summary>
		/// pt still crosses as a VARIANT on this path, and the count is still not checked against
		/// it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.DrawClosedCurve([In] [MarshalAs(UnmanagedType.I4)] int nPtCount, [In] [MarshalAs(UnmanagedType.Struct)] object pt, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		/// <summary>
		/// The placement parameters keep their -1 defaults here, as in PasteImageFromFile and
		/// PasteImageFromBitmapHandle below, whereas PastePngImageBase64 keeps 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.PasteImage([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] IPictureDisp image, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(-1)] int x, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(-1)] int y, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(-1)] int width, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(-1)] int height);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.PastePngImageBase64([In] [MarshalAs(UnmanagedType.BStr)] string sPngImageBase64, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int x, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int y, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int width, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int height);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.PasteImageFromFile([In] [Optional] [MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("")] string sFilePath, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(-1)] int x, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(-1)] int y, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(-1)] int width, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(-1)] int height);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.SelectAll([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.Copy([In] [Optional] [DefaultParameterValue(true)] bool bCopyBitmap);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.Cut([In] [Optional] [DefaultParameterValue(true)] bool bCopyBitmap);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.Paste([In] [Optional] [DefaultParameterValue(false)] bool bPasteOnlyBitmap);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.Delete();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.ShowObjectWindow([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int x, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int y);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.CloseObjectWindow();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.ObjectMoveToTop();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.ObjectMoveToBottom();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.ObjectMoveForward();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.ObjectMoveBackward();

		/// <summary>
		/// Colors on this path are unsigned 32-bit OLE_COLOR values, as on the public side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.SetObjectDrawColor([In] [ComAliasName("stdole.OLE_COLOR")] [MarshalAs(UnmanagedType.U4)] uint ocrDraw);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.SetObjectBrushColor([In] [ComAliasName("stdole.OLE_COLOR")] [MarshalAs(UnmanagedType.U4)] uint ocrBrush);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.SetObjectPenSize([In] [MarshalAs(UnmanagedType.I2)] short nPenSize);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.SetObjectText([In] [MarshalAs(UnmanagedType.BStr)] string sText, [In] [Optional] [DefaultParameterValue(true)] bool bSetUndo);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.SetObjectFont([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] IFontDisp pFontDisp);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.SetObjectBrushType([In] [MarshalAs(UnmanagedType.I4)] tagBrushType enBrushType);

		/// <summary>
		/// bSkip remains required here, as on the public member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.SkipToSetUndo([In] bool bSkip);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.ClearUndoRedo();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.SetUndo([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo);

		/// <summary>
		/// The handle still returns as a 32-bit integer under the OLE_HANDLE alias on this path.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: ComAliasName("stdole.OLE_HANDLE")]
		[return: MarshalAs(UnmanagedType.I4)]
		extern int IWitDrawCtrl50.GetLayerBitmapHandle([In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo, [In] [Optional] [DefaultParameterValue(false)] bool bWithAlpha, [In] [Optional] [MarshalAs(UnmanagedType.U4)] [DefaultParameterValue(16777215u)] [ComAliasName("stdole.OLE_COLOR")] uint ocrBackground);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.PasteImageFromBitmapHandle([In] [ComAliasName("stdole.OLE_HANDLE")] [MarshalAs(UnmanagedType.I4)] int hBitmap, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(0)] int nLayerNo, [In] [Optional] [DefaultParameterValue(false)] bool bWithAlpha, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(-1)] int x, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(-1)] int y, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(-1)] int width, [In] [Optional] [MarshalAs(UnmanagedType.I4)] [DefaultParameterValue(-1)] int height);

		/// <summary>
		/// Every parameter of SaveToImageFile is optional on this path too.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.SaveToImageFile([In] [Optional] [MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("")] string sFilePath, [In] [MarshalAs(UnmanagedType.I4)] tagImageFormat enImageFormat = tagImageFormat.ifNull, [In] [MarshalAs(UnmanagedType.I4)] int nLayerNo = 0, [In] bool bWithAlpha = false, [In] [MarshalAs(UnmanagedType.U4)] [ComAliasName("stdole.OLE_COLOR")] uint ocrBackground = 16777215u);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.SetStampPicture([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] IPictureDisp pStampImage, [In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] IPictureDisp pMaskImage);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.SetStampBitmapHandle([In] [ComAliasName("stdole.OLE_HANDLE")] [MarshalAs(UnmanagedType.I4)] int hStampImage, [In] [ComAliasName("stdole.OLE_HANDLE")] [MarshalAs(UnmanagedType.I4)] int hMaskImage);

		/// <summary>
		/// RotateImage is the last member the explicit list shares with the public list. The
		/// members from GetObjectDrawColor onward have no counterpart here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IWitDrawCtrl50.RotateImage([In] [MarshalAs(UnmanagedType.I4)] tagRotationAngle enAngle);
	}
}
