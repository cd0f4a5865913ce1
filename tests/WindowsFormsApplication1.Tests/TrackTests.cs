/*
 * Checks tracks as a user makes and edits them. It covers the Patch dialog building a device with
 * its header, events track and property controls, and vertical scrolling of a project opened
 * before the window shows. It also covers a dimmer level applied to a selection of several events,
 * and colour changes undone step by step. The tests call the form's private handlers through Ui
 * and read back the project and the panels' child controls.
 */
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

public class TrackTests
{
    [Fact]
    public void NewTrack_FromThePatchDialog_HasItsDevicesHeaderAndEventsTrack()
    {
        MainForm lForm = Ui.NewProject(Ui.Wav(2));
        // Cancelling the Patch dialog adds no track.
        Ui.Answer(() => Ui.Click(lForm, "newTrackToolStripMenuItem_Click"), Ui.Press("Cancel"));
        Assert.Empty(Ui.Project(lForm).DMXDevicesList);

        // Simple devices keep the order in which they were given to the dialog.
        ClassDevice lDevice = Ui.AddTrack(lForm, new ClassDeviceDimmer { Channel = 1 }, new ClassDeviceDimmer { Channel = 2 }, new ClassDeviceRGB { R = 3, G = 4, B = 5 });
        Assert.Equal(new[] { typeof(ClassDeviceDimmer), typeof(ClassDeviceDimmer), typeof(ClassDeviceRGB) }, lDevice.SimpleDevicesList.Select(d => d.GetType()));
        TrackHeader lHeader = Ui.Get<Panel>(lForm, "panel32").Controls.OfType<TrackHeader>().Single();
        Assert.Same(lDevice, lHeader.LinkDMXDevice);
        // The header title is the name typed into the Patch dialog.
        Assert.Equal("Track", lHeader.TitleTextBox.Text);
        // The header sits in panel32 and the events track in panel18, both linked to the same
        // device.
        Assert.Same(lDevice, Ui.Get<Panel>(lForm, "panel18").Controls.OfType<EventsTrack>().Single().LinkDevice);
        // A new track takes its first colour from row 1 of RefColors.
        Assert.Equal(new ConstantesRefs().RefColors[1, 0], lDevice.Color1);
        // Selecting the track shows one control a simple device in the properties panel.
        GeneralControl lPanel = Ui.Get<Panel>(lForm, "panel5").Controls.OfType<GeneralControl>().Single();
        Assert.Equal(new[] { typeof(DimmerControl), typeof(DimmerControl), typeof(RGBControl) }, lPanel.SimpleControlsPanel.Controls.Cast<Control>().Select(c => c.GetType()));
        Ui.Close(lForm);
    }

    [Fact]
    public void ProjectOpenedBeforeTheWindowShows_ScrollsHeadersAndTracksTogetherWithTheSharedBarOnly()
    {
        string lWav = Ui.Wav(2), lFile = System.IO.Path.ChangeExtension(lWav, ".scp");
        MainForm lForm = Ui.NewProject(lWav);
        // Five tracks are more than the track area can show, so the shared vertical bar gets
        // enabled.
        for (int i = 0; i < 5; i++)
            Ui.AddTrack(lForm, new ClassDeviceDimmer());
        Ui.Call(lForm, "SaveProject", lFile);
        Ui.Close(lForm);

        // As from the command line: the constructor opens the project before the window shows.
        lForm = new MainForm();
        // No answers are given because opening this file asks nothing, and the form is not shown
        // yet.
        Ui.Answer(() => Ui.Call(lForm, "GenericOpenProject", lFile));
        lForm.Show();
        Application.DoEvents();
        VScrollBar lBar = Ui.Get<VScrollBar>(lForm, "vScrollBar1");
        Assert.True(lBar.Enabled);
        // Maximum - LargeChange + 1 is the highest value a user can scroll to, which is the bottom
        // of the list.
        lBar.Value = lBar.Maximum - lBar.LargeChange + 1;
        Panel lHeaders = Ui.Get<Panel>(lForm, "panel32"), lTracks = Ui.Get<Panel>(lForm, "panel18");
        // Once scrolled down, at least one header sits above the visible top.
        Assert.True(lHeaders.Controls.Cast<Control>().Min(c => c.Top) < 0);
        // Each header keeps the same Top as its events track, so the rows stay aligned.
        Assert.Equal(lHeaders.Controls.Cast<Control>().Select(c => c.Top), lTracks.Controls.Cast<Control>().Select(c => c.Top));
        // The lists' own bars lie past the right edge of the parents that clip them.
        foreach (Panel lList in new[] { lHeaders, lTracks })
        {
            Assert.True(lList.VerticalScroll.Visible);
            Assert.False(lList.HorizontalScroll.Visible);
            Assert.True(lList.ClientSize.Width >= lList.Parent.ClientSize.Width);
        }
        Ui.Close(lForm);
    }

