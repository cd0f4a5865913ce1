/*
 * Drives the editing side of the main window. It pushes the current TextStrings into every menu
 * and toolbar item, forwards transport and zoom clicks, and reports whether any event or track is
 * selected. It adds, cuts, copies and pastes events on the track of LastSelectedDevice.
 * Cursor-based edits turn the audio player's position into a waveform pixel and then into a step
 * index, the unit events are stored by. Pasted states are converted between relay, dimmer and RGB
 * devices, and changing the audio file drops events past the new last step. Most edits end with
 * AffectStateOfInterface, and several record an undo step through AddStepHisto.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.Reflection;
using System.Resources;

using NAudio.Wave;
using DirectShowLib;

namespace WindowsFormsApplication1
{
    public partial class MainForm : System.Windows.Forms.Form
    {

        #region Private methods

        /// <summary>
        /// Reapplies every visible caption from TextStrings, so calling it again after the language
        /// strings change relabels the whole window without rebuilding any control. Each assignment
        /// is independent, so the order within a block only matters for readability. Items that are
        /// not listed here keep whatever text they already had.
        /// </summary>
        private void SetLanguageToUI()
        {
            //****************************************
            // Menus
            // File menu
            fileToolStripMenuItem1.Text = TextStrings.StringMainMenuFile01;
            newProjectToolStripMenuItem1.Text = TextStrings.StringMainMenuFile02;
            propertiesToolStripMenuItem.Text = TextStrings.StringMainMenuFile03;
            openToolStripMenuItem1.Text = TextStrings.StringMainMenuFile04;
            saveProjectToolStripMenuItem.Text = TextStrings.StringMainMenuFile05;
            saveAsProjectToolStripMenuItem.Text = TextStrings.StringMainMenuFile06;
            buildShowFileToolStripMenuItem.Text = TextStrings.StringMainMenuFile07;
            exitToolStripMenuItem1.Text = TextStrings.StringMainMenuFile08;
            changeAudioFileToolStripMenuItem.Text = TextStrings.StringMainMenuFile09;

            // Edit menu
            editToolStripMenuItem1.Text = TextStrings.StringMainMenuEdit01;
            newTrackToolStripMenuItem.Text = TextStrings.StringMainMenuEdit02;
            undoToolStripMenuItem.Text = TextStrings.StringMainMenuEdit13;
            redoToolStripMenuItem.Text = TextStrings.StringMainMenuEdit14;
            cutToolStripMenuItem1.Text = TextStrings.StringMainMenuEdit03;
            copyToolStripMenuItem1.Text = TextStrings.StringMainMenuEdit04;
            pasteToolStripMenuItem1.Text = TextStrings.StringMainMenuEdit05;
            deleteTrackToolStripMenuItem.Text = TextStrings.StringMainMenuEdit06;
            selectAllToolStripMenuItem.Text = TextStrings.StringMainMenuEdit07;
            zoomToolStripMenuItem.Text = TextStrings.StringMainMenuEdit08;
            zoomToolStripMenuItem1.Text = TextStrings.StringMainMenuEdit09;
            zoomToolStripMenuItem2.Text = TextStrings.StringMainMenuEdit10;
            addEventToolStripMenuItem1.Text = TextStrings.StringMainMenuEdit11;
            
            // Transport menu
            commandToolStripMenuItem.Text = TextStrings.StringMainMenuTransport01;
            playToolStripMenuItem.Text = TextStrings.StringMainMenuTransport02;
            PlayAllStripMenuItem2.Text = TextStrings.StringMainMenuTransport12;
            pauseToolStripMenuItem.Text = TextStrings.StringMainMenuTransport03;
            stopToolStripMenuItem.Text = TextStrings.StringMainMenuTransport04;
            beginToolStripMenuItem.Text = TextStrings.StringMainMenuTransport05;
            previousPageToolStripMenuItem.Text = TextStrings.StringMainMenuTransport06;
            previousStepToolStripMenuItem.Text = TextStrings.StringMainMenuTransport07;
            endToolStripMenuItem.Text = TextStrings.StringMainMenuTransport08;
            nextPageToolStripMenuItem.Text = TextStrings.StringMainMenuTransport09;
            nextStepToolStripMenuItem.Text = TextStrings.StringMainMenuTransport10;
            goToCursorToolStripMenuItem.Text = TextStrings.StringMainMenuTransport11;

            // Options Menu
            optionsToolStripMenuItem.Text = TextStrings.StringMainMenuOptions01;
            viewToolStripMenuItem.Text = TextStrings.StringMainMenuOptions02;
            iOTrackToolStripMenuItem.Text = TextStrings.StringMainMenuOptions03;
            rS232TrackToolStripMenuItem.Text = TextStrings.StringMainMenuOptions04;
            tracksPropertiesToolStripMenuItem.Text = TextStrings.StringMainMenuOptions05;
            cursorTrackingToolStripMenuItem.Text = TextStrings.StringMainMenuOptions06;
            languagesToolStripMenuItem.Text = TextStrings.StringMainMenuOptions07;
            systemToolStripMenuItem.Text = TextStrings.StringMainMenuOptions08;
            englishToolStripMenuItem.Text = TextStrings.StringMainMenuOptions09;
            frenchToolStripMenuItem.Text = TextStrings.StringMainMenuOptions10;
            germanToolStripMenuItem.Text = TextStrings.StringMainMenuOptions11;
            spanishToolStripMenuItem.Text = TextStrings.StringMainMenuOptions12;
            italianToolStripMenuItem.Text = TextStrings.StringMainMenuOptions13;
            dMXInterfaceToolStripMenuItem.Text = TextStrings.StringMainMenuOptions14;
            realTimeDMXOutputToolStripMenuItem.Text = TextStrings.StringMainMenuOptions15;

            // HelpMenu
            helpToolStripMenuItem1.Text = TextStrings.StringMainMenuHelp01;
            // The About caption is built by appending AssemblyTitle directly to the localized
            // prefix, with no separator added here, so any spacing must already be part of the
            // string.
            aboutIDALToolStripMenuItem.Text = TextStrings.StringMainMenuHelp02 + AssemblyTitle;
            onTheWebToolStripMenuItem.Text = TextStrings.StringMainMenuHelp03;
            contactIDALTechnicalSupportToolStripMenuItem.Text = TextStrings.StringMainMenuHelp04;

            //***************************************
            // ToolBar
            toolStripButtonNewProject.Text = TextStrings.StringMainToolBar01;
            toolStripButtonOpenProject.Text = TextStrings.StringMainToolBar02;
            toolStripButtonSaveProject.Text = TextStrings.StringMainToolBar03;
            toolStripButtonBuildShow.Text = TextStrings.StringMainToolBar04;
            toolStripButtonGoBegin.Text = TextStrings.StringMainToolBar05;
            toolStripButtonPlay.Text = TextStrings.StringMainToolBar06;
            toolStripButtonPause.Text = TextStrings.StringMainToolBar07;
            toolStripButtonStop.Text = TextStrings.StringMainToolBar08;
            toolStripButtonGoEnd.Text = TextStrings.StringMainToolBar09;
            toolStripButtonRecord.Text = TextStrings.StringMainToolBar10;
            toolStripButtonPath.Text = TextStrings.StringMainToolBar11;
            // The undo and redo toolbar buttons reuse the Edit menu strings rather than toolbar
            // strings, so the button and the menu item always show the same wording.
            toolStripButtonUndo.Text = TextStrings.StringMainMenuEdit13;
            toolStripButtonRedo.Text = TextStrings.StringMainMenuEdit14;
            toolStripButtonCut.Text = TextStrings.StringMainToolBar12;
            toolStripButtonCopy.Text = TextStrings.StringMainToolBar13;
            toolStripButtonPaste.Text = TextStrings.StringMainToolBar14;
            toolStripButtonRealTime.Text = TextStrings.StringMainToolBar15;
            toolStripButtonPlayAll.Text = TextStrings.StringMainToolBar16;
            toolStripButtonGoCursor.Text = TextStrings.StringMainToolBar17;
            toolStripButtonAdd.Text = TextStrings.StringMainToolBar18;
            toolStripButtonDelete.Text = TextStrings.StringMainToolBar19;

            // Tracks Contextual menu
            addEventToolStripMenuItem.Text = TextStrings.StringTrackPopMenu01;
            deleteEventToolStripMenuItem.Text = TextStrings.StringTrackPopMenu02;
            selectAllEventsToolStripMenuItem.Text = TextStrings.StringTrackPopMenu03;
            cutToolStripMenuItem.Text = TextStrings.StringTrackPopMenu04;
            copyToolStripMenuItem.Text = TextStrings.StringTrackPopMenu05;
            pasteToolStripMenuItem.Text = TextStrings.StringTrackPopMenu06;

            // Child in the TracksView
            MyPatchDMXForm.SetLanguageToUI();

            // DMX Track Header Contextual Menu
            int lNumMenu = 1;
            // Every item of the DMX track header menu gets the same localized base text followed
            // by a space and its 1-based position. With three items the captions become base 1,
            // base 2 and base 3, in the order they sit in the Items collection.
            foreach (ToolStripItem lToolStripItem in contextMenuStrip2.Items)
            {
                lToolStripItem.Text = TextStrings.StringTrackHeaderPopMenu01 + " " + lNumMenu;
                lNumMenu += 1;
            }

            // Repaints the form once after all captions are set, so the new texts show immediately
            // instead of waiting for the next paint.
            this.Refresh();
        }

        /// <summary>
        /// Shared click handler for transport items. The item's Tag is converted to a byte and cast
        /// to TypesOfPlayerState, so every item wired here must carry a Tag that Convert.ToByte
        /// accepts and that matches a player state value.
        /// </summary>
        private void playToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
            ChangePlayerState((TypesOfPlayerState)Convert.ToByte(toolStripMenuItem.Tag));
        }

        /// <summary>
        /// Focus moves to the audio-visual track before zooming. The Tag of the clicked item is
        /// converted with Convert.ToBoolean, so one item carries a true Tag and the other a false
        /// Tag, and that flag picks the zoom direction passed to ZoomInOut.
        /// </summary>
        private void zoomToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.ActiveControl = this.TrackOfAudioVisual;
            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;

            ZoomInOut(Convert.ToBoolean(toolStripMenuItem.Tag));
        }

        //Focus on Current Position
        private void GoToCusorPosition()
        {
            if (MainAudioPlayer != null)
            {
                if (MyShowCtrlWaveForm != null)
                {
                    // Converts playback time into a waveform pixel. The peak data after the header
                    // holds two entries per pixel at base zoom, which is divided by the zoom and
                    // scaled by Position over Duration. With 2000 entries after the header, zoom 2
                    // and the player halfway through, this gives 2000 / 2 / 2 * 0.5 = 250 pixels.
                    // The halving uses integer division before the zoom is applied.
                    double lActualPos = MainAudioPlayer.Position * ((PeakData.Length - (int)TypesHeaderLenght.HL_PK2) / 2 / (double)HorizontalViewZoom) / MainAudioPlayer.Duration;
                    // Subtracting half the scroll bar width centres the cursor. A cursor at pixel
                    // 800 with a width of 600 asks for scroll value 500.
                    int lNewPos = (int)(lActualPos) - (hScrollBar1.Width / 2);
                    // The requested value is clamped into the scroll bar range, because assigning
                    // a value outside Minimum..Maximum to a ScrollBar throws. A negative result
                    // near the start becomes Minimum, and one past the end becomes Maximum.
                    if (lNewPos > hScrollBar1.Minimum)
                    {
                        if (lNewPos <= hScrollBar1.Maximum)
                        {
                            hScrollBar1.Value = lNewPos;
                        }
                        else
                        {
                            hScrollBar1.Value = hScrollBar1.Maximum;
                        }
                    }
                    else
                    {
                        hScrollBar1.Value = hScrollBar1.Minimum;
                    }
                }
            }
        }

        //Return if a event is selected in any track
        private bool EventIsSelected()
        {
            bool lEventIsSelected = false;
            if (MyProject != null)
            {
                for (int lCptDMXListS = 1; lCptDMXListS <= MyProject.DMXDevicesList.Count; lCptDMXListS++)
                {
                    for (int lCptListOfEvents = 1; lCptListOfEvents <= MyProject.DMXDevicesList[lCptDMXListS - 1].ListOfEvents.Count; lCptListOfEvents++)
                    {
                        if (MyProject.DMXDevicesList[lCptDMXListS - 1].ListOfEvents[lCptListOfEvents - 1].Selected)
                        {
                            lEventIsSelected = true;
                        }
                    }
                }
                //Relay
                for (int lCptListOfRelayEvents = 1; lCptListOfRelayEvents <= MyProject.Relay.ListOfEvents.Count; lCptListOfRelayEvents++)
                {
                    if (MyProject.Relay.ListOfEvents[lCptListOfRelayEvents - 1].Selected)
                    {
                        lEventIsSelected = true;
                    }
                }
            }
            return lEventIsSelected;
        }

        //Return If a Track is selected
        private bool TrackIsSelected()
        {
            bool lTrackIsSelected = false;
            if (MyProject != null)
            {
                for (int lCptDMXListS = 1; lCptDMXListS <= MyProject.DMXDevicesList.Count; lCptDMXListS++)
                {
                    if (MyProject.DMXDevicesList[lCptDMXListS - 1].Selected)
                    {
                        lTrackIsSelected = true;
                    }
                }
                //Relay
                if (MyProject.Relay.Selected)
                {
                    lTrackIsSelected = true;
                }
            }
            return lTrackIsSelected;
        }

        //Select all Events in a Track
        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyProject != null)
            {
                if ((TrackIsSelected()) && (LastSelectedDevice != null))
                {
                    for (int lCptListOfEvents = 1; lCptListOfEvents <= LastSelectedDevice.ListOfEvents.Count; lCptListOfEvents++)
                    {
                        LastSelectedDevice.ListOfEvents[lCptListOfEvents - 1].Selected = true;
                    }
                    ForceRedrawAllTrackEvents(this.hScrollBar1.Value);
                }
            }
            AffectStateOfInterface();
        }

        //Return the events track linked to a device
        private EventsTrack GetEventTrack(ClassDevice aDevice)
        {
            EventsTrack lEventsTrack = null;
            if (MyProject != null)
            {
                for (int lCptListOfTracks = 1; lCptListOfTracks <= ListOfTrackEventsCtrl.Controls.Count; lCptListOfTracks++)
                {
                    if (ListOfTrackEventsCtrl.Controls[lCptListOfTracks - 1] is EventsTrack)
                    {
                        if (((EventsTrack)(ListOfTrackEventsCtrl.Controls[lCptListOfTracks - 1])).LinkDevice == aDevice)
                        {
                            lEventsTrack = (EventsTrack)(ListOfTrackEventsCtrl.Controls[lCptListOfTracks - 1]);
                        }
                    }
                }
                //Relay
                for (int lCptRelayTracks = 1; lCptRelayTracks <= RelayTrackEventCtrl.Controls.Count; lCptRelayTracks++)
                {
                    if (RelayTrackEventCtrl.Controls[lCptRelayTracks - 1] is EventsTrack)
                    {
                        if (((EventsTrack)(RelayTrackEventCtrl.Controls[lCptRelayTracks - 1])).LinkDevice == aDevice)
                        {
                            lEventsTrack = (EventsTrack)(RelayTrackEventCtrl.Controls[lCptRelayTracks - 1]);
                        }
                    }
                }
            }
            return lEventsTrack;
        }

        //*******************************************************************
        //New Event
        private void addEventToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if ((MyProject != null) && (LastSelectedDevice != null))
            {
                if ((TrackIsSelected()) && (MainAudioPlayer != null))
                {
                    double lActualPos = MainAudioPlayer.Position * ((PeakData.Length - (int)TypesHeaderLenght.HL_PK2) / 2 / (double)HorizontalViewZoom) / MainAudioPlayer.Duration;
                    // The position is split into a local offset from the scroll value, and the
                    // scroll value is added back right away. The pixel passed to
                    // GetEventAtPositionX is therefore the absolute pixel computed above.
                    int lLocalPosition = (int)lActualPos - hScrollBar1.Value;
                    ClassEvent lEvent = GetEventAtPositionX(lLocalPosition + hScrollBar1.Value, GetEventTrack(LastSelectedDevice));

                    //Verify if a Event is selected if not add a new one
                    if (lEvent == null)
                    {
                        DeSelectAllEvents(null);
                        // Both terms scale by samples per pixel at the current zoom, and they add
                        // back up to the absolute pixel. Pixel 250 with SamplePerPixelMinRef 100
                        // and zoom 2 gives sample 50000.
                        double lfirstSample = (hScrollBar1.Value * (SamplePerPixelMinRef * HorizontalViewZoom)) + (lLocalPosition * (SamplePerPixelMinRef * HorizontalViewZoom));
                        // Samples divided by the sample rate give seconds, and dividing by StepRef
                        // and truncating gives the step index. At 44100 samples per second, sample
                        // 88200 is 2 seconds, and that value is then divided by StepRef.
                        int lXPos = (int)(lfirstSample / (double)MySampleRate / StepRef);
                        //Verify if there is other Event in same position
                        ClassEvent lEvent2 = GetEventAtStepX(lXPos, GetEventTrack(LastSelectedDevice));
                        if (lEvent2 == null)
                        {
                            // Step count of the whole audio: the pixel count at base zoom times
                            // SamplePerPixelMinRef gives the total samples, which then go through
                            // the same seconds-to-step conversion. Events at or past this step are
                            // refused.
                            int MaxStepCount = (int)(((double)(PeakData.Length - (int)TypesHeaderLenght.HL_PK2) / 2) * SamplePerPixelMinRef / (int)MySampleRate / StepRef);
                            if (lXPos < MaxStepCount)
                            {
                                AddAndSetNewEvent(lXPos, LastSelectedDevice);
                            }
                        }
                        ForceRedrawAllTrackEvents(this.hScrollBar1.Value);
                    }
                }
            }
            AddStepHisto(TextStrings.StringUndoRedo04);
        }

        //-------------------------------------------------------------------
        //------------------ Edit Menu ------------------------------
        private void editToolStripMenuItem1_DropDownOpening(object sender, EventArgs e)
        {
            //Enabled
            addEventToolStripMenuItem1.Enabled = false;
            if ((MyProject != null) && (LastSelectedDevice != null))
            {
                if ((TrackIsSelected()) && (MainAudioPlayer != null))
                {
                    double lActualPos = MainAudioPlayer.Position * ((PeakData.Length - (int)TypesHeaderLenght.HL_PK2) / 2 / (double)HorizontalViewZoom) / MainAudioPlayer.Duration;
                    int lLocalPosition = (int)lActualPos - hScrollBar1.Value;

                    //Verify if a Event is selected if not "add" item is enabled
                    ClassEvent lEvent = GetEventAtPositionX(lLocalPosition + hScrollBar1.Value, GetEventTrack(LastSelectedDevice));
                    if (lEvent == null)
                    {
                        addEventToolStripMenuItem1.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Once the menu closes, the item is left enabled until the next opening recomputes it.
        /// Because of this, the click handler repeats all of its own checks instead of relying on
        /// this state.
        /// </summary>
        private void editToolStripMenuItem1_DropDownClosed(object sender, EventArgs e)
        {
            addEventToolStripMenuItem1.Enabled = true;
        }

        //------------------ Cut Events ------------------------------
        private void CutEventsData()
        {
            CopyEventsData();
            if (EventIsSelected() && TrackIsSelected())
            {
                DeleteEventsFromDeviceX(LastSelectedDevice);
            }
        }

        //----------------- Copy Events -------------------------------
        //Copy the Selected Events
        private void CopyEventsData()
        {
            if (MyProject != null)
            {
                // The whole event list of the device goes to the clipboard, unselected events
                // included. PasteEventsData later keeps only the entries whose Selected flag is
                // set.
                if ((LastSelectedDevice != null) && (TrackIsSelected()))
                {
                    // The clipboard is cleared before a copy of the list, as it stands now, is stored
                    // under CopyListOfEventsID. A later paste then reads this list and nothing older.
                    Clipboard.Clear();
                    Clipboard.SetData(CopyListOfEventsID, DeSerialize(Serialize(LastSelectedDevice.ListOfEvents)));
                }
                AffectStateOfInterface();
            }
        }

        //-------------------- Paste Events -------------------------------
        //Past at position
        private void PasteEventsData(int aRefPos)
        {
            ClassEvent lNewEventFirst = null;
            bool lNewEventFirstWrite = false;

            if (MyProject != null)
            {
                if ((LastSelectedDevice != null) && (TrackIsSelected()))
                {
                    // The clipboard object is cast straight to List<ClassEvent>, so only data
                    // stored under CopyListOfEventsID by CopyEventsData is expected here. Null
                    // means nothing was stored under that ID, and in that case nothing is pasted.
                    List<ClassEvent> lClipboardData = (List<ClassEvent>)Clipboard.GetData(CopyListOfEventsID);
                    if (lClipboardData != null)
                    {
                        //Deselect all events
                        for (int lCptDestEvents = 1; lCptDestEvents <= LastSelectedDevice.ListOfEvents.Count; lCptDestEvents++)
                        {
                            LastSelectedDevice.ListOfEvents[lCptDestEvents - 1].Selected = false;
                        }
                        // -1 marks that no selected event has been seen yet. The first selected
                        // entry in list order becomes the reference, and its offset is computed in
                        // the same pass, so it is pasted exactly at aRefPos.
                        int lFisrtSelectedPos = -1;
                        for (int lCptCopyEvents = 1; lCptCopyEvents <= lClipboardData.Count; lCptCopyEvents++)
                        {
                            //Calculate Relative offset
                            if (lClipboardData[lCptCopyEvents - 1].Selected && (lFisrtSelectedPos == -1))
                            {
                                lFisrtSelectedPos = lClipboardData[lCptCopyEvents - 1].Position;
                            }
                            //Checks the bounds
                            if (lClipboardData[lCptCopyEvents - 1].Selected && ((lClipboardData[lCptCopyEvents - 1].Position + aRefPos - lFisrtSelectedPos) < MaxNumOfStep))
                            {
                                //Verify if a Event is already at this step, if so replace it
                                ClassEvent lCurEvent = GetEventAtStepX((lClipboardData[lCptCopyEvents - 1].Position + aRefPos - lFisrtSelectedPos), GetEventTrack(LastSelectedDevice));
                                if (lCurEvent != null)
                                {
                                    // Removing the old event before searching for the insert point
                                    // keeps each step holding at most one event on this device.
                                    LastSelectedDevice.ListOfEvents.Remove(lCurEvent);
                                }

                                // The default index is the end of the list. The loop keeps only
                                // the first destination event with a larger position, so the new
                                // event goes just before it. With destination steps 5, 20 and 30,
                                // pasting at step 22 gives index 2, before 30, which keeps a
                                // position-sorted list sorted.
                                int lIndexOfDestEvent = LastSelectedDevice.ListOfEvents.Count;
                                //Insert Point
                                for (int lCptDestEvents = 1; lCptDestEvents <= LastSelectedDevice.ListOfEvents.Count; lCptDestEvents++)
                                {
                                    if ((lClipboardData[lCptCopyEvents - 1].Position + aRefPos - lFisrtSelectedPos < LastSelectedDevice.ListOfEvents[lCptDestEvents - 1].Position) && (lIndexOfDestEvent == LastSelectedDevice.ListOfEvents.Count))
                                    {
                                        lIndexOfDestEvent = lCptDestEvents - 1;
                                    }
                                }
                                //Insert Position
                                LastSelectedDevice.ListOfEvents.Insert(lIndexOfDestEvent, new ClassEvent());
                                // A fresh ClassEvent is filled in field by field instead of
                                // reusing the clipboard entry. This lets its state list be built
                                // to match the destination device's simple devices.
                                ClassEvent lCurEvent2 = LastSelectedDevice.ListOfEvents[lIndexOfDestEvent];
                                //Saves the first Event pasted
                                if (!lNewEventFirstWrite)
                                {
                                    // Only the first inserted event is kept. It later drives the
                                    // GeneralControl refresh, while LastSelectedEvent ends up
                                    // pointing at the last pasted event.
                                    lNewEventFirst = lCurEvent2;
                                }
                                lNewEventFirstWrite = true;
                                //Copy Datas
                                lCurEvent2.Position = lClipboardData[lCptCopyEvents - 1].Position + aRefPos - lFisrtSelectedPos;
                                lCurEvent2.Selected = lClipboardData[lCptCopyEvents - 1].Selected;
                                if (lClipboardData[lCptCopyEvents - 1].Selected)
                                {
                                    LastSelectedEvent = lCurEvent2;
                                }

                                // One state is built per simple device of the destination, in
                                // order, so the new event always matches the destination's layout.
                                // The source state at the same index is used when one exists. If
                                // the source has fewer states, the extra slots keep their zeroed
                                // defaults.
                                for (int lCptListOfSimpleDevices = 1; lCptListOfSimpleDevices <= LastSelectedDevice.SimpleDevicesList.Count; lCptListOfSimpleDevices++)
                                {
                                    //Conversion Source in Destination
                                    if (LastSelectedDevice.SimpleDevicesList[lCptListOfSimpleDevices - 1] is ClassDeviceRelay)
                                    {
                                        lCurEvent2.ListOfDeviceState.Add(new ClassEventRelay());
                                        ClassEventRelay lRalayEvent = (ClassEventRelay)lCurEvent2.ListOfDeviceState[(lCurEvent2.ListOfDeviceState.Count) - 1];
                                        //Mise a 0 des Sorties
                                        for (byte lCptOutputs = 1; lCptOutputs <= 8; lCptOutputs++)
                                        {
                                            lRalayEvent.SetOutputsState(lCptOutputs, false);
                                        }
                                        if (lCptListOfSimpleDevices <= lClipboardData[lCptCopyEvents - 1].ListOfDeviceState.Count)
                                        {
                                            //Copie Directe
                                            if (lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)] is ClassEventRelay)
                                            {
                                                for (byte lCptOutputs = 1; lCptOutputs <= 8; lCptOutputs++)
                                                {
                                                    lRalayEvent.SetOutputsState(lCptOutputs, ((ClassEventRelay)(lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)])).GetOutputsState(lCptOutputs));
                                                }
                                            }
                                            //Conversion Dimmer -> Relay
                                            if (lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)] is ClassEventDimmer)
                                            {
                                                // Dimmer to relay: the level is split across the
                                                // ValuesOfOctetsBit entries in order. Whenever every
                                                // bit of an entry is present in the remaining value,
                                                // the output numbered by that entry's 1-based index
                                                // is switched on and the entry is subtracted.
                                                int lRelayValue = ((ClassEventDimmer)((lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)]))).Value;
                                                for (int lCptOutputs = 1; lCptOutputs <= this.ValuesOfOctetsBit.Length; lCptOutputs++)
                                                {
                                                    if ((lRelayValue & this.ValuesOfOctetsBit[lCptOutputs - 1]) >= this.ValuesOfOctetsBit[lCptOutputs - 1])
                                                    {
                                                        lRalayEvent.SetOutputsState((byte)lCptOutputs, true);
                                                        lRelayValue -= (byte)this.ValuesOfOctetsBit[lCptOutputs - 1];
                                                    }
                                                }
                                            }
                                            //Conversion RGB -> Relay
                                            if (lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)] is ClassEventRGB)
                                            {
                                                // RGB to relay: the strongest of the three channels
                                                // is taken as the level. R 40, G 200 and B 90 give
                                                // 200, which is then split into outputs the same way
                                                // as a dimmer level.
                                                int lRelayValue = ((ClassEventRGB)(lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)])).RValue;
                                                if (((ClassEventRGB)(lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)])).GValue > lRelayValue)
                                                {
                                                    lRelayValue = ((ClassEventRGB)(lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)])).GValue;
                                                }
                                                if (((ClassEventRGB)(lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)])).BValue > lRelayValue)
                                                {
                                                    lRelayValue = ((ClassEventRGB)(lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)])).BValue;
                                                }
                                                for (int lCptOutputs = 1; lCptOutputs <= this.ValuesOfOctetsBit.Length; lCptOutputs++)
                                                {
                                                    if ((lRelayValue & this.ValuesOfOctetsBit[lCptOutputs - 1]) >= this.ValuesOfOctetsBit[lCptOutputs - 1])
                                                    {
                                                        lRalayEvent.SetOutputsState((byte)lCptOutputs, true);
                                                        lRelayValue -= (byte)this.ValuesOfOctetsBit[lCptOutputs - 1];
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    if (LastSelectedDevice.SimpleDevicesList[lCptListOfSimpleDevices - 1] is ClassDeviceDimmer)
                                    {
                                        // A dimmer slot starts at level 0 with EP_NONE progress,
                                        // which is what it keeps when the source has no state at
                                        // this index.
                                        lCurEvent2.ListOfDeviceState.Add(new ClassEventDimmer());
                                        ClassEventDimmer lDimmerEvent = (ClassEventDimmer)lCurEvent2.ListOfDeviceState[(lCurEvent2.ListOfDeviceState.Count) - 1];
                                        lDimmerEvent.Value = 0;
                                        lDimmerEvent.EventProgress = TypesOfEventProgress.EP_NONE;
                                        if (lCptListOfSimpleDevices <= lClipboardData[lCptCopyEvents - 1].ListOfDeviceState.Count)
                                        {
                                            //Conversion Dimmer -> Dimmer
                                            if (lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)] is ClassEventDimmer)
                                            {
                                                lDimmerEvent.Value = ((ClassEventDimmer)(lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)])).Value;
                                                lDimmerEvent.EventProgress = ((ClassEventDimmer)(lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)])).EventProgress;
                                            }
                                            //Conversion RGB -> Dimmer
                                            if (lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)] is ClassEventRGB)
                                            {
                                                // RGB to dimmer takes the brightest channel and
                                                // keeps the RGB progress mode. R 40, G 200 and B 90
                                                // give level 200.
                                                int lDimValue = ((ClassEventRGB)(lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)])).RValue;
                                                if (((ClassEventRGB)(lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)])).GValue > lDimValue)
                                                {
                                                    lDimValue = ((ClassEventRGB)(lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)])).GValue;
                                                }
                                                if (((ClassEventRGB)(lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)])).BValue > lDimValue)
                                                {
                                                    lDimValue = ((ClassEventRGB)(lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)])).BValue;
                                                }
                                                lDimmerEvent.Value = (byte)lDimValue;
                                                lDimmerEvent.EventProgress = ((ClassEventRGB)(lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)])).EventProgress;
                                            }
                                            //Conversion Relay -> Dimmer
                                            if (lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)] is ClassEventRelay)
                                            {
                                                // Relay to dimmer sums the ValuesOfOctetsBit entries
                                                // of the outputs that are on, the reverse of the
                                                // split above. The cast to byte keeps only the low 8
                                                // bits of that sum, and progress is reset to EP_NONE
                                                // because relays carry none.
                                                int lRelayValue = 0;
                                                for (int lCptOutputs = 1; lCptOutputs <= this.ValuesOfOctetsBit.Length; lCptOutputs++)
                                                {
                                                    if (((ClassEventRelay)(lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)])).GetOutputsState((byte)lCptOutputs))
                                                    {
                                                        lRelayValue = lRelayValue + ValuesOfOctetsBit[lCptOutputs - 1];
                                                    }
                                                }
                                                lDimmerEvent.Value = (byte)lRelayValue;
                                                lDimmerEvent.EventProgress = TypesOfEventProgress.EP_NONE;
                                            }
                                        }
                                    }

                                    if (LastSelectedDevice.SimpleDevicesList[lCptListOfSimpleDevices - 1] is ClassDeviceRGB)
                                    {
                                        //Conversion de Source en Destination
                                        lCurEvent2.ListOfDeviceState.Add(new ClassEventRGB());
                                        ClassEventRGB lRGBEvent = (ClassEventRGB)lCurEvent2.ListOfDeviceState[(lCurEvent2.ListOfDeviceState.Count) - 1];
                                        lRGBEvent.RValue = 0;
                                        lRGBEvent.GValue = 0;
                                        lRGBEvent.BValue = 0;
                                        lRGBEvent.EventProgress = TypesOfEventProgress.EP_NONE;

                                        if (lCptListOfSimpleDevices <= lClipboardData[lCptCopyEvents - 1].ListOfDeviceState.Count)
                                        {
                                            //Conversion RGB -> RGB
                                            if (lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)] is ClassEventRGB)
                                            {
                                                lRGBEvent.RValue = ((ClassEventRGB)(lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)])).RValue;
                                                lRGBEvent.GValue = ((ClassEventRGB)(lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)])).GValue;
                                                lRGBEvent.BValue = ((ClassEventRGB)(lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)])).BValue;
                                                lRGBEvent.EventProgress = ((ClassEventRGB)(lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)])).EventProgress;
                                            }
                                            //Conversion Dimmer -> RGB
                                            if (lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)] is ClassEventDimmer)
                                            {
                                                // Dimmer to RGB copies the single level into all
                                                // three channels along with the dimmer's progress
                                                // mode, so a level of 120 becomes 120, 120, 120.
                                                lRGBEvent.RValue = ((ClassEventDimmer)(lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)])).Value;
                                                lRGBEvent.GValue = ((ClassEventDimmer)(lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)])).Value;
                                                lRGBEvent.BValue = ((ClassEventDimmer)(lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)])).Value;
                                                lRGBEvent.EventProgress = ((ClassEventDimmer)(lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)])).EventProgress;
                                            }
                                            //Conversion Relay -> RGB
                                            if (lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)] is ClassEventRelay)
                                            {
                                                // Relay to RGB rebuilds the level exactly as in the
                                                // relay to dimmer case and copies it into all three
                                                // channels with no progress.
                                                int lRelayToRGB = 0;
                                                for (int lCptOutputs = 1; lCptOutputs <= this.ValuesOfOctetsBit.Length; lCptOutputs++)
                                                {
                                                    if (((ClassEventRelay)(lClipboardData[lCptCopyEvents - 1].ListOfDeviceState[(lCptListOfSimpleDevices - 1)])).GetOutputsState((byte)lCptOutputs))
                                                    {
                                                        lRelayToRGB = lRelayToRGB + ValuesOfOctetsBit[lCptOutputs - 1];
                                                    }
                                                }
                                                lRGBEvent.RValue = (byte)lRelayToRGB;
                                                lRGBEvent.GValue = (byte)lRelayToRGB;
                                                lRGBEvent.BValue = (byte)lRelayToRGB;
                                                lRGBEvent.EventProgress = TypesOfEventProgress.EP_NONE;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        //Redraw all events
                        GetEventTrack(LastSelectedDevice).DrawGridFromZero(hScrollBar1.Value, HorizontalViewZoom, StepRef, (int)MySampleRate, SamplePerPixelMinRef);
                        GetEventTrack(LastSelectedDevice).Refresh();
                        //Update GC value
                        if (lNewEventFirst != null)
                        {
                            // Each control in the GeneralControl list is cast to GeneralControl
                            // without a type test, so that container must hold only GeneralControl
                            // instances. For the control linked to the device,
                            // CallChangeFormControl is set to false only while it loads the first
                            // pasted event, and is set back to true afterwards.
                            for (int lCptGC = 1; lCptGC <= this.ListOfGeneralControlCtrl.Controls.Count; lCptGC++)
                            {
                                if (((GeneralControl)(ListOfGeneralControlCtrl.Controls[lCptGC - 1])).LinkDevice == LastSelectedDevice)
                                {
                                    ((GeneralControl)(ListOfGeneralControlCtrl.Controls[lCptGC - 1])).CallChangeFormControl = false;
                                    ((GeneralControl)(ListOfGeneralControlCtrl.Controls[lCptGC - 1])).ActualizeControlsPropertiesFromEvent(lNewEventFirst);
                                    ((GeneralControl)(ListOfGeneralControlCtrl.Controls[lCptGC - 1])).CallChangeFormControl = true;
                                }
                            }
                        }
                    }
                }
                // Menu and toolbar states are recomputed whenever a project exists, even if
                // nothing was pasted.
                AffectStateOfInterface();
            }
        }

        //Routine Appellé
        private void cutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Cut is recorded as a single undo step after both the copy and the delete are done.
            CutEventsData();
            AddStepHisto(TextStrings.StringUndoRedo06);
        }

        private void copyToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CopyEventsData();
        }

        private void pasteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The paste step is derived from the playback position the same way Add Event derives
            // it. Without a player, nothing is pasted, but an undo step is still recorded.
            if (MainAudioPlayer != null)
            {
                double lActualPos = MainAudioPlayer.Position * ((PeakData.Length - (int)TypesHeaderLenght.HL_PK2) / 2 / (double)HorizontalViewZoom) / MainAudioPlayer.Duration;
                int lLocalPosition = (int)lActualPos - hScrollBar1.Value;
                double lfirstSample = (hScrollBar1.Value * (SamplePerPixelMinRef * HorizontalViewZoom)) + (lLocalPosition * (SamplePerPixelMinRef * HorizontalViewZoom));
                int lXPos = (int)(lfirstSample / (double)MySampleRate / StepRef);

                PasteEventsData(lXPos);
            }
            AddStepHisto(TextStrings.StringUndoRedo07);
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Clipboard
            if (MainAudioPlayer != null)
            {
                // The context menu's Tag must hold a boxed int step, because it is unboxed
                // directly. A missing or differently typed Tag throws here.
                int lPosition = (int)contextMenuStrip1.Tag;
                PasteEventsData(lPosition);
            }
            AddStepHisto(TextStrings.StringUndoRedo07);
        }

        /// <summary>
        /// Closes DMX output and warns before asking for a new media file. If the dialog is
        /// cancelled, only the interface state is refreshed, and DMX output stays closed.
        /// </summary>
        private void changeAudioFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Closing DMXOutput
            CloseDMXOutput();
            //Select New Media File
            MessageBox.Show(TextStrings.StringMediaFileErrorMsg05, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            openFileDialog1.FileName = string.Empty;
            openFileDialog1.Filter = TextStrings.StringFilterMediaFile;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                //Deselect all events
                if (MyProject != null)
                {
                    // Every event flag is cleared before the old player and data are released, so
                    // no selection survives into the new timeline.
                    for (int lCptListOfDMXDevices = 1; lCptListOfDMXDevices <= MyProject.DMXDevicesList.Count; lCptListOfDMXDevices++)
                    {
                        for (int lCptListOfEvents = 1; lCptListOfEvents <= MyProject.DMXDevicesList[lCptListOfDMXDevices - 1].ListOfEvents.Count; lCptListOfEvents++)
                        {
                            MyProject.DMXDevicesList[lCptListOfDMXDevices - 1].ListOfEvents[lCptListOfEvents - 1].Selected = false;
                        }
                    }
                    for (int lCptListOfEvents = 1; lCptListOfEvents <= MyProject.Relay.ListOfEvents.Count; lCptListOfEvents++)
                    {
                        MyProject.Relay.ListOfEvents[lCptListOfEvents - 1].Selected = false;
                    }
                }
                DeSelectAllDMXHeader();
                DeSelectRelayHeader();
                // The interface is reset first, then the viewer, the peak data and the player are
                // freed in that order. The last selection and the player position are cleared
                // before the new file opens.
                InitialiseInterface();
                FreeWaveFormViewer();
                FreeWaveFormData();
                FreeAudioPlayer();
                //Remise a 0
                LastSelectedDevice = null;
                LastSelectedEvent = null;
                ActualPlayerPosition = 0;
                //Open New File
                if (!this.OpenAudioFileX(openFileDialog1.FileName))
                {
                    MessageBox.Show(TextStrings.StringMediaFileErrorMsg06 + openFileDialog1.FileName, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    if (MyProject != null)
                    {
                        //Check Events
                        int lEventIndex = -1;
                        for(int lCptListOfSimpleDevices = 1; lCptListOfSimpleDevices<= MyProject.DMXDevicesList.Count; lCptListOfSimpleDevices++)
                        {
                            lEventIndex = -1;
                            // Each pass removes the last event on the track whose position is
                            // MaxNumOfStep or more, past the last step, then scans again. It stops
                            // when a pass finds none. The check uses MaxNumOfStep as it stands
                            // after the new file opened.
                            do
                            {
                                for (int lCptListOfEvents = 1; lCptListOfEvents <= MyProject.DMXDevicesList[lCptListOfSimpleDevices - 1].ListOfEvents.Count; lCptListOfEvents++)
                                {
                                    if (MyProject.DMXDevicesList[lCptListOfSimpleDevices - 1].ListOfEvents[lCptListOfEvents - 1].Position >= MaxNumOfStep)
                                    {
                                        lEventIndex = lCptListOfEvents;
                                    }
                                }
                                if (lEventIndex != -1)
                                {
                                    MyProject.DMXDevicesList[lCptListOfSimpleDevices - 1].ListOfEvents.Remove(MyProject.DMXDevicesList[lCptListOfSimpleDevices - 1].ListOfEvents[lEventIndex - 1]);
                                    lEventIndex = -1;
                                }
                                else
                                {
                                    lEventIndex = 0;
                                }
                            }
                            while (lEventIndex == -1);
                        }
                        //Relay
                        lEventIndex = -1;
                        do
                        {
                            for (int lCptListOfRelayEvents = 1; lCptListOfRelayEvents <= MyProject.Relay.ListOfEvents.Count; lCptListOfRelayEvents++)
                            {
                                if (MyProject.Relay.ListOfEvents[lCptListOfRelayEvents - 1].Position >= MaxNumOfStep)
                                {
                                    lEventIndex = lCptListOfRelayEvents;
                                }
                            }
                            if (lEventIndex != -1)
                            {
                                MyProject.Relay.ListOfEvents.Remove(MyProject.Relay.ListOfEvents[lEventIndex - 1]);
                                lEventIndex = -1;
                            }
                            else
                            {
                                lEventIndex = 0;
                            }
                        }
                        while (lEventIndex == -1);
                    }
                }
                //Redraw Peak and Events
                if (MyShowCtrlWaveForm != null)
                {
                    MyShowCtrlWaveForm.DrawPeakFromZero(hScrollBar1.Value, MyShowCtrlWaveForm.Parent.Width, HorizontalViewZoom, PeakData, StepRef, (int)MySampleRate, SamplePerPixelMinRef);
                    MyShowCtrlWaveForm.Parent.Refresh();
                }
                ForceRedrawAllTrackEvents(this.hScrollBar1.Value);
            }
            AffectStateOfInterface();
        }

        /// <summary>
        /// Returns DrawedSimpleDevice of the track linked to the device, or -1 when no project is
        /// loaded or no track matches. Every DMX track is scanned and the last match wins. Only the
        /// first control of the relay container is checked, and a relay match overrides a DMX one.
        /// </summary>
        public int ReturnSimpleDeviceDrawed(ClassDevice aDevice)
        {
            int lSimpleDeviceDrawed = -1;
            if (MyProject != null)
            {
                for (int lCptListOfTracs = 1; lCptListOfTracs <= ListOfTrackEventsCtrl.Controls.Count; lCptListOfTracs++)
                {
                    if (ListOfTrackEventsCtrl.Controls[lCptListOfTracs - 1] is EventsTrack)
                    {
                        if ((EventsTrack)(ListOfTrackEventsCtrl.Controls[lCptListOfTracs - 1]) != null)
                        {
                            if (((EventsTrack)(ListOfTrackEventsCtrl.Controls[lCptListOfTracs - 1])).LinkDevice == aDevice)
                            {
                                lSimpleDeviceDrawed = ((EventsTrack)(ListOfTrackEventsCtrl.Controls[lCptListOfTracs - 1])).DrawedSimpleDevice;
                            }
                        }
                    }
                }
                if (RelayTrackEventCtrl.Controls.Count > 0)
                {
                    if (RelayTrackEventCtrl.Controls[0] is EventsTrack)
                    {
                        if (((EventsTrack)(RelayTrackEventCtrl.Controls[0])).LinkDevice == aDevice)
                        {
                            lSimpleDeviceDrawed = ((EventsTrack)(RelayTrackEventCtrl.Controls[0])).DrawedSimpleDevice;
                        }
                    }
                }
            }
            return lSimpleDeviceDrawed;
        }

        /// <summary>
        /// The GeneralControl linked to the device shows the given simple device index, and every
        /// other GeneralControl receives -1. Controls of other types in the container are skipped.
        /// </summary>
        private void ShowSelectedSimpleDeviceInGC(int aIndexOfSimpleDevice, ClassDevice aClassDevice)
        {
            for (int lCptListOfSimpleDevices = 1; lCptListOfSimpleDevices <= ListOfGeneralControlCtrl.Controls.Count; lCptListOfSimpleDevices++)
            {
                if (ListOfGeneralControlCtrl.Controls[lCptListOfSimpleDevices - 1] is GeneralControl)
                {
                    if (((GeneralControl)(ListOfGeneralControlCtrl.Controls[lCptListOfSimpleDevices - 1])).LinkDevice == aClassDevice)
                    {
                        ((GeneralControl)(ListOfGeneralControlCtrl.Controls[lCptListOfSimpleDevices - 1])).ShowSelectedSimpleDevice(aIndexOfSimpleDevice);
                    }
                    else
                    {
                        ((GeneralControl)(ListOfGeneralControlCtrl.Controls[lCptListOfSimpleDevices - 1])).ShowSelectedSimpleDevice(-1);
                    }
                }
            }
        }

        private void realTimeDMXOutputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu check and the toolbar button are flipped only when SetDMXOutput returns
            // true. Each is toggled on its own, so they stay in step only if they started in step.
            if (SetDMXOutput())
            {
                realTimeDMXOutputToolStripMenuItem.Checked = !realTimeDMXOutputToolStripMenuItem.Checked;
                toolStripButtonRealTime.Checked = !toolStripButtonRealTime.Checked;
            }
            // While real-time output is checked, the DMX interface item is disabled, and it is
            // enabled again once the check is cleared.
            if (realTimeDMXOutputToolStripMenuItem.Checked)
            {
                dMXInterfaceToolStripMenuItem.Enabled = false;
            }
            else
            {
                dMXInterfaceToolStripMenuItem.Enabled = true;
            }
        }
        #endregion

    }
}
