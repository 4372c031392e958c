// Uses the library as a program would, on the stand-in control from stubs/:
//   mono Example.exe INPUT.png OUTPUT.png DRAWING.txt
using System;
using WITDrawLib50;
using WITDrawLib50.StandIn;

/// <summary>
/// Exactly three paths are needed; any other count prints the usage and ends with exit code 2.
/// </summary>
class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 3)
        {
            Console.Error.WriteLine("usage: Example.exe INPUT.png OUTPUT.png DRAWING.txt");
            return 2;
        }
        var standIn = new StandInControl();
        WitDrawCtrl50 ctrl = StandInHost.Create(standIn);
        var events = StandInHost.Events(standIn);
        events.LayerAdded += no => Console.WriteLine($"event: layer {no} added");
        events.LayerNameChanged += no => Console.WriteLine($"event: layer {no} renamed");
        events.UndoRedoChanged += (canUndo, canRedo) => Console.WriteLine($"event: undo {canUndo}, redo {canRedo}");

        // On StandInControl this records the mode, caps the undo history at 10 steps and raises
        // UndoRedoChanged with false and false.
        ctrl.InitializeCtrl(tagCtrlMode.cmManual, 10);
        ctrl.LayerWidth = 640;
        ctrl.LayerHeight = 480;
        // AddLayer returns a layer number, not an index; on a fresh StandInControl numbers count
        // from 1, so writing is 1 and figure is 2, and each new layer becomes the active one.
        int writing = ctrl.AddLayer(tagLayerType.laWriting);
        ctrl.SetLayerName("Notes", writing);
        int figure = ctrl.AddLayer(tagLayerType.laFigure);
        ctrl.SetLayerName("Picture", figure);

        ctrl.PenPointTo(10, 10, nLayerNo: writing);
        // The layer's last item is the pen item PenPointTo began, so StandInControl continues that
        // stroke and records no undo step.
        ctrl.PenLineTo(100, 40, nLayerNo: writing);
        ctrl.ShapeType = tagShapeType.shEllipse;
        ctrl.DrawShape(20, 20, 200, 120, writing);
        // Undo goes back to the state before the ellipse and Redo brings the ellipse back, leaving
        // two undo steps and an empty redo list.
        ctrl.Undo();
        ctrl.Redo();

        // StandInControl keeps the file's bytes as they are and writes them back unchanged
        // whatever the format, so OUTPUT is a byte copy of INPUT.
        ctrl.PasteImageFromFile(args[0], figure);
        ctrl.SaveToImageFile(args[1], tagImageFormat.ifPng, figure);
        Console.WriteLine($"wrote {args[1]}");
        ctrl.SaveToFile(args[2]);
        Console.WriteLine($"wrote {args[2]}");
        ((IDisposable)events).Dispose();

        WitDrawCtrl50 second = StandInHost.Create(new StandInControl());
        // Loading replaces the layers, their numbers and the size, so Count is 2 and the size is
        // 640x480, as saved.
        second.LoadFromFile(args[2]);
        Console.WriteLine($"{args[2]} holds {second.Count} layers, {second.LayerWidth}x{second.LayerHeight}:");
        for (int index = 0; index < second.Count; index++)
        {
            int no = second.GetLayerNoFromLayerIndex(index);
            // The writing layer holds no image, so its Base64 text is empty and decodes to 0
            // bytes.
            Console.WriteLine($"  {index}: layer {no} {second.GetLayerName(no)} ({second.GetLayerType(no)}), image of {Convert.FromBase64String(second.GetPngImageBase64(no)).Length} bytes");
        }
        return 0;
    }
}
