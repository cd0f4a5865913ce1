/*
 * Checks a project's life on disk. A new project analyses its WAV into a peak file, and a saved
 * project reopens with the same tracks, events, relay and text. Broken project files leave the
 * open project in place, and shorter audio trims events past its end. ProjectWithEvents builds the
 * shared project: a dimmer and RGB track with events at steps 10 and 70, and a relay event at step
 * 50.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

public class ProjectTests
{
    [Fact]
    public void NewProject_AnalysesTheWavIntoAPeakFile()
    {
        // Two seconds at 44.1 kHz is 88200 stereo frames.
        string lWav = Ui.Wav(2);
        MainForm lForm = Ui.NewProject(lWav);
        byte[] lPeaks = File.ReadAllBytes(Path.ChangeExtension(lWav, ".pk2"));
        // The peak file starts with these 12 ASCII bytes, and offset 16 holds the WAV's write year
        // as an Int16.
        Assert.Equal("PEAK1.00.wav", System.Text.Encoding.ASCII.GetString(lPeaks, 0, 12));
        Assert.Equal(File.GetLastWriteTime(lWav).Year, BitConverter.ToInt16(lPeaks, 16));
        // 88200 frames give 689 whole blocks of 128 frames, a left and a right peak each.
        Assert.Equal(26 + 2 * 689, lPeaks.Length);
        // Ui.Wav writes ±0.5 left and ±0.25 right, flipping sign every 50 frames, so every
        // 128-frame block peaks at the same 127 and 63.
        for (int i = 26; i < lPeaks.Length; i += 2)
        {
            Assert.Equal(127, lPeaks[i]);
            Assert.Equal(63, lPeaks[i + 1]);
        }
        Assert.Equal("Test", Ui.Project(lForm).Name);
        // label2 shows the length as hours, minutes, seconds and milliseconds.
        Assert.Equal("00:00:02:000", Ui.Get<Label>(lForm, "label2").Text);
        // A new project comes with its relay device.
        Assert.NotNull(Ui.Project(lForm).Relay);
        Assert.True(Ui.Get<ToolStripButton>(lForm, "toolStripButtonPlay").Enabled);
        // Audio with no peak file beside it leaves the loaded peaks as they are.
        byte[] lLoaded = Ui.Get<byte[]>(lForm, "PeakData");
        // A one-second WAV made just now has no .pk2 file beside it, so ReadPeakFile returns
        // false.
        Assert.False((bool)Ui.Call(lForm, "ReadPeakFile", Ui.Wav(1)));
        Assert.Same(lLoaded, Ui.Get<byte[]>(lForm, "PeakData"));
        Ui.Close(lForm);

        // The analysed stream is always stereo, so a mono WAV's length comes from its own rate.
        using (AudioPlaybackForm lDialog = new AudioPlaybackForm { fileName = Ui.Wav(2, aChannels: 1) })
        {
            // There is no Ui.Answer here: the analysis dialog closes itself, which ends
            // ShowDialog.
            lDialog.ShowDialog();
            Assert.Contains(": 00:00:02,000 ", Ui.Get<Label>(lDialog, "label4").Text);
        }
    }

    /// <summary>
    /// Steps 10, 50 and 70 all lie inside a 4-second WAV; the trim test relies on 50 and 70 lying
    /// past two seconds.
    /// </summary>
    static MainForm ProjectWithEvents(string aWav)
    {
        MainForm lForm = Ui.NewProject(aWav);
        // A two-line comment checks that line breaks survive a save and reopen.
        Ui.Project(lForm).Comments = "first line" + Environment.NewLine + "second line";
        ClassDevice lDevice = Ui.AddTrack(lForm, new ClassDeviceDimmer { Channel = 5 }, new ClassDeviceRGB { R = 10, G = 11, B = 12 });
        ClassEvent lEvent = Ui.AddEvent(lForm, 10);
        ((ClassEventDimmer)lEvent.ListOfDeviceState[0]).Value = 100;
        ((ClassEventRGB)lEvent.ListOfDeviceState[1]).GValue = 128;
        lEvent = Ui.AddEvent(lForm, 70);
        ((ClassEventDimmer)lEvent.ListOfDeviceState[0]).EventProgress = TypesOfEventProgress.EP_LINEAR;
        Ui.Call(lForm, "SelectTrackEvents_Click", Ui.Track(lForm, Ui.Project(lForm).Relay));
        lEvent = Ui.AddEvent(lForm, 50);
        ((ClassEventRelay)lEvent.ListOfDeviceState[0]).SetOutputsState(3, true);
        return lForm;
    }

    [Fact]
    public void SavedProject_OpensAgainWithTheSameTracksEventsAndRelay()
    {
        // lAgain is the same path with a 2 appended, used for a second save from the reopened
        // project.
        string lWav = Ui.Wav(4), lFile = Path.ChangeExtension(lWav, ".scp"), lAgain = lFile + "2";
        MainForm lForm = ProjectWithEvents(lWav);
        Ui.Answer(() => Ui.Click(lForm, "saveProjectToolStripMenuItem_Click"), Ui.File(lFile));
        Ui.Close(lForm);

        // The fresh window holds no project, so everything asserted below comes from the file.
        lForm = Ui.NewWindow();
        Ui.Call(lForm, "GenericOpenProject", lFile);
        ClassProject lProject = Ui.Project(lForm);
        Assert.Equal("first line" + Environment.NewLine + "second line", lProject.Comments);
        Assert.Equal(new[] { 10, 70 }, lProject.DMXDevicesList[0].ListOfEvents.Select(e => e.Position));
        Assert.Equal(12, ((ClassDeviceRGB)lProject.DMXDevicesList[0].SimpleDevicesList[1]).B);
        Assert.True(((ClassEventRelay)lProject.Relay.ListOfEvents[0].ListOfDeviceState[0]).GetOutputsState(3));
        Assert.Single(Ui.Get<Panel>(lForm, "panel32").Controls.OfType<TrackHeader>());
        Assert.Single(Ui.Get<Panel>(lForm, "panel23").Controls.OfType<EventsTrack>());
        // The opened path becomes the first file entry of the menu.
        Assert.Equal(lFile, Ui.Get<ToolStripMenuItem>(lForm, "ToolStripMenuItemFile1").Text);
        Ui.Call(lForm, "SaveProject", lAgain);
        // Saving the reopened project gives the same text, so loading reads back all that saving
        // wrote.
        Assert.Equal(File.ReadAllText(lFile), File.ReadAllText(lAgain));
        Ui.Close(lForm);
    }

    [Fact]
    public void ProjectThatCannotBeOpened_ShowsItsMessageAndKeepsTheOpenProject()
    {
        string lWav = Ui.Wav(4), lFile = Path.ChangeExtension(lWav, ".scp");
        MainForm lForm = ProjectWithEvents(lWav);
        Ui.Call(lForm, "SaveProject", lFile);
        string[] lLines = File.ReadAllLines(lFile);
        // Three broken copies: text that is not a project, the first 30 lines only, and the full
        // file with its seventh line pointing to a WAV that does not exist.
        string lForeign = lFile + ".foreign", lShort = lFile + ".short", lNoAudio = lFile + ".noaudio";
        File.WriteAllText(lForeign, "not a project\n");
        File.WriteAllLines(lShort, lLines.Take(30));
        lLines[6] = "/nowhere/song.wav";
        File.WriteAllLines(lNoAudio, lLines);
        ClassProject lOpen = Ui.Project(lForm);
        foreach (string lBad in new[] { lForeign, lShort, lNoAudio })
        {
            // Each failure shows one message box, answered OK, and the form keeps the very same
            // project object.
            Ui.Answer(() => Ui.Call(lForm, "GenericOpenProject", lBad), Ui.Press("OK"));
            Assert.Same(lOpen, Ui.Project(lForm));
        }
        Ui.Close(lForm);
    }

    [Fact]
    public void ShorterAudio_TrimsTheEventsPastItsEnd()
    {
        string lWav = Ui.Wav(4);
        MainForm lForm = ProjectWithEvents(lWav);
        // Audio that cannot be analysed leaves the project's audio file as it was.
        Ui.Answer(() => Ui.Click(lForm, "changeAudioFileToolStripMenuItem_Click"), Ui.Press("OK"), Ui.File(Ui.Wav(2, aRate: 22050)), Ui.Press("OK"), Ui.Press("OK"));
        Assert.Equal(lWav, Ui.Project(lForm).AudioFileName);
        // The 2-second WAV at 44.1 kHz is accepted.
        Ui.Answer(() => Ui.Click(lForm, "changeAudioFileToolStripMenuItem_Click"), Ui.Press("OK"), Ui.File(Ui.Wav(2)));
        // Two seconds hold 39 steps of 50 ms: the events at steps 50 and 70 go.
        Assert.Equal(39, Ui.Get<int>(lForm, "MaxNumOfStep"));
        Assert.Equal(new[] { 10 }, Ui.Project(lForm).DMXDevicesList[0].ListOfEvents.Select(e => e.Position));
        // The relay's only event, at step 50, is removed too.
        Assert.Empty(Ui.Project(lForm).Relay.ListOfEvents);
        Ui.Close(lForm);
    }
}
