/*
 * Declares the managed view of a COM drawing control's dual interface, so .NET code can call the
 * native object that implements it. ComImport and the Guid identify the COM interface. The order
 * of the methods, after the inherited IWitDrawCtrl50 members, fixes their vtable slots for
 * early-bound calls, and each DispId serves late-bound callers through IDispatch. Marshaling
 * attributes carry strings as BSTR, pictures and fonts as stdole interfaces, and OLE_COLOR and
 * OLE_HANDLE values as 32-bit integers. Every method body lives in the native control, and the
 * interface itself holds no state.
 */
namespace WITDrawLib50 {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IWitDrawCtrl
    /// </summary>
    [ComImport()]
    [Guid("B8D26585-BEE1-4621-8E3D-6CF4D3ABE519")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IWitDrawCtrl : IWitDrawCtrl50 {
        
        /// <summary>
        /// InternalCall, as on every member here, means there is no managed body: the runtime
        /// forwards the call through the COM interface pointer. Keep the members in this order. A
        /// ComImport interface maps declaration order to vtable slots, so reordering or inserting
        /// members would make early-bound calls reach the wrong native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        int AddLayer([In] tagLayerType enLayerType);
        
        /// <summary>
        /// Takes an nIndex, as MoveLayer and InsertLayerAt do, while most other layer methods take
        /// an nLayerNo; GetLayerIndexFromLayerNo and GetLayerNoFromLayerIndex convert between the
        /// two.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        void RemoveLayer([In] int nIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        int InsertLayerAt([In] tagLayerType enLayerType, [In] int nIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        void MoveLayer([In] int nCurrentIndex, [In] int nNewIndex);
        
        /// <summary>
        /// Takes two nLayerNo values, not indexes, unlike MoveLayer just above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        void CombineLayers([In] int nLayerNo1, [In] int nLayerNo2);
        
        /// <summary>
        /// C# optional values are compiled into the calling code, so omitting nLayerNo sends an
        /// explicit 0 to the native side. The same holds for every defaulted parameter in this
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        void Clear([In] int nLayerNo = 0);
        
        /// <summary>
        /// The default background 16777215U is 0x00FFFFFF, which in OLE_COLOR's 0x00BBGGRR layout
        /// sets blue, green and red each to 255 (white). The bool parameters marshal as
        /// VARIANT_BOOL, the COM interop default. The returned BSTR is copied into a managed string
        /// and freed by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPngImageBase64([In] int nLayerNo = 0, [In] bool bWithAlpha = false, [In] [ComAliasName("stdole.OLE_COLOR")] uint ocrBackground = 16777215U);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        void Undo();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        void Redo();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        void LoadFromFile([In] [MarshalAs(UnmanagedType.BStr)] string sFilePath = "");
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        void SaveToFile([In] [MarshalAs(UnmanagedType.BStr)] string sFilePath = "");
        
        /// <summary>
        /// Omitting both arguments prints with tagPrintSize.pmFitToPaperSizeAsp and bShowDlg set to
        /// true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(44)]
        void Print([In] tagPrintSize enPrintSize = tagPrintSize.pmFitToPaperSizeAsp, [In] bool bShowDlg = true);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(45)]
        void ShowToolWindow([In] int x = 0, [In] int y = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(46)]
        void CloseToolWindow();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(47)]
        void ShowLayerList([In] int x = 0, [In] int y = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(48)]
        void CloseLayerList();
        
        /// <summary>
        /// nMaxUndo is the only undo limit passed in this interface. Undo, Redo, SetUndo,
        /// SkipToSetUndo and ClearUndoRedo all act on undo state kept inside the native control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(49)]
        void InitializeCtrl([In] tagCtrlMode enCtrlMode, [In] int nMaxUndo);
        
        /// <summary>
        /// Pairs with GetLayerNoFromLayerIndex: callers holding one kind of layer identifier use
        /// these two calls to get the other before calling a method that takes the other kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        int GetLayerIndexFromLayerNo([In] int nLayerNo);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        int GetLayerNoFromLayerIndex([In] int nIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        tagLayerType GetLayerType([In] int nLayerNo = 0);
        
