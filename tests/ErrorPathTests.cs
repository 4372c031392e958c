using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using WITDrawLib50;
using WITDrawLib50.StandIn;
using Xunit;

/// <summary>The rules and error paths that the jobs rest on: the event provider's connection
/// bookkeeping, the sink helper's dropped events, and the control's layer errors.</summary>
public class ErrorPathTests
{
    /// <summary>A container that counts its look-ups, refuses them while told to, and otherwise
    /// hands on to the stand-in.</summary>
    private sealed class Container : IConnectionPointContainer
    {
        public readonly StandInControl Control = new StandInControl();
        /// <summary>
        /// Refused look-ups are counted too, so a test can tell when the provider asks for a
        /// connection point again instead of reusing one.
        /// </summary>
        public int Finds;
        public bool Refuse;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            Finds++;
            if (Refuse)
            {
                throw new COMException("refused", unchecked((int)0x80040200));
            }
            Control.FindConnectionPoint(ref riid, out ppCP);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
    }

    private readonly Container container = new Container();
    private readonly _IWitDrawCtrlEvents_Event events;
    private readonly List<string> raised = new List<string>();

    /// <summary>
    /// xUnit makes a new instance for each test, so every test starts with Finds at zero and no
    /// cookies.
    /// </summary>
    public ErrorPathTests() => events = StandInHost.Events(container);

    [Fact]
    public void RemovesOnlyWhatWasAddedOneAtATime()
    {
        _IWitDrawCtrlEvents_LayerAddedEventHandler added = no => raised.Add("added " + no);
        _IWitDrawCtrlEvents_LayerRemoveEventHandler removed = no => raised.Add("removed " + no);
        // Removing a handler that was never added is expected to do nothing: no look-up and no
        // exception.
        events.LayerAdded -= added;
        Assert.Equal(0, container.Finds);
        events.LayerRemove += removed;
        events.LayerAdded -= added;
        // Cookie 1 is the LayerRemove connection, and removing the unknown LayerAdded handler
        // again has left it in place.
        Assert.Equal(new[] { 1 }, container.Control.Cookies);

        // The same delegate added twice holds two connections. The event with 7 is recorded twice,
        // after the first removal 8 is recorded once, and after the second removal 9 is not
        // recorded.
        events.LayerAdded += added;
        events.LayerAdded += added;
        container.Control.Raise("LayerAdded", 7);
        events.LayerAdded -= added;
        container.Control.Raise("LayerAdded", 8);
        events.LayerAdded -= added;
        container.Control.Raise("LayerAdded", 9);
        container.Control.Raise("LayerRemove", 3);
        Assert.Equal(new[] { "added 7", "added 7", "added 8", "removed 3" }, raised);
        Assert.Equal(new[] { 1 }, container.Control.Cookies);
    }

    [Fact]
    public void LastRemoveReleasesTheConnectionAndTheNextAddConnectsAgain()
    {
        _IWitDrawCtrlEvents_UndoRedoChangedEventHandler first = (u, r) => raised.Add("first");
        _IWitDrawCtrlEvents_CutCopyChangedEventHandler second = e => raised.Add("second");
        events.UndoRedoChanged += first;
        events.CutCopyChanged += second;
        events.UndoRedoChanged -= first;
        Assert.Equal(new[] { 2 }, container.Control.Cookies);
        events.CutCopyChanged -= second;
        Assert.Empty(container.Control.Cookies);
        // One look-up for both handlers shows that the connection point was kept and reused. Once
        // the last handler goes, it is dropped, so the next add looks it up again.
        Assert.Equal(1, container.Finds);

        events.CutCopyChanged += second;
        Assert.Equal(2, container.Finds);
        container.Control.Raise("CutCopyChanged", true);
        Assert.Equal(new[] { "second" }, raised);
    }

    [Fact]
    public void DisposeUnadvisesEveryHelper()
    {
        events.PenDown += (l, x, y, s, p, w, a, h, t) => raised.Add("pen");
        events.MouseUp += (b, s, x, y) => raised.Add("mouse");
        events.ObjectUnselected += () => raised.Add("unselected");
        ((IDisposable)events).Dispose();
        Assert.Empty(container.Control.Cookies);
        JobTests.RaiseDefault(container.Control, "ObjectUnselected");
        // After Dispose no delegate remains, so the raised event is dropped.
        Assert.Empty(raised);

        events.ObjectUnselected += () => raised.Add("again");
        // Dispose also drops the kept connection point, which is why the next add makes a second
        // look-up.
        Assert.Equal(2, container.Finds);
        JobTests.RaiseDefault(container.Control, "ObjectUnselected");
        Assert.Equal(new[] { "again" }, raised);
    }

    [Fact]
    public void RefusedConnectionPointThrowsAndLeavesNothingConnected()
    {
        container.Refuse = true;
        Assert.Throws<COMException>(() => events.LayerActivated += no => raised.Add("first"));
        // The failed add leaves no cookie and, as the next add shows, nothing that blocks
        // connecting later.
        Assert.Empty(container.Control.Cookies);

        container.Refuse = false;
        events.LayerActivated += no => raised.Add("second " + no);
        container.Control.Raise("LayerActivated", 4);
        Assert.Equal(new[] { "second 4" }, raised);
    }

    [Fact]
    public void EventsWithoutADelegateAreDropped()
    {
        var all = typeof(_IWitDrawCtrlEvents).GetMethods().Select(m => m.Name).ToList();
        events.LayerNameChanged += no => raised.Add("renamed");
        foreach (string name in all)
        {
            // Every event is raised with default arguments, but only LayerNameChanged has a
            // delegate, so just one entry is expected.
            JobTests.RaiseDefault(container.Control, name);
        }
        Assert.Equal(new[] { "renamed" }, raised);
    }

    [Fact]
    public void MissingLayerSetsErrorAndThrowsWhenAsked()
    {
        var ctrl = StandInHost.Create(container.Control);
        int layer = ctrl.AddLayer(tagLayerType.laWriting);
        // No layer has the number after the only one, so the name reads empty and Error holds
        // BadIndex. The next successful call resets Error to zero.
        Assert.Equal("", ctrl.GetLayerName(layer + 1));
        Assert.Equal(StandInControl.BadIndex, ctrl.Error);
        Assert.Equal($"Layer {layer}", ctrl.GetLayerName(layer));
        Assert.Equal(0, ctrl.Error);

        ctrl.ThrowErrorInfo = true;
        // With ThrowErrorInfo set, failures throw a COMException carrying BadIndex and still set
        // Error. RemoveLayer takes an index, and index 1 is past the single layer, so Count stays
        // 1.
        Assert.Equal(StandInControl.BadIndex, Assert.Throws<COMException>(() => ctrl.RemoveLayer(1)).ErrorCode);
        Assert.Equal(StandInControl.BadIndex, Assert.Throws<COMException>(() => ctrl.SetLayerName("x", layer + 1)).ErrorCode);
        Assert.Equal(StandInControl.BadIndex, ctrl.Error);
        Assert.Equal(1, ctrl.Count);
    }
}