    [Fact]
    public void DimmerLevel_GoesToTheSelectedEventsOnly()
    {
        MainForm lForm = Ui.NewProject(Ui.Wav(2));
        ClassDevice lDevice = Ui.AddTrack(lForm, new ClassDeviceDimmer());
        // AddEvent returns the last selected event, so after this line lThird alone is selected.
        ClassEvent lFirst = Ui.AddEvent(lForm, 2), lSecond = Ui.AddEvent(lForm, 4), lThird = Ui.AddEvent(lForm, 6);
        // With Ctrl held, clicking lFirst adds it to the selection instead of replacing it,
        // leaving the first and third events selected and the second not.
        Ui.Set(lForm, "IsCtrlKey", true);
        Ui.Call(lForm, "SelectEvents_Click", lDevice, lFirst);
        Ui.Set(lForm, "IsCtrlKey", false);
        DimmerControl lDimmer = (DimmerControl)Ui.Get<Panel>(lForm, "panel5").Controls.OfType<GeneralControl>().Single().SimpleControlsPanel.Controls[0];
        // Moving the dimmer control writes 200 to each selected event, while the unselected second
        // event keeps 0.
        lDimmer.trackBar1.Value = 200;
        Assert.Equal(new byte[] { 200, 0, 200 }, lDevice.ListOfEvents.Select(e => ((ClassEventDimmer)e.ListOfDeviceState[0]).Value));
        // The change is recorded as a single undo step.
        Assert.Equal("Undo (Event properties)", Ui.Get<ToolStripMenuItem>(lForm, "undoToolStripMenuItem").Text);
        Ui.Close(lForm);
    }

    [Fact]
    public void ColourMenu_SetsTheSixColours_AndUndoBringsThePreviousBack()
    {
        MainForm lForm = Ui.NewProject(Ui.Wav(2));
        ClassDevice lDevice = Ui.AddTrack(lForm, new ClassDeviceDimmer());
        ContextMenuStrip lMenu = Ui.Get<ContextMenuStrip>(lForm, "contextMenuStrip2");
        // The menu's Tag names the track it acts on; item 4 applies row 4 of RefColors to all six
        // colours.
        lMenu.Tag = lDevice;
        lMenu.Items[4].PerformClick();
        ConstantesRefs lRefs = new ConstantesRefs();
        Assert.Equal(Enumerable.Range(0, 6).Select(i => lRefs.RefColors[4, i]), new[] { lDevice.Color1, lDevice.Color2, lDevice.Color3, lDevice.Color4, lDevice.Color5, lDevice.Color6 });
        // The header's background follows Color1.
        Assert.Equal(lRefs.RefColors[4, 0], Ui.Get<Panel>(lForm, "panel32").Controls.OfType<TrackHeader>().Single().MainTableLayoutPanel.BackColor);

        // The first undo brings back the row 1 colours set when the track was made; the second
        // undoes the track itself and removes its header.
        Ui.Click(lForm, "UndoStripButton_Click");
        Assert.Equal(lRefs.RefColors[1, 0], Ui.Project(lForm).DMXDevicesList[0].Color1);
        Ui.Click(lForm, "UndoStripButton_Click");
        Assert.Empty(Ui.Project(lForm).DMXDevicesList);
        Assert.Empty(Ui.Get<Panel>(lForm, "panel32").Controls);
        Ui.Close(lForm);
    }
}
