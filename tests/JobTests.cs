using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using WITDrawLib50;
using WITDrawLib50.StandIn;
using Xunit;

/// <summary>One test a job, each through the WitDrawCtrl50 wrapper or the event provider.</summary>
public class JobTests
{
    private readonly StandInControl standIn = new StandInControl();
    private readonly WitDrawCtrl50 ctrl;
    private readonly _IWitDrawCtrlEvents_Event events;
    private readonly List<string> raised = new List<string>();

    public JobTests()
    {
        ctrl = StandInHost.Create(standIn);
        events = StandInHost.Events(standIn);
    }

    [Fact]
    public void SetsUpTheControl()
    {
        ctrl.InitializeCtrl(tagCtrlMode.cmFigureBase, 5);
        ctrl.LayerWidth = 800;
        ctrl.LayerHeight = 600;
        ctrl.BorderStyle = tagBorderStyle.bs3DEdge;
        ctrl.Magnification = 1.5;
        ctrl.HorzRuledLine = 3;
        ctrl.VertRuledLine = 4;
        ctrl.SetOptionValue(tagOptionType.opPacketRate, 120);
        ctrl.ThrowErrorInfo = true;

        Assert.Equal(tagCtrlMode.cmFigureBase, standIn.Mode);
        // Error is expected to be 0 after all these setters, which shows that none of them failed.
        Assert.Equal(new object[] { 800, 600, tagBorderStyle.bs3DEdge, 1.5, (short)3, (short)4, 120, true, 0 },
            new object[] { ctrl.LayerWidth, ctrl.LayerHeight, ctrl.BorderStyle, ctrl.Magnification, ctrl.HorzRuledLine, ctrl.VertRuledLine,
                ctrl.GetOptionValue(tagOptionType.opPacketRate), ctrl.ThrowErrorInfo, ctrl.Error });
        Assert.Equal("5.0 (stand-in)", ctrl.Version);
    }

    [Fact]
    public void ManagesLayers()
    {
        events.LayerCombined += no => raised.Add("combined " + no);
        int first = ctrl.AddLayer(tagLayerType.laWriting);
        int second = ctrl.AddLayer(tagLayerType.laFigure);
        int inserted = ctrl.InsertLayerAt(tagLayerType.laWriting, 0);
        // A layer keeps its number, while its index is its position. Inserting at index 0 gives
        // the order inserted, first, second, and the inserted layer becomes the active one.
        Assert.Equal(new[] { inserted, first, second }, Enumerable.Range(0, ctrl.Count).Select(ctrl.GetLayerNoFromLayerIndex));
        Assert.Equal(inserted, ctrl.ActiveLayerNo);

        // Moving index 0 to index 2 gives the order first, second, inserted, so index 1 now holds
        // second.
        ctrl.MoveLayer(0, 2);
        Assert.Equal(2, ctrl.GetLayerIndexFromLayerNo(inserted));
        ctrl.ActiveLayerIndex = 1;
        Assert.Equal(second, ctrl.ActiveLayerNo);
        // Without a layer argument, GetLayerType reads the active layer.
        Assert.Equal(tagLayerType.laFigure, ctrl.GetLayerType());

        ctrl.SetLayerName("Base", first);
        ctrl.SetLayerVisible(false, first);
        ctrl.SetLayerLocked(true, first);
        Assert.Equal(("Base", false, true), (ctrl.GetLayerName(first), ctrl.GetLayerVisible(first), ctrl.GetLayerLocked(first)));

        Assert.False(ctrl.GetLayerIsDirty(second));
        ctrl.DrawShape(0, 0, 5, 5, second);
        Assert.True(ctrl.GetLayerIsDirty(second));
        // Combining is expected to raise LayerCombined with the first layer's number and to leave
        // that layer dirty. The later Count of 1, after one removal from three layers, shows that
        // second is gone after combining.
        ctrl.CombineLayers(first, second);
        Assert.Equal(new[] { "combined " + first }, raised);
        Assert.True(ctrl.GetLayerIsDirty(first));

        // RemoveLayer takes an index, so the layer number is turned into one first.
        ctrl.RemoveLayer(ctrl.GetLayerIndexFromLayerNo(inserted));
        Assert.Equal(1, ctrl.Count);
        Assert.Equal(first, ctrl.GetLayerNoFromLayerIndex(0));
    }

