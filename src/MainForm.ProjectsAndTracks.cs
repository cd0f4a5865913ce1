using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
	public partial class MainForm : Form
	{
		#region Configuration file
		/// <summary>
		/// Reads the configuration written by SaveConfig, one value per line. A missing or foreign
		/// file, or one cut short, leaves the defaults. This runs before InitializeComponent, so
		/// it only fills the UI members.
		/// </summary>
		private void OpenConfig(string aConfigFilePath)
		{
			if (File.Exists(aConfigFilePath))
			{
				try
				{
					using (StreamReader InFile = File.OpenText(aConfigFilePath))
					{
						if ((InFile.ReadLine() != ConfigFileMarker + FileConfigVersion) || (InFile.ReadLine() != ConfigFileIdentify))
							return;
						UILanguages Language = (UILanguages)int.Parse(InFile.ReadLine());
						bool ViewOutputs = bool.Parse(InFile.ReadLine());
						bool ViewEventProperties = bool.Parse(InFile.ReadLine());
						bool ViewRS232 = bool.Parse(InFile.ReadLine());
						bool CursorTracking = bool.Parse(InFile.ReadLine());
						string DMXDeviceName = InFile.ReadLine();
						List<string> ProjectFiles = new List<string>();
						for (int i = int.Parse(InFile.ReadLine()); i > 0; i--)
						{
							ProjectFiles.Add(InFile.ReadLine() ?? throw new EndOfStreamException());
						}
						UISelectedLanguage = Language;
						UIViewOutputs = ViewOutputs;
						UIViewEventProperties = ViewEventProperties;
						UIViewRS232 = ViewRS232;
						UICursorTracking = CursorTracking;
						UIDMXDeviceName = DMXDeviceName ?? string.Empty;
						LastProjectFilesList = ProjectFiles;
					}
				}
				catch (Exception)
				{
					// A damaged configuration keeps the defaults.
				}
			}
		}

		/// <summary>
		/// Writes the configuration in the line style of SaveProject. The view options are taken
		/// from their menu items, which the menu handlers toggle.
		/// </summary>
		private void SaveConfig(string aConfigFilePath)
		{
			UIViewOutputs = iOTrackToolStripMenuItem.Checked;
			UIViewRS232 = rS232TrackToolStripMenuItem.Checked;
			UIViewEventProperties = tracksPropertiesToolStripMenuItem.Checked;
			UICursorTracking = cursorTrackingToolStripMenuItem.Checked;
			using (StreamWriter OutFile = File.CreateText(aConfigFilePath))
			{
				OutFile.WriteLine(ConfigFileMarker + FileConfigVersion);
				OutFile.WriteLine(ConfigFileIdentify);
				OutFile.WriteLine((int)UISelectedLanguage);
				OutFile.WriteLine(UIViewOutputs);
				OutFile.WriteLine(UIViewEventProperties);
				OutFile.WriteLine(UIViewRS232);
				OutFile.WriteLine(UICursorTracking);
				OutFile.WriteLine(UIDMXDeviceName);
				OutFile.WriteLine(LastProjectFilesList.Count);
				foreach (string ProjectFile in LastProjectFilesList)
				{
					OutFile.WriteLine(ProjectFile);
				}
			}
		}

		/// <summary>
		/// Puts the configuration on the menus and panels.
		/// </summary>
		private void SetConfigOptions()
		{
			iOTrackToolStripMenuItem.Checked = UIViewOutputs;
			rS232TrackToolStripMenuItem.Checked = UIViewRS232;
			SetPanel25Size();
			tracksPropertiesToolStripMenuItem.Checked = UIViewEventProperties;
			panel11.Visible = UIViewEventProperties;
			cursorTrackingToolStripMenuItem.Checked = UICursorTracking;
			foreach (ToolStripItem LanguageItem in languagesToolStripMenuItem.DropDownItems)
			{
				if (LanguageItem is ToolStripMenuItem)
					((ToolStripMenuItem)LanguageItem).Checked = ((UILanguages)LanguageItem.Tag == UISelectedLanguage);
			}
			foreach (ToolStripMenuItem PortCOM in dMXInterfaceToolStripMenuItem.DropDownItems)
			{
				PortCOM.Checked = (PortCOM.Text == UIDMXDeviceName);
			}
			AffectStateOfInterface();
		}

		/// <summary>
		/// Sets the UI culture of the chosen language. DEFAULT keeps the system's.
		/// </summary>
		private void SetLanguageOption()
		{
			CultureInfo Culture = CultureInfo.InstalledUICulture;
			switch (UISelectedLanguage)
			{
				case UILanguages.ENGLISH:
					Culture = new CultureInfo((int)CultureInfoRef.ENGLISH);
					break;
				case UILanguages.FRENCH:
					Culture = new CultureInfo((int)CultureInfoRef.FRENCH);
					break;
				case UILanguages.GERMAN:
					Culture = new CultureInfo((int)CultureInfoRef.DEUTCH);
					break;
				case UILanguages.ITALIAN:
					Culture = new CultureInfo((int)CultureInfoRef.ITALIAN);
					break;
				case UILanguages.SPANISH:
					Culture = new CultureInfo((int)CultureInfoRef.SPANISH);
					break;
			}
			Thread.CurrentThread.CurrentUICulture = Culture;
		}

		private void languageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			foreach (ToolStripItem LanguageItem in languagesToolStripMenuItem.DropDownItems)
			{
				if (LanguageItem is ToolStripMenuItem)
					((ToolStripMenuItem)LanguageItem).Checked = (LanguageItem == sender);
			}
			UISelectedLanguage = (UILanguages)((ToolStripMenuItem)sender).Tag;
			SetLanguageOption();
			SetLanguageToUI();
			AffectStateOfInterface();
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			CloseDMXOutput();
			AskToSaveProject();
			SaveConfig(Path.ChangeExtension(Application.ExecutablePath, config_extension));
		}
		#endregion

		#region Help
		private void onTheWebToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenAddress(IDALWebAdress);
		}

		private void contactIDALTechnicalSupportToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenAddress("mailto:" + IDALEmailTechSupportAdress + "?subject=" + Uri.EscapeDataString(TextStrings.StringIDALEmailTechSupportSubject));
		}

		/// <summary>
		/// Hands a web or mailto address to the system. Mono 6.8 on Unix cannot start an address
		/// through Process.Start (mono/mono#19836), so there it goes to xdg-open.
		/// </summary>
		private static void OpenAddress(string anAddress)
		{
			if (Environment.OSVersion.Platform == PlatformID.Unix)
				Process.Start("xdg-open", anAddress);
			else
				Process.Start(anAddress);
		}
		#endregion

		#region Project files
		/// <summary>
		/// With a project open, offers to save it. Yes saves to ProjectFilePath, or through Save As
		/// when the project has none.
		/// </summary>
		private void AskToSaveProject()
		{
			if ((MyProject != null) && (MaxNumOfStep > 0))
			{
				if (MessageBox.Show(TextStrings.StringProjectFileSaveMsg01, AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					saveProjectToolStripMenuItem_Click(null, null);
				}
			}
		}

		private void saveProjectToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (ProjectFilePath == string.Empty)
			{
				saveAsProjectToolStripMenuItem_Click(sender, e);
			}
			else
			{
				SaveProject(ProjectFilePath);
				AddLastProjectFilesList(ProjectFilePath);
				AffectStateOfInterface();
			}
		}

		private void saveAsProjectToolStripMenuItem_Click(object sender, EventArgs e)
		{
			saveFileDialog1.FileName = ProjectFilePath;
			saveFileDialog1.Filter = TextStrings.StringFilterProjectFile;
			if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
			{
				SaveProject(saveFileDialog1.FileName);
				ProjectFilePath = saveFileDialog1.FileName;
				AddLastProjectFilesList(ProjectFilePath);
				AffectStateOfInterface();
			}
		}

		private void openToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			CloseDMXOutput();
			AskToSaveProject();
			openFileDialog1.FileName = string.Empty;
			openFileDialog1.Filter = TextStrings.StringFilterProjectFile;
			if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
			{
				GenericOpenProject(openFileDialog1.FileName);
			}
		}

		/// <summary>
		/// Opens a project file. An empty path does nothing. The file is read whole before the
		/// current project is freed, so a foreign file, a missing audio file or a file cut short
		/// shows its message and leaves no half-open project.
		/// </summary>
		private void GenericOpenProject(string aProjectFilePath)
		{
			if (aProjectFilePath == string.Empty)
				return;
			ClassProject NewProject;
			try
			{
				NewProject = ReadProject(aProjectFilePath);
			}
			catch (Exception)
			{
				MessageBox.Show(TextStrings.StringProjectFileErrorMsg03, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (NewProject == null)
			{
				MessageBox.Show(TextStrings.StringProjectFileErrorMsg01, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (!File.Exists(NewProject.AudioFileName))
			{
				MessageBox.Show(TextStrings.StringProjectFileErrorMsg02, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			InitialiseInterface();
			FreeAllProjectData();
			MyProject = NewProject;
			if (OpenAudioFileX(MyProject.AudioFileName))
			{
				AddNewVisualDMXdevice(MyProject);
				CreateVisualRelayEventsTrack(MyProject.Relay, RelayTrackEventCtrl);
				ProjectFilePath = aProjectFilePath;
				AddLastProjectFilesList(ProjectFilePath);
				AddHisto(MyProject, TextStrings.StringUndoRedo01);
				ForceRedrawAllTrackEvents(hScrollBar1.Value);
			}
			else
			{
				FreeAllProjectData();
				MyProject = null;
			}
			AffectStateOfInterface();
		}

		/// <summary>
		/// Reads exactly what SaveProject writes, line by line. Returns null when the first line is
		/// not this program's project marker; a file cut short or holding a wrong value throws.
		/// </summary>
		private ClassProject ReadProject(string aProjectFilePath)
		{
			using (StreamReader InFile = File.OpenText(aProjectFilePath))
			{
				Func<string> Line = () => InFile.ReadLine() ?? throw new EndOfStreamException();
				if (InFile.ReadLine() != ProjectFileMarker + FileProjectVersion01)
					return null;
				ClassProject Project = new ClassProject();
				Line(); Line(); Line(); Line(); Line();
				Project.AudioFileName = Line();
				Project.Name = Line();
				Project.Device = Line();
				Project.Author = Line();
				Project.Client = Line();
				Project.CreationDate = DateTime.ParseExact(Line(), "dd/MM/yyyy-HH:mm:ss", CultureInfo.InvariantCulture);
				string[] Comments = new string[int.Parse(Line())];
				for (int i = 0; i < Comments.Length; i++)
					Comments[i] = Line();
				Project.Comments = string.Join(Environment.NewLine, Comments);
				Project.SoftVersion = Line();
				for (int i = int.Parse(Line()); i > 0; i--)
				{
					Line(); Line(); Line();
					ClassDevice Device = ReadDeviceColors(Line);
					Device.DeviceName = Line();
					Device.Record = bool.Parse(Line());
					Device.Mute = bool.Parse(Line());
					Device.Solo = bool.Parse(Line());
					Device.Locked = bool.Parse(Line());
					Device.Selected = bool.Parse(Line());
					for (int j = int.Parse(Line()); j > 0; j--)
					{
						string SimpleDeviceType = Line();
						if (SimpleDeviceType == typeof(ClassDeviceDimmer).ToString())
							Device.SimpleDevicesList.Add(new ClassDeviceDimmer { Name = Line(), Channel = UInt16.Parse(Line()) });
						else if (SimpleDeviceType == typeof(ClassDeviceRGB).ToString())
							Device.SimpleDevicesList.Add(new ClassDeviceRGB { Name = Line(), R = UInt16.Parse(Line()), G = UInt16.Parse(Line()), B = UInt16.Parse(Line()) });
						else
							throw new InvalidDataException(SimpleDeviceType);
					}
					for (int j = int.Parse(Line()); j > 0; j--)
					{
						ClassEvent Event = new ClassEvent { Position = int.Parse(Line()), Selected = bool.Parse(Line()) };
						for (int k = int.Parse(Line()); k > 0; k--)
						{
							string StateType = Line();
							if (StateType == typeof(ClassEventDimmer).ToString())
								Event.ListOfDeviceState.Add(new ClassEventDimmer { Value = byte.Parse(Line()), EventProgress = (TypesOfEventProgress)int.Parse(Line()) });
							else if (StateType == typeof(ClassEventRGB).ToString())
								Event.ListOfDeviceState.Add(new ClassEventRGB { RValue = byte.Parse(Line()), GValue = byte.Parse(Line()), BValue = byte.Parse(Line()), EventProgress = (TypesOfEventProgress)int.Parse(Line()) });
							else
								throw new InvalidDataException(StateType);
						}
						Device.ListOfEvents.Add(Event);
					}
					Project.DMXDevicesList.Add(Device);
				}
				// The relay flags come in their own order (Locked before Record).
				Line(); Line(); Line();
				Project.Relay = ReadDeviceColors(Line);
				Project.Relay.DeviceName = Line();
				Project.Relay.Locked = bool.Parse(Line());
				Project.Relay.Mute = bool.Parse(Line());
				Project.Relay.Record = bool.Parse(Line());
				Project.Relay.Selected = bool.Parse(Line());
				Project.Relay.Solo = bool.Parse(Line());
				if (Line() != typeof(ClassDeviceRelay).ToString())
					throw new InvalidDataException();
				Project.Relay.SimpleDevicesList.Add(new ClassDeviceRelay { Name = Line() });
				for (int j = int.Parse(Line()); j > 0; j--)
				{
					ClassEvent Event = new ClassEvent { Position = int.Parse(Line()), Selected = bool.Parse(Line()) };
					if (Line() != typeof(ClassEventRelay).ToString())
						throw new InvalidDataException();
					ClassEventRelay RelayState = new ClassEventRelay();
					for (byte Output = 1; Output <= 8; Output++)
						RelayState.SetOutputsState(Output, bool.Parse(Line()));
					Event.ListOfDeviceState.Add(RelayState);
					Project.Relay.ListOfEvents.Add(Event);
				}
				return Project;
			}
		}

		private ClassDevice ReadDeviceColors(Func<string> Line)
		{
			ClassDevice Device = new ClassDevice();
			Device.Color1 = Color.FromArgb(int.Parse(Line()));
			Device.Color2 = Color.FromArgb(int.Parse(Line()));
			Device.Color3 = Color.FromArgb(int.Parse(Line()));
			Device.Color4 = Color.FromArgb(int.Parse(Line()));
			Device.Color5 = Color.FromArgb(int.Parse(Line()));
			Device.Color6 = Color.FromArgb(int.Parse(Line()));
			return Device;
		}
		#endregion

		#region DMX device tracks
		/// <summary>
		/// Shows the Patch dialog and, on OK, adds the composed track with the colours of the next
		/// palette row, its visuals and an undo step.
		/// </summary>
		private void AddNewDMXdevice()
		{
			if (MyProject != null && MyPatchDMXForm.ShowDialog(this) == DialogResult.OK)
			{
				ConstantesRefs SRef = new ConstantesRefs();
				int Row = (MyProject.DMXDevicesList.Count + 1) % (SRef.RefColors.Length / 6);
				ClassDevice Device = new ClassDevice();
				Device.DeviceName = MyPatchDMXForm.DeviceName;
				Device.Color1 = SRef.RefColors[Row, (int)TypesOfColors.TOC_1_MAIN_FORGROUND];
				Device.Color2 = SRef.RefColors[Row, (int)TypesOfColors.TOC_2_FIRST_BACKGROUND];
				Device.Color3 = SRef.RefColors[Row, (int)TypesOfColors.TOC_3_SECOND_BACKGROUND];
				Device.Color4 = SRef.RefColors[Row, (int)TypesOfColors.TOC_4_SEL_BACKGROUND];
				Device.Color5 = SRef.RefColors[Row, (int)TypesOfColors.TOC_5_SCROLL_BACKGROUND];
				Device.Color6 = SRef.RefColors[Row, (int)TypesOfColors.TOC_6_OUTLINE];
				Device.SimpleDevicesList.AddRange(MyPatchDMXForm.SimpleDevicesList);
				MyProject.DMXDevicesList.Add(Device);
				AddNewVisualDMXdevice(MyProject);
				AddStepHisto(TextStrings.StringUndoRedo02);
			}
		}

		/// <summary>
		/// Adds a track header in panel32 and an events track in panel18 for each device of the
		/// project that has none yet, one under the other. Each new pair goes to Controls[0], so
		/// the last device is Controls[0], the order UndoRedoStepX relinks them in.
		/// </summary>
		private void AddNewVisualDMXdevice(ClassProject aProject)
		{
			for (int i = ListOfTrackHeadersCtrl.Controls.Count + 1; i <= aProject.DMXDevicesList.Count; i++)
			{
				ClassDevice Device = aProject.DMXDevicesList[i - 1];
				TrackHeader Header = new TrackHeader();
				Header.LinkDMXDevice = Device;
				Header.Top = (i - 1) * Header.Height + ListOfTrackHeadersCtrl.AutoScrollPosition.Y;
				foreach (Control HeaderPart in new Control[] { Header.MainTableLayoutPanel, Header.BodyLableLayoutPanel, Header.HeaderTableLayoutPanel, Header.NumberLabel, Header.ToolTableLayoutPanel })
				{
					HeaderPart.ContextMenuStrip = contextMenuStrip2;
					HeaderPart.MouseDown += new MouseEventHandler(TrackHeader_MouseDown);
				}
				Header.TitleTextBox.Text = Device.DeviceName;
				Header.TitleTextBox.TextChanged += new EventHandler(TextBox_TextChanged);
				Header.TitleTextBox.Leave += new EventHandler(TextBox_LeaveTextChanged);
				ListOfTrackHeadersCtrl.Controls.Add(Header);
				ListOfTrackHeadersCtrl.Controls.SetChildIndex(Header, 0);

				EventsTrack Track = new EventsTrack();
				Track.LinkDevice = Device;
				Track.SetDMXEventsTrackColors();
				Track.Top = (i - 1) * Track.Height + ListOfTrackEventsCtrl.AutoScrollPosition.Y;
				if (MyShowCtrlWaveForm != null)
					Track.Width = MyShowCtrlWaveForm.Width;
				Track.MouseClick += new MouseEventHandler(EventTrack_Click);
				ListOfTrackEventsCtrl.Controls.Add(Track);
				ListOfTrackEventsCtrl.Controls.SetChildIndex(Track, 0);
				Track.DrawGridFromZero(hScrollBar1.Value, HorizontalViewZoom, StepRef, (int)MySampleRate, SamplePerPixelMinRef);
				AffectVisualOfDMXDeviceTrack(Device);
			}
			ChangevScroll1Properties();
		}

		/// <summary>
		/// A mouse button on a track header selects its track and hands the device to the colour
		/// menu.
		/// </summary>
		private void TrackHeader_MouseDown(object sender, MouseEventArgs e)
		{
			ClassDevice Device = Return_LinkDMXDevice_Of_Object(sender);
			contextMenuStrip2.Tag = Device;
			SelectTrackEvents_Click(GetEventTrack(Device));
		}

		/// <summary>
		/// Shows the device's colours, name, number and selected look on its header, its events
		/// track and its properties panel.
		/// </summary>
		private void AffectVisualOfDMXDeviceTrack(ClassDevice aDevice)
		{
			if (MyProject == null || aDevice == null)
				return;
			string Number = String.Format("{0:D3}", MyProject.DMXDevicesList.IndexOf(aDevice) + 1);
			foreach (Control HeaderControl in ListOfTrackHeadersCtrl.Controls)
			{
				TrackHeader Header = (TrackHeader)HeaderControl;
				if (Header.LinkDMXDevice == aDevice)
				{
					Header.MainTableLayoutPanel.BackColor = aDevice.Color1;
					Header.BodyLableLayoutPanel.BackColor = aDevice.Selected ? aDevice.Color4 : aDevice.Color6;
					Header.NumberLabel.Text = Number;
					if (Header.TitleTextBox.Text != aDevice.DeviceName)
						Header.TitleTextBox.Text = aDevice.DeviceName;
				}
			}
			AffectVisualOfGeneralControl(aDevice, Number, aDevice.DeviceName);
			EventsTrack Track = GetEventTrack(aDevice);
			if (Track != null)
				Track.Refresh();
		}

		/// <summary>
		/// Shows the relay's colours and selected look on its header and its properties panel.
		/// </summary>
		private void AffectVisualOfRelayDeviceTrack(ClassDevice aDevice)
		{
			if (aDevice == null)
				return;
			tableLayoutPanel1.BackColor = aDevice.Color1;
			panel33.BackColor = aDevice.Selected ? aDevice.Color4 : aDevice.Color6;
			AffectVisualOfGeneralControl(aDevice, string.Empty, TextStrings.StringMainMenuOptions03);
			EventsTrack Track = GetEventTrack(aDevice);
			if (Track != null)
				Track.Refresh();
		}

		private void AffectVisualOfGeneralControl(ClassDevice aDevice, string aNumber, string aTitle)
		{
			foreach (GeneralControl GenCtrl in ListOfGeneralControlCtrl.Controls)
			{
				if (GenCtrl.LinkDevice == aDevice)
				{
					GenCtrl.HeaderPanel.BackColor = aDevice.Color1;
					GenCtrl.NumberLabel.Text = aNumber;
					GenCtrl.TitleTextBox.Text = aTitle;
				}
			}
		}

		public void DeSelectAllDMXHeader()
		{
			if (MyProject != null)
			{
				foreach (ClassDevice Device in MyProject.DMXDevicesList)
				{
					Device.Selected = false;
					AffectVisualOfDMXDeviceTrack(Device);
				}
			}
			AffectStateOfInterface();
		}

		/// <summary>
		/// Selects the track of aTrack alone and shows its device in the properties panel: one
		/// GeneralControl whose SimpleControlsPanel holds a control for each simple device, in the
		/// order of SimpleDevicesList. A panel already linked to the device is kept.
		/// </summary>
		private void SelectTrackEvents_Click(EventsTrack aTrack)
		{
			if (MyProject == null || aTrack == null || aTrack.LinkDevice == null)
				return;
			ClassDevice Device = aTrack.LinkDevice;
			foreach (ClassDevice DMXDevice in MyProject.DMXDevicesList)
			{
				DMXDevice.Selected = (DMXDevice == Device);
			}
			MyProject.Relay.Selected = (MyProject.Relay == Device);
			LastSelectedDevice = Device;
			if (ListOfGeneralControlCtrl.Controls.Count != 1 || ((GeneralControl)ListOfGeneralControlCtrl.Controls[0]).LinkDevice != Device)
			{
				FreeTrackPropertiesControl();
				GeneralControl GenCtrl = new GeneralControl();
				GenCtrl.LinkDevice = Device;
				GenCtrl.ParentMainForm = this;
				GenCtrl.TitleTextBox.ReadOnly = true;
				int Left = 0;
				for (int i = 1; i <= Device.SimpleDevicesList.Count; i++)
				{
					Control SimpleControl = null;
					if (Device.SimpleDevicesList[i - 1] is ClassDeviceDimmer)
						SimpleControl = new DimmerControl { LinkGeneralControl = GenCtrl, IndexOfDevice = i };
					if (Device.SimpleDevicesList[i - 1] is ClassDeviceRGB)
						SimpleControl = new RGBControl { LinkGeneralControl = GenCtrl, IndexOfDevice = i };
					if (Device.SimpleDevicesList[i - 1] is ClassDeviceRelay)
						SimpleControl = new RelayControl { LinkGeneralControl = GenCtrl, IndexOfDevice = i };
					SimpleControl.Left = Left;
					Left += SimpleControl.Width;
					GenCtrl.SimpleControlsPanel.Controls.Add(SimpleControl);
				}
				GenCtrl.Size = new Size(Left + GenCtrl.ToolTableLayoutPanel.Width + 1, 32 + 232 + 1);
				ListOfGeneralControlCtrl.Controls.Add(GenCtrl);
			}
			foreach (ClassDevice DMXDevice in MyProject.DMXDevicesList)
			{
				AffectVisualOfDMXDeviceTrack(DMXDevice);
			}
			AffectVisualOfRelayDeviceTrack(MyProject.Relay);
			ShowSelectedSimpleDeviceInGC(ReturnSimpleDeviceDrawed(Device), Device);
			AffectStateOfInterface();
		}

		/// <summary>
		/// The events track draws the given simple device, the properties panel marks it, and an
		/// undo step is recorded when asked.
		/// </summary>
		public void RefreshAssociedEventTrack(int aIndexOfDevice, ClassDevice aDevice, bool aAffectHistoric)
		{
			EventsTrack Track = GetEventTrack(aDevice);
			if (Track != null)
			{
				Track.DrawedSimpleDevice = aIndexOfDevice;
				Track.DrawGridFromZero(hScrollBar1.Value, HorizontalViewZoom, StepRef, (int)MySampleRate, SamplePerPixelMinRef);
				Track.Refresh();
			}
			ShowSelectedSimpleDeviceInGC(aIndexOfDevice, aDevice);
			if (aAffectHistoric)
				AddStepHisto(TextStrings.StringUndoRedo08);
		}
		#endregion

		#region Events
		/// <summary>
		/// A click on an events track selects the track, then the event under the mouse through
		/// SelectEvents_Click. A right click opens the events menu with the step under the mouse
		/// in its Tag.
		/// </summary>
		private void EventTrack_Click(object sender, MouseEventArgs e)
		{
			EventsTrack Track = (EventsTrack)sender;
			SelectTrackEvents_Click(Track);
			if (e.Button == MouseButtons.Right)
			{
				contextMenuStrip1.Tag = (int)((e.X + hScrollBar1.Value) * SamplePerPixelMinRef * HorizontalViewZoom / (int)MySampleRate / StepRef);
				contextMenuStrip1.Show(Track, e.Location);
			}
			else
			{
				ClassEvent Event = GetEventAtPositionX(e.X + hScrollBar1.Value, Track);
				if (Event != null)
					SelectEvents_Click(Track.LinkDevice, Event);
			}
			ForceRedrawAllTrackEvents(hScrollBar1.Value);
		}

		/// <summary>
		/// Returns the event whose marker, 12 pixels wide and centred half a step after the
		/// event's position as EventsTrack draws it, lies under the absolute pixel, or null.
		/// </summary>
		private ClassEvent GetEventAtPositionX(int aPixel, EventsTrack aTrack)
		{
			if (aTrack == null)
				return null;
			double PixelsPerStep = StepRef * (int)MySampleRate / (HorizontalViewZoom * SamplePerPixelMinRef);
			foreach (ClassEvent Event in aTrack.LinkDevice.ListOfEvents)
			{
				int Centre = (int)(Event.Position * PixelsPerStep) + (int)(PixelsPerStep / 2);
				if (Math.Abs(aPixel - Centre) <= 6)
					return Event;
			}
			return null;
		}

		private ClassEvent GetEventAtStepX(int aStep, EventsTrack aTrack)
		{
			if (aTrack == null)
				return null;
			return aTrack.LinkDevice.ListOfEvents.Find(Event => Event.Position == aStep);
		}

		/// <summary>
		/// Inserts a new selected event at the step, in Position order, with one state per simple
		/// device set from the properties panel. It becomes LastSelectedEvent.
		/// </summary>
		private void AddAndSetNewEvent(int aStep, ClassDevice aDevice)
		{
			ClassEvent Event = new ClassEvent { Position = aStep, Selected = true };
			foreach (Object SimpleDevice in aDevice.SimpleDevicesList)
			{
				if (SimpleDevice is ClassDeviceDimmer)
					Event.ListOfDeviceState.Add(new ClassEventDimmer());
				if (SimpleDevice is ClassDeviceRGB)
					Event.ListOfDeviceState.Add(new ClassEventRGB());
				if (SimpleDevice is ClassDeviceRelay)
					Event.ListOfDeviceState.Add(new ClassEventRelay());
			}
			int Index = aDevice.ListOfEvents.FindIndex(Other => Other.Position > aStep);
			aDevice.ListOfEvents.Insert(Index < 0 ? aDevice.ListOfEvents.Count : Index, Event);
			SetPropertiesToEvent(Event, aDevice);
			LastSelectedEvent = Event;
		}

		/// <summary>
		/// Adds an event at the step the events menu was opened on, unless one is there already.
		/// </summary>
		private void addEventToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if ((MyProject != null) && (LastSelectedDevice != null) && (contextMenuStrip1.Tag is int))
			{
				int Step = (int)contextMenuStrip1.Tag;
				if ((GetEventAtStepX(Step, GetEventTrack(LastSelectedDevice)) == null) && (Step < MaxNumOfStep))
				{
					DeSelectAllEvents(null);
					AddAndSetNewEvent(Step, LastSelectedDevice);
				}
				ForceRedrawAllTrackEvents(hScrollBar1.Value);
			}
			AddStepHisto(TextStrings.StringUndoRedo04);
		}

		private void deleteEventToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (EventIsSelected() && TrackIsSelected() && (LastSelectedDevice != null))
			{
				DeleteEventsFromDeviceX(LastSelectedDevice);
			}
			AddStepHisto(TextStrings.StringUndoRedo05);
		}

		/// <summary>
		/// Removes the device's selected events and redraws the tracks.
		/// </summary>
		private void DeleteEventsFromDeviceX(ClassDevice aDevice)
		{
			if ((LastSelectedEvent != null) && LastSelectedEvent.Selected && aDevice.ListOfEvents.Contains(LastSelectedEvent))
				LastSelectedEvent = null;
			aDevice.ListOfEvents.RemoveAll(Event => Event.Selected);
			ForceRedrawAllTrackEvents(hScrollBar1.Value);
		}

		/// <summary>
		/// Clears the event selection of the device, or of every track when aDevice is null.
		/// </summary>
		private void DeSelectAllEvents(ClassDevice aDevice)
		{
			if (MyProject == null)
				return;
			List<ClassDevice> Devices = new List<ClassDevice>();
			if (aDevice != null)
				Devices.Add(aDevice);
			else
			{
				Devices.AddRange(MyProject.DMXDevicesList);
				if (MyProject.Relay != null)
					Devices.Add(MyProject.Relay);
			}
			foreach (ClassDevice Device in Devices)
			{
				foreach (ClassEvent Event in Device.ListOfEvents)
					Event.Selected = false;
			}
		}
		#endregion

		#region Player notifications
		/// <summary>
		/// The player posts its end-of-stream notification to this window under WMGraphNotify.
		/// Every message then goes on to the base window procedure.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == AudioPlayBackDirectShow.WMGraphNotify)
				AudioPlayerIsStopped(this, EventArgs.Empty);
			base.WndProc(ref m);
		}
		#endregion
	}
}
