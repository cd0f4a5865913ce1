/*
 * Drives a MainForm through the Ui helpers to check event editing on tracks: adding events at
 * steps, selecting them with plain, Shift and Ctrl clicks, copying and pasting between device
 * kinds, cut and paste, and undo and redo. Each test makes a project on a wav from Ui.Wav, adds
 * tracks and events, reads the device's ListOfEvents through Positions and Selected, and closes
 * the form at the end. Events are told apart by their Position, which the tests treat as a step of
 * 50 ms.
 */
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

public class EventTests
{
    static int[] Positions(ClassDevice aDevice)
    {
        return aDevice.ListOfEvents.Select(e => e.Position).ToArray();
    }

    /// <summary>
    /// Positions of the selected events only, in list order, so a comparison also checks their
    /// order.
    /// </summary>
    static int[] Selected(ClassDevice aDevice)
    {
        return aDevice.ListOfEvents.Where(e => e.Selected).Select(e => e.Position).ToArray();
    }

    [Fact]
    public void Adding_KeepsPositionOrder_AndRefusesASecondEventOnAStep()
    {
        MainForm lForm = Ui.NewProject(Ui.Wav(4));
        ClassDevice lDevice = Ui.AddTrack(lForm, new ClassDeviceDimmer());
        // Events go in out of order; the asserts below show the list is kept sorted by step and
        // only the newest add is selected.
        Ui.AddEvent(lForm, 30);
        Ui.AddEvent(lForm, 10);
        ClassEvent lEvent = Ui.AddEvent(lForm, 20);
        // A second add on step 20 must change nothing: three events remain and LastSelectedEvent
        // is still the one from the earlier call.
        Ui.AddEvent(lForm, 20);
        Assert.Equal(new[] { 10, 20, 30 }, Positions(lDevice));
        Assert.Equal(new[] { 20 }, Selected(lDevice));
        Assert.Same(lEvent, Ui.Get<ClassEvent>(lForm, "LastSelectedEvent"));
        // Edit > Add event puts it at the step of the play cursor's pixel: 2.01 s is step 40.
        ((AudioPlayBackDirectShow)Ui.Get<object>(lForm, "MainAudioPlayer")).Position = 2.01;
        Ui.Click(lForm, "addEventToolStripMenuItem1_Click");
        Assert.Equal(new[] { 10, 20, 30, 40 }, Positions(lDevice));
        Ui.Close(lForm);
    }

    [Fact]
    public void ClicksSelectEvents_ShiftARangeAndCtrlOneMore()
    {
        MainForm lForm = Ui.NewProject(Ui.Wav(4));
        ClassDevice lDevice = Ui.AddTrack(lForm, new ClassDeviceDimmer());
        foreach (int lStep in new[] { 10, 20, 30, 40 })
            Ui.AddEvent(lForm, lStep);
        EventsTrack lTrack = Ui.Track(lForm, lDevice);
        // At zoom 1 a 50 ms step is 44100 * 0.05 / 128 pixels; the marker sits half a step in.
        double lPixels = 44100 * 0.05 / 128;
        MouseEventHandler lClick = (s, e) => Ui.Call(lForm, "EventTrack_Click", lTrack, e);
        // With lPixels = 17.2265625 the x here is 344 + 8 = 352, inside step 20, which spans about
        // 344.5 to 361.8; a plain click selects just that event.
        lClick(null, new MouseEventArgs(MouseButtons.Left, 1, (int)(20 * lPixels) + (int)(lPixels / 2), 30, 0));
        Assert.Equal(new[] { 20 }, Selected(lDevice));
        Ui.Set(lForm, "IsShiftKey", true);
        // A Shift click on the anchor itself selects only the anchor.
        lClick(null, new MouseEventArgs(MouseButtons.Left, 1, (int)(20 * lPixels) + (int)(lPixels / 2), 30, 0));
        Assert.Equal(new[] { 20 }, Selected(lDevice));
        // x = 689 + 8 + 4 = 701 is still inside step 40 (about 689.1 to 706.3), so an off-centre
        // click hits the event; Shift then selects every event from the anchor at 20 through 40.
        lClick(null, new MouseEventArgs(MouseButtons.Left, 1, (int)(40 * lPixels) + (int)(lPixels / 2) + 4, 30, 0));
        Assert.Equal(new[] { 20, 30, 40 }, Selected(lDevice));
        // Each modifier flag is cleared after use, since the form keeps it set until changed and
        // the next click would read it.
        Ui.Set(lForm, "IsShiftKey", false);
        Ui.Set(lForm, "IsCtrlKey", true);
        // x = 172 + 8 - 4 = 176 lies inside step 10 (about 172.3 to 189.5); Ctrl adds that event
        // without dropping the range.
        lClick(null, new MouseEventArgs(MouseButtons.Left, 1, (int)(10 * lPixels) + (int)(lPixels / 2) - 4, 30, 0));
        Assert.Equal(new[] { 10, 20, 30, 40 }, Selected(lDevice));
        Ui.Set(lForm, "IsCtrlKey", false);
        Ui.Close(lForm);
    }