    [Fact]
    public void Draws()
    {
        tagShapeType selectedShape = tagShapeType.shNull;
        events.ObjectSelected += shape => selectedShape = shape;
        var font = new StandInFont { Name = "Serif", Size = 14, Italic = true };
        ctrl.InitializeCtrl(tagCtrlMode.cmWritingOnly, 10);
        int layer = ctrl.AddLayer(tagLayerType.laWriting);
        ctrl.ToolType = tagToolType.tlShape;
        ctrl.PenType = tagPenType.ptMarker;
        ctrl.ShapeType = tagShapeType.shArrow;
        ctrl.BrushType = tagBrushType.btCross;
        ctrl.SelectType = tagSelectType.seLasso;
        ctrl.PenSize = 7;
        ctrl.EraserSize = 9;
        ctrl.DrawColor = 0x0000FFu;
        ctrl.BrushColor = 0xFF0000u;
        ctrl.TextString = "Hello";
        ctrl.TextFont = font;
        Assert.Equal(new object[] { tagToolType.tlShape, tagPenType.ptMarker, tagShapeType.shArrow, tagBrushType.btCross, tagSelectType.seLasso, (short)7, (short)9, 0x0000FFu, 0xFF0000u, "Hello" },
            new object[] { ctrl.ToolType, ctrl.PenType, ctrl.ShapeType, ctrl.BrushType, ctrl.SelectType, ctrl.PenSize, ctrl.EraserSize, ctrl.DrawColor, ctrl.BrushColor, ctrl.TextString });
        Assert.Same(font, ctrl.TextFont);

        // DrawShape uses the current tool settings, and after SelectAll the object getters read
        // them back.
        ctrl.DrawShape(1, 1, 50, 50, layer);
        ctrl.SelectAll(layer);
        Assert.Equal(tagShapeType.shArrow, selectedShape);
        Assert.Equal((0x0000FFu, 0xFF0000u, (short)7, tagBrushType.btCross), (ctrl.GetObjectDrawColor(), ctrl.GetObjectBrushColor(), ctrl.GetObjectPenSize(), ctrl.GetObjectBrushType()));

        ctrl.Clear(layer);
        // With no layer argument, DrawText draws on the active layer using TextString and
        // TextFont. The italic font reads back as fsItalic, and Size 14 reads back as a short.
        ctrl.DrawText(5, 5, 100, 20);
        ctrl.SelectAll();
        Assert.Equal((tagShapeType.shText, "Hello", "Serif", (short)14, tagFontStyle.fsItalic), (selectedShape, ctrl.GetObjectText(), ctrl.GetObjectFontName(), ctrl.GetObjectFontSize(), ctrl.GetObjectFontStyle()));

        ctrl.Clear();
        // The three points are given as x,y pairs: (0,0), (10,0) and (5,8).
        ctrl.DrawClosedCurve(3, new[] { 0, 0, 10, 0, 5, 8 }, layer);
        ctrl.PenPointTo(1, 1);
        ctrl.PenLineTo(2, 2, 300);
        ctrl.EraserPointTo(1, 1);
        ctrl.EraserLineTo(2, 2);
        ctrl.SelectAll();
        // After the pen and eraser strokes, SelectAll is still expected to report the closed
        // curve.
        Assert.Equal(tagShapeType.shClosedCurve, selectedShape);
        ctrl.FixDrawing();
        // After FixDrawing, the object pen size is expected to read 0.
        Assert.Equal(0, ctrl.GetObjectPenSize());
        ctrl.Clear();
        ctrl.EraserPointTo(1, 1);
        ctrl.SelectAll();
        // An eraser stroke on its own reports EraserSize, which is 9, as its pen size.
        Assert.Equal(9, ctrl.GetObjectPenSize());
    }

