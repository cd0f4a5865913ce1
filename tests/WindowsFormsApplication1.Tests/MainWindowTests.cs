/*
 * Checks the main window with no project open: which commands start enabled, that settings chosen
 * in one session come back from the config written on closing, that a config the form does not
 * accept leaves the defaults, that a language choice swaps the menu texts, that help items hand
 * their addresses to xdg-open, and how the strip options size panel25. Expected texts come from
 * the TextStrings resources through Text, so the checks follow whatever each culture holds rather
 * than fixed strings.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

public class MainWindowTests
{
    /// <summary>
    /// Looks up a resource string for the named culture; ResourceManager falls back to the parent
    /// culture's text when that culture has none.
    /// </summary>
    static string Text(string aName, string aCulture)
    {
        return new ResourceManager("WindowsFormsApplication1.TextStrings", typeof(MainForm).Assembly).GetString(aName, new CultureInfo(aCulture));
    }

    [Fact]
    public void Start_ShowsTheWindowWithItsCommandsDisabled()
    {
        MainForm lForm = Ui.NewWindow();
        Assert.True(lForm.Visible);
        Assert.Null(Ui.Project(lForm));
        // Compared with the current UI culture's text, so the check holds under any system
        // language.
        Assert.Equal(Text("StringMainMenuFile01", CultureInfo.CurrentUICulture.Name), Ui.Get<ToolStripMenuItem>(lForm, "fileToolStripMenuItem1").Text);
        Assert.True(Ui.Get<ToolStripMenuItem>(lForm, "newProjectToolStripMenuItem1").Enabled);
        foreach (string lCommand in new[] { "toolStripButtonPlay", "toolStripButtonStop", "toolStripButtonSaveProject", "toolStripButtonBuildShow", "toolStripButtonAdd", "toolStripButtonDelete" })
            Assert.False(Ui.Get<ToolStripButton>(lForm, lCommand).Enabled, lCommand);
        foreach (string lCommand in new[] { "editToolStripMenuItem1", "commandToolStripMenuItem", "saveProjectToolStripMenuItem", "buildShowFileToolStripMenuItem" })
            Assert.False(Ui.Get<ToolStripMenuItem>(lForm, lCommand).Enabled, lCommand);
        Ui.Close(lForm);
    }

    [Fact]
    public void ConfigWrittenOnClosing_IsReadBackOnTheNextStart()
    {
        MainForm lForm = Ui.NewWindow();
        // Each choice runs the handler with the named menu item, as a click on that item would.
        Ui.Click(lForm, "languageToolStripMenuItem_Click", "frenchToolStripMenuItem");
        Ui.Click(lForm, "iOTrackToolStripMenuItem_Click", "rS232TrackToolStripMenuItem");
        // PerformClick toggles cursor tracking, and the reloaded window must show it unchecked.
        Ui.Get<ToolStripMenuItem>(lForm, "cursorTrackingToolStripMenuItem").PerformClick();
        Ui.Call(lForm, "AddLastProjectFilesList", "/tmp/show.scp");
        // Close writes the config that the next window reads back.
        lForm.Close();

        lForm = Ui.NewWindow();
        Assert.Equal(UILanguages.FRENCH, lForm.UISelectedLanguage);
        Assert.True(Ui.Get<ToolStripMenuItem>(lForm, "frenchToolStripMenuItem").Checked);
        Assert.Equal(Text("StringMainMenuFile01", "fr"), Ui.Get<ToolStripMenuItem>(lForm, "fileToolStripMenuItem1").Text);
        Assert.True(Ui.Get<ToolStripMenuItem>(lForm, "rS232TrackToolStripMenuItem").Checked);
        // panel3 is the RS232 strip panel, as the strip test below uses it; the saved choice shows
        // it again.
        Assert.True(Ui.Get<Panel>(lForm, "panel3").Visible);
        Assert.False(Ui.Get<ToolStripMenuItem>(lForm, "cursorTrackingToolStripMenuItem").Checked);
        Assert.Equal("/tmp/show.scp", Ui.Get<ToolStripMenuItem>(lForm, "ToolStripMenuItemFile1").Text);
        Ui.Close(lForm);
        // The language choice sets the thread's UI culture, so it is set back for the tests that
        // follow.
        Thread.CurrentThread.CurrentUICulture = CultureInfo.InstalledUICulture;
    }

    [Fact]
    public void ForeignConfig_LeavesTheDefaults()
    {
        // A config whose content the form does not take as its own; none of its lines may be
        // applied.
        File.WriteAllText(Ui.Config, "CFG21.10\nsomething else\n1\n");
        MainForm lForm = Ui.NewWindow();
        Assert.Equal(UILanguages.DEFAULT, lForm.UISelectedLanguage);
        // Default strips: the IO strip checked and the RS232 strip not.
        Assert.True(Ui.Get<ToolStripMenuItem>(lForm, "iOTrackToolStripMenuItem").Checked);
        Assert.False(Ui.Get<ToolStripMenuItem>(lForm, "rS232TrackToolStripMenuItem").Checked);
        Ui.Close(lForm);
    }

    [Fact]
    public void LanguageChoice_GivesThatLanguagesMenuTexts()
    {
        MainForm lForm = Ui.NewWindow();
        Ui.Click(lForm, "languageToolStripMenuItem_Click", "germanToolStripMenuItem");
        Assert.Equal(Text("StringMainMenuEdit02", "de"), Ui.Get<ToolStripMenuItem>(lForm, "newTrackToolStripMenuItem").Text);
        Assert.Equal(Text("StringMainMenuTransport02", "de"), Ui.Get<ToolStripMenuItem>(lForm, "playToolStripMenuItem").Text);
        // Makes sure the German text is not just the English one, which resource fallback would
        // also give.
        Assert.NotEqual(Text("StringMainMenuTransport02", "en"), Ui.Get<ToolStripMenuItem>(lForm, "playToolStripMenuItem").Text);
        Ui.Click(lForm, "languageToolStripMenuItem_Click", "systemToolStripMenuItem");
        // System restores the installed UI culture, which also leaves the thread as the other
        // tests expect.
        Assert.Equal(CultureInfo.InstalledUICulture, Thread.CurrentThread.CurrentUICulture);
        Ui.Close(lForm);
    }

    [Fact]
    public void HelpAddresses_GoToXdgOpen()
    {
        // A temporary folder holds a fake xdg-open that appends its arguments to lLog; putting it
        // first on PATH makes the form's launches land there.
        string lDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")), lLog = Path.Combine(lDir, "log"), lPath = Environment.GetEnvironmentVariable("PATH");
        Directory.CreateDirectory(lDir);
        File.WriteAllText(Path.Combine(lDir, "xdg-open"), "#!/bin/sh\necho \"$@\" >> " + lLog + "\n");
        Process.Start("chmod", "+x " + Path.Combine(lDir, "xdg-open")).WaitForExit();
        Environment.SetEnvironmentVariable("PATH", lDir + ":" + lPath);
        MainForm lForm = Ui.NewWindow();
        string[] lHandlers = { "onTheWebToolStripMenuItem_Click", "contactIDALTechnicalSupportToolStripMenuItem_Click" };
        for (int i = 0; i < lHandlers.Length; i++)
        {
            Ui.Click(lForm, lHandlers[i]);
            // The launch is a separate process, so the loop waits up to 100 × 50 ms = 5 s for line
            // i + 1 before the next click, keeping the log lines in click order.
            for (int lWait = 0; lWait < 100 && (!File.Exists(lLog) || File.ReadAllLines(lLog).Length <= i); lWait++)
                Thread.Sleep(50);
        }
        // PATH is restored before the assertion so a failure does not leave the fake first on PATH
        // for later tests.
        Environment.SetEnvironmentVariable("PATH", lPath);
        // The support address goes out as a mailto link whose subject is escaped with
        // Uri.EscapeDataString.
        Assert.Equal(new[] { MainForm.IDALWebAdress, "mailto:" + MainForm.IDALEmailTechSupportAdress + "?subject=" + Uri.EscapeDataString(Text("StringIDALEmailTechSupportSubject", CultureInfo.CurrentUICulture.Name)) }, File.ReadAllLines(lLog));
        Ui.Close(lForm);
    }

    [Fact]
    public void StripOptions_SetTheStripPanelsHeight()
    {
        MainForm lForm = Ui.NewWindow();
        int lOutputs = Ui.Get<Panel>(lForm, "panel12").Height, lRS232 = Ui.Get<Panel>(lForm, "panel3").Height;
        // At start only the outputs strip counts, so panel25 is as tall as panel12.
        Assert.Equal(lOutputs, Ui.Get<Panel>(lForm, "panel25").Height);
        Ui.Click(lForm, "iOTrackToolStripMenuItem_Click", "rS232TrackToolStripMenuItem");
        Assert.Equal(lOutputs + lRS232, Ui.Get<Panel>(lForm, "panel25").Height);
        // Clicking the IO item again turns that strip off, leaving only the RS232 height.
        Ui.Click(lForm, "iOTrackToolStripMenuItem_Click", "iOTrackToolStripMenuItem");
        Assert.Equal(lRS232, Ui.Get<Panel>(lForm, "panel25").Height);
        Ui.Close(lForm);
    }
}