    [Fact]
    public void Paste_ConvertsEachKindAsPasteEventsDataCodesIt()
    {
        MainForm lForm = Ui.NewProject(Ui.Wav(4));
        ClassDevice lRGB = Ui.AddTrack(lForm, new ClassDeviceRGB());
        ClassEvent lColour = Ui.AddEvent(lForm, 5);
        ((ClassEventRGB)lColour.ListOfDeviceState[0]).RValue = 10;
        ((ClassEventRGB)lColour.ListOfDeviceState[0]).GValue = 200;
        ClassDevice lDimmer = Ui.AddTrack(lForm, new ClassDeviceDimmer());
        ClassEvent lLevel = Ui.AddEvent(lForm, 10);
        ((ClassEventDimmer)lLevel.ListOfDeviceState[0]).Value = 200;
        ((ClassEventDimmer)lLevel.ListOfDeviceState[0]).EventProgress = TypesOfEventProgress.EP_LINEAR;
        ContextMenuStrip lMenu = Ui.Get<ContextMenuStrip>(lForm, "contextMenuStrip1");
        // The selected track decides where the paste lands and the menu's Tag gives its step, so
        // both are set before Paste runs.
        System.Action<ClassDevice, int> lPasteOn = (aDevice, aStep) =>
        {
            Ui.Call(lForm, "SelectTrackEvents_Click", Ui.Track(lForm, aDevice));
            lMenu.Tag = aStep;
            Ui.Click(lForm, "pasteToolStripMenuItem_Click");
        };

        // Dimmer to RGB: a grey of the level, progress kept; dimmer to relay: the level's bits.
        Ui.Click(lForm, "copyToolStripMenuItem1_Click");
        lPasteOn(lRGB, 20);
        ClassEventRGB lGrey = (ClassEventRGB)lRGB.ListOfEvents.Single(e => e.Position == 20).ListOfDeviceState[0];
        Assert.Equal(new byte[] { 200, 200, 200 }, new[] { lGrey.RValue, lGrey.GValue, lGrey.BValue });
        Assert.Equal(TypesOfEventProgress.EP_LINEAR, lGrey.EventProgress);
        ClassDevice lRelay = Ui.Project(lForm).Relay;
        lPasteOn(lRelay, 30);
        // The relay track had no events, so Single also checks that the paste added exactly one.
        ClassEventRelay lOutputs = (ClassEventRelay)lRelay.ListOfEvents.Single().ListOfDeviceState[0];
        // 200 is 11001000 in binary, bits 3, 6 and 7, so outputs 4, 7 and 8 are on when output n
        // is bit n - 1.
        Assert.Equal(new[] { 4, 7, 8 }, Enumerable.Range(1, 8).Where(o => lOutputs.GetOutputsState((byte)o)));

        // Relay to dimmer: the outputs' weights summed; RGB to dimmer: the brightest colour.
        lOutputs.SetOutputsState(1, true);
        Ui.Click(lForm, "copyToolStripMenuItem1_Click");
        lPasteOn(lDimmer, 40);
        Assert.Equal(201, ((ClassEventDimmer)lDimmer.ListOfEvents.Single(e => e.Position == 40).ListOfDeviceState[0]).Value);
        Ui.Call(lForm, "SelectTrackEvents_Click", Ui.Track(lForm, lRGB));
        // Narrows the copy to the colour event at step 5, whose largest channel is G at 200.
        Ui.Call(lForm, "SelectEvents_Click", lRGB, lColour);
        Ui.Click(lForm, "copyToolStripMenuItem1_Click");
        lPasteOn(lDimmer, 50);
        Assert.Equal(200, ((ClassEventDimmer)lDimmer.ListOfEvents.Single(e => e.Position == 50).ListOfDeviceState[0]).Value);
        Ui.Close(lForm);
    }

