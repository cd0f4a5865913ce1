/*
 * Drives audio playback and keeps the editing window in step with it. ChangePlayerState turns each
 * player command into seeks, play or pause calls and scroll bar moves, and uses
 * ActualPlayerPosition as the point that stop returns to. OpenAudioFileX runs the analysis dialog,
 * reads peak data, draws the waveform, then replaces the player and derives the duration label and
 * MaxNumOfStep. PeakData, HorizontalViewZoom and hScrollBar1 together define the visible window,
 * which the scroll, resize and zoom handlers keep consistent before redrawing waveform and event
 * tracks. AffectStateOfInterface then enables menus and buttons from the project, step count, undo
 * list, selection and clipboard.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Xml.Serialization;
using NAudio;
using NAudio.Wave;

namespace WindowsFormsApplication1
{
	public partial class MainForm : Form
	{
		#region lecture
		/// <summary>
		/// Does nothing while no player exists. ActualPlayerPosition is the return point: pause and
		/// the seek commands update it, plain play leaves it alone, and stop pauses and seeks back
		/// to it, so stopping after play goes back to where playback last started.
		/// </summary>
		private void ChangePlayerState(TypesOfPlayerState cmd)
		{
			if (MainAudioPlayer != null)
			{
				switch (cmd)
				{
					case TypesOfPlayerState.PS_PLAY:
						MainAudioPlayer.Play();
						DoAudioTracking();
						break;
					case TypesOfPlayerState.PS_PLAY_ALL:
						// Resets the return point as well as the player, so a later stop goes back
						// to the very start.
						ActualPlayerPosition = 0;
						MainAudioPlayer.Position = ActualPlayerPosition;
						MainAudioPlayer.Play();
						DoAudioTracking();
						break;
					case TypesOfPlayerState.PS_PAUSE:
						MainAudioPlayer.Pause();
						// The pause position becomes the return point, so a later stop stays here.
						ActualPlayerPosition = MainAudioPlayer.Position;
						DoAudioTracking();
						break;
					case TypesOfPlayerState.PS_STOP:
						MainAudioPlayer.Pause();
						// Stop is a pause plus a seek back to the return point, not a seek to
						// zero.
						MainAudioPlayer.Position = ActualPlayerPosition;
						DoAudioTracking();
						break;
					case TypesOfPlayerState.PS_TO_BEGIN:
						MainAudioPlayer.Position = 0;
						ActualPlayerPosition = MainAudioPlayer.Position;
						// The scroll bar is moved only when it is enabled; when disabled, the
						// whole waveform already fits in view.
						if (hScrollBar1.Enabled)
							hScrollBar1.Value = hScrollBar1.Minimum;
						break;
					case TypesOfPlayerState.PS_TO_END:
						MainAudioPlayer.Position = MainAudioPlayer.Duration;
						ActualPlayerPosition = MainAudioPlayer.Position;
						if (hScrollBar1.Enabled)
							hScrollBar1.Value = hScrollBar1.Maximum;
						break;
					case TypesOfPlayerState.PS_TO_NEXT_STEP:
						//generation d'un offset de safety
						if ((MainAudioPlayer.Position + StepRef) <= MainAudioPlayer.Duration)
						{
							// Snaps to the step grid, then moves one step on. With StepRef 0.1 and
							// position 0.37: (int)3.7 = 3, so 0.3 + 0.1 + 0.025 = 0.425, which
							// lies inside the next step, so the next division floors to that step
							// again.
							MainAudioPlayer.Position = ((int)(MainAudioPlayer.Position / StepRef) * StepRef) + StepRef + 0.025;
						}
						else
						{
							ChangePlayerState(TypesOfPlayerState.PS_TO_END);
						}
						ActualPlayerPosition = MainAudioPlayer.Position;
						break;
					case TypesOfPlayerState.PS_TO_PREVIOUS_STEP:
						//generation d'un offset de safety
						if ((MainAudioPlayer.Position - StepRef) >= 0)
						{
							// Floors to the current step start and backs off 0.025 into the
							// previous step. From 0.425 with StepRef 0.1: (int)4.25 = 4, giving
							// 0.375; the next press gives (int)3.75 = 3, giving 0.275.
							MainAudioPlayer.Position = ((int)(MainAudioPlayer.Position / StepRef) * StepRef) - 0.025;
						}
						else
						{
							ChangePlayerState(TypesOfPlayerState.PS_TO_BEGIN);
						}
						ActualPlayerPosition = MainAudioPlayer.Position;
						break;
					case TypesOfPlayerState.PS_TO_NEXT_PAGE:
						if (hScrollBar1.Enabled)
						{
                            // A page is the pixel width of TrackOfAudioVisual, and the scroll
                            // value counts pixels of the zoomed waveform, so both are in the same
                            // unit.
                            if (hScrollBar1.Value + TrackOfAudioVisual.Width <= hScrollBar1.Maximum)
							{
								hScrollBar1.Value = hScrollBar1.Value + TrackOfAudioVisual.Width;
							}
							else
							{
								hScrollBar1.Value = hScrollBar1.Maximum;
							}

							// Seconds per pixel is Duration divided by the zoomed column count,
							// ((PeakData.Length - HL_PK2) / 2) / HorizontalViewZoom in integer
							// math. For 100 s, 200,000 entries after HL_PK2 and zoom 4: 25,000
							// pixels, 0.004 s each, so an 800-pixel page moves 3.2 s.
							if ((MainAudioPlayer.Position + (TrackOfAudioVisual.Width * (MainAudioPlayer.Duration /
								(((PeakData.Length - (int)TypesHeaderLenght.HL_PK2) / 2) / HorizontalViewZoom)))) <= MainAudioPlayer.Duration)
							{
                                MainAudioPlayer.Position = MainAudioPlayer.Position + (TrackOfAudioVisual.Width * (MainAudioPlayer.Duration /
									(((PeakData.Length - (int)TypesHeaderLenght.HL_PK2) / 2) / HorizontalViewZoom)));
							}
							else
							{
								MainAudioPlayer.Position = MainAudioPlayer.Duration;
							}
							// Paging updates the return point only when the scroll bar is enabled;
							// otherwise neither position nor scroll changes.
							ActualPlayerPosition = MainAudioPlayer.Position;
						}
						break;
					case TypesOfPlayerState.PS_TO_PREVIOUS_PAGE:
						if (hScrollBar1.Enabled)
						{
                            // Compares against zero but clamps to Minimum, so the two must agree
                            // for the clamp to match the test.
                            if (hScrollBar1.Value - TrackOfAudioVisual.Width >= 0)
							{
                                hScrollBar1.Value = hScrollBar1.Value - TrackOfAudioVisual.Width;
							}
							else
							{
								hScrollBar1.Value = hScrollBar1.Minimum;
							}

							// Same seconds-per-page conversion as for the next page, clamped at
							// zero instead of at Duration.
							if ((MainAudioPlayer.Position - (TrackOfAudioVisual.Width * (MainAudioPlayer.Duration /
								(((PeakData.Length - (int)TypesHeaderLenght.HL_PK2) / 2) / HorizontalViewZoom)))) >= 0)
							{
                                MainAudioPlayer.Position = MainAudioPlayer.Position - (TrackOfAudioVisual.Width * (MainAudioPlayer.Duration /
									(((PeakData.Length - (int)TypesHeaderLenght.HL_PK2) / 2) / HorizontalViewZoom)));
							}
							else
							{
								MainAudioPlayer.Position = 0;
							}
							ActualPlayerPosition = MainAudioPlayer.Position;
						}
						break;
					case TypesOfPlayerState.PS_TO_CURSOR:
						// Cursor positioning only runs when the waveform is wider than the view.
						if (hScrollBar1.Enabled)
						{
							GoToCusorPosition();
							AffectStateOfInterface();
						}
						break;
					default:
						break;
				} //fin du switch
			}
		}

		/// <summary>
		/// Returns false when the dialog is cancelled; otherwise returns whatever OpenAudioFileX
		/// reports for the chosen file.
		/// </summary>
		private bool OpenAudioFile()
		{
			bool retVal = false;

			openFileDialog1.FileName = string.Empty;
            openFileDialog1.Filter = TextStrings.StringFilterMediaFile;

			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				retVal = OpenAudioFileX(openFileDialog1.FileName);
			}
			return retVal;
		}

		/// <summary>
		/// Returns false if the file is missing or the analysis dialog is not confirmed. On success
		/// the order matters: peak data and waveform first, then scroll state, then the player,
		/// then values derived from both.
		/// </summary>
		private bool OpenAudioFileX(string aAudioFilePath)
		{
			if (File.Exists(aAudioFilePath))
			{
				AudioPlaybackForm AudioDlg = new AudioPlaybackForm();
				AudioDlg.fileName = aAudioFilePath;

				// The audio path, peak file and sample rate are only taken if the analysis dialog
				// returns OK. Otherwise an error is shown and false is returned.
				if (AudioDlg.ShowDialog(this) == DialogResult.OK)
				{
					MyProject.AudioFileName = aAudioFilePath;
					//read the part file associated with the audio file
					ReadPeakFile(aAudioFilePath);

					//draw wave form of reload audio file
					BuildWaveFromView(panel31);
					MySampleRate = AudioDlg.Media_SampleRate;
				}
				else
				{
                    MessageBox.Show(TextStrings.StringMediaFileErrorMsg01, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					AudioDlg.Dispose();
					return false;
				}
				AudioDlg.Dispose();

				// Scroll range is recomputed from the new waveform, and the value-changed handler
				// is called directly with null arguments to force a redraw at the current scroll
				// value.
				AffectHScrollState();
				hScrollBar1_ValueChanged(null, null);

				//open the real audio file for play
				if (MainAudioPlayer != null)
				{
					// timer1 stays off while the old player is closed and the new one built, and
					// is turned back on once the duration label is set.
					timer1.Enabled = false;

					//free the active file before loaded new
					FreeAudioPlayer();
				}
				MainAudioPlayer = new AudioPlayBackDirectShow(aAudioFilePath, this);

                // Splits the duration into parts. For 3725.5 s: 3725 whole seconds and 500 ms, 1
                // hour, 125 s left, 2 minutes, 5 s, shown as 01:02:05:500.
                int totalSecond = (int)MainAudioPlayer.Duration;
                int dmilliSecond = (int)((MainAudioPlayer.Duration - totalSecond) * 1000);

                int iHour = totalSecond / 3600;
                totalSecond = totalSecond - (iHour * 3600);
                int iMinute = totalSecond / 60;
                int iSecond = totalSecond - (iMinute * 60);

                label2.Text = string.Format("{0:D2}:{1:D2}:{2:D2}:{3:D3}", iHour, iMinute, iSecond, dmilliSecond);

				timer1.Enabled = true;
                // Columns times SamplePerPixelMinRef gives samples, divided by the sample rate
                // gives seconds, divided by StepRef gives steps. For 100,000 columns, 441 samples
                // per pixel, 44100 Hz and StepRef 0.1: 1000 s, so 10,000 steps. A positive value
                // is what enables the playback controls in AffectStateOfInterface.
                MaxNumOfStep = (int)((PeakData.Length - (int)TypesHeaderLenght.HL_PK2) / 2d * SamplePerPixelMinRef / (int)MySampleRate / StepRef);

				//generation du nom par defaut d'un fichier de show
				DefaultShowControlFilePath = Path.ChangeExtension(aAudioFilePath, MainForm.ShowControlFile_extension);
				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// Sends the player's stopped notification through PS_STOP, so the end of playback also
		/// returns to the stored position.
		/// </summary>
		public void AudioPlayerIsStopped(System.Object sender, System.EventArgs e)
		{
			ChangePlayerState(TypesOfPlayerState.PS_STOP);
		}

		/// <summary>
		/// HorizontalViewZoom divides the column count, so halving it zooms in and doubling it
		/// zooms out, within powers of two from 1 to 4096. Scroll range and interface state are
		/// recomputed before and after GoToCusorPosition, so the cursor move sees the new scroll
		/// maximum and the final state reflects the move.
		/// </summary>
		private void ZoomInOut(bool IsOut)
		{
			if (IsOut == false)
			{
				if (HorizontalViewZoom > 1)
				{
					HorizontalViewZoom = HorizontalViewZoom / 2;
					AffectHorizontalViewZoom(hScrollBar1.Value);
				}
			}
			else
			{
				if (HorizontalViewZoom < 4096)
				{
					HorizontalViewZoom = HorizontalViewZoom * 2;
					AffectHorizontalViewZoom(hScrollBar1.Value);
				}
			}
			AffectHScrollState();
			AffectStateOfInterface();
			GoToCusorPosition();
			AffectHScrollState();
			AffectStateOfInterface();
		}

		#endregion

		#region creation nouveau projet
		/// <summary>
		/// Order: DMX output is closed and saving offered before the interface is reset and old
		/// data freed; a fresh project then exists before the audio, properties and relay track are
		/// attached, and the first history entry captures the result. The audio dialog's result is
		/// not checked.
		/// </summary>
		private void newProjectToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			CloseDMXOutput();
			AskToSaveProject();

			InitialiseInterface();
			FreeAllProjectData();
			CreateANewProject();

			// open the audio file if we selected yes
			OpenAudioFile();

			//on affiche la boite de dialogue des proprietes en force
			ShowPropertiesBox();

			//on ajoute la piste du relay uniquement si on le veut
			NewRelayTrack();

			AddHisto(MyProject, TextStrings.StringUndoRedo00);
			AffectStateOfInterface();
		}

		/// <summary>
		/// Edited values are copied back into the project only when the dialog returns OK.
		/// </summary>
		private void ShowPropertiesBox()
		{
			if (MyProject != null)
			{
				ProjectPropertiesBox PropBox = new ProjectPropertiesBox();
				PropBox.ProjectName = MyProject.Name;
				PropBox.DeviceName = MyProject.Device;
				PropBox.Author = MyProject.Author;
				PropBox.Client = MyProject.Client;
				PropBox.CreationDate = MyProject.CreationDate;
				PropBox.Comments = MyProject.Comments;

				if (PropBox.ShowDialog(this) == DialogResult.OK)
				{
					MyProject.Name = PropBox.ProjectName;
					MyProject.Device = PropBox.DeviceName;
					MyProject.Author = PropBox.Author;
					MyProject.Client = PropBox.Client;
					MyProject.CreationDate = PropBox.CreationDate;
					MyProject.Comments = PropBox.Comments;
					PropBox.Dispose();
				}
				PropBox.Dispose();
			}
		}
		#endregion

		#region Free Functions
		/// <summary>
		/// Tears down the viewer, the peak data, the player and the project, then resets paths,
		/// return position and undo history.
		/// </summary>
		private void FreeAllProjectData()
		{
			FreeWaveFormViewer();
			FreeWaveFormData();
			FreeAudioPlayer();
			FreeProjectData();
			ProjectFilePath = string.Empty;
			DefaultShowControlFilePath = string.Empty;
			ActualPlayerPosition = 0;
			CleanHisto();
		}

		private void FreeWaveFormViewer()
		{
			if (MyShowCtrlWaveForm != null)
			{
				MyShowCtrlWaveForm.Dispose();
				MyShowCtrlWaveForm = null;
			}
		}

		/// <summary>
		/// Sample rate and step count are reset only when peak data existed; zero steps is what
		/// disables the playback controls.
		/// </summary>
		private void FreeWaveFormData()
		{
			if ((PeakData != null) && (PeakData.Length > 0))
			{
				PeakData = null;
				MySampleRate = SampleRateOfFile.UNKNOWN;
				MaxNumOfStep = 0;
			}
		}

		private void FreeAudioPlayer()
		{
			if (MainAudioPlayer != null)
			{
				MainAudioPlayer.Close();
				MainAudioPlayer = null;
			}
		}

		private void FreeProjectData()
		{
			LastSelectedDevice = null;
			LastSelectedEvent = null;

			FreeHeaderListControl();
			FreeTrackPropertiesControl();
			FreeDMXEventsTrackListControl();
			FreeRelayTrack();
			FreeInternalProjectData(ref MyProject);
		}

		/// <summary>
		/// Skipped when no project exists. Disposing a child removes it from its parent's Controls,
		/// so index 0 is always the next one; the list is hidden during teardown and Clear removes
		/// anything left.
		/// </summary>
		private void FreeHeaderListControl()
		{
			if (MyProject != null)
			{
				this.vScrollBar1.Value = 0;
				this.hScrollBar1.Value = 0;
				ListOfTrackHeadersCtrl.Visible = false;

				int NumberOfTrackHeader = ListOfTrackHeadersCtrl.Controls.Count;
				for (int index = 1; index <= NumberOfTrackHeader; ++index)
				{
					((TrackHeader)(ListOfTrackHeadersCtrl.Controls[0])).Dispose();
				}
				ListOfTrackHeadersCtrl.Controls.Clear();

				ListOfTrackHeadersCtrl.Visible = true;
			}
		}

		private void FreeDMXEventsTrackListControl()
		{
			if (MyProject != null)
			{
				this.vScrollBar1.Value = 0;
				this.hScrollBar1.Value = 0;
				ListOfTrackEventsCtrl.Visible = false;

				int NumberOfDMXEvents_TrackControl = ListOfTrackEventsCtrl.Controls.Count;
				for (int index = 1; index <= NumberOfDMXEvents_TrackControl; ++index)
				{
					// Only EventsTrack children are disposed; Clear afterwards detaches whatever
					// remains.
					if (ListOfTrackEventsCtrl.Controls[0] is EventsTrack)
						((EventsTrack)(ListOfTrackEventsCtrl.Controls[0])).Dispose();
				}
				ListOfTrackEventsCtrl.Controls.Clear();

				ListOfTrackEventsCtrl.Visible = true;
			}
		}

		private void FreeTrackPropertiesControl()
		{
			if (MyProject != null)
			{
				ListOfGeneralControlCtrl.Visible = false;

				int NumberOfGeneralControl = ListOfGeneralControlCtrl.Controls.Count;
				for (int index = 1; index <= NumberOfGeneralControl; ++index)
				{
					((GeneralControl)(ListOfGeneralControlCtrl.Controls[0])).Dispose();
				}
				ListOfGeneralControlCtrl.Controls.Clear();

				ListOfGeneralControlCtrl.Visible = true;
			}
		}

		/// <summary>
		/// Stores the running assembly's version in the new project and resets selection, paths and
		/// return position.
		/// </summary>
		private void CreateANewProject()
		{
			MyProject = new ClassProject();
			MyProject.SoftVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
			LastSelectedDevice = null;
			LastSelectedEvent = null;
			ProjectFilePath = string.Empty;
			DefaultShowControlFilePath = string.Empty;
			ActualPlayerPosition = 0;
		}
		#endregion

		#region Player State Machine
		/// <summary>
		/// The button's Tag must convert to a byte that is a TypesOfPlayerState value.
		/// </summary>
		private void toolStripButtonPlay_Click(object sender, EventArgs e)
		{
			ToolStripButton button = (ToolStripButton)sender;
			ChangePlayerState((TypesOfPlayerState)Convert.ToByte(button.Tag));
		}
		#endregion

		#region Zoom
		/// <summary>
		/// Tag converts to a bool where true zooms out. Focus moves to TrackOfAudioVisual first.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			this.ActiveControl = TrackOfAudioVisual;

			Button button = (Button)sender;
			ZoomInOut(Convert.ToBoolean(button.Tag));
		}
		#endregion

		#region Distance
		/// <summary>
		/// Redraws the waveform from the scroll offset, then redraws event tracks at the same pixel
		/// offset so both stay aligned.
		/// </summary>
		private void hScrollBar1_ValueChanged(object sender, EventArgs e)
		{
			if (MyShowCtrlWaveForm != null)
			{
				MyShowCtrlWaveForm.DrawPeakFromZero(hScrollBar1.Value, MyShowCtrlWaveForm.Parent.Width,
							HorizontalViewZoom, PeakData, StepRef, (int)MySampleRate, SamplePerPixelMinRef);
				MyShowCtrlWaveForm.Parent.Refresh();
			}
			ForceRedrawAllTrackEvents(hScrollBar1.Value);
		}

		/// <summary>
		/// Waveform width is the smaller of the parent width and the zoomed column count: 25,000
		/// columns in an 800-pixel panel gives 800, while 500 columns gives 500.
		/// </summary>
		private void panel31_Resize(object sender, EventArgs e)
		{
			AffectHScrollState();
			if (MyShowCtrlWaveForm != null)
			{
				if (((PeakData.Length - (int)TypesHeaderLenght.HL_PK2) / 2) / HorizontalViewZoom > MyShowCtrlWaveForm.Parent.Width)
				{
					MyShowCtrlWaveForm.Width = MyShowCtrlWaveForm.Parent.Width;
				}
				else
				{
					MyShowCtrlWaveForm.Width = ((PeakData.Length - (int)TypesHeaderLenght.HL_PK2) / 2) / HorizontalViewZoom;
				}
			}
			ForceRedrawAllTrackEvents(hScrollBar1.Value);

			//on ajuste la zone des details en function du panel 27
			panel1.Height = panel2.Height + panel27.Height - panel8.Height - 2;
		}
		#endregion

		#region AffectXXXX
		/// <summary>
		/// Maximum is the zoomed width minus the visible width, e.g. 25,000 - 800 = 24,200. When
		/// everything fits, the value is reset to zero and the bar disabled, and the page and
		/// cursor commands test for that.
		/// </summary>
		private void AffectHScrollState()
		{
			if (MyShowCtrlWaveForm != null)
			{
				if (((PeakData.Length - (int)TypesHeaderLenght.HL_PK2) / 2) / HorizontalViewZoom > MyShowCtrlWaveForm.Parent.Width)
				{
					hScrollBar1.Maximum = (((PeakData.Length - (int)TypesHeaderLenght.HL_PK2) / 2) / HorizontalViewZoom) - MyShowCtrlWaveForm.Parent.Width;
					hScrollBar1.Enabled = true;
				}
				else
				{
					hScrollBar1.Value = 0;
					hScrollBar1.Enabled = false;
				}
			}
		}
		#endregion

		#region mise a jour de l'état des elements de l'interface
		/// <summary>
		/// A history step is added whether or not the properties dialog was confirmed.
		/// </summary>
		private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CloseDMXOutput();
			ShowPropertiesBox();
			AddStepHisto(TextStrings.StringUndoRedo12);
		}

		private void aboutIDALToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CloseDMXOutput();
			AboutBox1 myAboutDlg = new AboutBox1();
			myAboutDlg.ShowDialog(this);
			myAboutDlg.Dispose();
		}
		#endregion

		#region mise a jour du flash des touches SHIFT et CTRL
		/// <summary>
		/// Modifier flags are refreshed on every key. Shortcuts are skipped while a TrackHeader or
		/// GeneralControl holds focus, so those controls handle the keys themselves. Ctrl+Space
		/// toggles play and pause; plain Space toggles play and stop, which also seeks back.
		/// </summary>
		private void MainForm_KeyDown(object sender, KeyEventArgs e)
		{
			bool retVal = false;
			this.IsCtrlKey = e.Control; this.IsShiftKey = e.Shift;

			if ((this.ActiveControl is TrackHeader) && this.ActiveControl.ContainsFocus)
				retVal = true;
			if ((this.ActiveControl is GeneralControl) && this.ActiveControl.ContainsFocus)
				retVal = true;

			if (retVal == false)
			{
				//on peut faire des actions
				if (MainAudioPlayer != null)
				{
					if (e.Control)
					{
						switch (e.KeyCode)
						{
							case Keys.Up:
								break;
							case Keys.Separator:
								break;
							case Keys.Space:
								if (MainAudioPlayer.Status == PlayState.Running)
								{
									ChangePlayerState(TypesOfPlayerState.PS_PAUSE);
								}
								else
								{
									ChangePlayerState(TypesOfPlayerState.PS_PLAY);
								}
								break;
							case Keys.Home:
								ChangePlayerState(TypesOfPlayerState.PS_TO_BEGIN);
								break;
							case Keys.End:
								ChangePlayerState(TypesOfPlayerState.PS_TO_END);
								break;
							case Keys.Left:
								ChangePlayerState(TypesOfPlayerState.PS_TO_PREVIOUS_STEP);
								break;
							case Keys.Right:
								ChangePlayerState(TypesOfPlayerState.PS_TO_NEXT_STEP);
								break;
							case Keys.PageUp:
								ChangePlayerState(TypesOfPlayerState.PS_TO_PREVIOUS_PAGE);
								break;
							case Keys.PageDown:
								ChangePlayerState(TypesOfPlayerState.PS_TO_NEXT_PAGE);
								break;
							case Keys.Back:
								ChangePlayerState(TypesOfPlayerState.PS_TO_CURSOR);
								break;
							case Keys.Add:
								this.ActiveControl = TrackOfAudioVisual;
								ZoomInOut(false);
								break;
							case Keys.Subtract:
								this.ActiveControl = TrackOfAudioVisual;
								ZoomInOut(true);
								break;
							default:
								break;
						}
					}
					else
					{
						if (e.KeyCode == Keys.Space)
						{
							if (MainAudioPlayer.Status == PlayState.Running)
							{
								ChangePlayerState(TypesOfPlayerState.PS_STOP);
							}
							else
							{
								ChangePlayerState(TypesOfPlayerState.PS_PLAY);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Keeps the modifier flags current when keys are released.
		/// </summary>
		private void MainForm_KeyUp(object sender, KeyEventArgs e)
		{
			this.IsCtrlKey = e.Control; this.IsShiftKey = e.Shift;
		}
		#endregion

		#region Manage DMX console event track
		/// <summary>
		/// panel25 height is the sum of the heights of the checked meter panels, zero when neither
		/// is checked.
		/// </summary>
		private void SetPanel25Size()
		{
			//on adapte la taille du panel de fond des vumetres
			int temp = 0;
			if (iOTrackToolStripMenuItem.Checked == true)
			{
				temp = panel12.Height;
			}
			if (rS232TrackToolStripMenuItem.Checked == true)
			{
				temp += panel3.Height;
			}
			panel25.Height = temp;
			//on affiche ou pas les systemes de vumetres
			panel12.Visible = iOTrackToolStripMenuItem.Checked;
			panel3.Visible = rS232TrackToolStripMenuItem.Checked;
		}

		/// <summary>
		/// Toggles the clicked item's check mark and re-lays out the meter panels from both items'
		/// states.
		/// </summary>
		private void iOTrackToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem item = (ToolStripMenuItem)sender;

			item.Checked = !item.Checked;
			SetPanel25Size();
		}
		#endregion

		#region Affichage du panel 11 propriétés
		/// <summary>
		/// The check mark and panel11 visibility are flipped independently of each other.
		/// </summary>
		private void tracksPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem item = (ToolStripMenuItem)sender;
			item.Checked = !item.Checked;
			panel11.Visible = !panel11.Visible;
		}
		#endregion

		#region Mise a jour des états des elements de l'interface
		/// <summary>
		/// Recomputes the whole interface state from current data. The title, zoom label and recent
		/// files are always set; the editing and playback controls are enabled only when a project
		/// exists and MaxNumOfStep is positive.
		/// </summary>
		private void AffectStateOfInterface()
		{
			if (ProjectFilePath == string.Empty)
				this.Text = AssemblyTitle + " - " + TextStrings.StringNewProjectName;
			else
				this.Text = AssemblyTitle + " - " + Path.GetFileName(ProjectFilePath);
			toolStripStatusLabel1.Text = Convert.ToString(HorizontalViewZoom) + "/1";

			//mise a jour des etats des menus undo et redo
			toolStripButtonUndo.Enabled = undoToolStripMenuItem.Enabled = false;
			toolStripButtonRedo.Enabled = redoToolStripMenuItem.Enabled = false;
			toolStripButtonUndo.Text = undoToolStripMenuItem.Text = TextStrings.StringMainMenuEdit13;
			toolStripButtonRedo.Text = redoToolStripMenuItem.Text = TextStrings.StringMainMenuEdit14;

			//efface les derniers fichiers ouverts
			ToolStripMenuItemFile1.Visible = false;
			ToolStripMenuItemFile2.Visible = false;
			ToolStripMenuItemFile3.Visible = false;
			ToolStripMenuItemFile4.Visible = false;
			ToolStripMenuItemFile5.Visible = false;
			toolStripSeparator14.Visible = false;

			// Up to the first five recent project paths are shown, one menu item each.
			if (LastProjectFilesList.Count > 0)
			{
				toolStripSeparator14.Visible = true;
				if (LastProjectFilesList.Count > 0)
				{
					ToolStripMenuItemFile1.Text = LastProjectFilesList[0];
					ToolStripMenuItemFile1.Visible = true;
				}
				if (LastProjectFilesList.Count > 1)
				{
					ToolStripMenuItemFile2.Text = LastProjectFilesList[1];
					ToolStripMenuItemFile2.Visible = true;
				}
				if (LastProjectFilesList.Count > 2)
				{
					ToolStripMenuItemFile3.Text = LastProjectFilesList[2];
					ToolStripMenuItemFile3.Visible = true;
				}
				if (LastProjectFilesList.Count > 3)
				{
					ToolStripMenuItemFile4.Text = LastProjectFilesList[3];
					ToolStripMenuItemFile4.Visible = true;
				}
				if (LastProjectFilesList.Count > 4)
				{
					ToolStripMenuItemFile5.Text = LastProjectFilesList[4];
					ToolStripMenuItemFile5.Visible = true;
				}
			}

			if ((MyProject != null) && (MaxNumOfStep > 0))
			{
				toolStripButtonGoBegin.Enabled = true;
				toolStripButtonPlay.Enabled = true;
				toolStripButtonPlayAll.Enabled = true;
				toolStripButtonPause.Enabled = true;
				toolStripButtonStop.Enabled = true;
				toolStripButtonGoEnd.Enabled = true;
				toolStripButtonRecord.Enabled = true;
				toolStripButtonGoCursor.Enabled = true;
				toolStripButtonPath.Enabled = true;
				toolStripButtonSaveProject.Enabled = true;
				toolStripButtonBuildShow.Enabled = true;
				toolStripButtonAdd.Enabled = addEventToolStripMenuItem1.Enabled;

				//passe en report du projet dans la gestion du menu
				propertiesToolStripMenuItem.Enabled = true;
				saveProjectToolStripMenuItem.Enabled = true;
				saveAsProjectToolStripMenuItem.Enabled = true;
				buildShowFileToolStripMenuItem.Enabled = true;
				changeAudioFileToolStripMenuItem.Enabled = true;
				editToolStripMenuItem1.Enabled = true;
				commandToolStripMenuItem.Enabled = true;

				//mise a jour des etats des menus undo et redo
				if (UndoRedoList != null && UndoRedoIndex != null)
				{
					// Undo is enabled when the current entry is not the first, redo when it is not
					// the last. For three entries with the current at index 1, both are enabled;
					// undo names the current entry and redo names entry 2.
					if (UndoRedoList.IndexOf(UndoRedoIndex) > 0)
					{
						toolStripButtonUndo.Enabled = undoToolStripMenuItem.Enabled = true;
						toolStripButtonUndo.Text = undoToolStripMenuItem.Text = toolStripButtonUndo.Text +
							" " + "(" + UndoRedoIndex.Name + ")";
					}
					if (UndoRedoList.IndexOf(UndoRedoIndex) < (UndoRedoList.Count - 1))
					{
						toolStripButtonRedo.Enabled = redoToolStripMenuItem.Enabled = true;
						toolStripButtonRedo.Text = redoToolStripMenuItem.Text = toolStripButtonRedo.Text +
							" " + "(" + UndoRedoList[UndoRedoList.IndexOf(UndoRedoIndex) + 1].Name + ")";
					}
				}

				//acces des controles de base des tracks
				this.panel2.Enabled = true;

				//controle du zoom
				this.panel27.Enabled = true;
				// The limits 4096 and 1 match the doubling and halving bounds in ZoomInOut.
				if (HorizontalViewZoom < 4096)
				{
					zoomToolStripMenuItem2.Enabled = true;
					button1.Enabled = true;
				}
				else
				{
					zoomToolStripMenuItem2.Enabled = false;
					button1.Enabled = false;
				}

				if (HorizontalViewZoom > 1)
				{
					zoomToolStripMenuItem1.Enabled = true;
					button2.Enabled = true;
				}
				else
				{
					zoomToolStripMenuItem1.Enabled = false;
					button2.Enabled = false;
				}

				if (TrackIsSelected() && EventIsSelected())
				{
					deleteTrackToolStripMenuItem.Enabled = true;
				}
				else
				{
					deleteTrackToolStripMenuItem.Enabled = false;
				}

				if (TrackIsSelected() && LastSelectedDevice != null)
				{
					selectAllToolStripMenuItem.Enabled = true;
					selectAllEventsToolStripMenuItem.Enabled = true;
				}
				else
				{
					selectAllToolStripMenuItem.Enabled = false;
					selectAllEventsToolStripMenuItem.Enabled = false;
				}

				if (TrackIsSelected() && LastSelectedDevice != null && EventIsSelected())
				{
					toolStripButtonCut.Enabled = true;
					toolStripButtonCopy.Enabled = true;
					cutToolStripMenuItem1.Enabled = true;
					copyToolStripMenuItem1.Enabled = true;
					toolStripButtonDelete.Enabled = true;
				}
				else
				{
					toolStripButtonCut.Enabled = false;
					toolStripButtonCopy.Enabled = false;
					cutToolStripMenuItem1.Enabled = false;
					copyToolStripMenuItem1.Enabled = false;
					toolStripButtonDelete.Enabled = false;
				}

				// Paste needs a selected track and device, plus clipboard data stored under
				// CopyListOfEventsID.
				if (TrackIsSelected() && LastSelectedDevice != null && Clipboard.GetData(CopyListOfEventsID) != null)
				{
					toolStripButtonPaste.Enabled = true;
					pasteToolStripMenuItem1.Enabled = true;
				}
				else
				{
					toolStripButtonPaste.Enabled = false;
					pasteToolStripMenuItem1.Enabled = false;
				}

				//passage real time en mode disable par défaut
				realTimeDMXOutputToolStripMenuItem.Enabled = false;
				toolStripButtonRealTime.Enabled = false;

				//controle de la présence d'une interface
				foreach (ToolStripMenuItem PortCOM in dMXInterfaceToolStripMenuItem.DropDownItems)
				{
					if (PortCOM.Checked == true)
					{
						realTimeDMXOutputToolStripMenuItem.Enabled = true;
						toolStripButtonRealTime.Enabled = true;
					}
				}
			}
			else
			{
				//si pas de fichier chargé on disable les controles
				toolStripButtonGoBegin.Enabled = false;
				toolStripButtonPlay.Enabled = false;
				toolStripButtonPlayAll.Enabled = false;
				toolStripButtonPause.Enabled = false;
				toolStripButtonStop.Enabled = false;
				toolStripButtonGoEnd.Enabled = false;
				toolStripButtonRecord.Enabled = false;
				toolStripButtonGoCursor.Enabled = false;
				toolStripButtonPath.Enabled = false;
				toolStripButtonCut.Enabled = false;
				toolStripButtonCopy.Enabled = false;
				toolStripButtonPaste.Enabled = false;
				toolStripButtonSaveProject.Enabled = false;
				toolStripButtonBuildShow.Enabled = false;
				toolStripButtonRealTime.Enabled = false;
				toolStripButtonAdd.Enabled = false;
				toolStripButtonDelete.Enabled = false;

				//passe du scrept en disable pour la gestion du menu
				propertiesToolStripMenuItem.Enabled = false;
				saveProjectToolStripMenuItem.Enabled = false;
				saveAsProjectToolStripMenuItem.Enabled = false;
				buildShowFileToolStripMenuItem.Enabled = false;
				changeAudioFileToolStripMenuItem.Enabled = false;
				editToolStripMenuItem1.Enabled = false;
				commandToolStripMenuItem.Enabled = false;

				//passage real time en mode disable par défaut
				realTimeDMXOutputToolStripMenuItem.Enabled = false;

				//on re-disable les controles de base des tracks
				this.panel2.Enabled = false;
				this.panel27.Enabled = false;
			}
		}
		#endregion

		#region creation d'une nouvelle DMX device track via le menu
		private void newTrackToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CloseDMXOutput();
			AddNewDMXdevice();
			AffectStateOfInterface();
		}
		#endregion

		#region gestion du scroll vertical
		/// <summary>
		/// One external bar drives both lists so track headers and event rows scroll together.
		/// </summary>
		private void vScrollBar1_ValueChanged(object sender, EventArgs e)
		{
			ListOfTrackHeadersCtrl.VerticalScroll.Value = vScrollBar1.Value;
			ListOfTrackEventsCtrl.VerticalScroll.Value = vScrollBar1.Value;
		}

		/// <summary>
		/// Copies the header list's own scroll metrics onto vScrollBar1, or disables the bar when
		/// that list has no vertical scroll.
		/// </summary>
		private void ChangevScroll1Properties()
		{
			if (ListOfTrackHeadersCtrl.VerticalScroll.Visible)
			{
				vScrollBar1.Enabled = true;
				vScrollBar1.SmallChange = ListOfTrackHeadersCtrl.VerticalScroll.SmallChange;
				vScrollBar1.LargeChange = ListOfTrackHeadersCtrl.VerticalScroll.LargeChange;
				vScrollBar1.Maximum = ListOfTrackHeadersCtrl.VerticalScroll.Maximum;
			}
			else
			{
				vScrollBar1.Enabled = false;
			}
		}

		private void panel32_Resize(object sender, EventArgs e)
		{
			ChangevScroll1Properties();
		}
		#endregion

		#region affiche les nouvelles propiétés de la track
		/// <summary>
		/// Walks up the ancestors of sender and returns the first TrackHeader, or null once
		/// MainForm is reached. The sender must be a Control inside MainForm.
		/// </summary>
		private TrackHeader ReturnParentTrackHeader(object sender)
		{
			Control FromControl = (Control)sender;
			Control Parent = FromControl.Parent;
			//il faut trouver le bon parent
			while (!(Parent is MainForm))
			{
				if (Parent is TrackHeader)
					return (TrackHeader)FromControl.Parent;
				FromControl = FromControl.Parent;
				Parent = FromControl.Parent;
			}
			return null;
		}

		private GeneralControl ReturnParentGeneralControl(object sender)
		{
			Control FromControl = (Control)sender;
			Control Parent = FromControl.Parent;
			//il faut trouver le bon parent
			while (!(Parent is MainForm))
			{
				if (Parent is GeneralControl)
					return (GeneralControl)FromControl.Parent;
				FromControl = FromControl.Parent;
				Parent = FromControl.Parent;
			}
			return null;
		}

		/// <summary>
		/// Track headers are searched first, then general controls; null means the sender belongs
		/// to neither.
		/// </summary>
		private ClassDevice Return_LinkDMXDevice_Of_Object(object sender)
		{
			TrackHeader aSTrackHeader = ReturnParentTrackHeader(sender);
			if (aSTrackHeader != null)
			{
				return aSTrackHeader.LinkDMXDevice;
			}
			GeneralControl aSGeneralControl = ReturnParentGeneralControl(sender);
			if (aSGeneralControl != null)
			{
				return aSGeneralControl.LinkDevice;
			}
			return null;
		}

		/// <summary>
		/// Record, Solo, Mute and Locked each toggle one flag on the device linked to the clicked
		/// control, then refresh that track's visuals.
		/// </summary>
		public void Button_Record_Click(System.Object sender, System.EventArgs e)
		{
			ClassDevice aDevice = Return_LinkDMXDevice_Of_Object(sender);
			if (aDevice != null)
			{
				aDevice.Record = !aDevice.Record;
				AffectVisualOfDMXDeviceTrack(aDevice);
			}
		}
		public void Button_Solo_Click(System.Object sender, System.EventArgs e)
		{
			ClassDevice aDevice = Return_LinkDMXDevice_Of_Object(sender);
			if (aDevice != null)
			{
				aDevice.Solo = !aDevice.Solo;
				AffectVisualOfDMXDeviceTrack(aDevice);
			}
		}
		public void Button_Mute_Click(System.Object sender, System.EventArgs e)
		{
			ClassDevice aDevice = Return_LinkDMXDevice_Of_Object(sender);
			if (aDevice != null)
			{
				aDevice.Mute = !aDevice.Mute;
				AffectVisualOfDMXDeviceTrack(aDevice);
			}
		}
		public void Button_Locked_Click(System.Object sender, System.EventArgs e)
		{
			ClassDevice aDevice = Return_LinkDMXDevice_Of_Object(sender);
			if (aDevice != null)
			{
				aDevice.Locked = !aDevice.Locked;
				AffectVisualOfDMXDeviceTrack(aDevice);
			}
		}
		/// <summary>
		/// The device name follows each keystroke; the history step is recorded only when the box
		/// is left.
		/// </summary>
		public void TextBox_TextChanged(System.Object sender, System.EventArgs e)
		{
			ClassDevice aDevice = Return_LinkDMXDevice_Of_Object(sender);
			if (aDevice != null)
			{
				aDevice.DeviceName = ((TextBox)sender).Text;
				AffectVisualOfDMXDeviceTrack(aDevice);
			}
		}
		public void TextBox_LeaveTextChanged(System.Object sender, System.EventArgs e)
		{
			AddStepHisto(TextStrings.StringUndoRedo11);
		}
		#endregion

		#region gestion des devices de relay
		/// <summary>
		/// Clears the relay selection when a project exists, and always refreshes the interface
		/// state.
		/// </summary>
		public void DeSelectRelayHeader()
		{
			if (MyProject != null)
			{
				MyProject.Relay.Selected = false;
				AffectVisualOfRelayDeviceTrack(MyProject.Relay);
			}
			AffectStateOfInterface();
		}
		#endregion
	}
}
