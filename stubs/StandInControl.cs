// Stand-in for the native drawing control, which this machine lacks. It keeps what calls set and
// gives it back, keeps layers with the items drawn on them, a bounded undo history and the image
// data handed to it, saves and loads its own state as text, records print and tool-window calls,
// and raises through its advised sinks the events that its calls cause. No rendering, no windows,
// no printer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using stdole;

namespace WITDrawLib50.StandIn
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public sealed class StandInControl : IWitDrawCtrl, IConnectionPointContainer, IConnectionPoint
    {
        /// <summary>The HRESULT of a call on a layer index or number that does not exist.</summary>
        public const int BadIndex = unchecked((int)0x8002000B);

        private sealed class Item
        {
            public string Kind = "";
            public tagShapeType Shape = tagShapeType.shNull;
            public uint DrawColor, BrushColor;
            public short PenSize, FontSize;
            public tagBrushType Brush;
            public tagFontStyle FontStyle;
            public string FontName = "", Text = "";
            public List<int> Points = new List<int>();

            public Item Clone()
            {
                var clone = (Item)MemberwiseClone();
                clone.Points = new List<int>(Points);
                return clone;
            }
        }

        private sealed class Layer
        {
            public int No, Rotation;
            public tagLayerType Type;
            public bool Visible = true, Locked, Dirty;
            public string Name = "";
            public byte[] Image;
            public List<Item> Items = new List<Item>();
        }

        private List<Layer> layers = new List<Layer>();
        private int activeNo, nextNo = 1, maxUndo, lastCookie;
        private bool skipUndo;
        private readonly List<string> undo = new List<string>(), redo = new List<string>();
        private Layer selectedLayer;
        private readonly List<Item> selected = new List<Item>();
        private List<Item> clipboard;
        private byte[] clipboardImage;
        private readonly Dictionary<int, _IWitDrawCtrlEvents> sinks = new Dictionary<int, _IWitDrawCtrlEvents>();
        private readonly Dictionary<tagOptionType, int> options = new Dictionary<tagOptionType, int>();

        /// <summary>Print and tool-window calls, in order, with their arguments.</summary>
        public List<string> Calls { get; } = new List<string>();
        public tagCtrlMode Mode { get; private set; }
        public byte[] Stamp { get; private set; }
        public byte[] StampMask { get; private set; }

        /// <summary>Raises any event of _IWitDrawCtrlEvents on every advised sink, in place of the
        /// pen, eraser and mouse that this machine lacks.</summary>
        public void Raise(string name, params object[] args)
        {
            var method = typeof(_IWitDrawCtrlEvents).GetMethod(name);
            foreach (var sink in sinks.Values.ToList())
            {
                method.Invoke(sink, args);
            }
        }

        // Set-up.
        public int LayerWidth { get; set; }
        public int LayerHeight { get; set; }
        public tagBorderStyle BorderStyle { get; set; }
        public double Magnification { get; set; } = 1.0;
        public short HorzRuledLine { get; set; }
        public short VertRuledLine { get; set; }
        public string Version => "5.0 (stand-in)";
        public int Error { get; private set; }
        public bool ThrowErrorInfo { get; set; }
        public int GetOptionValue(tagOptionType enOptionType) => options.TryGetValue(enOptionType, out int value) ? value : 0;
        public void SetOptionValue(tagOptionType enOptionType, int nOptionVal) => options[enOptionType] = nOptionVal;

        public void InitializeCtrl(tagCtrlMode enCtrlMode, int nMaxUndo)
        {
            Mode = enCtrlMode;
            maxUndo = nMaxUndo;
            ClearUndoRedo();
        }

        // Layers.
        private Layer Fail()
        {
            Error = BadIndex;
            if (ThrowErrorInfo)
            {
                throw new COMException("The layer does not exist.", BadIndex);
            }
            return null;
        }

        private Layer Found(Layer layer)
        {
            if (layer == null)
            {
                return Fail();
            }
            Error = 0;
            return layer;
        }

        private Layer Find(int nLayerNo) => Found(layers.Find(l => l.No == (nLayerNo == 0 ? activeNo : nLayerNo)));

        private Layer At(int nIndex) => Found(nIndex >= 0 && nIndex < layers.Count ? layers[nIndex] : null);

        public int Count => layers.Count;

        public int ActiveLayerNo
        {
            get => activeNo;
            set
            {
                if (Find(value) != null)
                {
                    activeNo = value;
                    Raise("LayerActivated", value);
                }
            }
        }

        public int ActiveLayerIndex
        {
            get => layers.FindIndex(l => l.No == activeNo);
            set
            {
                if (At(value) != null)
                {
                    ActiveLayerNo = layers[value].No;
                }
            }
        }

        public int AddLayer(tagLayerType enLayerType) => InsertLayerAt(enLayerType, layers.Count);

        public int InsertLayerAt(tagLayerType enLayerType, int nIndex)
        {
            if (nIndex < 0 || nIndex > layers.Count)
            {
                Fail();
                return 0;
            }
            Error = 0;
            var layer = new Layer { No = nextNo++, Type = enLayerType };
            layer.Name = "Layer " + layer.No;
            layers.Insert(nIndex, layer);
            Raise("LayerAdded", layer.No);
            ActiveLayerNo = layer.No;
            return layer.No;
        }

        public void RemoveLayer(int nIndex)
        {
            var layer = At(nIndex);
            if (layer != null)
            {
                layers.Remove(layer);
                if (selectedLayer == layer)
                {
                    Unselect();
                }
                Raise("LayerRemove", layer.No);
                if (layer.No == activeNo)
                {
                    activeNo = layers.Count > 0 ? layers[Math.Min(nIndex, layers.Count - 1)].No : 0;
                }
            }
        }

        public void MoveLayer(int nCurrentIndex, int nNewIndex)
        {
            var layer = At(nCurrentIndex);
            if (layer != null && At(nNewIndex) != null)
            {
                layers.RemoveAt(nCurrentIndex);
                layers.Insert(nNewIndex, layer);
                Raise("LayerZOrderChanged", layer.No);
            }
        }

        /// <summary>The items and image of the second layer go into the first, and the second goes.</summary>
        public void CombineLayers(int nLayerNo1, int nLayerNo2)
        {
            var into = Find(nLayerNo1);
            var from = into == null ? null : Find(nLayerNo2);
            if (from != null && from != into)
            {
                into.Items.AddRange(from.Items);
                into.Image = into.Image ?? from.Image;
                into.Dirty = true;
                RemoveLayer(layers.IndexOf(from));
                Raise("LayerCombined", into.No);
            }
        }

        public int GetLayerIndexFromLayerNo(int nLayerNo) => layers.IndexOf(Find(nLayerNo));
        public int GetLayerNoFromLayerIndex(int nIndex) => At(nIndex)?.No ?? 0;
        public tagLayerType GetLayerType(int nLayerNo = 0) => Find(nLayerNo)?.Type ?? tagLayerType.laWriting;
        public bool GetLayerIsDirty(int nLayerNo = 0) => Find(nLayerNo)?.Dirty ?? false;
        public bool GetLayerVisible(int nLayerNo = 0) => Find(nLayerNo)?.Visible ?? false;
        public bool GetLayerLocked(int nLayerNo = 0) => Find(nLayerNo)?.Locked ?? false;
        public string GetLayerName(int nLayerNo = 0) => Find(nLayerNo)?.Name ?? "";

        public void SetLayerVisible(bool bVisible = false, int nLayerNo = 0) => SetLayer(nLayerNo, l => l.Visible = bVisible, "LayerVisibleChanged");
        public void SetLayerLocked(bool bLock = false, int nLayerNo = 0) => SetLayer(nLayerNo, l => l.Locked = bLock, "LayerLockedChanged");
        public void SetLayerName(string sLayerName, int nLayerNo = 0) => SetLayer(nLayerNo, l => l.Name = sLayerName, "LayerNameChanged");

        private void SetLayer(int nLayerNo, Action<Layer> set, string changed)
        {
            var layer = Find(nLayerNo);
            if (layer != null)
            {
                set(layer);
                Raise(changed, layer.No);
            }
        }

        // Drawing: each call that changes a layer records an undo step first, unless skipped.
        public tagToolType ToolType { get; set; }
        public tagPenType PenType { get; set; }
        public tagShapeType ShapeType { get; set; }
        public tagBrushType BrushType { get; set; }
        public tagSelectType SelectType { get; set; }
        public string TextString { get; set; } = "";
        public short PenSize { get; set; } = 1;
        public short EraserSize { get; set; } = 1;
        public uint DrawColor { get; set; }
        public uint BrushColor { get; set; } = 16777215u;
        public IFontDisp TextFont { get; set; }

        private Layer Change(int nLayerNo, bool setUndo = true)
        {
            var layer = Find(nLayerNo);
            if (layer != null)
            {
                if (setUndo && !skipUndo)
                {
                    PushUndo();
                }
                layer.Dirty = true;
            }
            return layer;
        }

        private void Draw(int nLayerNo, Item item, params int[] points)
        {
            item.DrawColor = DrawColor;
            item.BrushColor = BrushColor;
            item.PenSize = item.Kind == "eraser" ? EraserSize : PenSize;
            item.Brush = BrushType;
            item.Points.AddRange(points);
            Change(nLayerNo)?.Items.Add(item);
        }

        public void PenPointTo(int x, int y, int p = 65535, int nLayerNo = 0) => Draw(nLayerNo, new Item { Kind = "pen " + PenType }, x, y, p);
        public void EraserPointTo(int x, int y, int p = 65535, int nLayerNo = 0) => Draw(nLayerNo, new Item { Kind = "eraser" }, x, y, p);
        public void PenLineTo(int x, int y, int p = 65535, int nLayerNo = 0) => LineTo("pen", x, y, p, nLayerNo);
        public void EraserLineTo(int x, int y, int p = 65535, int nLayerNo = 0) => LineTo("eraser", x, y, p, nLayerNo);

        /// <summary>Continues the layer's last stroke of that kind, or starts one.</summary>
        private void LineTo(string kind, int x, int y, int p, int nLayerNo)
        {
            var last = Find(nLayerNo)?.Items.LastOrDefault();
            if (last != null && last.Kind.StartsWith(kind))
            {
                last.Points.AddRange(new[] { x, y, p });
            }
            else if (kind == "pen")
            {
                PenPointTo(x, y, p, nLayerNo);
            }
            else
            {
                EraserPointTo(x, y, p, nLayerNo);
            }
        }

        public void DrawShape(int x1, int y1, int x2, int y2, int nLayerNo = 0) => Draw(nLayerNo, new Item { Kind = "shape", Shape = ShapeType }, x1, y1, x2, y2);

        public void DrawText(int x, int y, int width = 0, int height = 0, int nLayerNo = 0)
        {
            var item = new Item { Kind = "text", Shape = tagShapeType.shText, Text = TextString };
            SetFont(item, TextFont);
            Draw(nLayerNo, item, x, y, width, height);
        }

        public void DrawClosedCurve(int nPtCount, object pt, int nLayerNo = 0) => Draw(nLayerNo, new Item { Kind = "curve", Shape = tagShapeType.shClosedCurve }, ((int[])pt).Take(2 * nPtCount).ToArray());

        public void Clear(int nLayerNo = 0)
        {
            var layer = Change(nLayerNo);
            if (layer != null)
            {
                layer.Items.Clear();
                layer.Image = null;
            }
        }

        /// <summary>Ends the editing of the selected objects.</summary>
        public void FixDrawing() => Unselect();

        // Undo and redo: each step is the layers' state as text, as SaveToFile writes them.
        public bool UndoPossible => undo.Count > 0;
        public bool RedoPossible => redo.Count > 0;
        public void SkipToSetUndo(bool bSkip) => skipUndo = bSkip;

        public void SetUndo(int nLayerNo = 0)
        {
            if (Find(nLayerNo) != null)
            {
                PushUndo();
            }
        }

        private void PushUndo()
        {
            undo.Add(Save());
            if (undo.Count > maxUndo)
            {
                undo.RemoveAt(0);
            }
            redo.Clear();
            Raise("UndoRedoChanged", UndoPossible, RedoPossible);
        }

        public void Undo() => Step(undo, redo);
        public void Redo() => Step(redo, undo);

        private void Step(List<string> from, List<string> to)
        {
            if (from.Count > 0)
            {
                to.Add(Save());
                Load(from[from.Count - 1]);
                from.RemoveAt(from.Count - 1);
                Raise("UndoRedoChanged", UndoPossible, RedoPossible);
            }
        }

        public void ClearUndoRedo()
        {
            undo.Clear();
            redo.Clear();
            Raise("UndoRedoChanged", false, false);
        }

        // Objects and clipboard: the selection is a set of items on one layer.
        public void SelectAll(int nLayerNo = 0)
        {
            var layer = Find(nLayerNo);
            if (layer != null && layer.Items.Count > 0)
            {
                Select(layer, layer.Items);
            }
        }

        private void Select(Layer layer, List<Item> items)
        {
            selectedLayer = layer;
            selected.Clear();
            selected.AddRange(items);
            Raise("ObjectSelected", selected[0].Shape);
            Raise("CutCopyChanged", true);
        }

        private void Unselect()
        {
            if (selected.Count > 0)
            {
                selected.Clear();
                selectedLayer = null;
                Raise("ObjectUnselected");
                Raise("CutCopyChanged", false);
            }
        }

        public void Copy(bool bCopyBitmap = true)
        {
            if (selected.Count > 0)
            {
                clipboard = selected.Select(i => i.Clone()).ToList();
                clipboardImage = bCopyBitmap ? selectedLayer.Image : null;
                Raise("PasteChanged", true, clipboardImage != null);
            }
        }

        public void Cut(bool bCopyBitmap = true)
        {
            Copy(bCopyBitmap);
            Delete();
        }

        public void Paste(bool bPasteOnlyBitmap = false)
        {
            var layer = clipboard == null ? null : Change(0);
            if (layer != null)
            {
                if (clipboardImage != null)
                {
                    layer.Image = clipboardImage;
                }
                if (!bPasteOnlyBitmap && clipboard.Count > 0)
                {
                    var items = clipboard.Select(i => i.Clone()).ToList();
                    layer.Items.AddRange(items);
                    Select(layer, items);
                }
            }
        }

        public void Delete()
        {
            if (selected.Count > 0)
            {
                Change(selectedLayer.No);
                selectedLayer.Items.RemoveAll(selected.Contains);
                Unselect();
            }
        }

        public void ObjectMoveToTop() => MoveObject(items => items.Count - 1);
        public void ObjectMoveToBottom() => MoveObject(items => 0);
        public void ObjectMoveForward() => MoveObject(items => Math.Min(items.IndexOf(selected[0]) + 1, items.Count - 1));
        public void ObjectMoveBackward() => MoveObject(items => Math.Max(items.IndexOf(selected[0]) - 1, 0));

        /// <summary>Moves the first selected object to a new place in its layer's order.</summary>
        private void MoveObject(Func<List<Item>, int> place)
        {
            if (selected.Count > 0)
            {
                var items = Change(selectedLayer.No).Items;
                int index = place(items);
                items.Remove(selected[0]);
                items.Insert(index, selected[0]);
            }
        }

        private void SetObjects(Action<Item> set, bool setUndo = true)
        {
            if (selected.Count > 0)
            {
                Change(selectedLayer.No, setUndo);
                selected.ForEach(set);
            }
        }

        private T GetObject<T>(Func<Item, T> get) => selected.Count > 0 ? get(selected[0]) : default(T);

        private static void SetFont(Item item, IFontDisp font)
        {
            if (font != null)
            {
                item.FontName = font.Name;
                item.FontSize = (short)font.Size;
                item.FontStyle = (font.Bold ? tagFontStyle.fsBold : 0) | (font.Italic ? tagFontStyle.fsItalic : 0)
                    | (font.Underline ? tagFontStyle.fsUnderline : 0) | (font.Strikethrough ? tagFontStyle.fsStrikeout : 0);
            }
        }

        public void SetObjectDrawColor(uint ocrDraw) => SetObjects(i => i.DrawColor = ocrDraw);
        public void SetObjectBrushColor(uint ocrBrush) => SetObjects(i => i.BrushColor = ocrBrush);
        public void SetObjectPenSize(short nPenSize) => SetObjects(i => i.PenSize = nPenSize);
        public void SetObjectText(string sText, bool bSetUndo = true) => SetObjects(i => i.Text = sText, bSetUndo);
        public void SetObjectFont(IFontDisp pFontDisp) => SetObjects(i => SetFont(i, pFontDisp));
        public void SetObjectBrushType(tagBrushType enBrushType) => SetObjects(i => i.Brush = enBrushType);
        public void SetObjectFontName(string newVal) => SetObjects(i => i.FontName = newVal);
        public void SetObjectFontSize(short newVal) => SetObjects(i => i.FontSize = newVal);
        public void SetObjectFontStyle(tagFontStyle newVal) => SetObjects(i => i.FontStyle = newVal);
        public uint GetObjectDrawColor() => GetObject(i => i.DrawColor);
        public uint GetObjectBrushColor() => GetObject(i => i.BrushColor);
        public short GetObjectPenSize() => GetObject(i => i.PenSize);
        public string GetObjectText() => GetObject(i => i.Text) ?? "";
        public tagBrushType GetObjectBrushType() => GetObject(i => i.Brush);
        public string GetObjectFontName() => GetObject(i => i.FontName) ?? "";
        public short GetObjectFontSize() => GetObject(i => i.FontSize);
        public tagFontStyle GetObjectFontStyle() => GetObject(i => i.FontStyle);

        public IFontDisp GetObjectFont() => GetObject(i => new StandInFont
        {
            Name = i.FontName,
            Size = i.FontSize,
            Bold = i.FontStyle.HasFlag(tagFontStyle.fsBold),
            Italic = i.FontStyle.HasFlag(tagFontStyle.fsItalic),
            Underline = i.FontStyle.HasFlag(tagFontStyle.fsUnderline),
            Strikethrough = i.FontStyle.HasFlag(tagFontStyle.fsStrikeout),
        });

        // Images: the data handed to a layer is kept as it is and handed back; nothing is decoded.
        public IPictureDisp Picture => GetLayerPicture();
        public string GetPngImageBase64(int nLayerNo = 0, bool bWithAlpha = false, uint ocrBackground = 16777215u) => Convert.ToBase64String(Find(nLayerNo)?.Image ?? new byte[0]);
        public IPictureDisp GetLayerPicture(int nLayerNo = 0, uint ocrBackground = 16777215u) => Find(nLayerNo) is Layer layer ? new StandInPicture(layer.Image) : null;
        public int GetLayerBitmapHandle(int nLayerNo = 0, bool bWithAlpha = false, uint ocrBackground = 16777215u) => Find(nLayerNo) is Layer layer ? StandInBitmaps.Add(layer.Image) : 0;

        private void PasteImageData(byte[] image, int nLayerNo)
        {
            var layer = Change(nLayerNo);
            if (layer != null)
            {
                layer.Image = image;
            }
        }

        public void PastePngImageBase64(string sPngImageBase64, int nLayerNo = 0, int x = 0, int y = 0, int width = 0, int height = 0) => PasteImageData(Convert.FromBase64String(sPngImageBase64), nLayerNo);
        public void PasteImage(IPictureDisp image, int nLayerNo = 0, int x = -1, int y = -1, int width = -1, int height = -1) => PasteImageData(StandInBitmaps.Get(image.Handle), nLayerNo);
        public void PasteImageFromFile(string sFilePath = "", int nLayerNo = 0, int x = -1, int y = -1, int width = -1, int height = -1) => PasteImageData(File.ReadAllBytes(sFilePath), nLayerNo);
        public void PasteImageFromBitmapHandle(int hBitmap, int nLayerNo = 0, bool bWithAlpha = false, int x = -1, int y = -1, int width = -1, int height = -1) => PasteImageData(StandInBitmaps.Get(hBitmap), nLayerNo);

        public void SaveToImageFile(string sFilePath = "", tagImageFormat enImageFormat = tagImageFormat.ifNull, int nLayerNo = 0, bool bWithAlpha = false, uint ocrBackground = 16777215u)
        {
            var layer = Find(nLayerNo);
            if (layer != null)
            {
                File.WriteAllBytes(sFilePath, layer.Image ?? new byte[0]);
            }
        }

        public void SetStampPicture(IPictureDisp pStampImage, IPictureDisp pMaskImage) => SetStampBitmapHandle(pStampImage.Handle, pMaskImage?.Handle ?? 0);

        public void SetStampBitmapHandle(int hStampImage, int hMaskImage)
        {
            Stamp = StandInBitmaps.Get(hStampImage);
            StampMask = StandInBitmaps.Get(hMaskImage);
        }

        /// <summary>Turns the active layer's image by the angle.</summary>
        public void RotateImage(tagRotationAngle enAngle)
        {
            var layer = Change(0);
            if (layer != null)
            {
                layer.Rotation = (layer.Rotation + (enAngle == tagRotationAngle.raRight90 ? 90 : enAngle == tagRotationAngle.raLeft90 ? 270 : 180)) % 360;
                Raise("RotateImageChanged", true);
            }
        }

        // Files: one line for the size, one for the active layer, then a line a layer and a line
        // an item, fields split by tabs, text escaped.
        private string Save()
        {
            var lines = new List<string> { string.Join("\t", "size", LayerWidth, LayerHeight), string.Join("\t", "active", activeNo, nextNo) };
            foreach (var l in layers)
            {
                lines.Add(string.Join("\t", "layer", l.No, (int)l.Type, l.Visible, l.Locked, l.Dirty, l.Rotation, Uri.EscapeDataString(l.Name), l.Image == null ? "-" : Convert.ToBase64String(l.Image)));
                lines.AddRange(l.Items.Select(i => string.Join("\t", "item", Uri.EscapeDataString(i.Kind), (int)i.Shape, i.DrawColor, i.BrushColor, i.PenSize, (int)i.Brush, i.FontSize, (int)i.FontStyle,
                    Uri.EscapeDataString(i.FontName), Uri.EscapeDataString(i.Text), string.Join(",", i.Points))));
            }
            return string.Join("\n", lines);
        }

        private void Load(string text)
        {
            var loaded = new List<Layer>();
            foreach (var f in text.Split('\n').Select(line => line.Split('\t')))
            {
                if (f[0] == "size")
                {
                    LayerWidth = int.Parse(f[1]);
                    LayerHeight = int.Parse(f[2]);
                }
                else if (f[0] == "active")
                {
                    activeNo = int.Parse(f[1]);
                    nextNo = int.Parse(f[2]);
                }
                else if (f[0] == "layer")
                {
                    loaded.Add(new Layer
                    {
                        No = int.Parse(f[1]), Type = (tagLayerType)int.Parse(f[2]), Visible = bool.Parse(f[3]), Locked = bool.Parse(f[4]), Dirty = bool.Parse(f[5]),
                        Rotation = int.Parse(f[6]), Name = Uri.UnescapeDataString(f[7]), Image = f[8] == "-" ? null : Convert.FromBase64String(f[8]),
                    });
                }
                else if (f[0] == "item")
                {
                    loaded.Last().Items.Add(new Item
                    {
                        Kind = Uri.UnescapeDataString(f[1]), Shape = (tagShapeType)int.Parse(f[2]), DrawColor = uint.Parse(f[3]), BrushColor = uint.Parse(f[4]),
                        PenSize = short.Parse(f[5]), Brush = (tagBrushType)int.Parse(f[6]), FontSize = short.Parse(f[7]), FontStyle = (tagFontStyle)int.Parse(f[8]),
                        FontName = Uri.UnescapeDataString(f[9]), Text = Uri.UnescapeDataString(f[10]),
                        Points = f[11].Length == 0 ? new List<int>() : f[11].Split(',').Select(int.Parse).ToList(),
                    });
                }
            }
            layers = loaded;
            selected.Clear();
            selectedLayer = null;
        }

        /// <summary>Writes the drawing as text; its layers are no longer dirty.</summary>
        public void SaveToFile(string sFilePath = "")
        {
            layers.ForEach(l => l.Dirty = false);
            File.WriteAllText(sFilePath, Save());
        }

        public void LoadFromFile(string sFilePath = "")
        {
            Load(File.ReadAllText(sFilePath));
            ClearUndoRedo();
        }

        // Printing and tool windows: recorded, nothing is shown or printed.
        public void Print(tagPrintSize enPrintSize = tagPrintSize.pmFitToPaperSizeAsp, bool bShowDlg = true) => Calls.Add($"Print {enPrintSize} {bShowDlg}");
        public void ShowToolWindow(int x = 0, int y = 0) => Calls.Add($"ShowToolWindow {x} {y}");
        public void CloseToolWindow() => Calls.Add("CloseToolWindow");
        public void ShowLayerList(int x = 0, int y = 0) => Calls.Add($"ShowLayerList {x} {y}");
        public void CloseLayerList() => Calls.Add("CloseLayerList");
        public void ShowObjectWindow(int x = 0, int y = 0) => Calls.Add($"ShowObjectWindow {x} {y}");
        public void CloseObjectWindow() => Calls.Add("CloseObjectWindow");

        // Connection point: the container answers only the _IWitDrawCtrlEvents IID, with a COM
        // wrapper of this object, so that the provider's Marshal.ReleaseComObject works.
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IWitDrawCtrlEvents).GUID)
            {
                throw new COMException("No such connection point.", unchecked((int)0x80040200));
            }
            ppCP = (IConnectionPoint)StandInHost.Wrap(this);
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            // A sink lacking _IWitDrawCtrlEvents makes this cast throw InvalidCastException after
            // the cookie has already been counted up, whereas a COM connection point answers
            // Advise with CONNECT_E_CANNOTCONNECT.
            sinks.Add(pdwCookie, (_IWitDrawCtrlEvents)pUnkSink);
        }

        /// <summary>
        /// A cookie that is not advised is ignored here, whereas a COM connection point's Unadvise
        /// fails with CONNECT_E_NOCONNECTION.
        /// </summary>
        public void Unadvise(int dwCookie) => sinks.Remove(dwCookie);

        /// <summary>The cookies of the sinks advised now.</summary>
        public IEnumerable<int> Cookies => sinks.Keys;

        /// <summary>
        /// This throws NotImplementedException, which COM callers see as E_NOTIMPL, whereas a COM
        /// container enumerates its connection points.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
        /// <summary>
        /// These three throw as well, whereas a COM connection point returns its interface IID and
        /// its container and enumerates its connections.
        /// </summary>
        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