    [Fact]
    public void UndoesAndRedoesWithinTheBound()
    {
        events.UndoRedoChanged += (canUndo, canRedo) => raised.Add($"{canUndo} {canRedo}");
        // The bound of 2 means only two undo steps are kept.
        ctrl.InitializeCtrl(tagCtrlMode.cmWritingOnly, 2);
        int layer = ctrl.AddLayer(tagLayerType.laWriting);
        foreach (string image in new[] { "AQ==", "Ag==", "Aw==" })
        {
            ctrl.PastePngImageBase64(image);
        }
        ctrl.Undo();
        ctrl.Undo();
        Assert.Equal(("AQ==", false, true), (ctrl.GetPngImageBase64(), ctrl.UndoPossible, ctrl.RedoPossible));
        ctrl.Redo();
        Assert.Equal("Ag==", ctrl.GetPngImageBase64());
        // Trace: the first entry comes before the pastes, and each of the three pastes gives True
        // False. The two undos give True True, then False True, and the redo gives True True. Two
        // undos from the third image reach the first image rather than an empty layer, because the
        // bound dropped the oldest step.
        Assert.Equal(new[] { "False False", "True False", "True False", "True False", "True True", "False True", "True True" }, raised);

        ctrl.ClearUndoRedo();
        Assert.False(ctrl.UndoPossible || ctrl.RedoPossible);
        // SkipToSetUndo(true) stops drawing from recording an undo step until SetUndo records one
        // for the layer.
        ctrl.SkipToSetUndo(true);
        ctrl.DrawShape(0, 0, 1, 1);
        Assert.False(ctrl.UndoPossible);
        ctrl.SetUndo(layer);
        Assert.True(ctrl.UndoPossible);
    }

    [Fact]
    public void EditsObjectsThroughTheClipboard()
    {
        var selected = new List<tagShapeType>();
        events.ObjectSelected += selected.Add;
        events.CutCopyChanged += enable => raised.Add("cut/copy " + enable);
        events.PasteChanged += (enable, bitmap) => raised.Add($"paste {enable} {bitmap}");
        events.ObjectUnselected += () => raised.Add("unselected");
        ctrl.InitializeCtrl(tagCtrlMode.cmFigureOnly, 10);
        int source = ctrl.AddLayer(tagLayerType.laFigure);
        ctrl.ShapeType = tagShapeType.shRectangle;
        ctrl.DrawShape(0, 0, 10, 10);
        ctrl.ShapeType = tagShapeType.shEllipse;
        ctrl.DrawShape(0, 0, 20, 20);

        ctrl.SelectAll();
        ctrl.ObjectMoveToTop();
        ctrl.SelectAll();
        ctrl.ObjectMoveForward();
        ctrl.SelectAll();
        ctrl.ObjectMoveForward();
        ctrl.ObjectMoveBackward();
        ctrl.SelectAll();
        ctrl.ObjectMoveToTop();
        ctrl.ObjectMoveToBottom();
        ctrl.SelectAll();
        // The list fits SelectAll reporting the bottom object and the move calls acting on it. The
        // rectangle is drawn first, so it starts at the bottom. Moving it to the top leaves the
        // ellipse at the bottom, and moving the ellipse forward puts the rectangle back there.
        // Forward then backward, and top then bottom, each end with the rectangle at the bottom.
        Assert.Equal(new List<tagShapeType> { tagShapeType.shRectangle, tagShapeType.shEllipse, tagShapeType.shRectangle, tagShapeType.shRectangle, tagShapeType.shRectangle }, selected);

        ctrl.SetObjectDrawColor(1u);
        ctrl.SetObjectBrushColor(2u);
        ctrl.SetObjectPenSize(3);
        ctrl.SetObjectText("note", false);
        ctrl.SetObjectBrushType(tagBrushType.btSolid);
        ctrl.SetObjectFont(new StandInFont { Name = "Mono", Size = 9, Bold = true });
        ctrl.SetObjectFontSize(11);
        ctrl.SetObjectFontStyle(tagFontStyle.fsBold | tagFontStyle.fsUnderline);
        var font = ctrl.GetObjectFont();
        Assert.Equal((1u, 2u, (short)3, "note", tagBrushType.btSolid, "Mono", (short)11), (ctrl.GetObjectDrawColor(), ctrl.GetObjectBrushColor(), ctrl.GetObjectPenSize(), ctrl.GetObjectText(), ctrl.GetObjectBrushType(), ctrl.GetObjectFontName(), ctrl.GetObjectFontSize()));
        // SetObjectFontSize and SetObjectFontStyle override the Size and style of the font that
        // was set, giving size 11, bold and underlined, not italic.
        Assert.Equal(("Mono", 11m, true, false, true), (font.Name, font.Size, font.Bold, font.Italic, font.Underline));
        ctrl.SetObjectFontName("Sans");
        Assert.Equal("Sans", ctrl.GetObjectFontName());

        raised.Clear();
        ctrl.Cut();
        ctrl.SelectAll(source);
        // Cut is expected to enable pasting of objects but not bitmaps, then unselect, then
        // disable cut and copy. SelectAll on the emptied source layer adds nothing.
        Assert.Equal(new[] { "paste True False", "unselected", "cut/copy False" }, raised);
        int target = ctrl.AddLayer(tagLayerType.laFigure);
        // Paste goes to the target layer, which AddLayer made active, and the pasted object keeps
        // draw color 1.
        ctrl.Paste();
        Assert.Equal(1u, ctrl.GetObjectDrawColor());
        ctrl.Copy(false);
        ctrl.Delete();
        ctrl.SelectAll(target);
        // Copy leaves the object where it is and Delete removes it, so nothing is selected and the
        // color reads 0.
        Assert.Equal(0u, ctrl.GetObjectDrawColor());
    }

