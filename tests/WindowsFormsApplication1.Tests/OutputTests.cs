/*
 * Checks what the program outputs for lights: the show file built from a project's events, the
 * player position after each transport move, the stop at the end of playback, and the slots sent
 * in real time. Each test builds a project on a generated WAV through Ui. It adds tracks and
 * events by calling the form's handlers, then reads the file, the player or the device buffer. It
 * compares what it reads with numbers traced from the events. Every test ends with Ui.Close, so
 * the next one starts with no window and no config file.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

public class OutputTests
{
    [Fact]
    public void ShowFile_HoldsTheFadeTheColourAndTheRelayBits()
    {
        string lWav = Ui.Wav(4);
        MainForm lForm = Ui.NewProject(lWav);
        // The dimmer on channel 1 lands at offset 0 of each step, and the RGB at 10, 11 and 12
        // lands at offsets 9 to 11, so channel n sits at offset n - 1.
        ClassDevice lDevice = Ui.AddTrack(lForm, new ClassDeviceDimmer { Channel = 1 }, new ClassDeviceRGB { R = 10, G = 11, B = 12 });
        ClassEvent lEvent = Ui.AddEvent(lForm, 10);
        ((ClassEventDimmer)lEvent.ListOfDeviceState[0]).Value = 100;
        ((ClassEventDimmer)lEvent.ListOfDeviceState[0]).EventProgress = TypesOfEventProgress.EP_LINEAR;
        ((ClassEventRGB)lEvent.ListOfDeviceState[1]).RValue = 255;
        ((ClassEventRGB)lEvent.ListOfDeviceState[1]).GValue = 128;
        // AddTrack left the dimmer track selected, so the event at step 10 went there; selecting
        // the relay track sends the next AddEvent to it.
        Ui.Call(lForm, "SelectTrackEvents_Click", Ui.Track(lForm, Ui.Project(lForm).Relay));
        ClassEventRelay lRelay = (ClassEventRelay)Ui.AddEvent(lForm, 5).ListOfDeviceState[0];
        lRelay.SetOutputsState(1, true);
        lRelay.SetOutputsState(3, true);

        string lShow = Path.ChangeExtension(lWav, ".sc2");
        Ui.Answer(() => Ui.Click(lForm, "buildShowFileToolStripMenuItem_Click"), Ui.File(lShow));
        byte[] lData = File.ReadAllBytes(lShow);
        int lSteps = Ui.Get<int>(lForm, "MaxNumOfStep");
        // The file is a 512-byte header followed by one 545-byte frame per step, so its length
        // alone checks the step count.
        Assert.Equal(512 + 545 * lSteps, lData.Length);
        Assert.Equal("SHC21.00", System.Text.Encoding.ASCII.GetString(lData, 0, 8));
        // The header also stores the step count, as an Int32 at offset 508.
        Assert.Equal(lSteps, System.BitConverter.ToInt32(lData, 508));
        // lAt(step, offset) reads one byte of a step's frame; for example, lAt(10, 9) is byte 512
        // + 5450 + 9.
        System.Func<int, int, byte> lAt = (aStep, aOffset) => lData[512 + 545 * aStep + aOffset];
        // The fade from 0 at step 0 reaches 100 one step before the event: 100 / 9 a step.
        Assert.Equal(new byte[] { 0, 11, 22, 33, 44, 55, 66, 77, 88, 100, 100 }, Enumerable.Range(0, 11).Select(s => lAt(s, 0)));
        // After the last event, the dimmer holds its value to the final step.
        Assert.Equal(100, lAt(lSteps - 1, 0));
        // No progress is set on the RGB event, so unlike the dimmer it jumps: R and G are 0 at
        // step 9 and 255 and 128 at step 10, while B, never set, stays 0.
        Assert.Equal(new byte[] { 0, 0, 255, 128, 0 }, new[] { lAt(9, 9), lAt(9, 10), lAt(10, 9), lAt(10, 10), lAt(10, 11) });
        // Outputs 1 and 3 show as 5 (1 + 4) in byte 512; the value is absent before the relay
        // event at step 5 and held after it.
        Assert.Equal(new byte[] { 0, 5, 5 }, new[] { lAt(4, 512), lAt(5, 512), lAt(lSteps - 1, 512) });
        Assert.Equal(0, lAt(5, 513));
        Ui.Close(lForm);
    }

    [Fact]
    public void TransportMoves_LandWhereChangePlayerStateComputes()
    {
        // The WAV lasts 20 seconds, so Go end lands on 20.0 and page lengths in seconds scale by
        // 20.
        MainForm lForm = Ui.NewProject(Ui.Wav(20));
        AudioPlayBackDirectShow lPlayer = Ui.Get<AudioPlayBackDirectShow>(lForm, "MainAudioPlayer");
        System.Action<string> lButton = aButton => Ui.Click(lForm, "toolStripButtonPlay_Click", aButton);
        lButton("toolStripButtonGoEnd");
        Assert.Equal(20.0, lPlayer.Position, 3);
        lButton("toolStripButtonGoBegin");
        Assert.Equal(0.0, lPlayer.Position, 3);
        // A step snaps to the 50 ms grid and goes 25 ms into the next step, or before this one.
        Ui.Call(lForm, "MainForm_KeyDown", lForm, new KeyEventArgs(Keys.Control | Keys.Right));
        Ui.Call(lForm, "MainForm_KeyDown", lForm, new KeyEventArgs(Keys.Control | Keys.Right));
        // From 0, the first step lands on step 1 at 0.075 and the second on step 2 at 0.125.
        Assert.Equal(0.125, lPlayer.Position, 3);
        Ui.Click(lForm, "playToolStripMenuItem_Click", "previousStepToolStripMenuItem");
        // From 0.125, the previous step is step 1 plus 25 ms, which is 0.075.
        Assert.Equal(0.075, lPlayer.Position, 3);
        // A page is the waveform panel's width in pixels, turned into seconds.
        int lWidth = (Ui.Get<byte[]>(lForm, "PeakData").Length - 26) / 2;
        int lPage = Ui.Get<Panel>(lForm, "panel31").Width;
        lButton("toolStripButtonGoBegin");
        Ui.Click(lForm, "playToolStripMenuItem_Click", "nextPageToolStripMenuItem");
        // For example, a 689-pixel panel over the 6890 columns of 20 seconds gives 689 × 20 / 6890
        // = 2.0 s.
        Assert.Equal(lPage * 20.0 / lWidth, lPlayer.Position, 3);
        // The horizontal bar moves by the same page, counted in pixels.
        Assert.Equal(lPage, Ui.Get<HScrollBar>(lForm, "hScrollBar1").Value);
        // Stop goes back to where play started.
        lButton("toolStripButtonPlay");
        // 300 ms of play must move the player more than 0.2 s past the start.
        System.Threading.Thread.Sleep(300);
        Assert.True(lPlayer.Position > lPage * 20.0 / lWidth + 0.2);
        lButton("toolStripButtonStop");
        Assert.Equal(lPage * 20.0 / lWidth, lPlayer.Position, 3);
        Ui.Close(lForm);
    }

    [Fact]
    public void PlaybackToTheEnd_StopsThroughTheWindowProcedure_AndGoesBackToWherePlayStarted()
    {
        // Started at 1.7 s, the 2-second WAV reaches its end after about 0.3 s.
        MainForm lForm = Ui.NewProject(Ui.Wav(2));
        AudioPlayBackDirectShow lPlayer = Ui.Get<AudioPlayBackDirectShow>(lForm, "MainAudioPlayer");
        lPlayer.Position = 1.7;
        // The form's own position field is set alongside the player's, so both agree on the start.
        Ui.Set(lForm, "ActualPlayerPosition", 1.7);
        Ui.Click(lForm, "toolStripButtonPlay_Click", "toolStripButtonPlay");
        // Pumping messages lets the end-of-playback notice reach the form; the loop gives up after
        // 100 rounds of 20 ms, which is 2 s.
        for (int i = 0; i < 100 && lPlayer.Status == PlayState.Running; i++)
        {
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
        }
        // Reaching the end pauses the player rather than stopping it, and puts it back at 1.7.
        Assert.Equal(PlayState.Paused, lPlayer.Status);
        Assert.Equal(1.7, lPlayer.Position, 3);
        Ui.Close(lForm);
    }

    [Fact]
    public void RealTimeOutput_SendsTheValueBetweenTwoLinearEvents()
    {
        MainForm lForm = Ui.NewProject(Ui.Wav(4));
        ClassDevice lDevice = Ui.AddTrack(lForm, new ClassDeviceDimmer { Channel = 3 }, new ClassDeviceRGB { R = 7, G = 8, B = 9 });
        // Step 20 lies halfway between steps 10 and 30. A linear dimmer there gives 100 + (200 -
        // 100) / 2 = 150, and blue gives 0 + 50 / 2 = 25.
        ClassEvent lFrom = Ui.AddEvent(lForm, 10), lTo = Ui.AddEvent(lForm, 30);
        ((ClassEventDimmer)lFrom.ListOfDeviceState[0]).Value = 100;
        ((ClassEventDimmer)lTo.ListOfDeviceState[0]).Value = 200;
        ((ClassEventDimmer)lTo.ListOfDeviceState[0]).EventProgress = TypesOfEventProgress.EP_LINEAR;
        ((ClassEventRGB)lTo.ListOfDeviceState[1]).BValue = 50;
        ((ClassEventRGB)lTo.ListOfDeviceState[1]).EventProgress = TypesOfEventProgress.EP_LINEAR;
        // The menu item is checked before sending, as a user turning on real-time output would do.
        Ui.Get<ToolStripMenuItem>(lForm, "realTimeDMXOutputToolStripMenuItem").Checked = true;
        Ui.Call(lForm, "SendADMXTrameInRealTime", 20);
        // Slots are indexed by channel - 1: the dimmer's channel 3 is at 2, and R, G and B are at
        // 6, 7 and 8.
        byte[] lSlots = Ui.Get<byte[]>(Ui.Get<object>(lForm, "MyDMXDevice"), "fSend_DMXDatabuffer");
        Assert.Equal(new byte[] { 150, 0, 0, 25 }, new[] { lSlots[2], lSlots[6], lSlots[7], lSlots[8] });
        // With its port closed, the send loop ends by itself instead of throwing on the thread
        // that runs it, which would end the program.
        Ui.Call(Ui.Get<object>(lForm, "MyDMXDevice"), "WriteDMXData");
        Ui.Get<ToolStripMenuItem>(lForm, "realTimeDMXOutputToolStripMenuItem").Checked = false;
        Ui.Close(lForm);
    }
}