    [Fact]
    public void CutThenPaste_RestoresTheEvents()
    {
        MainForm lForm = Ui.NewProject(Ui.Wav(4));
        ClassDevice lDevice = Ui.AddTrack(lForm, new ClassDeviceDimmer());
        ((ClassEventDimmer)Ui.AddEvent(lForm, 10).ListOfDeviceState[0]).Value = 50;
        ((ClassEventDimmer)Ui.AddEvent(lForm, 14).ListOfDeviceState[0]).Value = 60;
        Ui.Click(lForm, "selectAllToolStripMenuItem_Click");
        Ui.Click(lForm, "cutToolStripMenuItem1_Click");
        Assert.Empty(lDevice.ListOfEvents);
        // Pasting at step 10, the step of the first cut event, brings both back at their old steps
        // with their values.
        Ui.Get<ContextMenuStrip>(lForm, "contextMenuStrip1").Tag = 10;
        Ui.Click(lForm, "pasteToolStripMenuItem_Click");
        Assert.Equal(new[] { 10, 14 }, Positions(lDevice));
        Assert.Equal(new byte[] { 50, 60 }, lDevice.ListOfEvents.Select(e => ((ClassEventDimmer)e.ListOfDeviceState[0]).Value));
        Ui.Close(lForm);
    }

    [Fact]
    public void UndoAndRedo_StepThroughTheHistory()
    {
        MainForm lForm = Ui.NewProject(Ui.Wav(4));
        Ui.AddTrack(lForm, new ClassDeviceDimmer());
        Ui.AddEvent(lForm, 10);
        Ui.AddEvent(lForm, 20);
        // Deletes the selected event, which is the one at step 20 just added.
        Ui.Click(lForm, "deleteEventToolStripMenuItem_Click");
        // Re-reads the form's project for each check, so the asserts hold whether undo changes the
        // project in place or replaces it.
        ClassProject lProject() => Ui.Project(lForm);
        Assert.Equal(new[] { 10 }, Positions(lProject().DMXDevicesList[0]));
        Ui.Click(lForm, "UndoStripButton_Click");
        Assert.Equal(new[] { 10, 20 }, Positions(lProject().DMXDevicesList[0]));
        // A second undo reverses the add at step 20, leaving the redo label naming that action.
        Ui.Click(lForm, "UndoStripButton_Click");
        Assert.Equal(new[] { 10 }, Positions(lProject().DMXDevicesList[0]));
        Assert.Equal("Redo (Add event)", Ui.Get<ToolStripMenuItem>(lForm, "redoToolStripMenuItem").Text);
        // Two redos replay the add and then the delete, so step 20 is gone again and nothing is
        // left to redo.
        Ui.Click(lForm, "RedoStripButton_Click");
        Ui.Click(lForm, "RedoStripButton_Click");
        Assert.Equal(new[] { 10 }, Positions(lProject().DMXDevicesList[0]));
        Assert.False(Ui.Get<ToolStripMenuItem>(lForm, "redoToolStripMenuItem").Enabled);
        Ui.Close(lForm);
    }
}