    [Fact]
    public void MovesImagesInAndOut()
    {
        var png = new byte[] { 0x89, 0x50, 0x4E, 0x47, 1, 2, 3 };
        string input = Path.GetTempFileName(), output = Path.GetTempFileName();
        File.WriteAllBytes(input, png);
        events.RotateImageChanged += enable => raised.Add("rotated " + enable);
        ctrl.InitializeCtrl(tagCtrlMode.cmFigureOnly, 10);
        int[] layers = Enumerable.Range(0, 5).Select(i => ctrl.AddLayer(tagLayerType.laFigure)).ToArray();

        ctrl.PasteImageFromFile(input, layers[0]);
        ctrl.PastePngImageBase64(ctrl.GetPngImageBase64(layers[0]), layers[1]);
        ctrl.PasteImage(ctrl.GetLayerPicture(layers[1]), layers[2]);
        ctrl.PasteImageFromBitmapHandle(ctrl.GetLayerBitmapHandle(layers[2]), layers[3]);
        ctrl.SaveToImageFile(output, tagImageFormat.ifPng, layers[3]);
        Assert.Equal(png, File.ReadAllBytes(output));
        // A layer that holds no image gives an empty string.
        Assert.Equal("", ctrl.GetPngImageBase64(layers[4]));

        ctrl.ActiveLayerNo = layers[3];
        // Picture belongs to the active layer, and StandInBitmaps maps its handle back to the
        // image bytes.
        Assert.Equal(png, StandInBitmaps.Get(ctrl.Picture.Handle));
        ctrl.RotateImage(tagRotationAngle.ra180);
        Assert.Equal(new[] { "rotated True" }, raised);

        ctrl.SetStampPicture(ctrl.GetLayerPicture(layers[0]), null);
        Assert.Equal(png, standIn.Stamp);
        ctrl.SetStampBitmapHandle(ctrl.GetLayerBitmapHandle(layers[4]), ctrl.GetLayerBitmapHandle(layers[1]));
        // The stamp taken from the empty layer is null, while the mask taken from layers[1] keeps
        // the bytes.
        Assert.Null(standIn.Stamp);
        Assert.Equal(png, standIn.StampMask);
    }

    [Fact]
    public void SavesLoadsAndPrints()
    {
        string path = Path.GetTempFileName();
        ctrl.LayerWidth = 320;
        int layer = ctrl.AddLayer(tagLayerType.laFigure);
        // The tab, newline and spaces in the name and the text check that SaveToFile and
        // LoadFromFile keep them intact.
        ctrl.SetLayerName("Name with\ttab and spaces", layer);
        // Without a layer argument, this locks the active layer, which is the one just added.
        ctrl.SetLayerLocked(true);
        ctrl.PastePngImageBase64("AQID", layer);
        ctrl.TextString = "a\tb\nc";
        ctrl.DrawText(1, 2);
        Assert.True(ctrl.GetLayerIsDirty(layer));
        ctrl.SaveToFile(path);
        // Saving is expected to clear the dirty flag.
        Assert.False(ctrl.GetLayerIsDirty(layer));

        var second = StandInHost.Create(new StandInControl());
        second.LoadFromFile(path);
        Assert.Equal((320, 1, layer, tagLayerType.laFigure, "Name with\ttab and spaces", true, "AQID"),
            (second.LayerWidth, second.Count, second.ActiveLayerNo, second.GetLayerType(), second.GetLayerName(), second.GetLayerLocked(), second.GetPngImageBase64()));
        second.SelectAll();
        Assert.Equal("a\tb\nc", second.GetObjectText());

        ctrl.Print();
        ctrl.Print(tagPrintSize.pmNormal, false);
        ((WitDrawCtrl50Class)ctrl).Print();
        // Both calls without arguments record pmFitToPaperSizeAsp and True as the defaults,
        // including the call made through the class cast.
        Assert.Equal(new[] { "Print pmFitToPaperSizeAsp True", "Print pmNormal False", "Print pmFitToPaperSizeAsp True" }, standIn.Calls);
    }

