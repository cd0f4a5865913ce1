using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NAudio.Wave;
using WindowsFormsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Test helpers: the program's main window in the test process, the answers to its modal
/// dialogs, and its private members reached by name.
/// </summary>
static class Ui
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    public static object Call(object aTarget, string aMethod, params object[] aArgs)
    {
        try
        {
            return aTarget.GetType().GetMethod(aMethod, Any).Invoke(aTarget, aArgs);
        }
        catch (TargetInvocationException e)
        {
            throw e.InnerException;
        }
    }

    /// <summary>Runs a menu or toolbar handler as a click on the named item would.</summary>
    public static void Click(MainForm aForm, string aHandler, string aItem = null)
    {
        Call(aForm, aHandler, aItem == null ? (object)aForm : Get<object>(aForm, aItem), EventArgs.Empty);
    }

    public static T Get<T>(object aTarget, string aName)
    {
        FieldInfo lField = aTarget.GetType().GetField(aName, Any);
        return (T)(lField != null ? lField.GetValue(aTarget) : aTarget.GetType().GetProperty(aName, Any).GetValue(aTarget));
    }

    public static void Set(object aTarget, string aName, object aValue)
    {
        aTarget.GetType().GetField(aName, Any).SetValue(aTarget, aValue);
    }

    public static ClassProject Project(MainForm aForm)
    {
        return Get<ClassProject>(aForm, "MyProject");
    }

    /// <summary>
    /// Runs aAction and answers, in order, each modal dialog it opens (the waveform analysis
    /// dialog closes itself). Fails when an answer is left over.
    /// </summary>
    public static void Answer(Action aAction, params Action<Form>[] aAnswers)
    {
        Queue<Action<Form>> lAnswers = new Queue<Action<Form>>(aAnswers);
        HashSet<Form> lSeen = new HashSet<Form>();
        using (Timer lTimer = new Timer { Interval = 50 })
        {
            lTimer.Tick += (s, e) =>
            {
                foreach (Form lForm in new ArrayList(Application.OpenForms))
                {
                    if (lForm.Modal && lForm.Visible && !(lForm is AudioPlaybackForm) && lSeen.Add(lForm) && lAnswers.Count > 0)
                        lAnswers.Dequeue()(lForm);
                }
            };
            lTimer.Start();
            aAction();
        }
        Assert.Empty(lAnswers);
    }

    /// <summary>Presses the button of that text, as in a message box.</summary>
    public static Action<Form> Press(string aText)
    {
        return f => f.Controls.OfType<Button>().First(b => b.Text == aText).PerformClick();
    }

    /// <summary>Types the path into a file dialog and confirms it.</summary>
    public static Action<Form> File(string aPath)
    {
        return f =>
        {
            f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = aPath;
            f.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        };
    }

    public static Action<Form> Ok<T>(Action<T> aFill) where T : Form
    {
        return f => { aFill((T)f); f.DialogResult = DialogResult.OK; };
    }

    public static MainForm NewWindow()
    {
        MainForm lForm = new MainForm();
        lForm.Show();
        Application.DoEvents();
        return lForm;
    }

    /// <summary>Closes the window, answering No to the save question, and drops its config.</summary>
    public static void Close(MainForm aForm)
    {
        Answer(() => { aForm.Close(); Application.DoEvents(); }, Get<int>(aForm, "MaxNumOfStep") > 0 ? new[] { Press("No") } : new Action<Form>[0]);
        System.IO.File.Delete(Config);
    }

    public static string Config
    {
        get { return Path.ChangeExtension(Application.ExecutablePath, ".cfg"); }
    }

    /// <summary>A new project on a WAV through File > New project, named "Test".</summary>
    public static MainForm NewProject(string aWavFile)
    {
        MainForm lForm = NewWindow();
        Answer(() => Click(lForm, "newProjectToolStripMenuItem1_Click"), File(aWavFile), Ok<ProjectPropertiesBox>(p => p.ProjectName = "Test"));
        return lForm;
    }

    /// <summary>A new track through the Patch dialog, selected as a click on it does.</summary>
    public static ClassDevice AddTrack(MainForm aForm, params object[] aSimpleDevices)
    {
        Answer(() => Click(aForm, "newTrackToolStripMenuItem_Click"), Ok<Patch>(p => { p.DeviceName = "Track"; p.SimpleDevicesList.AddRange(aSimpleDevices); }));
        ClassDevice lDevice = Project(aForm).DMXDevicesList.Last();
        Call(aForm, "SelectTrackEvents_Click", Track(aForm, lDevice));
        return lDevice;
    }

    public static EventsTrack Track(MainForm aForm, ClassDevice aDevice)
    {
        return (EventsTrack)Call(aForm, "GetEventTrack", aDevice);
    }

    /// <summary>Adds an event through the events menu opened on that step of the selected track.</summary>
    public static ClassEvent AddEvent(MainForm aForm, int aStep)
    {
        Get<ContextMenuStrip>(aForm, "contextMenuStrip1").Tag = aStep;
        Click(aForm, "addEventToolStripMenuItem_Click");
        return Get<ClassEvent>(aForm, "LastSelectedEvent");
    }

    /// <summary>A 16-bit WAV, stereo 44.1 kHz unless asked, whose left and right samples swing at these levels.</summary>
    public static string Wav(double aSeconds, double aLeft = 0.5, double aRight = 0.25, int aChannels = 2, int aRate = 44100)
    {
        string lPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".wav");
        using (WaveFileWriter lWriter = new WaveFileWriter(lPath, new WaveFormat(aRate, 16, aChannels)))
        {
            for (int i = 0; i < (int)(aSeconds * aRate); i++)
            {
                int lSign = (i / 50) % 2 == 0 ? 1 : -1;
                lWriter.WriteSample((float)(lSign * aLeft));
                if (aChannels > 1)
                    lWriter.WriteSample((float)(lSign * aRight));
            }
        }
        return lPath;
    }
}
