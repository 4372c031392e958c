/*
 * Declares the managed view of a COM dual interface, identified by its Guid, through which .NET
 * code reads and sets properties and calls methods on an unmanaged drawing control object. No
 * member has a managed body. Each call is an InternalCall that the runtime marshals to the
 * unmanaged object: strings as BSTR, colors as 32-bit OLE_COLOR values, and fonts and pictures as
 * stdole interface pointers. Most drawing and layer methods take an nLayerNo argument that is sent
 * as 0 when omitted. Layers can be addressed either by number or by index, and two methods convert
 * between the two.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace WITDrawLib50
{
    /// <summary>
    /// The Guid must match the interface ID the unmanaged object answers to in QueryInterface, or
    /// casting the object to this interface fails. A ComImport interface defaults to dual and is
    /// called through its vtable. Each member's slot follows declaration order after the IUnknown
    /// and IDispatch methods, and every get or set accessor takes its own slot. Reordering,
    /// inserting or removing members therefore shifts the slots, while the DispId values are used
    /// only by late-bound IDispatch callers.
    /// </summary>
    [Guid("D968D34B-B65A-4730-851B-06C8634DC9D6"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IWitDrawCtrl50
    {
        /// <summary>
        /// LayerWidth and LayerHeight are 32-bit integers passed by value. The setter's In marking
        /// means nothing is copied back after the call.
        /// </summary>
        [DispId(3)]
        int LayerWidth
        {
            [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(4)]
        int LayerHeight
        {
            [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// ActiveLayerNo and ActiveLayerIndex use the same two addressing schemes that
        /// GetLayerIndexFromLayerNo and GetLayerNoFromLayerIndex convert between. This interface
        /// only forwards the value in each direction.
        /// </summary>
        [DispId(5)]
        int ActiveLayerNo
        {
            [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(6)]
        int ActiveLayerIndex
        {
            [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// Count has only a getter, so assigning it does not compile. Each read goes to the
        /// control, since the runtime wrapper does not cache property values.
        /// </summary>
        [DispId(7)]
        int Count
        {
            [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The enum-typed properties from ToolType through BorderStyle travel as their underlying
        /// integer values. A cast value that matches no declared member still compiles and is
        /// passed to the control unchanged.
        /// </summary>
        [DispId(8)]
        tagToolType ToolType
        {
            [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(9)]
        tagPenType PenType
        {
            [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(10)]
        tagShapeType ShapeType
        {
            [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(11)]
        tagBrushType BrushType
        {
            [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(12)]
        tagSelectType SelectType
        {
            [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(13)]
        tagBorderStyle BorderStyle
        {
            [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// The getter receives a BSTR from the control, which the marshaler copies into a managed
        /// string and then frees. The setter allocates a temporary BSTR for the duration of the
        /// call.
        /// </summary>
        [DispId(14)]
        string TextString
        {
            [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// PenSize and EraserSize are 16-bit, so an int wider than 32767 must be cast, and an
        /// unchecked cast wraps, for example 40000 becomes -25536.
        /// </summary>
        [DispId(15)]
        short PenSize
        {
            [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(16)]
        short EraserSize
        {
            [DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// When the high byte of an OLE_COLOR is 0, the low three bytes hold red, green and blue,
        /// with red in the lowest byte. So 0x000000FF is pure red and 0x00FF0000 is pure blue;
        /// ColorTranslator.ToOle produces this layout from a Color.
        /// </summary>
        [DispId(17), ComAliasName("stdole.OLE_COLOR")]
        uint DrawColor
        {
            [DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        [DispId(18), ComAliasName("stdole.OLE_COLOR")]
        uint BrushColor
        {
            [DispId(18), MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [DispId(18), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        /// <summary>
        /// The getter returns a runtime-callable wrapper around the control's font object. The
        /// setter hands the control an interface pointer to the caller's IFontDisp object.
        /// </summary>
        [DispId(19), ComAliasName("stdole.IFontDisp")]
        IFontDisp TextFont
        {
            [DispId(19), MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.IFontDisp"), MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(19), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
            set;
        }
        /// <summary>
        /// Picture is read-only here. The returned IPictureDisp wrapper holds a COM reference until
        /// it is collected or released with Marshal.ReleaseComObject.
        /// </summary>
        [DispId(20), ComAliasName("stdole.IPictureDisp")]
        IPictureDisp Picture
        {
            [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.IPictureDisp"), MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(21)]
        short HorzRuledLine
        {
            [DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(22)]
        short VertRuledLine
        {
            [DispId(22), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(22), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// UndoPossible and RedoPossible are read-only. In COM interop a bool is marshaled as
        /// VARIANT_BOOL, so 0 reads as false and any other value as true.
        /// </summary>
        [DispId(23)]
        bool UndoPossible
        {
            [DispId(23), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(24)]
        bool RedoPossible
        {
            [DispId(24), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(26)]
        double Magnification
        {
            [DispId(26), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(26), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(27)]
        string Version
        {
            [DispId(27), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// These signatures are not marked PreserveSig. Any call whose HRESULT signals failure is
        /// therefore turned by the runtime into an exception, typically a COMException, instead of
        /// returning normally.
        /// </summary>
        [DispId(28)]
        int Error
        {
            [DispId(28), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(29)]
        bool ThrowErrorInfo
        {
            [DispId(29), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(29), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// Judging by their parameter names, RemoveLayer and MoveLayer take indexes while
        /// CombineLayers takes layer numbers. Convert with GetLayerIndexFromLayerNo or
        /// GetLayerNoFromLayerIndex when mixing the two.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        int AddLayer([In] tagLayerType enLayerType);
        [DispId(31), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveLayer([In] int nIndex);
        [DispId(32), MethodImpl(MethodImplOptions.InternalCall)]
        int InsertLayerAt([In] tagLayerType enLayerType, [In] int nIndex);
        [DispId(33), MethodImpl(MethodImplOptions.InternalCall)]
        void MoveLayer([In] int nCurrentIndex, [In] int nNewIndex);
        [DispId(34), MethodImpl(MethodImplOptions.InternalCall)]
        void CombineLayers([In] int nLayerNo1, [In] int nLayerNo2);
        /// <summary>
        /// C# compiles optional-parameter defaults into each call site, so the control always
        /// receives a value, here 0. Editing a default in this file affects a caller only after
        /// that caller is recompiled.
        /// </summary>
        [DispId(37), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear([In] int nLayerNo = 0);
        /// <summary>
        /// The background default 16777215 is 0x00FFFFFF, which as an OLE_COLOR is white. The same
        /// default appears on every method with an ocrBackground parameter.
        /// </summary>
        [DispId(38), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPngImageBase64([In] int nLayerNo = 0, [In] bool bWithAlpha = false, [In, ComAliasName("stdole.OLE_COLOR")] uint ocrBackground = 16777215u);
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall)]
        void Undo();
        [DispId(41), MethodImpl(MethodImplOptions.InternalCall)]
        void Redo();
        /// <summary>
        /// Omitting sFilePath sends an empty BSTR. Passing null instead is marshaled as a null
        /// BSTR, which is a different value for the control.
        /// </summary>
        [DispId(42), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string sFilePath = "");
        [DispId(43), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string sFilePath = "");
        /// <summary>
        /// When Print is called with no arguments, the control receives pmFitToPaperSizeAsp and
        /// true.
        /// </summary>
        [DispId(44), MethodImpl(MethodImplOptions.InternalCall)]
        void Print([In] tagPrintSize enPrintSize = tagPrintSize.pmFitToPaperSizeAsp, [In] bool bShowDlg = true);
        [DispId(45), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowToolWindow([In] int x = 0, [In] int y = 0);
        [DispId(46), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseToolWindow();
        [DispId(47), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowLayerList([In] int x = 0, [In] int y = 0);
        [DispId(48), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseLayerList();
        /// <summary>
        /// enCtrlMode and nMaxUndo have no defaults, so both must be supplied. No range check on
        /// nMaxUndo happens on the managed side.
        /// </summary>
        [DispId(49), MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeCtrl([In] tagCtrlMode enCtrlMode, [In] int nMaxUndo);
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall)]
        int GetLayerIndexFromLayerNo([In] int nLayerNo);
        [DispId(51), MethodImpl(MethodImplOptions.InternalCall)]
        int GetLayerNoFromLayerIndex([In] int nIndex);
        [DispId(52), MethodImpl(MethodImplOptions.InternalCall)]
        tagLayerType GetLayerType([In] int nLayerNo = 0);
        /// <summary>
        /// The returned IPictureDisp is wrapped like Picture. When ocrBackground is omitted, it is
        /// sent as white.
        /// </summary>
        [return: ComAliasName("stdole.IPictureDisp"), MarshalAs(UnmanagedType.Interface)]
        [DispId(53), MethodImpl(MethodImplOptions.InternalCall)]
        IPictureDisp GetLayerPicture([In] int nLayerNo = 0, [In, ComAliasName("stdole.OLE_COLOR")] uint ocrBackground = 16777215u);
        [DispId(54), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetLayerIsDirty([In] int nLayerNo = 0);
        [DispId(55), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetLayerVisible([In] int nLayerNo = 0);
        [DispId(56), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetLayerLocked([In] int nLayerNo = 0);
        [DispId(57), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLayerName([In] int nLayerNo = 0);
        /// <summary>
        /// SetLayerVisible and SetLayerLocked take the flag first and the layer number second. A
        /// one-argument call therefore sets the flag with nLayerNo 0, and a call with no arguments
        /// sends false.
        /// </summary>
        [DispId(58), MethodImpl(MethodImplOptions.InternalCall)]
        void SetLayerVisible([In] bool bVisible = false, [In] int nLayerNo = 0);
        [DispId(59), MethodImpl(MethodImplOptions.InternalCall)]
        void SetLayerLocked([In] bool bLock = false, [In] int nLayerNo = 0);
        /// <summary>
        /// sLayerName has no default, unlike the file-path strings, so a name must always be
        /// supplied.
        /// </summary>
        [DispId(60), MethodImpl(MethodImplOptions.InternalCall)]
        void SetLayerName([In, MarshalAs(UnmanagedType.BStr)] string sLayerName, [In] int nLayerNo = 0);
        /// <summary>
        /// p defaults to 65535 for every pen and eraser call.
        /// </summary>
        [DispId(61), MethodImpl(MethodImplOptions.InternalCall)]
        void PenPointTo([In] int x, [In] int y, [In] int p = 65535, [In] int nLayerNo = 0);
        /// <summary>
        /// x and y precede the optional p. To target another layer without restating p, pass the
        /// layer with a named argument such as nLayerNo: 2.
        /// </summary>
        [DispId(62), MethodImpl(MethodImplOptions.InternalCall)]
        void PenLineTo([In] int x, [In] int y, [In] int p = 65535, [In] int nLayerNo = 0);
        [DispId(63), MethodImpl(MethodImplOptions.InternalCall)]
        void EraserPointTo([In] int x, [In] int y, [In] int p = 65535, [In] int nLayerNo = 0);
        [DispId(64), MethodImpl(MethodImplOptions.InternalCall)]
        void EraserLineTo([In] int x, [In] int y, [In] int p = 65535, [In] int nLayerNo = 0);
        [DispId(65), MethodImpl(MethodImplOptions.InternalCall)]
        void DrawShape([In] int x1, [In] int y1, [In] int x2, [In] int y2, [In] int nLayerNo = 0);
        /// <summary>
        /// DrawText sends 0 for width and height when they are omitted. DrawShape has no size
        /// defaults because both corner points are required.
        /// </summary>
        [DispId(66), MethodImpl(MethodImplOptions.InternalCall)]
        void DrawText([In] int x, [In] int y, [In] int width = 0, [In] int height = 0, [In] int nLayerNo = 0);
        /// <summary>
        /// pt is marshaled as a VARIANT, so a managed array passed here travels as a SAFEARRAY
        /// inside that VARIANT. nPtCount is sent separately and is not derived from the array on
        /// this side.
        /// </summary>
        [DispId(67), MethodImpl(MethodImplOptions.InternalCall)]
        void DrawClosedCurve([In] int nPtCount, [MarshalAs(UnmanagedType.Struct), In] object pt, [In] int nLayerNo = 0);
        /// <summary>
        /// PasteImage, PasteImageFromFile and PasteImageFromBitmapHandle default position and size
        /// to -1, while PastePngImageBase64 defaults them to 0. Omitting these arguments therefore
        /// sends different values depending on which method is called.
        /// </summary>
        [DispId(69), MethodImpl(MethodImplOptions.InternalCall)]
        void PasteImage([ComAliasName("stdole.IPictureDisp"), MarshalAs(UnmanagedType.Interface), In] IPictureDisp image, [In] int nLayerNo = 0, [In] int x = -1, [In] int y = -1, [In] int width = -1, [In] int height = -1);
        [DispId(70), MethodImpl(MethodImplOptions.InternalCall)]
        void PastePngImageBase64([In, MarshalAs(UnmanagedType.BStr)] string sPngImageBase64, [In] int nLayerNo = 0, [In] int x = 0, [In] int y = 0, [In] int width = 0, [In] int height = 0);
        [DispId(71), MethodImpl(MethodImplOptions.InternalCall)]
        void PasteImageFromFile([In, MarshalAs(UnmanagedType.BStr)] string sFilePath = "", [In] int nLayerNo = 0, [In] int x = -1, [In] int y = -1, [In] int width = -1, [In] int height = -1);
        [DispId(72), MethodImpl(MethodImplOptions.InternalCall)]
        void SelectAll([In] int nLayerNo = 0);
        /// <summary>
        /// Copy and Cut send true for bCopyBitmap when it is omitted, whereas Paste sends false for
        /// bPasteOnlyBitmap.
        /// </summary>
        [DispId(73), MethodImpl(MethodImplOptions.InternalCall)]
        void Copy([In] bool bCopyBitmap = true);
        [DispId(74), MethodImpl(MethodImplOptions.InternalCall)]
        void Cut([In] bool bCopyBitmap = true);
        [DispId(75), MethodImpl(MethodImplOptions.InternalCall)]
        void Paste([In] bool bPasteOnlyBitmap = false);
        [DispId(76), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        [DispId(77), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowObjectWindow([In] int x = 0, [In] int y = 0);
        [DispId(78), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseObjectWindow();
        [DispId(79), MethodImpl(MethodImplOptions.InternalCall)]
        void ObjectMoveToTop();
        [DispId(80), MethodImpl(MethodImplOptions.InternalCall)]
        void ObjectMoveToBottom();
        [DispId(81), MethodImpl(MethodImplOptions.InternalCall)]
        void ObjectMoveForward();
        [DispId(82), MethodImpl(MethodImplOptions.InternalCall)]
        void ObjectMoveBackward();
        /// <summary>
        /// ocrDraw and ocrBrush use the same OLE_COLOR layout as DrawColor and BrushColor.
        /// </summary>
        [DispId(83), MethodImpl(MethodImplOptions.InternalCall)]
        void SetObjectDrawColor([In, ComAliasName("stdole.OLE_COLOR")] uint ocrDraw);
        [DispId(84), MethodImpl(MethodImplOptions.InternalCall)]
        void SetObjectBrushColor([In, ComAliasName("stdole.OLE_COLOR")] uint ocrBrush);
        [DispId(85), MethodImpl(MethodImplOptions.InternalCall)]
        void SetObjectPenSize([In] short nPenSize);
        /// <summary>
        /// bSetUndo is sent as true unless the caller passes false explicitly.
        /// </summary>
        [DispId(86), MethodImpl(MethodImplOptions.InternalCall)]
        void SetObjectText([In, MarshalAs(UnmanagedType.BStr)] string sText, [In] bool bSetUndo = true);
        [DispId(87), MethodImpl(MethodImplOptions.InternalCall)]
        void SetObjectFont([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] IFontDisp pFontDisp);
        [DispId(88), MethodImpl(MethodImplOptions.InternalCall)]
        void SetObjectBrushType([In] tagBrushType enBrushType);
        [DispId(89), MethodImpl(MethodImplOptions.InternalCall)]
        void SkipToSetUndo([In] bool bSkip);
        [DispId(90), MethodImpl(MethodImplOptions.InternalCall)]
        void ClearUndoRedo();
        [DispId(91), MethodImpl(MethodImplOptions.InternalCall)]
        void SetUndo([In] int nLayerNo = 0);
        /// <summary>
        /// The OLE_HANDLE travels as a 32-bit int, so the runtime neither wraps nor frees the
        /// handle. Code that needs an IntPtr converts it with new IntPtr(value).
        /// </summary>
        [DispId(92), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        int GetLayerBitmapHandle([In] int nLayerNo = 0, [In] bool bWithAlpha = false, [In, ComAliasName("stdole.OLE_COLOR")] uint ocrBackground = 16777215u);
        /// <summary>
        /// hBitmap is likewise a plain int, and the runtime does not track or release it across
        /// this call.
        /// </summary>
        [DispId(93), MethodImpl(MethodImplOptions.InternalCall)]
        void PasteImageFromBitmapHandle([In, ComAliasName("stdole.OLE_HANDLE")] int hBitmap, [In] int nLayerNo = 0, [In] bool bWithAlpha = false, [In] int x = -1, [In] int y = -1, [In] int width = -1, [In] int height = -1);
        /// <summary>
        /// enImageFormat defaults to ifNull, and ocrBackground defaults to white as in
        /// GetPngImageBase64.
        /// </summary>
        [DispId(94), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveToImageFile([In, MarshalAs(UnmanagedType.BStr)] string sFilePath = "", [In] tagImageFormat enImageFormat = tagImageFormat.ifNull, [In] int nLayerNo = 0, [In] bool bWithAlpha = false, [In, ComAliasName("stdole.OLE_COLOR")] uint ocrBackground = 16777215u);
        /// <summary>
        /// SetStampPicture takes the stamp and its mask as two separate IPictureDisp pointers, and
        /// SetStampBitmapHandle takes the same pair as raw 32-bit handles.
        /// </summary>
        [DispId(95), MethodImpl(MethodImplOptions.InternalCall)]
        void SetStampPicture([MarshalAs(UnmanagedType.Interface), In, ComAliasName("stdole.IPictureDisp")] IPictureDisp pStampImage, [MarshalAs(UnmanagedType.Interface), In, ComAliasName("stdole.IPictureDisp")] IPictureDisp pMaskImage);
        [DispId(96), MethodImpl(MethodImplOptions.InternalCall)]
        void SetStampBitmapHandle([In, ComAliasName("stdole.OLE_HANDLE")] int hStampImage, [In, ComAliasName("stdole.OLE_HANDLE")] int hMaskImage);
        /// <summary>
        /// enAngle is passed by value as the underlying integer of tagRotationAngle.
        /// </summary>
        [DispId(97), MethodImpl(MethodImplOptions.InternalCall)]
        void RotateImage([In] tagRotationAngle enAngle);
    }
}
