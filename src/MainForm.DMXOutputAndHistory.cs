/*
 * Drives the DMX serial output and the undo/redo history of the main form. SetDMXOutput toggles
 * the serial port and its sending thread. While real-time output is on, SendADMXTrameInRealTime
 * turns the project's timed events at a given step into channel values, interpolating linearly
 * between events. Each edit calls AddStepHisto, which deep-copies the project into UndoRedoList
 * through Base64 binary serialization and skips the copy when nothing changed; UndoRedoIndex marks
 * the current snapshot. Undo and redo move that marker, and UndoRedoStepX copies the chosen
 * snapshot back into MyProject, relinks the track controls and restores the selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using NAudio.Wave;

namespace WindowsFormsApplication1
{
	public partial class MainForm : Form
	{
		#region CONST

		#endregion
		#region HEADER
		/// <summary>
		/// Toggles the output. When the port is closed, it opens the port named by the checked
		/// entry of the DMX interface menu and starts the sending thread; when the port is open, it
		/// stops the thread and then closes the port. Returns true only if the whole open or close
		/// sequence succeeded. Each failing step shows its own error text and returns false, and a
		/// missing project or device returns false without a message.
		/// </summary>
		private bool SetDMXOutput()
		{
			string PortCOMUsed = string.Empty;

			if (MyProject != null && (MyDMXDevice != null))
			{
				if (MyDMXDevice.PortCOMIsOpened() == false)
				{
					foreach (ToolStripMenuItem MenuDropDown in dMXInterfaceToolStripMenuItem.DropDownItems)
					{
						// There is no break, so if several entries are checked the last one wins;
						// if none is checked the string stays empty and the error below is shown.
						if (MenuDropDown.Checked) PortCOMUsed = MenuDropDown.Text; 
					}

					if (PortCOMUsed != string.Empty)
					{
						if(MyDMXDevice.SetPortCOMSettings(PortCOMUsed))
						{
							if (MyDMXDevice.OpenDMXPort())
							{
								MyDMXDevice.StartSendDMXThread();
								return true; 
							}
							else
							{
								MessageBox.Show(TextStrings.StringPortCOMErrorMsg01 + TextStrings.StringPortCOMErrorMsg04, this.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
							    return false;
							}
						}
						else
						{
							MessageBox.Show(TextStrings.StringPortCOMErrorMsg01 + TextStrings.StringPortCOMErrorMsg03, this.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
						    return false;
						}
					}
					else
					{
						MessageBox.Show(TextStrings.StringPortCOMErrorMsg01 + TextStrings.StringPortCOMErrorMsg02, this.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false; 
					}
				}
				else
				{
					// The thread is stopped before the port is closed, and if stopping fails the
					// port is left open.
					if (MyDMXDevice.StopSendDMXThread())
					{
						if (MyDMXDevice.CloseDMXPort())
						{
							return true;
						}
						else
						{
							MessageBox.Show(TextStrings.StringPortCOMErrorMsg01 + TextStrings.StringPortCOMErrorMsg05, this.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
							return false;
						}
					}
					else
					{
						MessageBox.Show("DMX Error : Stop", this.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}
				}
			}
			else
			{
				return false; 
			}
		}

		/// <summary>
		/// Stops playback, then, if real-time output is flagged on, calls SetDMXOutput to close the
		/// port and unchecks both the menu item and the toolbar button. The check marks are cleared
		/// whatever SetDMXOutput returns.
		/// </summary>
		private void CloseDMXOutput()
		{
			ChangePlayerState(TypesOfPlayerState.PS_STOP);

			if (false != realTimeDMXOutputToolStripMenuItem.Checked)
			{
				SetDMXOutput();
				realTimeDMXOutputToolStripMenuItem.Checked = false;
				toolStripButtonRealTime.Checked = false;
			}
		}

		/// <summary>
		/// Computes and sends every channel value for timeline position aStep. Nothing is sent
		/// unless a project, the audio player and the DMX device all exist and real-time output is
		/// checked.
		/// </summary>
		private void SendADMXTrameInRealTime(int aStep)
		{
			if ((MyProject != null) && (MainAudioPlayer != null) && (false != realTimeDMXOutputToolStripMenuItem.Checked) && (MyDMXDevice != null))
			{
				ClassEvent PreviousVal, NextVal;


				// For Each DMX device.
				foreach (ClassDevice CurrentDMXDevice in MyProject.DMXDevicesList)
				{
					// Search the previous value.
					PreviousVal = null;
					// Events are scanned in list order and the loop stops at the first one past
					// aStep, so ListOfEvents is expected to be sorted by ascending Position.
					// PreviousVal ends as the last event at or before aStep, or null if every
					// event lies after it.
					foreach (ClassEvent CurrentEvent in CurrentDMXDevice.ListOfEvents)
					{
						if (aStep >= CurrentEvent.Position) PreviousVal = CurrentEvent;
						if (CurrentEvent.Position > aStep) break;
					}

					// Search the next value.
					NextVal = null;
					// Scans backwards and stops at the first event at or before aStep, leaving
					// NextVal as the first event strictly after aStep, or null when aStep is at or
					// past the last event.
					for (int i = CurrentDMXDevice.ListOfEvents.Count; i >= 1; i--)
					{
						if (aStep < CurrentDMXDevice.ListOfEvents[i - 1].Position) NextVal = CurrentDMXDevice.ListOfEvents[i - 1];
						if (CurrentDMXDevice.ListOfEvents[i - 1].Position <= aStep) break;
					}

					// For Each Device.
					for (int i = 1; i <= CurrentDMXDevice.SimpleDevicesList.Count; i++)
					{
						// Position the interpolation starts from; it stays 0 when there is no
						// previous event, so a ramp then starts from value 0 at step 0.
						int PreviousStep = 0;

						// Detect kind of device.
						#region DIMMER_DEVICE
						if (CurrentDMXDevice.SimpleDevicesList[i - 1] is ClassDeviceDimmer)
						{
							// Channel numbers held by the device are 1-based, so the value is
							// written to slot Channel - 1 of the interface.
							int DMXRef;
							byte DMXValue = 0;

							// Memorise dmx adress.
							DMXRef = ((ClassDeviceDimmer)CurrentDMXDevice.SimpleDevicesList[i - 1]).Channel;
							
							// Memorise current value.
							if (PreviousVal != null) 
							{
								// ListOfDeviceState runs parallel to SimpleDevicesList, so state i
								// - 1 of an event belongs to simple device i - 1; the cast expects
								// a dimmer state in that slot.
								DMXValue = ((ClassEventDimmer)PreviousVal.ListOfDeviceState[i - 1]).Value;
								PreviousStep = PreviousVal.Position;
							}

							// Interpolation...
							if (NextVal != null)
							{
								// The value is ramped only when the next event's progress is
								// linear; any other progress holds the previous value until the
								// next event is reached. Example: previous event at 100 with value
								// 50, next event at 200 with value 150, aStep 150 gives InterStep
								// 100, slope 1.0 and Step 50, so 100 is sent.
								if (TypesOfEventProgress.EP_LINEAR == ((ClassEventDimmer)NextVal.ListOfDeviceState[i - 1]).EventProgress)
								{
									int Step;
									Int32 InterStep = ((ClassEventDimmer)NextVal.ListOfDeviceState[i - 1]).Value - DMXValue;
									
									float InterSlope = (float)InterStep / (float)(NextVal.Position - PreviousStep);

									// The cast to int truncates toward zero. For a falling ramp
									// from 200 at step 0 to 0 at step 10 with aStep 3, the slope
									// is -20, Step is -60 and the value sent is 140.
									Step = (int)(InterSlope * (aStep - PreviousStep));

									DMXValue = (byte)(DMXValue + Step);
								}
							}

							// Set dmx value to the interface.
							MyDMXDevice.SetDMXValue(DMXRef - 1, DMXValue);
						}
						#endregion

						#region RGB_DEVICE
						// Uses the same lookup and interpolation as the dimmer, done separately
						// for the red, green and blue channels, each with its own 1-based channel
						// number. All three share the single progress setting of the next event.
						if (CurrentDMXDevice.SimpleDevicesList[i - 1] is ClassDeviceRGB)
						{
							int DMXRefR, DMXRefG, DMXRefB;
							byte DMXValueR = 0, DMXValueG = 0, DMXValueB = 0;

							// Memorise dmx adress.
							DMXRefR = ((ClassDeviceRGB)CurrentDMXDevice.SimpleDevicesList[i - 1]).R;
							DMXRefG = ((ClassDeviceRGB)CurrentDMXDevice.SimpleDevicesList[i - 1]).G;
							DMXRefB = ((ClassDeviceRGB)CurrentDMXDevice.SimpleDevicesList[i - 1]).B;

							// Memorise current value.
							if (PreviousVal != null) 
							{
								DMXValueR = ((ClassEventRGB)PreviousVal.ListOfDeviceState[i - 1]).RValue;
								DMXValueG = ((ClassEventRGB)PreviousVal.ListOfDeviceState[i - 1]).GValue;
								DMXValueB = ((ClassEventRGB)PreviousVal.ListOfDeviceState[i - 1]).BValue;
								PreviousStep = PreviousVal.Position;
							}


							// Interpolation...
							if (NextVal != null)
							{
								if (TypesOfEventProgress.EP_LINEAR == ((ClassEventRGB)NextVal.ListOfDeviceState[i - 1]).EventProgress)
								{
						
									// For Red component.
									int StepR;
									Int32 InterStepR = ((ClassEventRGB)NextVal.ListOfDeviceState[i - 1]).RValue - DMXValueR;
									float InterSlopeR = (float)InterStepR / (float)(NextVal.Position - PreviousStep);
									StepR = (int)(InterSlopeR * (aStep - PreviousStep));
									DMXValueR = (byte)(DMXValueR + StepR);

									// For Green component.
									int StepG;
									Int32 InterStepG = ((ClassEventRGB)NextVal.ListOfDeviceState[i - 1]).GValue - DMXValueG;
									float InterSlopeG = (float)InterStepG / (float)(NextVal.Position - PreviousStep);
									StepG = (int)(InterSlopeG * (aStep - PreviousStep));
									DMXValueG = (byte)(DMXValueG + StepG);

									// For Blue component.
									int StepB;
									Int32 InterStepB = ((ClassEventRGB)NextVal.ListOfDeviceState[i - 1]).BValue - DMXValueB;
									float InterSlopeB = (float)InterStepB / (float)(NextVal.Position - PreviousStep);
									StepB = (int)(InterSlopeB * (aStep - PreviousStep));
									DMXValueB = (byte)(DMXValueB + StepB);
								}
							}

							// Set dmx value to the interface.
							MyDMXDevice.SetDMXValue(DMXRefR - 1, DMXValueR);
							MyDMXDevice.SetDMXValue(DMXRefG - 1, DMXValueG);
							MyDMXDevice.SetDMXValue(DMXRefB - 1, DMXValueB);

						}
						#endregion

					} // End of device.
				} // End of Dmx Device.
			}
		}

		/// <summary>
		/// Fills the second context menu with one entry per row of the reference colour table;
		/// Length / 6 is the row count when each row holds six colours, the six that
		/// ColorTrack_MouseClick copies. Each entry uses the row's column 3 as background and
		/// column 0 as text colour, and its Tag keeps the zero-based row index.
		/// </summary>
		private void CreateColorMenu()
		{
			ConstantesRefs Tools = new ConstantesRefs();
			
			for (int i = 1; i <= Tools.RefColors.Length / 6; i++)
			{
				contextMenuStrip2.Items.Add(TextStrings.StringTrackHeaderPopMenu01 + " " + i.ToString(), null, ColorTrack_MouseClick);
				contextMenuStrip2.Items[contextMenuStrip2.Items.Count - 1].BackColor = Tools.RefColors[i - 1, 3];
				contextMenuStrip2.Items[contextMenuStrip2.Items.Count - 1].ForeColor = Tools.RefColors[i - 1, 0];
				contextMenuStrip2.Items[contextMenuStrip2.Items.Count - 1].Tag = i - 1;
			}
		}

		/// <summary>
		/// Applies the colour row stored in the clicked entry's Tag to the device held in the
		/// menu's Tag. It copies the six colours, recolours the event tracks linked to that device
		/// and its header, then records an undo step. Does nothing unless the menu's Tag is a
		/// ClassDevice.
		/// </summary>
		private void ColorTrack_MouseClick(object sender, EventArgs e)
		{
			if (contextMenuStrip2.Tag != null && contextMenuStrip2.Tag is ClassDevice)
			{
				ConstantesRefs Tools = new ConstantesRefs();
				
				// Change color.
				((ClassDevice)contextMenuStrip2.Tag).Color1 = Tools.RefColors[(int)((ToolStripItem)sender).Tag, (int)TypesOfColors.TOC_1_MAIN_FORGROUND];
				((ClassDevice)contextMenuStrip2.Tag).Color2 = Tools.RefColors[(int)((ToolStripItem)sender).Tag, (int)TypesOfColors.TOC_2_FIRST_BACKGROUND];
				((ClassDevice)contextMenuStrip2.Tag).Color3 = Tools.RefColors[(int)((ToolStripItem)sender).Tag, (int)TypesOfColors.TOC_3_SECOND_BACKGROUND];
				((ClassDevice)contextMenuStrip2.Tag).Color4 = Tools.RefColors[(int)((ToolStripItem)sender).Tag, (int)TypesOfColors.TOC_4_SEL_BACKGROUND];
				((ClassDevice)contextMenuStrip2.Tag).Color5 = Tools.RefColors[(int)((ToolStripItem)sender).Tag, (int)TypesOfColors.TOC_5_SCROLL_BACKGROUND];
				((ClassDevice)contextMenuStrip2.Tag).Color6 = Tools.RefColors[(int)((ToolStripItem)sender).Tag, (int)TypesOfColors.TOC_6_OUTLINE];

				// Update visual.
				foreach (EventsTrack EventCtrl in ListOfTrackEventsCtrl.Controls)
				{
					if (EventCtrl.LinkDevice == (ClassDevice)contextMenuStrip2.Tag) EventCtrl.SetDMXEventsTrackColors();
				}

				AffectVisualOfDMXDeviceTrack((ClassDevice)contextMenuStrip2.Tag);

				AddStepHisto(TextStrings.StringUndoRedo09);
			}
		}

		/// <summary>
		/// Writes the object graph into memory with BinaryFormatter and returns it as Base64 text.
		/// Every object reached must be serializable, or the formatter throws. Used both to clone
		/// projects and to compare them by their text.
		/// </summary>
		private string Serialize(object ObjectToSerialize)
		{
			string SerializationString = null;

			using (MemoryStream memoryStream = new MemoryStream())
			{
				BinaryFormatter formatter = new BinaryFormatter();

				formatter.Serialize(memoryStream, ObjectToSerialize);
				byte[] bytes = memoryStream.ToArray();
				
				SerializationString = Convert.ToBase64String(bytes);
			}

			return SerializationString;
		}

		/// <summary>
		/// Reverses Serialize: the Base64 text becomes bytes again and BinaryFormatter rebuilds a
		/// new object graph. Text that is not valid Base64 makes Convert.FromBase64String throw
		/// FormatException.
		/// </summary>
		private object DeSerialize(string SerializationString)
		{
			object DeSerializedObject = null;

			// Convert bask from string to an array of bytes.
			Byte[] bytes = Convert.FromBase64String(SerializationString);

			// Deserialize from a stream.
			using (MemoryStream memoryStream = new MemoryStream(bytes))
			{
				BinaryFormatter formatter = new BinaryFormatter();

				DeSerializedObject = formatter.Deserialize(memoryStream);
			}

			return DeSerializedObject;
		}

		/// <summary>
		/// Replaces DestProject with a deep copy of SourceProject made by a serialize and
		/// deserialize round trip, so the two share no objects and later edits to one leave the
		/// other unchanged. The old destination's inner lists are emptied first. Nothing happens if
		/// either argument is null, so the destination must already exist. The intermediate text is
		/// left in the SerializeString field.
		/// </summary>
		private void CopyClassProjectToAnOther(ClassProject SourceProject, ref ClassProject DestProject)
		{
			if ((SourceProject != null) && (DestProject != null))
			{
				// Clean Dynamic memory list.
				FreeFullInternalProjectData(ref DestProject);

				// Memorise current context.
				SerializeString = Serialize(SourceProject);

				// Return back the last context selected.
				DestProject = (ClassProject)DeSerialize(SerializeString);
			}
		}

		/// <summary>
		/// Empties only the project's DMX device list and leaves the devices' own lists untouched,
		/// unlike FreeFullInternalProjectData.
		/// </summary>
		private void FreeInternalProjectData(ref ClassProject aProject)
		{
			if (aProject != null)
			{
				// Clean dmx device list.
				aProject.DMXDevicesList.Clear();
			}
		}

		/// <summary>
		/// Drops every history entry after the given one, so a step added after undoing replaces
		/// the redo branch. Example: with five entries and the given one at index 1, indexes 2 to 4
		/// are removed. A null entry removes nothing.
		/// </summary>
		private void DeleteHisto(ClassHisto SourceProject)
		{
			if (SourceProject != null)
			{
				// Remove all elements btw.
				UndoRedoList.RemoveRange(UndoRedoList.IndexOf(SourceProject) + 1, UndoRedoList.Count - (UndoRedoList.IndexOf(SourceProject) + 1));
			}
		}

		/// <summary>
		/// UndoRedoIndex holds the current ClassHisto itself, not a number, so its position is
		/// looked up each time. Undo is possible only when it is past the first entry.
		/// </summary>
		private void UndoStripButton_Click(object sender, EventArgs e)
		{
			if (UndoRedoList.IndexOf(UndoRedoIndex) > 0)
			{
				UndoRedoIndex = UndoRedoList[UndoRedoList.IndexOf(UndoRedoIndex) - 1];
				UndoRedoStepX(UndoRedoIndex);
				AffectStateOfInterface(); 
			}
		}

		private void RedoStripButton_Click(object sender, EventArgs e)
		{
			// Redo is possible only when the current entry comes before the last one.
			if (UndoRedoList.IndexOf(UndoRedoIndex) < UndoRedoList.Count - 1)
			{
				UndoRedoIndex = UndoRedoList[UndoRedoList.IndexOf(UndoRedoIndex) + 1];
				UndoRedoStepX(UndoRedoIndex);
				AffectStateOfInterface(); 
			}
		}

		/// <summary>
		/// Empties the history and clears the current marker, so the next AddHisto always adds a
		/// first snapshot.
		/// </summary>
		private void CleanHisto()
		{
			UndoRedoList.Clear();
			UndoRedoIndex = null;
		}

		/// <summary>
		/// Two projects count as equal when their serialized texts are identical; two nulls are
		/// equal, and one null is not.
		/// </summary>
		private bool CompareProject(ClassProject ProjectA, ClassProject ProjectB)
		{
			bool BReturn = false;

			if ((ProjectA != null) && (ProjectB != null))
			{
				String SerializeStringA;
				String SerializeStringB;

				SerializeStringA = Serialize(ProjectA);
				SerializeStringB = Serialize(ProjectB);

				if (SerializeStringA.CompareTo(SerializeStringB) == 0) BReturn = true;
			}

			if ((ProjectA == null) && (ProjectB == null)) BReturn = true; 

			return BReturn;
		}

		/// <summary>
		/// Records a snapshot of SourceProject named aName unless it serializes identically to the
		/// current snapshot. Before adding, entries after the current one are dropped, and the new
		/// entry becomes current. Returns true only when the project matched the current snapshot
		/// and nothing was added; returns false after adding or for a null project.
		/// </summary>
		private bool AddHisto(ClassProject SourceProject, string aName)
		{
			bool BReturn = false;

			// Check if histo must be created.
			if (SourceProject != null)
			{
				// If it's the current histo, compare with it.
				if (UndoRedoIndex != null)
				{
					BReturn = CompareProject(SourceProject, UndoRedoIndex.Project);
				}
				else
				{
					BReturn = false;
				}
								
				// Add a new histo.
				if (BReturn == false)
				{
					// Delete Next element.
					DeleteHisto(UndoRedoIndex);

					// Add current element.
					ClassHisto aHisto = new ClassHisto();
					// The copy needs an existing destination, so the new entry's own project
					// object is passed by ref and the clone is written back.
					ClassProject aProject = aHisto.Project;
					CopyClassProjectToAnOther(SourceProject, ref aProject);
					aHisto.Project = aProject;
					aHisto.Name = aName;
					UndoRedoList.Add(aHisto);

					// Move current to the last step.
					UndoRedoIndex = UndoRedoList[UndoRedoList.Count - 1];
				}
			}

			return BReturn;
		}

		/// <summary>
		/// Empties the event and simple-device lists of the relay and of every DMX device, but
		/// leaves the devices themselves in DMXDevicesList.
		/// </summary>
		private void FreeFullInternalProjectData(ref ClassProject aProject)
		{
			if (aProject != null)
			{
				// Clean relay list.
				if (aProject.Relay != null) 
				{
					aProject.Relay.ListOfEvents.Clear();
					aProject.Relay.SimpleDevicesList.Clear();
				}

				// Clean DMX device list.
				if (aProject.DMXDevicesList != null) 
				{
					foreach (ClassDevice CurrentDevice in aProject.DMXDevicesList)
					{
						CurrentDevice.ListOfEvents.Clear();
						CurrentDevice.SimpleDevicesList.Clear();
					}
				}
			}
		}
		
		/// <summary>
		/// Loads a history entry into MyProject and rebuilds the links between track controls and
		/// the new project objects; does nothing if the entry is not in UndoRedoList. Output is
		/// closed, selection cleared and controls unlinked before the project is freed and
		/// replaced. Then each control is linked to the copy and the earlier track selection is
		/// restored.
		/// </summary>
		private void UndoRedoStepX(ClassHisto SourceHisto)
		{
			if (UndoRedoList.IndexOf(SourceHisto) >= 0)
			{
				// The scroll position is saved so the redraw at the end returns to it.
				int CurrentPosition = hScrollBar1.Value;

				CloseDMXOutput();

				// Save last selected Track.
				EventsTrack LastSelectedTrack = null;

				int i = 0;
				LastSelectedEvent = null;

				DeSelectAllEvents(null);

				// When the device structure matches, the existing track controls are kept and only
				// unlinked. Otherwise all header, property and event-track controls are freed and
				// rebuilt from the snapshot.
				if (CompareDMXTrackType(this.MyProject, SourceHisto.Project))
				{
					// Unlink track headers with DMX Device list in project.
					foreach (Control TrackControl in ListOfTrackHeadersCtrl.Controls)
					{
						if (TrackControl is TrackHeader)
						{
							TrackHeader TrackCtrl = (TrackHeader)TrackControl;
							TrackCtrl.LinkDMXDevice = null;
						}
					}

					// Unlink track events with DMX Device list in project.
					foreach (Control TrackControl in ListOfTrackEventsCtrl.Controls)
					{
						if (TrackControl is EventsTrack)
						{
							EventsTrack TrackCtrl = (EventsTrack)TrackControl;
							// Remembers the track whose device is both selected and the last
							// selected device, so the selection can be found again on the cloned
							// devices. This expects every events track to be linked.
							if (TrackCtrl.LinkDevice.Selected && TrackCtrl.LinkDevice == this.LastSelectedDevice) LastSelectedTrack = TrackCtrl;
							TrackCtrl.LinkDevice = null;
						}
					}
				}
				else
				{
					LastSelectedDevice = null;
					DeSelectRelayHeader();
					DeSelectAllDMXHeader();
					FreeHeaderListControl();
					FreeTrackPropertiesControl();
					FreeDMXEventsTrackListControl();
					AddNewVisualDMXdevice(SourceHisto.Project);
				}
					
				// Unlink Event with Device list in project.
				foreach (Control TrackControl in RelayTrackEventCtrl.Controls)
				{
					if (TrackControl is EventsTrack)
					{
						EventsTrack TrackCtrl = (EventsTrack)TrackControl;
						if (TrackCtrl.LinkDevice.Selected && TrackCtrl.LinkDevice == this.LastSelectedDevice) LastSelectedTrack = TrackCtrl;
						TrackCtrl.LinkDevice = null;
					}
				}
				

				// MyProject is overwritten with a copy of the snapshot, not the snapshot itself,
				// so later edits leave the history entry unchanged.
				FreeFullInternalProjectData(ref this.MyProject);

				// Use the internal serialize process to clone an object.
				CopyClassProjectToAnOther(SourceHisto.Project, ref this.MyProject);

				// Link track header with Device list in project.
				i = MyProject.DMXDevicesList.Count - 1;
				// Track headers are paired with devices in reverse order, so the first header
				// control gets the last device. This expects exactly one TrackHeader per device.
				foreach (Control TrackControl in ListOfTrackHeadersCtrl.Controls)
				{
					if (TrackControl is TrackHeader)
					{
						TrackHeader TrackCtrl = (TrackHeader)TrackControl;
						TrackCtrl.LinkDMXDevice = MyProject.DMXDevicesList[i];
						i--;
					}
				}

				// Link List of Event Control with Device list in project.
				ClassDevice RestoreDevice = null;
				i = MyProject.DMXDevicesList.Count - 1;
				foreach (Control TrackControl in ListOfTrackEventsCtrl.Controls)
				{
					if (TrackControl is EventsTrack)
					{
						EventsTrack TrackCtrl = (EventsTrack)TrackControl;
						TrackCtrl.LinkDevice = MyProject.DMXDevicesList[i];
						// Matching is by control, so the remembered track gives its cloned device
						// for restoring only if that clone still has its Selected flag.
						if (TrackCtrl.LinkDevice.Selected && TrackCtrl == LastSelectedTrack) RestoreDevice = TrackCtrl.LinkDevice;
						i--;
					}
				}

				// Link the Event Control with a Device.
				foreach (Control TrackControl in RelayTrackEventCtrl.Controls)
				{
					if (TrackControl is EventsTrack)
					{
						EventsTrack TrackCtrl = (EventsTrack)TrackControl;
						// Every events track in the relay panel is linked to the project's single
						// relay device.
						TrackCtrl.LinkDevice = MyProject.Relay;
						if (TrackCtrl.LinkDevice.Selected && TrackCtrl == LastSelectedTrack) RestoreDevice = TrackCtrl.LinkDevice;
					}
				}

				if (RestoreDevice != null)
				{
					// There is no break, so if several events are flagged, the last selected one
					// in list order becomes LastSelectedEvent.
					foreach (ClassEvent Ev in RestoreDevice.ListOfEvents)
					{
						if (Ev.Selected) LastSelectedEvent = Ev;
					}

					foreach (Control GenCtrl in ListOfGeneralControlCtrl.Controls)
					{
						if (GenCtrl is GeneralControl)
						{
							((GeneralControl)GenCtrl).LinkDevice = RestoreDevice;
						}
					}

					SelectTrackEvents_Click(LastSelectedTrack);
					
					if (LastSelectedEvent != null)
					{
						RestoreSelectedEvents(LastSelectedTrack.LinkDevice, LastSelectedEvent);
					}
				}
				else
				{

					// With no selected device to restore, the remembered track is reselected if it
					// still has a device. Otherwise all headers are deselected and the properties
					// panel is freed.
					LastSelectedEvent = null;
					DeSelectAllEvents(null);

					if (LastSelectedTrack != null)
					{
						if (LastSelectedTrack.LinkDevice != null)
						{
							foreach (Control GenCtrl in ListOfGeneralControlCtrl.Controls)
							{
								if (GenCtrl is GeneralControl)
								{
									((GeneralControl)GenCtrl).LinkDevice = LastSelectedTrack.LinkDevice;
								}
							}
							SelectTrackEvents_Click(LastSelectedTrack);
						}
						else
						{
							LastSelectedDevice = null;
							DeSelectRelayHeader();
							DeSelectAllDMXHeader();
							FreeTrackPropertiesControl();
						}
					}
					else
					{
						LastSelectedDevice = null;
						DeSelectRelayHeader();
						DeSelectAllDMXHeader();
						FreeTrackPropertiesControl();
					}
				}

				// Colours are reapplied to every events track so each shows the colours of the
				// device it is now linked to.
				foreach (EventsTrack EventCtrl in ListOfTrackEventsCtrl.Controls)
				{
					EventCtrl.SetDMXEventsTrackColors();
				}
					
				// Force redraw display.
				ForceRedrawAllTrackEvents(CurrentPosition);
			}
		}

		/// <summary>
		/// Records an edit by snapshotting the current project under the given action label, then
		/// refreshes the interface state. Returns AddHisto's result, which is true when nothing
		/// changed.
		/// </summary>
		public bool AddStepHisto(string aActionStr)
		{
			bool Resultat = AddHisto(this.MyProject, aActionStr);
		
			AffectStateOfInterface();

			return Resultat;
		}

		/// <summary>
		/// Sets LastSelectedEvent to aEvent only when project, device and event are all given;
		/// otherwise the event already stored is shown. Every general control linked to aDevice is
		/// refilled from that event with CallChangeFormControl switched off, and the flag is set to
		/// true afterwards whatever it was before. Each child of the list is cast to
		/// GeneralControl.
		/// </summary>
		public void RestoreSelectedEvents(ClassDevice aDevice, ClassEvent aEvent)
		{
			// Change General Control to see the selection in this control.
			if (MyProject != null && aDevice != null && aEvent != null)
			{
				LastSelectedEvent = aEvent;
			}
					
			// Restore last slected event.
			if (LastSelectedEvent != null)
			{
				for (int i = 1; i <= ListOfGeneralControlCtrl.Controls.Count; i++)
				{
					if (((GeneralControl)ListOfGeneralControlCtrl.Controls[i - 1]).LinkDevice == aDevice)
					{
						((GeneralControl)ListOfGeneralControlCtrl.Controls[i - 1]).CallChangeFormControl = false;
						((GeneralControl)ListOfGeneralControlCtrl.Controls[i - 1]).ActualizeControlsPropertiesFromEvent(LastSelectedEvent);
						((GeneralControl)ListOfGeneralControlCtrl.Controls[i - 1]).CallChangeFormControl = true;
					}
				}
			}
		}

		private void ToolStripMenuItemFile1_Click(object sender, EventArgs e)
		{
			// The clicked entry's Tag holds a 1-based position in the recent-files list.
			string FilePathFind = LastProjectFilesList[Convert.ToInt16(((ToolStripMenuItem)sender).Tag) - 1];

			// Output is closed and the user is asked about saving before the other project is
			// opened.
			CloseDMXOutput();
			AskToSaveProject();
			GenericOpenProject(FilePathFind);
		}

		#endregion
		#region FUNCTIONS

		/// <summary>
		/// Keeps the recent-files list most recent first, with no duplicates and at most
		/// LastProjectFilesListMax entries. An existing copy of the path is removed first, so
		/// reopening a file moves it to the top. If the list is still full, the entry at index
		/// LastProjectFilesListMax - 1 is dropped before the new path is inserted at index 0.
		/// </summary>
		private void AddLastProjectFilesList(string aProjectFilePath)
		{
			// Remove File if already exit.
			if (LastProjectFilesList.Count > 0)
			{
				LastProjectFilesList.Remove(aProjectFilePath);

				// Truncate size of the list to 5 element.
				if (LastProjectFilesList.Count >= LastProjectFilesListMax) LastProjectFilesList.RemoveAt(LastProjectFilesListMax - 1);
			}

			// Add Last File open on top.
			LastProjectFilesList.Insert(0, aProjectFilePath);
		}

		/// <summary>
		/// Checks that two projects have the same track layout: the same number of DMX devices,
		/// each with the same number of simple devices, and each simple device serializing to
		/// identical text. Events are not compared. Two nulls count as a match, and one null as a
		/// mismatch.
		/// </summary>
		private bool CompareDMXTrackType(ClassProject ProjectA, ClassProject ProjectB)
		{
			bool BReturn = true;

			if ((ProjectA != null) && (ProjectB != null))
			{
				// Check Track List.
				if (ProjectA.DMXDevicesList.Count == ProjectB.DMXDevicesList.Count)
				{
					for (int j = 1; j <= ProjectA.DMXDevicesList.Count; j++)
					{
						// Check Device List.
						if (ProjectA.DMXDevicesList[j - 1].SimpleDevicesList.Count == ProjectB.DMXDevicesList[j - 1].SimpleDevicesList.Count)
						{
							for (int i = 1; i <= ProjectA.DMXDevicesList[j - 1].SimpleDevicesList.Count; i++)
							{
								String SerializeStringA;
								String SerializeStringB;

								SerializeStringA = Serialize(ProjectA.DMXDevicesList[j - 1].SimpleDevicesList[i - 1]);
								SerializeStringB = Serialize(ProjectB.DMXDevicesList[j - 1].SimpleDevicesList[i - 1]);

								// A mismatch is recorded, but the loops carry on to the end.
								if (SerializeStringA.CompareTo(SerializeStringB) != 0) BReturn = false;
							}
						}
						else
						{
							BReturn = false;
						}
					}
				}
				else
				{
					BReturn = false;
				}
			}
			else
			{
				BReturn = false;
			}

			if ((ProjectA == null) && (ProjectB == null)) BReturn = true;

			return BReturn;
		}

		#endregion

		#region EVENTS

		/// <summary>
		/// Standard form disposal: the designer components container is disposed only when called
		/// with disposing true, then the base form releases its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

	}
}