    [Fact]
    public void OpensAndClosesToolWindows()
    {
        ctrl.ShowToolWindow(10, 20);
        ctrl.CloseToolWindow();
        ctrl.ShowLayerList();
        ctrl.CloseLayerList();
        ctrl.ShowObjectWindow(5);
        ctrl.CloseObjectWindow();
        // Coordinates that are left out are recorded as 0.
        Assert.Equal(new[] { "ShowToolWindow 10 20", "CloseToolWindow", "ShowLayerList 0 0", "CloseLayerList", "ShowObjectWindow 5 0", "CloseObjectWindow" }, standIn.Calls);
    }

    /// <summary>A handler of the event's own delegate type that records the event's name.</summary>
    internal static Delegate Recorder(Type handlerType, string name, List<string> into)
    {
        // Builds a lambda with the delegate's own parameters, which the body ignores, and a body
        // that adds the name to the list. Compiling it as handlerType gives a delegate that
        // AddEventHandler accepts.
        var parameters = handlerType.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
        return Expression.Lambda(handlerType, Expression.Call(Expression.Constant(into), "Add", null, Expression.Constant(name)), parameters).Compile();
    }

    /// <summary>Raises an event of _IWitDrawCtrlEvents with default arguments.</summary>
    internal static void RaiseDefault(StandInControl control, string name) =>
        control.Raise(name, typeof(_IWitDrawCtrlEvents).GetMethod(name).GetParameters().Select(p => Activator.CreateInstance(p.ParameterType)).ToArray());

    [Fact]
    public void SubscribesToEveryEvent()
    {
        var all = typeof(_IWitDrawCtrlEvents_Event).GetEvents();
        // Every method of the dispatch interface must have a matching event, so the loops below
        // cover all of them.
        Assert.Equal(typeof(_IWitDrawCtrlEvents).GetMethods().Select(m => m.Name).OrderBy(n => n), all.Select(e => e.Name).OrderBy(n => n));
        var handlers = all.ToDictionary(e => e, e => Recorder(e.EventHandlerType, e.Name, raised));
        foreach (var e in all)
        {
            e.AddEventHandler(events, handlers[e]);
        }
        foreach (var e in all)
        {
            RaiseDefault(standIn, e.Name);
        }
        // Each event is recorded once, in the order it was raised.
        Assert.Equal(all.Select(e => e.Name), raised);
        // One cookie is expected for each added handler.
        Assert.Equal(all.Length, standIn.Cookies.Count());

        foreach (var e in all)
        {
            e.RemoveEventHandler(events, handlers[e]);
            RaiseDefault(standIn, e.Name);
        }
        // Once its handler is removed, raising an event records nothing more.
        Assert.Equal(all.Length, raised.Count);
        Assert.Empty(standIn.Cookies);

        events.MouseDown += (button, shift, x, y) => raised.Add($"mouse {button} {shift} {x} {y}");
        events.PenMove += (layer, x, y, sw, p, wheel, azimuth, altitude, twist) => raised.Add($"pen {layer} {x} {y} {p} {twist}");
        // Arguments are expected to reach the handlers unchanged and in order. The handler records
        // PenMove's fifth argument, 512, and its ninth, 9.
        standIn.Raise("MouseDown", 1, (short)2, 3, 4);
        standIn.Raise("PenMove", 1, 2, 3, 0, 512, 0, (short)0, (short)0, (short)9);
        Assert.Equal(new[] { "mouse 1 2 3 4", "pen 1 2 3 512 9" }, raised.Skip(all.Length));
        ((IDisposable)events).Dispose();
        Assert.Empty(standIn.Cookies);
    }
}