        /// <summary>
        /// The IPictureDisp comes back as a runtime callable wrapper around the native picture
        /// object. The background defaults to the same 16777215U as GetPngImageBase64.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(53)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        stdole.IPictureDisp GetLayerPicture([In] int nLayerNo = 0, [In] [ComAliasName("stdole.OLE_COLOR")] uint ocrBackground = 16777215U);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(54)]
        bool GetLayerIsDirty([In] int nLayerNo = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
        bool GetLayerVisible([In] int nLayerNo = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(56)]
        bool GetLayerLocked([In] int nLayerNo = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(57)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLayerName([In] int nLayerNo = 0);
        
        /// <summary>
        /// bVisible comes first and defaults to false, so a call that passes only a layer number
        /// must still pass bVisible explicitly. SetLayerLocked orders its parameters the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(58)]
        void SetLayerVisible([In] bool bVisible = false, [In] int nLayerNo = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(59)]
        void SetLayerLocked([In] bool bLock = false, [In] int nLayerNo = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(60)]
        void SetLayerName([In] [MarshalAs(UnmanagedType.BStr)] string sLayerName, [In] int nLayerNo = 0);
        
        /// <summary>
        /// p defaults to 65535, the largest unsigned 16-bit value, when omitted. The three stroke
        /// methods that follow share this signature and default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61)]
        void PenPointTo([In] int x, [In] int y, [In] int p = 65535, [In] int nLayerNo = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(62)]
        void PenLineTo([In] int x, [In] int y, [In] int p = 65535, [In] int nLayerNo = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(63)]
        void EraserPointTo([In] int x, [In] int y, [In] int p = 65535, [In] int nLayerNo = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64)]
        void EraserLineTo([In] int x, [In] int y, [In] int p = 65535, [In] int nLayerNo = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(65)]
        void DrawShape([In] int x1, [In] int y1, [In] int x2, [In] int y2, [In] int nLayerNo = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(66)]
        void DrawText([In] int x, [In] int y, [In] int width = 0, [In] int height = 0, [In] int nLayerNo = 0);
        
        /// <summary>
        /// pt is declared as object with UnmanagedType.Struct, so it travels as a VARIANT. nPtCount
        /// is passed separately as the point count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(67)]
        void DrawClosedCurve([In] int nPtCount, [In] [MarshalAs(UnmanagedType.Struct)] object pt, [In] int nLayerNo = 0);
        
        /// <summary>
        /// Omitted position and size arguments here default to -1. PastePngImageBase64 below
        /// defaults the same four to 0, so omitting them sends different values depending on which
        /// paste method is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(69)]
        void PasteImage([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp image, [In] int nLayerNo = 0, [In] int x = -1, [In] int y = -1, [In] int width = -1, [In] int height = -1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(70)]
        void PastePngImageBase64([In] [MarshalAs(UnmanagedType.BStr)] string sPngImageBase64, [In] int nLayerNo = 0, [In] int x = 0, [In] int y = 0, [In] int width = 0, [In] int height = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(71)]
        void PasteImageFromFile([In] [MarshalAs(UnmanagedType.BStr)] string sFilePath = "", [In] int nLayerNo = 0, [In] int x = -1, [In] int y = -1, [In] int width = -1, [In] int height = -1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(72)]
        void SelectAll([In] int nLayerNo = 0);
        
        /// <summary>
        /// Copy and Cut default bCopyBitmap to true, while Paste defaults bPasteOnlyBitmap to
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(73)]
        void Copy([In] bool bCopyBitmap = true);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(74)]
        void Cut([In] bool bCopyBitmap = true);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(75)]
        void Paste([In] bool bPasteOnlyBitmap = false);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(76)]
        void Delete();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(77)]
        void ShowObjectWindow([In] int x = 0, [In] int y = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(78)]
        void CloseObjectWindow();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(79)]
        void ObjectMoveToTop();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(80)]
        void ObjectMoveToBottom();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(81)]
        void ObjectMoveForward();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(82)]
        void ObjectMoveBackward();
        
        /// <summary>
        /// Colors cross as uint in the OLE_COLOR form described for GetPngImageBase64.
        /// GetObjectDrawColor and GetObjectBrushColor return the same form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(83)]
        void SetObjectDrawColor([In] [ComAliasName("stdole.OLE_COLOR")] uint ocrDraw);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(84)]
        void SetObjectBrushColor([In] [ComAliasName("stdole.OLE_COLOR")] uint ocrBrush);
        
        /// <summary>
        /// Pen size is a 16-bit short here and in GetObjectPenSize. Values outside the short range
        /// cannot be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(85)]
        void SetObjectPenSize([In] short nPenSize);
        
        /// <summary>
        /// bSetUndo defaults to true, so omitting it passes true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(86)]
        void SetObjectText([In] [MarshalAs(UnmanagedType.BStr)] string sText, [In] bool bSetUndo = true);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(87)]
        void SetObjectFont([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp pFontDisp);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(88)]
        void SetObjectBrushType([In] tagBrushType enBrushType);
        
        /// <summary>
        /// Takes a required bool with no default, unlike SetUndo, which only takes an optional
        /// layer number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(89)]
        void SkipToSetUndo([In] bool bSkip);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(90)]
        void ClearUndoRedo();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(91)]
        void SetUndo([In] int nLayerNo = 0);
        
        /// <summary>
        /// OLE_HANDLE is a 32-bit value, so the bitmap handle is returned as an int. That is the
        /// same type PasteImageFromBitmapHandle and SetStampBitmapHandle accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(92)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        int GetLayerBitmapHandle([In] int nLayerNo = 0, [In] bool bWithAlpha = false, [In] [ComAliasName("stdole.OLE_COLOR")] uint ocrBackground = 16777215U);
        
        /// <summary>
        /// Takes a handle as the int form that GetLayerBitmapHandle returns. Position and size
        /// default to -1, as in PasteImage and PasteImageFromFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(93)]
        void PasteImageFromBitmapHandle([In] [ComAliasName("stdole.OLE_HANDLE")] int hBitmap, [In] int nLayerNo = 0, [In] bool bWithAlpha = false, [In] int x = -1, [In] int y = -1, [In] int width = -1, [In] int height = -1);
        
        /// <summary>
        /// Omitting enImageFormat sends tagImageFormat.ifNull. The background defaults to the same
        /// 16777215U as the other image-export methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(94)]
        void SaveToImageFile([In] [MarshalAs(UnmanagedType.BStr)] string sFilePath = "", [In] tagImageFormat enImageFormat = tagImageFormat.ifNull, [In] int nLayerNo = 0, [In] bool bWithAlpha = false, [In] [ComAliasName("stdole.OLE_COLOR")] uint ocrBackground = 16777215U);
        
        /// <summary>
        /// Takes a stamp image and a mask image as IPictureDisp. SetStampBitmapHandle below takes
        /// the same pair as OLE_HANDLE ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(95)]
        void SetStampPicture([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp pStampImage, [In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp pMaskImage);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(96)]
        void SetStampBitmapHandle([In] [ComAliasName("stdole.OLE_HANDLE")] int hStampImage, [In] [ComAliasName("stdole.OLE_HANDLE")] int hMaskImage);
        
        /// <summary>
        /// The angle is limited to the values of tagRotationAngle instead of a free number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(97)]
        void RotateImage([In] tagRotationAngle enAngle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetObjectDrawColor();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(102)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetObjectBrushColor();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(103)]
        short GetObjectPenSize();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(104)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetObjectText();
        
        /// <summary>
        /// Returns the font as an IFontDisp wrapper. GetObjectFontName, GetObjectFontSize and
        /// GetObjectFontStyle read single properties instead of the whole font object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(105)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        stdole.IFontDisp GetObjectFont();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(106)]
        tagBrushType GetObjectBrushType();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(107)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetObjectFontName();
        
        /// <summary>
        /// Sets only the font name, the single-property counterpart to SetObjectFont, which
        /// replaces the whole IFontDisp.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(108)]
        void SetObjectFontName([In] [MarshalAs(UnmanagedType.BStr)] string newVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(109)]
        short GetObjectFontSize();
        
        /// <summary>
        /// Font size crosses as a 16-bit short, matching GetObjectFontSize.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(110)]
        void SetObjectFontSize([In] short newVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(111)]
        tagFontStyle GetObjectFontStyle();
        
        /// <summary>
        /// The style travels as the tagFontStyle enum, not as separate bold or italic flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(112)]
        void SetObjectFontStyle([In] tagFontStyle newVal);
        
        /// <summary>
        /// One getter serves every option: the tagOptionType value picks the setting, and the
        /// result is always an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(113)]
        int GetOptionValue([In] tagOptionType enOptionType);
        
        /// <summary>
        /// Counterpart of GetOptionValue: the same enum picks the setting, and nOptionVal carries
        /// its new int value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(114)]
        void SetOptionValue([In] tagOptionType enOptionType, [In] int nOptionVal);
        
        /// <summary>
        /// As the last declared member, this takes the final vtable slot of this interface, so any
        /// added member must be declared after it to leave existing slots unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(116)]
        void FixDrawing();
    }
}
