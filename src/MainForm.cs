/*
 * Implements the main editor window, which plays an audio file, draws its waveform from a peak
 * file and lines up DMX, relay and RS232 event tracks on a shared horizontal scale. The
 * constructor reads the configuration file beside the executable, applies the language, builds the
 * controls and wires mouse-wheel handlers, and then opens a project. If exactly one command-line
 * argument is given, that path is opened; otherwise the empty path is passed on. While audio
 * plays, a timer moves a one-pixel play-cursor panel across the waveform and sends the DMX frame
 * for the current 50 ms step. The waveform width and the horizontal scroll value are both in
 * pixels, derived from the peak data length divided by two and by the zoom factor. Peak data, the
 * waveform viewer and the sample rate are shared by the drawing, tracking and redraw methods.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime;
using ColorWheel;
using System.Windows.Forms;
#endregion

namespace WindowsFormsApplication1
{
	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form
	{
		#region Application windowing management

		/// <summary>
		/// Member to store UISelectedLanguage.
		/// </summary>
		public UILanguages UISelectedLanguage;
		/// <summary>
		/// Member to store UIViewOutputs.
		/// </summary>
		public Boolean UIViewOutputs = true;
		/// <summary>
		/// Member to store UIViewEventProperties.
		/// </summary>
		public Boolean UIViewEventProperties = true;
		/// <summary>
		/// Member to store UIViewRS232.
		/// </summary>
		public bool UIViewRS232;
		/// <summary>
		/// Member to store UICursorTracking.
		/// </summary>
		public Boolean UICursorTracking = true;
		/// <summary>
		/// Member to store UIDMXDeviceName.
		/// </summary>
		public String UIDMXDeviceName = string.Empty;
		/// <summary>
		/// Height of the waveform view.
		/// </summary>
		private const int WaveFormViewHeight = 80;
		/// <summary>
		/// Divisor applied to the peak-data pixel width, so a larger value gives a narrower
		/// waveform. For example, 20000 peak bytes after the header give 10000 pixels at 1 and 5000
		/// pixels at 2.
		/// </summary>
		private int HorizontalViewZoom = 1;
		/// <summary>Step in seconds used to plot grid (50 ms).</summary>
		public const double StepRef = 0.05;
		/// <summary>Sample per pixel selected to plot Histogramm for height view.</summary>
		public const double SamplePerPixelMinRef = 128.0;
		/// <summary>
		/// Private member to store Audio Player Position.
		/// </summary>
		private double ActualPlayerPosition;
		/// <summary>
		/// Private member to store peak data.
		/// </summary>
		private Byte[] PeakData;
		/// <summary>
		/// Private member to store Waveforme view.
		/// </summary>
		private ShowControlWaveForm MyShowCtrlWaveForm;
		/// <summary>
		/// Private member to store play cursor position.
		/// </summary>
		private Point PlayCursorPos = new Point(0, 0);
		/// <summary>
		/// Private member store project file path.
		/// </summary>
		private string ProjectFilePath = string.Empty;
		/// <summary>
		/// Private member store default output path.
		/// </summary>
		private string DefaultShowControlFilePath = string.Empty;
		
		/// <summary>
		/// Falls back to the executable's file name without extension when the title attribute is
		/// missing or empty, so the window caption set in InitialiseInterface is never left without
		/// text from this source.
		/// </summary>
		public string AssemblyTitle {
			get {
				// Get all Title attributes on this assembly
				object[] attributes =
					Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
				// If there is at least one Title attribute
				if (attributes.Length > 0) {
					// Select the first one
					AssemblyTitleAttribute titleAttribute =
						(AssemblyTitleAttribute)attributes[0];
					// If it is not an empty string, return it
					if (titleAttribute.Title != string.Empty) {
						// Only the first AssemblyTitleAttribute is considered, even if several are
						// present.
						return titleAttribute.Title;
					}
				}
				// If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
				return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
			}
		}

		/// <summary>
		/// Full four-part version string taken from the executing assembly's name, not from any
		/// attribute.
		/// </summary>
		public string AssemblyVersion {
			get {
				// Version of the assembly that contains this form, which is the running program
				// when the form is built into the executable.
				return Assembly.GetExecutingAssembly().GetName().Version.ToString();
			}
		}

		/// <summary>
		/// Like the other attribute getters below, this reads only the first attribute found and
		/// returns an empty string when there is none.
		/// </summary>
		public string AssemblyDescription {
			get {
				// Get all Description attributes on this assembly
				object[] attributes =
					Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
				// If there aren't any Description attributes, return an empty string
				if (attributes.Length == 0) {
					// An empty string, rather than null, lets callers put the result straight into
					// labels.
					return string.Empty;
				}
				// If there is a Description attribute, return its value
				return ((AssemblyDescriptionAttribute)attributes[0]).Description;
			}
		}

		/// <summary>
		/// Reads the product attribute of the executing assembly in the same way as the description
		/// getter.
		/// </summary>
		public string AssemblyProduct {
			get {
				// Get all Product attributes on this assembly
				object[] attributes =
					Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
				// If there aren't any Product attributes, return an empty string
				if (attributes.Length == 0) {
					// An absent attribute is reported as an empty string.
					return string.Empty;
				}
				// If there is a Product attribute, return its value
				return ((AssemblyProductAttribute)attributes[0]).Product;
			}
		}

		public string AssemblyCopyright {
			get {
				// Get all Copyright attributes on this assembly
				object[] attributes =
					Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
				// If there aren't any Copyright attributes, return an empty string
				if (attributes.Length == 0) {
					// An absent attribute is reported as an empty string.
					return string.Empty;
				}
				// If there is a Copyright attribute, return its value
				return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
			}
		}

		/// <summary>
		/// Reads the company attribute of the executing assembly in the same way as the description
		/// getter.
		/// </summary>
		public string AssemblyCompany {
			get {
				// Get all Company attributes on this assembly
				object[] attributes =
					Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
				// If there aren't any Company attributes, return an empty string
				if (attributes.Length == 0) {
					// An absent attribute is reported as an empty string.
					return string.Empty;
				}
				// If there is a Company attribute, return its value
				return ((AssemblyCompanyAttribute)attributes[0]).Company;
			}
		}
		
		
		/// <summary>
		/// Constructor
		/// </summary>
		public MainForm()
		{
			// Load configuration file before language
			OpenConfig(System.IO.Path.ChangeExtension(System.Windows.Forms.Application.ExecutablePath, config_extension));
			// Runs before InitializeComponent, so the language chosen from the configuration is
			// applied before the controls are created.
			SetLanguageOption();
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();
			// Style components
			ListOfTrackEventsCtrl = this.panel18;
			// These aliases can only be assigned after InitializeComponent, because the designer
			// panels are null until it runs. Every method below uses the alias names, so changing
			// a panel here changes which control they all drive.
			ListOfTrackHeadersCtrl = this.panel32;
			// Panel that holds the general control area.
			ListOfGeneralControlCtrl = this.panel5;
			// Panel whose first child is redrawn as the relay event track in
			// ForceRedrawAllTrackEvents.
			RelayTrackEventCtrl = this.panel23;
			// Panel that holds the RS232 event track.
			RS232TrackEventCtrl = this.panel19;
			// Panel that hosts the waveform viewer; its position and size also set where the play
			// cursor starts.
			TrackOfAudioVisual = this.panel31;
			// Create Patch DMX form
			MyPatchDMXForm = new Patch();
			// Add DMX device list menu
			AddDMXDeviceListMenu();
			// Set Languages
			SetLanguageToUI();
			// Initialise UI look and feel
			InitialiseInterface();
			// Enabled or not menu, toolbar buttons
			AffectStateOfInterface();
			// Position panel at firt intialisation
			SetPanel25Size();
			// Content mouse event delegate of the Track Panel
			ListOfTrackEventsCtrl.MouseWheel += new MouseEventHandler(this.TrackDMXList_MouseWheel);
			// Both the events panel and the headers panel share one handler, which copies each
			// panel's own vertical scroll into vScrollBar1.
			ListOfTrackHeadersCtrl.MouseWheel += new MouseEventHandler(this.TrackDMXList_MouseWheel);
			// Wheel scrolling over the waveform moves the horizontal scroll bar rather than the
			// panel itself.
			TrackOfAudioVisual.MouseWheel += new MouseEventHandler(this.AudioTrack_MouseWheel);
			// Set all Configuration Settings (from .cfg file)
			SetConfigOptions();
			// Create the Color Menu
			CreateColorMenu();
			// Check if exist an argument in command line and execute command
			string[] args = Environment.GetCommandLineArgs();
			// Exactly two entries means the executable path plus one argument. With no argument,
			// or with more than one, ProjectFilePath keeps the value it had before this point.
			if (args.Length == 2) {
				// The single argument is used as is, with no check that the file exists before it
				// is opened.
				ProjectFilePath = args[1];
			}
			// Runs as the last step, after configuration, menus and the interface state are ready.
			GenericOpenProject(ProjectFilePath);
		}

		/// <summary>
		/// Builds the DMX interface submenu from the serial numbers the device class enumerates.
		/// Each number becomes one menu item that shares the same click handler.
		/// </summary>
		private void AddDMXDeviceListMenu()
		{
			this.MyDMXDevice = new DMX512SerialDevice();
			// A null enumeration result disables the whole menu, so no device can be chosen from
			// it.
			if (this.MyDMXDevice.Enumarate() != null) {
				foreach (String SerialNumber in this.MyDMXDevice.Enumarate()) {
					// The menu item's text is the serial number; PortCOM_MouseClick later reads
					// that text back as the selected device name.
					dMXInterfaceToolStripMenuItem.DropDownItems.Add(SerialNumber, null, this.PortCOM_MouseClick);
				}
			} else {
				dMXInterfaceToolStripMenuItem.Enabled = false;
			}
		}

		/// <summary>
		/// Makes the device items behave like radio buttons: all are unchecked, then only the
		/// clicked one is checked.
		/// </summary>
		private void PortCOM_MouseClick(object sender, EventArgs e)
		{
			foreach (ToolStripMenuItem PortCOM in dMXInterfaceToolStripMenuItem.DropDownItems) {
				PortCOM.Checked = false;
			}
			((ToolStripMenuItem)(sender)).Checked = true;
			// The selected name is kept only in this field and the check mark; nothing here opens
			// the device.
			this.UIDMXDeviceName = ((ToolStripMenuItem)(sender)).Text;
			// Re-evaluates which menus and buttons are enabled now that a device name is set.
			AffectStateOfInterface();
		}

		/// <summary>
		/// Scrolls the waveform sideways by a tenth of the visible width for each wheel event,
		/// clamped to the scroll bar's range. For example, with a parent 600 pixels wide the step
		/// is 60; a value of 950 with a maximum of 1000 moves to 1000 instead of 1010. Nothing
		/// happens while the scroll bar is disabled.
		/// </summary>
		private void AudioTrack_MouseWheel(object sender, MouseEventArgs e)
		{
			if (this.hScrollBar1.Enabled) {
				// The step is recomputed on each call from the current parent width, so resizing
				// the window changes the scroll distance.
				int Step = this.MyShowCtrlWaveForm.Parent.Width / 10;
				// A positive delta scrolls toward the end, and a negative delta toward the start.
				if (e.Delta > 0) {
					if (hScrollBar1.Value < hScrollBar1.Maximum)
					{
						Step = (hScrollBar1.Value) + Step;
						if (Step > hScrollBar1.Maximum)
						{
							Step = hScrollBar1.Maximum;
						}
						// Setting Value raises the scroll bar's change event, which redraws the
						// view.
						hScrollBar1.Value = Step;
					}
				}
				if (e.Delta < 0) {
					if (hScrollBar1.Value > hScrollBar1.Minimum)
					{
						Step = hScrollBar1.Value - Step;
						if (Step < hScrollBar1.Minimum)
						{
							Step = hScrollBar1.Minimum;
						}
						// The clamp keeps Value within Minimum and Maximum, because the scroll bar
						// rejects values outside that range.
						hScrollBar1.Value = Step;
					}
				}
			}
		}

		/// <summary>
		/// Called after a panel has scrolled itself, so vScrollBar1 simply copies that panel's
		/// scroll position. Wheel events from any other sender are ignored.
		/// </summary>
		private void TrackDMXList_MouseWheel(object sender, MouseEventArgs e)
		{
			if (sender == this.ListOfTrackEventsCtrl) {
				vScrollBar1.Value = ListOfTrackEventsCtrl.VerticalScroll.Value;
			} else {
				if (sender == this.ListOfTrackHeadersCtrl) {
					vScrollBar1.Value = ListOfTrackHeadersCtrl.VerticalScroll.Value;
				}
			}
		}

		/// <summary>Intialize lookandfeel.</summary>
		private void InitialiseInterface()
		{	
			// The caption comes from the assembly title, or the executable name when there is no
			// title.
			this.Text = AssemblyTitle;
			// The timer stays off until playback starts, so no position updates run against a
			// missing player.
			timer1.Enabled = false;
			this.label1.Text = this.label2.Text = "00:00:00,000";
			this.label3.Text = "(0/0)";
			// panel1 serves as the play cursor: a one-pixel-wide vertical line whose left edge at
			// time zero is one pixel inside the audio track in form coordinates. PlayCursorPos
			// keeps that origin for every later cursor calculation.
			PlayCursorPos.X = panel2.Left + panel31.Left + 1;
			PlayCursorPos.Y = panel2.Top + panel31.Top + 1;
			this.panel1.Left = PlayCursorPos.X;
			this.panel1.Top = PlayCursorPos.Y;
			this.panel1.Width = 1;
			// The line spans the waveform area and the track events area, less the height of
			// panel8 and a two-pixel margin.
			this.panel1.Height = panel2.Height + panel27.Height - panel8.Height - 2;
			this.hScrollBar1.Enabled = false;
			this.vScrollBar1.Enabled = false;
		}

		/// <summary>
		/// Refreshes the time labels, sends the DMX frame for the current 50 ms step and moves the
		/// play cursor. For a position of 3725.456 s, Time is 3725, Hrs is 1, the remainder 125
		/// gives Mns 2 and Sec 5, and the label shows 01:02:05,456 (Ms is truncated, so floating
		/// error can show 455).
		/// </summary>
		void timer1_Tick(object sender, EventArgs e)
		{
			if (this.MainAudioPlayer != null) {
				int Time = (int)(MainAudioPlayer.Position);
				int Ms = (int)((MainAudioPlayer.Position - Time) * 1000);
				int Hrs = Time / 3600;
				Time -= Hrs * 3600;
				int Mns = Time / 60;
				int Sec = Time - Mns * 60;
				this.label1.Text = string.Format("{0:D2}:{1:D2}:{2:D2},{3:D3}", Hrs, Mns, Sec, Ms);
				// Times are turned into whole milliseconds so that dividing by 50 gives the step
				// index that matches StepRef.
				int  Duration = (int)(MainAudioPlayer.Duration * 1000);
				int CurrentPosition = (int)(MainAudioPlayer.Position * 1000);
				// Shows a one-based step number over the total step count. For example, 1234 ms of
				// 10000 ms shows (25/200).
				label3.Text = "(" + (1 + CurrentPosition / 50) + "/" + (Duration / 50) + ")";
				// Passes the zero-based step index, 24 in the example above.
				SendADMXTrameInRealTime(CurrentPosition / 50);
				if (this.MyShowCtrlWaveForm != null) {
					// Maps the play time to a pixel on the full-width waveform: position over
					// duration, times the waveform pixel width at the current zoom.
					double position = (MainAudioPlayer.Position * ((PeakData.Length - (int)TypesHeaderLenght.HL_PK2) / 2 / HorizontalViewZoom) / MainAudioPlayer.Duration);
					// Subtracting the scroll value turns the absolute pixel into an offset within
					// the visible area.
					int PositionPlayBar = (int)position - hScrollBar1.Value;
					// The cursor is shown only while that offset is between 0 and the width of the
					// audio track panel; otherwise it is hidden.
					if (PositionPlayBar + PlayCursorPos.X <= this.panel31.Width + PlayCursorPos.X & PositionPlayBar + PlayCursorPos.X >= PlayCursorPos.X) {
						this.panel1.Visible = true;
						// At or past the end of the audio, the cursor is pulled left by 2 pixels
						// when the waveform fills its parent, or by 1 pixel when it is narrower.
						if (MainAudioPlayer.Position >= MainAudioPlayer.Duration)
						{
							if (this.MyShowCtrlWaveForm.Width >= this.MyShowCtrlWaveForm.Parent.Width)
							{
								this.panel1.Left = PositionPlayBar + PlayCursorPos.X - 2;
							}
							else
							{
								this.panel1.Left = PositionPlayBar + PlayCursorPos.X - 1;
							}
						}
						else
						{
							this.panel1.Left = PositionPlayBar + PlayCursorPos.X;
						}
						// Auto-scrolling happens only while audio is running and cursor tracking
						// is checked in the menu.
						if ((MainAudioPlayer.Status == PlayState.Running) & (this.cursorTrackingToolStripMenuItem.Checked)) {
							this.DoAudioTracking();
						}
					} else {
						this.panel1.Visible = false;
					}
				}
			}
		}

		/// <summary>Make scroll horizontal bar to sync cursor.</summary>
		private void DoAudioTracking()
		{
			// Keeps the cursor near the middle of the view. The scroll step is half the scroll
			// bar's width; once the cursor has moved past that point, the view scrolls so the
			// cursor sits one half-width from the left edge. For example, with a width of 800 and
			// the cursor at pixel 1500, the scroll becomes 1100, clamped to Maximum.
			if (this.MyShowCtrlWaveForm != null & this.hScrollBar1.Enabled) {
				// Uses the same time-to-pixel mapping as timer1_Tick, so both agree on where the
				// cursor is.
				double position = MainAudioPlayer.Position * ((this.PeakData.Length - (int)TypesHeaderLenght.HL_PK2) / 2 / this.HorizontalViewZoom) / MainAudioPlayer.Duration;
				int ScrollValue = (int)position;
				int ScrollBarStep = this.hScrollBar1.Width / 2;
				if (ScrollValue - ScrollBarStep > 0) {
					// Compares the cursor's on-screen offset from the track origin, so the view
					// does not move while the cursor is still in the left half.
					if (this.panel1.Left - this.PlayCursorPos.X > ScrollBarStep) {
						if (ScrollValue - ScrollBarStep <= this.hScrollBar1.Maximum) {
							hScrollBar1.Value = ScrollValue - ScrollBarStep;
						} else {
							hScrollBar1.Value = hScrollBar1.Maximum;
						}
					}
				} else {
					// Near the start of the audio, the view goes back to the first pixel.
					hScrollBar1.Value = hScrollBar1.Minimum;
				}
			}
		}

		/// <summary>Read peak file and compute normalize peakValue</summary>
		private bool ReadPeakFile(string aFileName)
		{
				// Returns false without touching the current waveform data when the peak file does
				// not exist. Otherwise the old data is freed before the new bytes are loaded.
				string PeakFile = Path.ChangeExtension(aFileName, ".pk2");
				// The peak file is found by replacing the audio file's extension, so "song.wav" is
				// looked up as "song.pk2" in the same folder.
				if (File.Exists(PeakFile)) {
					// The old waveform data is freed only when a replacement exists, so a failed
					// lookup leaves the current view as it is.
					FreeWaveFormData();
					// read the entire file into a byte array
					PeakData = File.ReadAllBytes(PeakFile);
					// PeakData keeps the whole file, header included; readers skip the header by
					// subtracting HL_PK2 from its length.
					return true;
				} else {
					return false;
				}
		}

		/// <summary>
		/// Rebuilds the waveform viewer at the current zoom, draws it starting at the given scroll
		/// pixel, and then redraws the event tracks so their grids use the same scale.
		/// </summary>
		private void AffectHorizontalViewZoom(int aScrollValue)
		{
			if (MyShowCtrlWaveForm != null) {
				// BuildWaveFromView replaces MyShowCtrlWaveForm, so the Parent used here is still
				// the panel of the viewer being replaced.
				BuildWaveFromView(MyShowCtrlWaveForm.Parent);
				// The sample rate enum is cast to int, and the 50 ms step and 128
				// samples-per-pixel reference are passed so the waveform and the grids share one
				// time scale.
				MyShowCtrlWaveForm.DrawPeakFromZero(aScrollValue, MyShowCtrlWaveForm.Parent.Width, HorizontalViewZoom, PeakData, StepRef, (int)MySampleRate, SamplePerPixelMinRef);
				MyShowCtrlWaveForm.Parent.Refresh();
			}
			// Runs even when no waveform exists, but the method it calls does nothing in that
			// case.
			ForceRedrawAllTrackEvents(aScrollValue);
		}

		/// <summary>Force a full redraw of all track events.</summary>
		private void ForceRedrawAllTrackEvents(int aScrollValue)
		{
			// Redraws only when both a project and a waveform viewer exist, because each track's
			// width is copied from the viewer.
			if (MyProject != null) {
				if (MyShowCtrlWaveForm != null) {
					// The loop runs from 1 to Count and reads index - 1, covering each child once;
					// children that are not event tracks are skipped.
					for (int index = 1; index <= ListOfTrackEventsCtrl.Controls.Count; index++) {
						if (ListOfTrackEventsCtrl.Controls[index - 1] is EventsTrack && (EventsTrack)ListOfTrackEventsCtrl.Controls[index - 1] != null) {
							((EventsTrack)ListOfTrackEventsCtrl.Controls[index - 1]).Width = MyShowCtrlWaveForm.Width;
							((EventsTrack)ListOfTrackEventsCtrl.Controls[index - 1]).DrawGridFromZero(aScrollValue, HorizontalViewZoom, StepRef, (int)MySampleRate, SamplePerPixelMinRef);
						}
					}
					// A single refresh after the loop repaints all tracks together instead of one
					// at a time.
					ListOfTrackEventsCtrl.Refresh();
					// Only the first child of the relay panel is treated as its event track; a
					// missing or different first child is skipped.
					if (RelayTrackEventCtrl.Controls.Count > 0 && RelayTrackEventCtrl.Controls[0] is EventsTrack) {
						((EventsTrack)RelayTrackEventCtrl.Controls[0]).Width = MyShowCtrlWaveForm.Width;
						((EventsTrack)RelayTrackEventCtrl.Controls[0]).DrawGridFromZero(aScrollValue, HorizontalViewZoom, StepRef, (int)MySampleRate, SamplePerPixelMinRef);
					}
					// Refreshed even when the relay panel has no event track.
					RelayTrackEventCtrl.Refresh();
				}
			}
		}

		/// <summary>
		/// Build WaveForm in regards at current settings..
		/// </summary>
		/// <param name="aParentPanel"></param>
		private void BuildWaveFromView(Control aParentPanel)
		{
			// Any existing viewer is released first, so only one waveform control is added to the
			// panel.
			FreeWaveFormViewer();
			MyShowCtrlWaveForm = new ShowControlWaveForm();
			// The viewer is labelled with the audio file name without its folder.
			MyShowCtrlWaveForm.WaveFormName = System.IO.Path.GetFileName(MyProject.AudioFileName);
			// The viewer never grows wider than its parent. For example, 10000 peak pixels in an
			// 800-pixel panel give a width of 800, while 500 peak pixels give 500.
			if ((PeakData.Length - (int)TypesHeaderLenght.HL_PK2) / 2 / this.HorizontalViewZoom > aParentPanel.Width)
			{
				MyShowCtrlWaveForm.Width = aParentPanel.Width;
			}
			else
			{
				MyShowCtrlWaveForm.Width = (PeakData.Length - (int)TypesHeaderLenght.HL_PK2) / 2 / this.HorizontalViewZoom;
			}
			// The height is fixed at 80 pixels whatever the size of the parent.
			MyShowCtrlWaveForm.Height = WaveFormViewHeight;
			MyShowCtrlWaveForm.Top = 0;
			MyShowCtrlWaveForm.Left = 0;
			MyShowCtrlWaveForm.BackColor = System.Drawing.SystemColors.HighlightText;
			// Clicks on the waveform go to WaveFormTrack_Click.
			MyShowCtrlWaveForm.MouseClick += new MouseEventHandler(WaveFormTrack_Click);
			aParentPanel.Controls.Add(MyShowCtrlWaveForm);
		}
		#endregion
		#region User actions management
		// Project related members
		public const string FileProjectVersion00 = "1.00";
		/// <summary>
		/// Project files may carry either of the two version strings declared here.
		/// </summary>
		public const string FileProjectVersion01 = "1.01";
		/// <summary>
		/// Version string for the configuration file format.
		/// </summary>
		public const string FileConfigVersion = "1.10";
		/// <summary>
		/// Version string for the built show file format.
		/// </summary>
		public const string FileShowVersion = "1.00";
		/// <summary>
		/// Four-character markers for the show, project and configuration files.
		/// </summary>
		public const string ShowControlMarkHeader = "SHC2";
		public const string ProjectFileMarker = "SCP2";
		public const string ConfigFileMarker = "CFG2";

		/// <summary>
		/// Identification text for configuration files.
		/// </summary>
		public const string ConfigFileIdentify = "Show Control Editor 2.0 - Configuration File";
		/// <summary>
		/// Identification text for project files.
		/// </summary>
		public const string ProjectFileIdentify = "Show Control Editor 2.0 - Project File";
		/// <summary>
		/// Extension used for the built show file.
		/// </summary>
		public const string ShowControlFile_extension = ".sc2";
		
		public const string IDALWebAdress = "http://www.vendor.example";
		public const string IDALEmailTechSupportAdress = "support@vendor.example";
		
		/// <summary>
		/// Stays null until a project is open; the redraw and waveform methods check for it before
		/// using project data.
		/// </summary>
		private ClassProject MyProject = null;
		/// <summary>
		/// State of the Ctrl key, used with the Shift flag below for keyboard handling.
		/// </summary>
		private bool IsCtrlKey;
		private bool IsShiftKey;
		/// <summary>
		/// The device and the event selected most recently.
		/// </summary>
		private ClassDevice LastSelectedDevice;
		private ClassEvent LastSelectedEvent;
		/// <summary>
		/// The sample rate of the audio file, cast to int when passed to the drawing methods.
		/// </summary>
		private SampleRateOfFile MySampleRate;
		public Patch MyPatchDMXForm;
		/// <summary>
		/// Maximum number of steps.
		/// </summary>
		private int MaxNumOfStep;
		private DMX512SerialDevice MyDMXDevice;
		/// <summary>
		/// Null until audio is loaded; timer1_Tick checks for this before reading the position.
		/// </summary>
		private AudioPlayBackDirectShow MainAudioPlayer;
		/// <summary>
		/// Aliases of designer panels, assigned in the constructor after InitializeComponent.
		/// </summary>
		private Panel ListOfTrackEventsCtrl;
		private Panel ListOfTrackHeadersCtrl;
		private Panel ListOfGeneralControlCtrl;
		private Panel RelayTrackEventCtrl;
		private Panel RS232TrackEventCtrl;
		/// <summary>
		/// Weights of bits 0 to 7 of a byte, each entry equal to 1 shifted left by its index, so a
		/// bit can be tested or set by index.
		/// </summary>
		public int[] ValuesOfOctetsBit = new int[] { 1, 2, 4, 8, 16, 32, 64, 128 };
		private Panel TrackOfAudioVisual;
		/// <summary>
		/// Added to the executable path in the constructor to find the configuration file, so
		/// "Editor.exe" becomes "Editor.cfg".
		/// </summary>
		public const string config_extension = ".cfg";
		/// <summary>
		/// Identifier string for a copied list of events.
		/// </summary>
		public const string CopyListOfEventsID = "List<ClassEvent>";
		/// <summary>
		/// Matches the five recent-file menu items declared among the controls below.
		/// </summary>
		private const int LastProjectFilesListMax = 5;
		/// <summary>
		/// Recent project paths, limited to LastProjectFilesListMax entries.
		/// </summary>
		private List<string> LastProjectFilesList = new List<string>();
		private String SerializeString = string.Empty;

		#region List manipulation
		// Undo/redo list
		private ClassHisto UndoRedoIndex;
		/// <summary>
		/// History entries for undo and redo, with UndoRedoIndex marking the current entry.
		/// </summary>
		private List<ClassHisto> UndoRedoList = new List<ClassHisto>();
		#endregion
		#endregion
		#region Windows Forms controls
		/// <summary>
		/// Designer-generated fields; InitializeComponent creates them, so none can be used before
		/// that call in the constructor.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		/// <summary>
		/// Drives the play-cursor and time-label refresh in timer1_Tick; off at start.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
		private System.Windows.Forms.ToolStripButton toolStripButtonGoBegin;
		private System.Windows.Forms.ToolStripButton toolStripButtonPlay;
		private System.Windows.Forms.ToolStripButton toolStripButtonPause;
		private System.Windows.Forms.ToolStripButton toolStripButtonStop;
		private System.Windows.Forms.ToolStripButton toolStripButtonGoEnd;
		private System.Windows.Forms.ToolStripButton toolStripButtonRecord;
		private System.Windows.Forms.ToolStripButton toolStripButtonPath;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton toolStripButtonCut;
		private System.Windows.Forms.ToolStripButton toolStripButtonCopy;
		private System.Windows.Forms.ToolStripButton toolStripButtonPaste;
		private System.Windows.Forms.ToolStripMenuItem newProjectToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem saveProjectToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem saveAsProjectToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
		private System.Windows.Forms.ToolStripMenuItem newTrackToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteTrackToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
		private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem aboutIDALToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
		private System.Windows.Forms.Splitter splitter4;
		private System.Windows.Forms.Splitter splitter11;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Panel panel28;
		private System.Windows.Forms.Splitter splitter10;
		private System.Windows.Forms.Panel panel27;
		private System.Windows.Forms.Panel panel22;
		private System.Windows.Forms.Panel panel20;
		private System.Windows.Forms.Panel panel8;
		/// <summary>
		/// Value is a pixel offset into the full-width waveform, shared by the wheel handler,
		/// cursor tracking and redraws.
		/// </summary>
		private System.Windows.Forms.HScrollBar hScrollBar1;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Panel panel21;
		private System.Windows.Forms.Panel panel15;
		private System.Windows.Forms.Panel panel16;
		private System.Windows.Forms.Panel panel10;
		/// <summary>
		/// Mirrors the vertical scroll of the event and header panels after wheel events.
		/// </summary>
		private System.Windows.Forms.VScrollBar vScrollBar1;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Panel panel17;
		private System.Windows.Forms.ToolStrip toolStrip4;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// label1 shows the playback position as hours, minutes, seconds and milliseconds.
		/// </summary>
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel29;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel25;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.Panel panel26;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.ToolStrip toolStrip3;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel30;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.ToolStrip toolStrip2;
		/// <summary>
		/// Aliased as TrackOfAudioVisual, the parent of the waveform viewer.
		/// </summary>
		private System.Windows.Forms.Panel panel31;
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// The one-pixel vertical play cursor, moved by timer1_Tick and hidden when outside the
		/// visible range.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem iOTrackToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem rS232TrackToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tracksPropertiesToolStripMenuItem;
		private System.Windows.Forms.Panel panel33;
		private System.Windows.Forms.PictureBox pictureBox8;
		private System.Windows.Forms.PictureBox pictureBox7;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
		public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		public System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.PictureBox pictureBox9;
		public System.Windows.Forms.Button button6;
		public System.Windows.Forms.Button button5;
		public System.Windows.Forms.Button button7;
		public System.Windows.Forms.Button button8;
		public System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		public System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private System.Windows.Forms.PictureBox pictureBox10;
		public System.Windows.Forms.Button button9;
		public System.Windows.Forms.Button button10;
		public System.Windows.Forms.Button button11;
		public System.Windows.Forms.Button button12;
		private System.Windows.Forms.Panel panel34;
		private System.Windows.Forms.ToolStrip toolStrip5;
		public System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private System.Windows.Forms.PictureBox pictureBox12;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dMXDeviceCreatorToolStripMenuItem;
		private System.Windows.Forms.Panel panel35;
		/// <summary>
		/// panel18 and panel32 are aliased as the event-track and track-header lists.
		/// </summary>
		private System.Windows.Forms.Panel panel18;
		private System.Windows.Forms.Panel panel32;
		private System.Windows.Forms.Panel panel36;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem addEventToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteEventToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem buildShowFileToolStripMenuItem;
		/// <summary>
		/// panel23 and panel19 are aliased as the relay and RS232 event-track panels.
		/// </summary>
		private System.Windows.Forms.Panel panel23;
		private System.Windows.Forms.Panel panel19;
		private System.Windows.Forms.ToolStripButton toolStripButtonNewProject;
		private System.Windows.Forms.ToolStripButton toolStripButtonOpenProject;
		private System.Windows.Forms.ToolStripButton toolStripButtonSaveProject;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		/// <summary>
		/// Its checked state decides whether playback auto-scrolls the view.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem cursorTrackingToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem onTheWebToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem contactIDALTechnicalSupportToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton toolStripButtonBuildShow;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem languagesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem frenchToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem systemToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem germanToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem spanishToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem italianToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem commandToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem playToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pauseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem beginToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem endToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem previousStepToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem nextStepToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem previousPageToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem nextPageToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
		private System.Windows.Forms.ToolStripMenuItem zoomToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem zoomToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem zoomToolStripMenuItem2;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
		private System.Windows.Forms.ToolStripMenuItem goToCursorToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
		private System.Windows.Forms.ToolStripMenuItem selectAllEventsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addEventToolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
		private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem changeAudioFileToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		/// <summary>
		/// Filled at startup with one item per enumerated device serial number, or disabled when
		/// the enumeration returns null.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem dMXInterfaceToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem realTimeDMXOutputToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripButton toolStripButtonRealTime;
		/// <summary>
		/// Shows the current step number over the total step count.
		/// </summary>
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
		private System.Windows.Forms.ToolStripButton toolStripButtonPlayAll;
		private System.Windows.Forms.ToolStripButton toolStripButtonGoCursor;
		private System.Windows.Forms.ToolStripButton toolStripButtonAdd;
		private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
		private System.Windows.Forms.ToolStripMenuItem PlayAllStripMenuItem2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
		private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripButton toolStripButtonUndo;
		private System.Windows.Forms.ToolStripButton toolStripButtonRedo;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
		/// <summary>
		/// Five recent-file menu items, matching LastProjectFilesListMax.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemFile1;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemFile2;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemFile3;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemFile4;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemFile5;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
		#endregion
	}
}
