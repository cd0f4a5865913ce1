/*
 * Turns clicks on track events into a selection and pushes the chosen event's values into the
 * matching GeneralControl panels. It can also write those panel values back into an event. It
 * compiles the project's DMX device tracks and relay track into a flat binary show file with one
 * fixed-size record per step. It saves the whole project as a line-per-value text file, whose line
 * order is the format. It creates and tears down the relay track and its EventsTrack control, and
 * moves the audio player's position when the waveform is clicked. MyProject, MaxNumOfStep and
 * LastSelectedEvent are the state these methods share.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using System.Reflection;
using DirectShowLib;


namespace WindowsFormsApplication1
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Applies one click on aEvent inside aDevice. All other devices' events lose their
        /// selection first, so a selection never spans two tracks. The Ctrl and Shift flags then
        /// pick single select, range select or toggle, and LastSelectedEvent serves as the anchor.
        /// Finally every GeneralControl bound to aDevice is refreshed from the anchor, and the
        /// interface state is recomputed.
        /// </summary>
        public void SelectEvents_Click(ClassDevice aDevice, ClassEvent aEvent)
        {

            // With no project, device or event, nothing is selected or cleared, but the panel
            // refresh and interface update below still run.
            if ((MyProject != null) && (aDevice != null) && (aEvent != null))
            {
                // Devices are matched by ==, so only the clicked device keeps its current
                // selection going into the modifier logic below.
                for (int i = 1; (i <= MyProject.DMXDevicesList.Count); i++)
                {
                    if (aDevice != MyProject.DMXDevicesList[(i - 1)])
                    {
                        for (int j = 1; (j <= MyProject.DMXDevicesList[(i - 1)].ListOfEvents.Count); j++)
                        {
                            MyProject.DMXDevicesList[(i - 1)].ListOfEvents[(j - 1)].Selected = false;
                        }
                    }
                }
                // The relay track is stored apart from DMXDevicesList, so its events are cleared
                // separately. This line reads MyProject.Relay, so a relay device must exist
                // whenever this method runs with a project.
                if ((aDevice != MyProject.Relay))
                {
                    for (int k = 1; (k <= MyProject.Relay.ListOfEvents.Count); k++)
                    {
                        MyProject.Relay.ListOfEvents[(k - 1)].Selected = false;
                    }
                }


                // A plain click, or Ctrl and Shift held together, replaces the whole selection in
                // this device with the clicked event and makes it the new anchor.
                if (((!(IsCtrlKey) && (!(IsShiftKey)))
                            || (IsCtrlKey && IsShiftKey)))
                {
                    for (int i = 1; (i <= aDevice.ListOfEvents.Count); i++)
                    { aDevice.ListOfEvents[(i - 1)].Selected = false; }
                    aEvent.Selected = true;
                    this.LastSelectedEvent = aEvent;
                }
                // Shift alone selects a range, but only when the anchor belongs to this same
                // device.
                if ((!(this.IsCtrlKey) && (this.IsShiftKey)))
                {
                    // Stays true when LastSelectedEvent is null or lives in another device's list.
                    // In that case the Shift click behaves like a plain click.
                    bool AnchorElsewhere = true;
                    for (int i = 1; (i <= aDevice.ListOfEvents.Count); i++)
                    {
                        if ((aDevice.ListOfEvents[(i - 1)] == this.LastSelectedEvent))
                        {
                            AnchorElsewhere = false;
                        }
                    }
                    if (AnchorElsewhere)
                    {
                        for (int i = 1; (i <= aDevice.ListOfEvents.Count); i++)
                        {
                            aDevice.ListOfEvents[(i - 1)].Selected = false;
                        }
                        aEvent.Selected = true;
                        this.LastSelectedEvent = aEvent;
                    }
                    else
                    {
                        // InRange turns on at the first endpoint met in list order and off at the
                        // second, so every event between them is selected and every event outside
                        // is cleared. The anchor is left unchanged, so repeated Shift clicks
                        // extend from the same point. If the clicked event is the anchor, it is
                        // both endpoints, so InRange stays off and only that event stays selected.
                        bool InRange = false;
                        for (int i = 1; (i <= aDevice.ListOfEvents.Count); i++)
                        {
                            if ((object.ReferenceEquals(aDevice.ListOfEvents[(i - 1)], aEvent) || (object.ReferenceEquals(aDevice.ListOfEvents[(i - 1)], this.LastSelectedEvent))))
                            {
                                // Worked case: events A, B, C, D, E in list order, anchor B, click
                                // on D. A is cleared, B turns InRange on and is selected, C takes
                                // true, D turns InRange off and is selected, and E is cleared.
                                InRange = (!(InRange)) && !object.ReferenceEquals(aEvent, this.LastSelectedEvent);
                                aDevice.ListOfEvents[(i - 1)].Selected = true;
                            }
                            else
                            {
                                aDevice.ListOfEvents[(i - 1)].Selected = InRange;
                            }
                        }
                    }
                }
                // Ctrl alone flips just the clicked event and leaves the others as they are. The
                // anchor moves to it even when it was just deselected, so a later Shift click
                // extends from this event.
                if ((this.IsCtrlKey && (!(this.IsShiftKey))))
                {
                    aEvent.Selected = (!(aEvent.Selected));
                    this.LastSelectedEvent = aEvent;
                }
            }
            // This block sits outside the guard above, so it runs whenever any anchor exists, even
            // if this click was ignored.
            if ((this.LastSelectedEvent != null))
            {
                for (int i = 1; (i <= this.ListOfGeneralControlCtrl.Controls.Count); i++)
                {
                    // Every child of ListOfGeneralControlCtrl is cast to GeneralControl without a
                    // type check, so that container must hold only GeneralControl instances.
                    // CallChangeFormControl is cleared around the refresh and always ends as true,
                    // whatever it held before.
                    if ((((GeneralControl)(this.ListOfGeneralControlCtrl.Controls[(i - 1)])).LinkDevice == aDevice))
                    {
                        ((GeneralControl)(this.ListOfGeneralControlCtrl.Controls[(i - 1)])).CallChangeFormControl = false;
                        ((GeneralControl)(this.ListOfGeneralControlCtrl.Controls[(i - 1)])).ActualizeControlsPropertiesFromEvent(this.LastSelectedEvent);
                        ((GeneralControl)(this.ListOfGeneralControlCtrl.Controls[(i - 1)])).CallChangeFormControl = true;
                    }
                }
            }
            // Runs last, after the selection flags and the panels are final, so the interface
            // reflects the new selection.
            this.AffectStateOfInterface();
               
        }


        /// <summary>
        /// Copies the current settings of each GeneralControl bound to aDevice into aEvent. This is
        /// the reverse of ActualizeControlsPropertiesFromEvent used during selection.
        /// </summary>
        private void SetPropertiesToEvent(ClassEvent aEvent, ClassDevice aDevice)
        {
            if (((this.MyProject != null)
                        && ((aEvent != null) && (aDevice != null))))
            {
                for (int i = 1; (i <= this.ListOfGeneralControlCtrl.Controls.Count); i++)
                {
                    GeneralControl GenCtrl = ((GeneralControl)(this.ListOfGeneralControlCtrl.Controls[(i - 1)]));
                    // A panel is written into the event only when the event has one device state
                    // per simple control in the panel. A mismatched event is left untouched and no
                    // error is raised.
                    if (((aDevice == GenCtrl.LinkDevice) && (aEvent.ListOfDeviceState.Count == GenCtrl.SimpleControlsPanel.Controls.Count)))
                    {
                        GenCtrl.LinkDevice = aDevice;
                        GenCtrl.ActualizeControlPropertiesToAEvent(aEvent);
                    }
                }
            }
        }
       
        /// <summary>
        /// Builds the show file in two passes. First it renders every DMX channel, the relay byte
        /// and the auxiliary tracks into per-step byte tables. Then it lays those tables out as a
        /// 512-byte header followed by one 545-byte record per step. Nothing is written when there
        /// is no project or MaxNumOfStep is zero. The auxiliary table is never filled here, so its
        /// 32 bytes per step are always zero in the file.
        /// </summary>
        private void BuildShowControlFile(String aFileName)
        {
            if (((this.MyProject != null) && (this.MaxNumOfStep > 0)))
            {
                // bytes per channel
                byte[,] MyDMX512Data = new byte[512, this.MaxNumOfStep];
                // 8 relay
                byte[] MyRelayData = new byte[MaxNumOfStep];
                // Auxiliary Tracks
                byte[,] MyAuxTrkData = new byte[32, this.MaxNumOfStep];
                //FileData will contain the file in bytes
                int i;
                int j;
                byte LastValue;
                int LastPosEvent;
                // Simple device j of a DMX device is paired with ListOfDeviceState[j - 1] of every
                // event in that device. Each event must therefore list its states in the same
                // order as SimpleDevicesList, and with the matching event class, or the casts
                // below throw.
                for (i = 1; (i <= MyProject.DMXDevicesList.Count); i++)
                {
                    for (j = 1; (j <= MyProject.DMXDevicesList[(i - 1)].SimpleDevicesList.Count); j++)
                    {
                        //for "Dimmers"
                        if (MyProject.DMXDevicesList[(i - 1)].SimpleDevicesList[(j - 1)] is ClassDeviceDimmer)
                        {
                            // Every channel starts at value 0 from step 0, so steps before the
                            // first event output zero.
                            LastValue = 0;
                            LastPosEvent = 0;
                            // Events are taken in list order and each one fills steps LastPosEvent
                            // through Position - 1. The list must be sorted by Position: an event
                            // at or before the previous position fills nothing, though its value
                            // still carries forward. Position may not exceed MaxNumOfStep, and
                            // Channel must lie in 1..512, or the array index throws.
                            for (int k = 1; (k <= MyProject.DMXDevicesList[(i - 1)].ListOfEvents.Count); k++)
                            {
                                TypesOfEventProgress ActualEventProgress = ((ClassEventDimmer)(MyProject.DMXDevicesList[(i - 1)].ListOfEvents[(k - 1)].ListOfDeviceState[(j - 1)])).EventProgress;
                                switch (ActualEventProgress)
                                {
                                    // With no progress, the steps up to the event hold the
                                    // previous value, so the change happens exactly at the event's
                                    // position.
                                    case TypesOfEventProgress.EP_NONE:
                                        for (int m = LastPosEvent; (m <= (MyProject.DMXDevicesList[(i - 1)].ListOfEvents[(k - 1)].Position - 1)); m++)
                                        {
                                            MyDMX512Data[(((ClassDeviceDimmer)(MyProject.DMXDevicesList[(i - 1)].SimpleDevicesList[(j - 1)])).Channel - 1), m] = LastValue;
                                        }
                                        break;

                                    case TypesOfEventProgress.EP_LINEAR:
                                        // Worked example: previous value 0 at step 0, next event
                                        // value 100 at Position 5. MaxTemp is 4 and the slope is
                                        // 25, so steps 0 to 4 get 0, 25, 50, 75, 100. The ramp
                                        // therefore reaches the target one step before the event.
                                        // When the events are one step apart, MaxTemp is 0 and the
                                        // slope is not finite, but only the previous value is
                                        // written.
                                        int MaxTemp = MyProject.DMXDevicesList[(i - 1)].ListOfEvents[(k - 1)].Position - 1 - LastPosEvent;
                                        float tempSlope = ((float)(((ClassEventDimmer)(MyProject.DMXDevicesList[(i - 1)].ListOfEvents[(k - 1)].ListOfDeviceState[(j - 1)])).Value - LastValue) / (float)MaxTemp);
                                        int i2 = 1;
                                        byte TempV = LastValue;
                                        for (int m = LastPosEvent; (m <= (MyProject.DMXDevicesList[(i - 1)].ListOfEvents[(k - 1)].Position - 1)); m++)
                                        {
                                            MyDMX512Data[(((ClassDeviceDimmer)(MyProject.DMXDevicesList[(i - 1)].SimpleDevicesList[(j - 1)])).Channel - 1), m] = TempV;
                                            // The byte cast drops the fraction, so a slope of 33.3
                                            // gives 33, 66, 99. The value computed after the last
                                            // written step is discarded because the loop ends.
                                            TempV = (byte)(LastValue + tempSlope * i2);
                                            i2 = i2 + 1;
                                        }
                                        break;

                                    // Any other progress type is treated as a hold, the same as
                                    // EP_NONE.
                                    default:
                                        for (int m = LastPosEvent; (m <= (MyProject.DMXDevicesList[(i - 1)].ListOfEvents[(k - 1)].Position - 1)); m++)
                                        {
                                            MyDMX512Data[(((ClassDeviceDimmer)(MyProject.DMXDevicesList[(i - 1)].SimpleDevicesList[(j - 1)])).Channel - 1), m] = LastValue;
                                        }
                                        break;

                                }
                                // The event's own value takes effect at its Position. It is
                                // written either by the next event's segment or by the tail fill
                                // below.
                                LastValue = ((ClassEventDimmer)(MyProject.DMXDevicesList[(i - 1)].ListOfEvents[(k - 1)].ListOfDeviceState[(j - 1)])).Value;
                                LastPosEvent = MyProject.DMXDevicesList[(i - 1)].ListOfEvents[(k - 1)].Position;
                            }
                            // After the last event, its value is held through the final step. A
                            // device with no events outputs 0 for the whole show.
                            for (int k = LastPosEvent; (k <= (MaxNumOfStep - 1)); k++)
                            {
                                MyDMX512Data[(((ClassDeviceDimmer)(MyProject.DMXDevicesList[(i - 1)].SimpleDevicesList[(j - 1)])).Channel - 1), k] = LastValue;
                            }
                        }

                        //for RGB Simple Device
                        if (MyProject.DMXDevicesList[(i - 1)].SimpleDevicesList[(j - 1)] is ClassDeviceRGB)
                        {
                            // RGB devices follow the same hold or ramp rules as dimmers, applied
                            // to three separate channels R, G and B. Each channel has its own
                            // slope but all three share one step counter.
                            byte LastValueR = 0;
                            byte LastValueG = 0;
                            byte LastValueB = 0;
                            int LastPosEvent2 = 0;
                            for (int k2 = 1; (k2 <= MyProject.DMXDevicesList[i - 1].ListOfEvents.Count); k2++)
                            {
                                TypesOfEventProgress ActualEventProgress2 = ((ClassEventRGB)MyProject.DMXDevicesList[i - 1].ListOfEvents[(k2 - 1)].ListOfDeviceState[(j - 1)]).EventProgress;
                                switch (ActualEventProgress2)
                                {
                                    case TypesOfEventProgress.EP_NONE:
                                        for (int n2 = LastPosEvent2; (n2 <= (MyProject.DMXDevicesList[i - 1].ListOfEvents[(k2 - 1)].Position - 1)); n2++)
                                        {
                                            MyDMX512Data[(((ClassDeviceRGB)(MyProject.DMXDevicesList[i - 1].SimpleDevicesList[(j - 1)])).R - 1), n2] = LastValueR;
                                            MyDMX512Data[(((ClassDeviceRGB)(MyProject.DMXDevicesList[i - 1].SimpleDevicesList[(j - 1)])).G - 1), n2] = LastValueG;
                                            MyDMX512Data[(((ClassDeviceRGB)(MyProject.DMXDevicesList[i - 1].SimpleDevicesList[(j - 1)])).B - 1), n2] = LastValueB;
                                        }
                                        break;

                                    case TypesOfEventProgress.EP_LINEAR:
                                        // Used as the divisor for all three slopes, so the same
                                        // four-step example gives each colour channel a quarter of
                                        // its own change per step.
                                        int MaxData = (MyProject.DMXDevicesList[(i - 1)].ListOfEvents[(k2 - 1)].Position - 1 - LastPosEvent2);
                                        float tempSlope2R = ((float)(((ClassEventRGB)(MyProject.DMXDevicesList[i - 1].ListOfEvents[(k2 - 1)].ListOfDeviceState[(j - 1)])).RValue - (LastValueR)) / (float)MaxData);
                                        float tempSlope2G = ((float)(((ClassEventRGB)(MyProject.DMXDevicesList[i - 1].ListOfEvents[(k2 - 1)].ListOfDeviceState[(j - 1)])).GValue - (LastValueG)) / (float)MaxData);
                                        float tempSlope2B = ((float)(((ClassEventRGB)(MyProject.DMXDevicesList[i - 1].ListOfEvents[(k2 - 1)].ListOfDeviceState[(j - 1)])).BValue - (LastValueB)) / (float)MaxData);
                                        int z = 1;
                                        byte TempVR = LastValueR;
                                        byte TempVG = LastValueG;
                                        byte TempVB = LastValueB;
                                        for (int n2 = LastPosEvent2; (n2 <= (MyProject.DMXDevicesList[(i - 1)].ListOfEvents[(k2 - 1)].Position - 1)); n2++)
                                        {
                                            MyDMX512Data[(((ClassDeviceRGB)(MyProject.DMXDevicesList[i - 1].SimpleDevicesList[(j - 1)])).R - 1), n2] = TempVR;
                                            MyDMX512Data[(((ClassDeviceRGB)(MyProject.DMXDevicesList[i - 1].SimpleDevicesList[(j - 1)])).G - 1), n2] = TempVG;
                                            MyDMX512Data[(((ClassDeviceRGB)(MyProject.DMXDevicesList[i - 1].SimpleDevicesList[(j - 1)])).B - 1), n2] = TempVB;
                                            TempVR = (byte)(LastValueR + tempSlope2R * z);
                                            TempVG = (byte)(LastValueG + tempSlope2G * z);
                                            TempVB = (byte)(LastValueB + tempSlope2B * z);
                                            z = (z + 1);
                                        }
                                        break;

                                    default:
                                        for (int n2 = LastPosEvent2; (n2 <= (MyProject.DMXDevicesList[(i - 1)].ListOfEvents[(k2 - 1)].Position - 1)); n2++)
                                        {
                                            MyDMX512Data[(((ClassDeviceRGB)(MyProject.DMXDevicesList[i - 1].SimpleDevicesList[(j - 1)])).R - 1), n2] = LastValueR;
                                            MyDMX512Data[(((ClassDeviceRGB)(MyProject.DMXDevicesList[i - 1].SimpleDevicesList[(j - 1)])).G - 1), n2] = LastValueG;
                                            MyDMX512Data[(((ClassDeviceRGB)(MyProject.DMXDevicesList[i - 1].SimpleDevicesList[(j - 1)])).B - 1), n2] = LastValueB;
                                        }
                                        break;

                                }
                                LastValueR = ((ClassEventRGB)(MyProject.DMXDevicesList[i - 1].ListOfEvents[(k2 - 1)].ListOfDeviceState[(j - 1)])).RValue;
                                LastValueG = ((ClassEventRGB)(MyProject.DMXDevicesList[i - 1].ListOfEvents[(k2 - 1)].ListOfDeviceState[(j - 1)])).GValue;
                                LastValueB = ((ClassEventRGB)(MyProject.DMXDevicesList[i - 1].ListOfEvents[(k2 - 1)].ListOfDeviceState[(j - 1)])).BValue;
                                LastPosEvent2 = MyProject.DMXDevicesList[i - 1].ListOfEvents[(k2 - 1)].Position;
                            }
                            // Holds the last colour on all three channels to the end of the show.
                            // This overwrites any channel already written by another device that
                            // shares these channel numbers, because later devices are rendered
                            // after earlier ones.
                            for (int k2 = LastPosEvent2; (k2 <= (MaxNumOfStep - 1)); k2++)
                            {
                                MyDMX512Data[(((ClassDeviceRGB)(MyProject.DMXDevicesList[i - 1].SimpleDevicesList[(j - 1)])).R - 1), k2] = LastValueR;
                                MyDMX512Data[(((ClassDeviceRGB)(MyProject.DMXDevicesList[i - 1].SimpleDevicesList[(j - 1)])).G - 1), k2] = LastValueG;
                                MyDMX512Data[(((ClassDeviceRGB)(MyProject.DMXDevicesList[i - 1].SimpleDevicesList[(j - 1)])).B - 1), k2] = LastValueB;
                            }
                        }
                    }
                }

                //Data for 1 - 8 Relays
                for (int k3 = 1; (k3 <= MyProject.Relay.SimpleDevicesList.Count); k3++)
                {
                    // All relay devices write into the single MyRelayData table. The relay track
                    // built by AddRelayDevice holds exactly one ClassDeviceRelay, which is read
                    // from ListOfDeviceState[k3 - 1].
                    if (MyProject.Relay.SimpleDevicesList[(k3 - 1)] is ClassDeviceRelay)
                    {
                        byte LastValueRelay = 0;
                        int LastPosEvent3 = 0;
                        for (int kp = 1; (kp <= MyProject.Relay.ListOfEvents.Count); kp++)
                        {
                            // Relay events always hold: the previous output byte fills each step
                            // up to the event, with no ramping.
                            for (int n3 = LastPosEvent3; (n3 <= (MyProject.Relay.ListOfEvents[(kp - 1)].Position - 1)); n3++)
                            {
                                MyRelayData[n3] = LastValueRelay;
                            }
                            // Output n sets bit n - 1. For example, outputs 1 and 3 on, all others
                            // off, gives 1 + 4 = 5. Output 8 alone gives 128.
                            LastValueRelay = 0;
                            if (((ClassEventRelay)(MyProject.Relay.ListOfEvents[(kp - 1)].ListOfDeviceState[(k3 - 1)])).GetOutputsState(1)) { LastValueRelay = ((byte)(LastValueRelay + 1)); }
                            if (((ClassEventRelay)(MyProject.Relay.ListOfEvents[(kp - 1)].ListOfDeviceState[(k3 - 1)])).GetOutputsState(2)) { LastValueRelay = ((byte)(LastValueRelay + 2)); }
                            if (((ClassEventRelay)(MyProject.Relay.ListOfEvents[(kp - 1)].ListOfDeviceState[(k3 - 1)])).GetOutputsState(3)) { LastValueRelay = ((byte)(LastValueRelay + 4)); }
                            if (((ClassEventRelay)(MyProject.Relay.ListOfEvents[(kp - 1)].ListOfDeviceState[(k3 - 1)])).GetOutputsState(4)) { LastValueRelay = ((byte)(LastValueRelay + 8)); }
                            if (((ClassEventRelay)(MyProject.Relay.ListOfEvents[(kp - 1)].ListOfDeviceState[(k3 - 1)])).GetOutputsState(5)) { LastValueRelay = ((byte)(LastValueRelay + 16)); }
                            if (((ClassEventRelay)(MyProject.Relay.ListOfEvents[(kp - 1)].ListOfDeviceState[(k3 - 1)])).GetOutputsState(6)) { LastValueRelay = ((byte)(LastValueRelay + 32)); }
                            if (((ClassEventRelay)(MyProject.Relay.ListOfEvents[(kp - 1)].ListOfDeviceState[(k3 - 1)])).GetOutputsState(7)) { LastValueRelay = ((byte)(LastValueRelay + 64)); }
                            if (((ClassEventRelay)(MyProject.Relay.ListOfEvents[(kp - 1)].ListOfDeviceState[(k3 - 1)])).GetOutputsState(8)) { LastValueRelay = ((byte)(LastValueRelay + 128)); }
                            LastPosEvent3 = MyProject.Relay.ListOfEvents[(kp - 1)].Position;
                        }
                        // The last relay state is held to the end. With no relay events, every
                        // step stays 0.
                        for (int n3 = LastPosEvent3; (n3 <= (MaxNumOfStep - 1)); n3++)
                        {
                            MyRelayData[n3] = LastValueRelay;
                        }
                    }
                }

                // Building the Ctrl Show File...

                Byte[] MyFileData = new byte[((545 * MaxNumOfStep) + 512)];
                //Show Identify HEADER is "SHC2"
                MyFileData[0] = ((byte)(ShowControlMarkHeader[0]));
                MyFileData[1] = ((byte)(ShowControlMarkHeader[1]));
                MyFileData[2] = ((byte)(ShowControlMarkHeader[2]));
                MyFileData[3] = ((byte)(ShowControlMarkHeader[3]));

                //Show Version is "1.00"
                MyFileData[4] = ((byte)(FileShowVersion[0]));
                MyFileData[5] = ((byte)(FileShowVersion[1]));
                MyFileData[6] = ((byte)(FileShowVersion[2]));
                MyFileData[7] = ((byte)(FileShowVersion[3]));

                // The step count goes into the last four header bytes, in the order of
                // TypeIntToWord's LLSB, HLSB, LMSB and HMSB fields.
                TypeIntToWord MyIntConv = new TypeIntToWord();
                MyIntConv.MyInteger = MaxNumOfStep;
                MyFileData[508] = MyIntConv.LLSB;
                MyFileData[509] = MyIntConv.HLSB;
                MyFileData[510] = MyIntConv.LMSB;
                MyFileData[511] = MyIntConv.HMSB;

                //Copy Data to file
                for (int i3 = 0; (i3 < MaxNumOfStep); i3++)
                {
                    for (int j3 = 0; (j3 < 512); j3++)
                    {
                        MyFileData[(512 + j3 + (i3 * 545))] = MyDMX512Data[(j3), i3];
                    }
                    // 1024 + i3 × 545 equals the record start plus 512, which is the byte right
                    // after the last DMX channel.
                    MyFileData[(1024 + (i3 * 545))] = MyRelayData[i3];
                    // The auxiliary bytes sit at 512 + j3 + 513 + i3 × 545, which is the record
                    // start plus 513 + j3. They fill the record up to byte 544.
                    for (int j3 = 0; (j3 < 32); j3++)
                    {
                        MyFileData[((512 + j3) + 513 + (i3 * 545))] = MyAuxTrkData[(j3), i3];
                    }
                }
                // File.WriteAllBytes creates the file or replaces an existing one in a single
                // call.
                File.WriteAllBytes(aFileName, MyFileData);
            }
        }

        /// <summary>
        /// Handles the build menu command: stops DMX output, asks for a target path, builds the
        /// file and remembers the path for the next build.
        /// </summary>
        private void buildShowFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // DMX output is closed before the dialog opens and is not reopened by this handler.
            this.CloseDMXOutput();
            this.saveFileDialog1.FileName = DefaultShowControlFilePath;
            this.saveFileDialog1.Filter = TextStrings.StringFilterShowControlFile;
            if ((this.saveFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK))
            {
                this.BuildShowControlFile(this.saveFileDialog1.FileName);
                // The path is remembered even when BuildShowControlFile wrote nothing because
                // there is no project or no steps.
                DefaultShowControlFilePath = this.saveFileDialog1.FileName;
            }
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void WaveFormTrack_Click(object sender, MouseEventArgs e)
        {
            SetCursorAtMousePosition(e);
        }

        /// <summary>
        /// Maps a click on the waveform to a player position. The pixel is made absolute by adding
        /// the horizontal scroll offset, then scaled by Duration over the total track width in
        /// pixels. That width is the peak data after its header, halved, then divided by the zoom.
        /// </summary>
        private void SetCursorAtMousePosition(MouseEventArgs e)
        {
            // Worked example: peak data of 20000 after the header at zoom 10 gives a width of
            // 10000 / 2 / 10 = 500 pixels. A click at x 150 with a scroll value of 100 lands at
            // 250 / 500, which is half the duration. Multiplying before dividing keeps the pixel
            // resolution.
            this.MainAudioPlayer.Position = ((e.X + hScrollBar1.Value) * MainAudioPlayer.Duration / (((this.PeakData.Length - (int)TypesHeaderLenght.HL_PK2) / 2) / this.HorizontalViewZoom));
            ActualPlayerPosition = this.MainAudioPlayer.Position;
        }


        /// <summary>
        /// The handler is fired by panel18 but reads only panel2, panel27 and panel8, so panel1's
        /// height is recomputed each time the layout around it resizes.
        /// </summary>
        private void panel18_Resize(object sender, EventArgs e)
        {
            panel1.Height = panel2.Height + panel27.Height - panel8.Height - 2;
        }

        /// <summary>
        /// Creates a relay track only once the project has at least one step. AddRelayDevice
        /// replaces any existing relay track itself.
        /// </summary>
        private void NewRelayTrack()
        {
            if (this.MyProject != null)
            {
                if ((this.MaxNumOfStep > 0))
                {
                    this.AddRelayDevice();
                }
            }
        }

        /// <summary>
        /// Removes the relay track and its EventsTrack control and leaves MyProject.Relay null.
        /// With no project or no relay, it does nothing.
        /// </summary>
        private void FreeRelayTrack()
        {
            if (this.MyProject != null)
            {
                if (this.MyProject.Relay != null)
                {
                    // Both scroll bars go back to 0 before the track is removed.
                    this.vScrollBar1.Value = 0;
                    this.hScrollBar1.Value = 0;
                    this.RelayTrackEventCtrl.Visible = false;
                    // Reads the first child only, which is where CreateVisualRelayEventsTrack
                    // places the track. The container must hold at least one control while Relay
                    // is set, or Controls[0] throws.
                    if ((this.RelayTrackEventCtrl.Controls[0] is EventsTrack))
                    {
                        ((EventsTrack)(this.RelayTrackEventCtrl.Controls[0])).Dispose();
                    }
                    // Clearing Relay before Controls.Clear means no code running during the clear
                    // can still reach the old relay device through the project.
                    this.MyProject.Relay = null;
                    this.RelayTrackEventCtrl.Controls.Clear();
                    this.RelayTrackEventCtrl.Visible = true;
                }
            }
        }

        /// <summary>
        /// Replaces the relay track with a fresh device and a new visual track, then updates the
        /// vertical scroll bar for the new layout.
        /// </summary>
        private void AddRelayDevice()
        {
            if (this.MyProject != null)
            {
                // Frees any previous relay first, so the project never holds two relay tracks.
                this.FreeRelayTrack();
                // The six track colours all come from row 0 of the reference colour table.
                ConstantesRefs SRef = new ConstantesRefs();
                this.MyProject.Relay = new ClassDevice();
                this.MyProject.Relay.Color1 = SRef.RefColors[0, 0];
                this.MyProject.Relay.Color2 = SRef.RefColors[0, 1];
                this.MyProject.Relay.Color3 = SRef.RefColors[0, 2];
                this.MyProject.Relay.Color4 = SRef.RefColors[0, 3];
                this.MyProject.Relay.Color5 = SRef.RefColors[0, 4];
                this.MyProject.Relay.Color6 = SRef.RefColors[0, 5];
                this.MyProject.Relay.Locked = false;
                this.MyProject.Relay.Mute = false;
                this.MyProject.Relay.Record = false;
                this.MyProject.Relay.Selected = false;
                this.MyProject.Relay.Solo = false;
                this.MyProject.Relay.DeviceName = String.Empty;
                // Exactly one simple relay device is added. SaveProject depends on this, since it
                // writes only SimpleDevicesList[0] and ListOfDeviceState[0] for the relay.
                this.MyProject.Relay.SimpleDevicesList.Add(new ClassDeviceRelay());

                // Both containers stay hidden while the track is created and then shown together,
                // so the new control appears in one step.
                this.ListOfGeneralControlCtrl.Visible = false;
                this.RelayTrackEventCtrl.Visible = false;
                this.CreateVisualRelayEventsTrack(this.MyProject.Relay, this.RelayTrackEventCtrl);
                this.ListOfGeneralControlCtrl.Visible = true;
                this.RelayTrackEventCtrl.Visible = true;
                this.ChangevScroll1Properties();
            }
        }

        /// <summary>
        /// Builds an EventsTrack bound to aDevice and adds it to aParent. The track width is
        /// matched to the waveform when one exists, and clicks are wired to EventTrack_Click. The
        /// grid is drawn at the current scroll offset and zoom.
        /// </summary>
        private void CreateVisualRelayEventsTrack(ClassDevice aDevice, Control aParent)
        {
            EventsTrack Track = new EventsTrack();
            Track.LinkDevice = aDevice;
            Track.SetDMXEventsTrackColors();
            Track.Dock = DockStyle.None;
            if ((this.MyShowCtrlWaveForm != null))
            {
                Track.Width = this.MyShowCtrlWaveForm.Width;
            }
            Track.Top = 0;
            Track.Left = 0;
            Track.MouseClick += new MouseEventHandler(this.EventTrack_Click);
            aParent.Controls.Add(Track);
            // Moving the track to child index 0 is what lets FreeRelayTrack find it through
            // Controls[0].
            aParent.Controls.SetChildIndex(Track, 0);
            this.AffectVisualOfRelayDeviceTrack(aDevice);
            // The grid is drawn only after the control is parented and its visual style applied,
            // using the current scroll value and zoom.
            Track.DrawGridFromZero(this.hScrollBar1.Value, this.HorizontalViewZoom, StepRef, ((int)(this.MySampleRate)), SamplePerPixelMinRef);
        }

        /// <summary>
        /// Writes the project as text with one value per line, and nothing is written unless the
        /// project has at least one step. A reader must consume the lines in exactly this order,
        /// because the only markers are the banner lines and the counts written before each list.
        /// File.CreateText replaces an existing file.
        /// </summary>
        private void SaveProject(string NameOfProjectFile)
        {
            if ((this.MyProject != null))
            {
                if ((this.MaxNumOfStep > 0))
                {
                    using (StreamWriter OutFile = File.CreateText(NameOfProjectFile))
                    {
                        // The first three lines identify the file, its format version and the
                        // running assembly's version.
                        OutFile.WriteLine(ProjectFileMarker + FileProjectVersion01);
                        OutFile.WriteLine(ProjectFileIdentify);
                        OutFile.WriteLine(Assembly.GetExecutingAssembly().GetName().Version.ToString());
                        OutFile.WriteLine("************");
                        OutFile.WriteLine("Project Data");
                        OutFile.WriteLine("************");
                        OutFile.WriteLine(MyProject.AudioFileName);
                        OutFile.WriteLine(MyProject.Name);
                        OutFile.WriteLine(MyProject.Device);
                        OutFile.WriteLine(MyProject.Author);
                        OutFile.WriteLine(MyProject.Client);
                        // The creation time is written as day/month/four-digit year, a dash, then
                        // hours:minutes:seconds, each part zero-padded.
                        OutFile.WriteLine(string.Format("{0:D2}/{1:D2}/{2:D4}-{3:D2}:{4:D2}:{5:D2}"
                                    , MyProject.CreationDate.Day
                                    , MyProject.CreationDate.Month
                                    , MyProject.CreationDate.Year
                                    , MyProject.CreationDate.Hour
                                    , MyProject.CreationDate.Minute
                                    , MyProject.CreationDate.Second));
                        // The line count comes before the comment text so a reader knows how many
                        // lines to take. Splitting on '\n' gives 1 for an empty or single-line
                        // comment and 3 for text with two line breaks.
                        String[] CommentLines = MyProject.Comments.Split('\n');
                        OutFile.WriteLine(CommentLines.Length);
                        OutFile.WriteLine(MyProject.Comments);
                        OutFile.WriteLine(MyProject.SoftVersion);
                        OutFile.WriteLine(MyProject.DMXDevicesList.Count);
                        // Each DMX track is written with a banner, its settings, its simple
                        // devices and its events, each list preceded by its count.
                        for (int i = 1; i <= this.MyProject.DMXDevicesList.Count; i++)
                        {
                            OutFile.WriteLine("************");
                            // The track index is 1-based and padded to three digits, so the first
                            // track shows as 001.
                            OutFile.WriteLine("DMX Device Track : " + (String.Format("{0:D3}", (i))));
                            OutFile.WriteLine("************");

                            // Colours are stored as signed ARGB integers, one line each, in the
                            // order Color1 to Color6.
                            OutFile.WriteLine(MyProject.DMXDevicesList[(i - 1)].Color1.ToArgb());
                            OutFile.WriteLine(MyProject.DMXDevicesList[(i - 1)].Color2.ToArgb());
                            OutFile.WriteLine(MyProject.DMXDevicesList[(i - 1)].Color3.ToArgb());
                            OutFile.WriteLine(MyProject.DMXDevicesList[(i - 1)].Color4.ToArgb());
                            OutFile.WriteLine(MyProject.DMXDevicesList[(i - 1)].Color5.ToArgb());
                            OutFile.WriteLine(MyProject.DMXDevicesList[(i - 1)].Color6.ToArgb());
                            OutFile.WriteLine(MyProject.DMXDevicesList[(i - 1)].DeviceName);
                            // The flags are written as True or False in the order Record, Mute,
                            // Solo, Locked, Selected. The relay section uses a different order.
                            OutFile.WriteLine(MyProject.DMXDevicesList[(i - 1)].Record);
                            OutFile.WriteLine(MyProject.DMXDevicesList[(i - 1)].Mute);
                            OutFile.WriteLine(MyProject.DMXDevicesList[(i - 1)].Solo);
                            OutFile.WriteLine(MyProject.DMXDevicesList[(i - 1)].Locked);
                            OutFile.WriteLine(MyProject.DMXDevicesList[(i - 1)].Selected);
                            OutFile.WriteLine(MyProject.DMXDevicesList[(i - 1)].SimpleDevicesList.Count);
                            for (int j = 1; j <= MyProject.DMXDevicesList[(i - 1)].SimpleDevicesList.Count; j++)
                            { //for "Dimmers"
                                // Type.ToString gives the full type name, so a reader can rebuild
                                // the class. A simple device that is neither dimmer nor RGB writes
                                // only this line.
                                OutFile.WriteLine(MyProject.DMXDevicesList[(i - 1)].SimpleDevicesList[(j - 1)].GetType());
                                if ((MyProject.DMXDevicesList[(i - 1)].SimpleDevicesList[(j - 1)] is ClassDeviceDimmer))
                                {
                                    OutFile.WriteLine(((ClassDeviceDimmer)(MyProject.DMXDevicesList[(i - 1)].SimpleDevicesList[(j - 1)])).Name);
                                    OutFile.WriteLine(((ClassDeviceDimmer)(MyProject.DMXDevicesList[(i - 1)].SimpleDevicesList[(j - 1)])).Channel);
                                }
                                if ((MyProject.DMXDevicesList[(i - 1)].SimpleDevicesList[(j - 1)] is ClassDeviceRGB))
                                {
                                    OutFile.WriteLine(((ClassDeviceRGB)(MyProject.DMXDevicesList[(i - 1)].SimpleDevicesList[(j - 1)])).Name);
                                    OutFile.WriteLine(((ClassDeviceRGB)(MyProject.DMXDevicesList[(i - 1)].SimpleDevicesList[(j - 1)])).R);
                                    OutFile.WriteLine(((ClassDeviceRGB)(MyProject.DMXDevicesList[(i - 1)].SimpleDevicesList[(j - 1)])).G);
                                    OutFile.WriteLine(((ClassDeviceRGB)(MyProject.DMXDevicesList[(i - 1)].SimpleDevicesList[(j - 1)])).B);
                                }
                            }
                            // Each event writes its Position, its Selected flag and its state
                            // count, then for each state its type name and values.
                            OutFile.WriteLine(MyProject.DMXDevicesList[(i - 1)].ListOfEvents.Count);
                            for (int j = 1; j <= MyProject.DMXDevicesList[(i - 1)].ListOfEvents.Count; j++)
                            {
                                OutFile.WriteLine(MyProject.DMXDevicesList[(i - 1)].ListOfEvents[(j - 1)].Position);
                                OutFile.WriteLine(MyProject.DMXDevicesList[(i - 1)].ListOfEvents[(j - 1)].Selected);
                                OutFile.WriteLine(MyProject.DMXDevicesList[(i - 1)].ListOfEvents[(j - 1)].ListOfDeviceState.Count);

                                for (int k = 1; k <= MyProject.DMXDevicesList[(i - 1)].ListOfEvents[(j - 1)].ListOfDeviceState.Count; k++)
                                {
                                    OutFile.WriteLine(MyProject.DMXDevicesList[(i - 1)].ListOfEvents[(j - 1)].ListOfDeviceState[(k - 1)].GetType());
                                    if (MyProject.DMXDevicesList[(i - 1)].ListOfEvents[(j - 1)].ListOfDeviceState[(k - 1)] is ClassEventDimmer)
                                    {
                                        OutFile.WriteLine(((ClassEventDimmer)(MyProject.DMXDevicesList[(i - 1)].ListOfEvents[(j - 1)].ListOfDeviceState[(k - 1)])).Value);
                                        // EventProgress is stored as its integer value, so the
                                        // enum's numbering is part of the file format.
                                        OutFile.WriteLine(((int)(((ClassEventDimmer)(MyProject.DMXDevicesList[(i - 1)].ListOfEvents[(j - 1)].ListOfDeviceState[(k - 1)])).EventProgress)));
                                    }
                                    if (MyProject.DMXDevicesList[(i - 1)].ListOfEvents[(j - 1)].ListOfDeviceState[(k - 1)] is ClassEventRGB)
                                    {
                                        OutFile.WriteLine(((ClassEventRGB)(MyProject.DMXDevicesList[(i - 1)].ListOfEvents[(j - 1)].ListOfDeviceState[(k - 1)])).RValue);
                                        OutFile.WriteLine(((ClassEventRGB)(MyProject.DMXDevicesList[(i - 1)].ListOfEvents[(j - 1)].ListOfDeviceState[(k - 1)])).GValue);
                                        OutFile.WriteLine(((ClassEventRGB)(MyProject.DMXDevicesList[(i - 1)].ListOfEvents[(j - 1)].ListOfDeviceState[(k - 1)])).BValue);
                                        OutFile.WriteLine(((int)(((ClassEventRGB)(MyProject.DMXDevicesList[(i - 1)].ListOfEvents[(j - 1)].ListOfDeviceState[(k - 1)])).EventProgress)));
                                    }                                    
                                }
                            }
                        }
                        // The relay section has no count and is always written, so MyProject.Relay
                        // must exist, with at least one simple device and one state per event.
                        OutFile.WriteLine("************");
                        OutFile.WriteLine("Relay Track");
                        OutFile.WriteLine("************");
                        OutFile.WriteLine(MyProject.Relay.Color1.ToArgb());
                        OutFile.WriteLine(MyProject.Relay.Color2.ToArgb());
                        OutFile.WriteLine(MyProject.Relay.Color3.ToArgb());
                        OutFile.WriteLine(MyProject.Relay.Color4.ToArgb());
                        OutFile.WriteLine(MyProject.Relay.Color5.ToArgb());
                        OutFile.WriteLine(MyProject.Relay.Color6.ToArgb());
                        OutFile.WriteLine(MyProject.Relay.DeviceName);
                        // The relay flags are written in the order Locked, Mute, Record, Selected,
                        // Solo, unlike the DMX tracks' order.
                        OutFile.WriteLine(MyProject.Relay.Locked);
                        OutFile.WriteLine(MyProject.Relay.Mute);
                        OutFile.WriteLine(MyProject.Relay.Record);
                        OutFile.WriteLine(MyProject.Relay.Selected);
                        OutFile.WriteLine(MyProject.Relay.Solo);
                        // Only the first simple device is saved, which matches the single relay
                        // device created by AddRelayDevice.
                        OutFile.WriteLine(MyProject.Relay.SimpleDevicesList[0].GetType());
                        if ((MyProject.Relay.SimpleDevicesList[0] is ClassDeviceRelay))
                        {
                            OutFile.WriteLine(((ClassDeviceRelay)(MyProject.Relay.SimpleDevicesList[0])).Name);
                        }
                        OutFile.WriteLine(MyProject.Relay.ListOfEvents.Count);
                        for (int j = 1; j <= MyProject.Relay.ListOfEvents.Count; j++)
                        {
                            OutFile.WriteLine(MyProject.Relay.ListOfEvents[(j - 1)].Position);
                            OutFile.WriteLine(MyProject.Relay.ListOfEvents[(j - 1)].Selected);
                            // Only the first state of each relay event is saved, followed by its
                            // eight outputs when it is a ClassEventRelay.
                            OutFile.WriteLine(MyProject.Relay.ListOfEvents[(j - 1)].ListOfDeviceState[0].GetType());
                            if ((MyProject.Relay.ListOfEvents[(j - 1)].ListOfDeviceState[0] is ClassEventRelay))
                            {
                                // Outputs 1 to 8 are written as True or False, one per line, in
                                // the same order the show file uses for bits 0 to 7.
                                OutFile.WriteLine(((ClassEventRelay)(MyProject.Relay.ListOfEvents[(j - 1)].ListOfDeviceState[0])).GetOutputsState(1));
                                OutFile.WriteLine(((ClassEventRelay)(MyProject.Relay.ListOfEvents[(j - 1)].ListOfDeviceState[0])).GetOutputsState(2));
                                OutFile.WriteLine(((ClassEventRelay)(MyProject.Relay.ListOfEvents[(j - 1)].ListOfDeviceState[0])).GetOutputsState(3));
                                OutFile.WriteLine(((ClassEventRelay)(MyProject.Relay.ListOfEvents[(j - 1)].ListOfDeviceState[0])).GetOutputsState(4));
                                OutFile.WriteLine(((ClassEventRelay)(MyProject.Relay.ListOfEvents[(j - 1)].ListOfDeviceState[0])).GetOutputsState(5));
                                OutFile.WriteLine(((ClassEventRelay)(MyProject.Relay.ListOfEvents[(j - 1)].ListOfDeviceState[0])).GetOutputsState(6));
                                OutFile.WriteLine(((ClassEventRelay)(MyProject.Relay.ListOfEvents[(j - 1)].ListOfDeviceState[0])).GetOutputsState(7));
                                OutFile.WriteLine(((ClassEventRelay)(MyProject.Relay.ListOfEvents[(j - 1)].ListOfDeviceState[0])).GetOutputsState(8));
                            }
                        }
                    }
                }
            }
        }

    }
}
