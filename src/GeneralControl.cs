/*
 * Keeps the device-strip controls and the linked device's events in step. It pairs the n-th entry
 * of LinkDevice.SimpleDevicesList with the n-th child of SimpleControlsPanel and, for events, with
 * the n-th entry of ListOfDeviceState. Values flow both ways: event state is pushed into the
 * dimmer, RGB and relay controls, and control values are read back into one given event or into
 * every selected event. A slot is touched only when the event state, the device and the control
 * are all the same kind, so mismatched slots are skipped silently. CallChangeFormControl and
 * ParentMainForm decide whether write-backs into selected events happen and whether the main form
 * is asked to refresh the event track.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class GeneralControl : UserControl
    {
        /// <summary>
        /// Builds the designer layout first, so that the panels and buttons exist before any method
        /// here indexes SimpleControlsPanel.Controls.
        /// </summary>
        public GeneralControl()
        {
            InitializeComponent();
            // Starts true, so the two methods that notify the main form act by default; clearing
            // it turns both into no-ops.
            CallChangeFormControl = true;
        }

        /// <summary>
        /// Method wich where is selected a simple device in available simple device controls panel   
        /// </summary>  
        /// <remarks>
        /// Method for put a BackColor in the control (usercontrol) which is selected
        /// </remarks>           
        public void ShowSelectedSimpleDevice(int aSimpleDevice)
        {

            // Without a linked device there is no list to pair controls with, so nothing is
            // recoloured.
            if (LinkDevice != null)
            {
                // With a single simple device (or none), no highlight is drawn and existing
                // colours are left as they are.
                if (LinkDevice.SimpleDevicesList.Count > 1)
                {
                    // aSimpleDevice is 1-based, like i; for example, 2 with three devices colours
                    // child 1 LightCoral and resets children 0 and 2. Passing 0 or a number beyond
                    // Count resets every matching child and highlights none.
                    for (int i = 1; i <= LinkDevice.SimpleDevicesList.Count; i++)
                    {

                        // Child order in SimpleControlsPanel must follow SimpleDevicesList order.
                        // A pair whose device and control types differ keeps its current colour.
                        if (LinkDevice.SimpleDevicesList[i - 1] is ClassDeviceDimmer && SimpleControlsPanel.Controls[i - 1] is DimmerControl)
                        {
                            // Only the requested slot gets SelectedColor; every other matching
                            // slot goes back to the default control colour, so at most one stays
                            // highlighted.
                            if (aSimpleDevice == i)
                                ((DimmerControl)SimpleControlsPanel.Controls[i - 1]).BackColor = SelectedColor;
                            else
                                ((DimmerControl)SimpleControlsPanel.Controls[i - 1]).BackColor = SystemColors.Control;
                        }

                        // Same highlight rule for an RGB device shown by an RGBControl.
                        if (LinkDevice.SimpleDevicesList[i - 1] is ClassDeviceRGB && SimpleControlsPanel.Controls[i - 1] is RGBControl)
                        {
                            if (aSimpleDevice == i)
                                ((RGBControl)SimpleControlsPanel.Controls[i - 1]).BackColor = SelectedColor;
                            else
                                ((RGBControl)SimpleControlsPanel.Controls[i - 1]).BackColor = SystemColors.Control;
                        }

                        // Same highlight rule for a relay device shown by a RelayControl.
                        if (LinkDevice.SimpleDevicesList[i - 1] is ClassDeviceRelay && SimpleControlsPanel.Controls[i - 1] is RelayControl)
                        {
                            if (aSimpleDevice == i)
                                ((RelayControl)SimpleControlsPanel.Controls[i - 1]).BackColor = SelectedColor;
                            else
                                ((RelayControl)SimpleControlsPanel.Controls[i - 1]).BackColor = SystemColors.Control;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Method to call when device control are modified by user + onAnyChanges
        /// </summary>  
        /// <remarks>
        /// Method for update class of device and associated event track
        /// </remarks>   


        public void ActualizePropertiesToDrawnSimpleDevice(int aIndexOfDevice, Boolean AffectHistoric)
        {
            // The whole notification is skipped while CallChangeFormControl is false.
            if (CallChangeFormControl)
            {
                if (LinkDevice != null)
                {
                    if (ParentMainForm != null)
                    {
                        // The control itself writes nothing into events here; it only hands its
                        // index, its device and the history flag to the main form.
                        ParentMainForm.RefreshAssociedEventTrack(aIndexOfDevice, LinkDevice,AffectHistoric);
                    }
                }
            }
        }

        /// <summary>
        /// Method to call when device control is changed by user + onAnyChanges
        /// </summary>  
        /// <remarks>
        /// Method for update all selected status in event track
        /// </remarks>   

        public void ActualizePropertiesToSelectedEvents(int aIndexOfDevice, Boolean AffectHistoric)
        {
            // When the flag is false, neither the selected events nor the main form are touched.
            if (CallChangeFormControl)
            {
                if (LinkDevice != null)
                {
                    // Walks every event of the linked device and writes into each one marked
                    // Selected, so a single control change can update several events at once.
                    for (int i = 1; i <= LinkDevice.ListOfEvents.Count; i++)
                    {
                        if (LinkDevice.ListOfEvents[i - 1].Selected == true)
                        {
                            // The event is taken by reference, so the assignments below change the
                            // stored event itself.
                            ClassEvent tmpEvent = LinkDevice.ListOfEvents[i - 1];


                            // The loop is bounded by the device count, so each selected event's
                            // ListOfDeviceState and SimpleControlsPanel.Controls need at least
                            // that many entries, or the indexer throws.
                            for (int y = 1; y <= LinkDevice.SimpleDevicesList.Count; y++)
                            {
                                // The dimmer level comes from trackBar1 and is narrowed to byte;
                                // for example, 128 stays 128. The progress type is unboxed from
                                // button3.Tag, which must hold a TypesOfEventProgress value or the
                                // cast throws.
                                if (tmpEvent.ListOfDeviceState[y - 1] is ClassEventDimmer &&
                                    LinkDevice.SimpleDevicesList[y - 1] is ClassDeviceDimmer &&
                                    SimpleControlsPanel.Controls[y - 1] is DimmerControl)
                                {
                                    ((ClassEventDimmer)tmpEvent.ListOfDeviceState[y - 1]).Value = (byte)((DimmerControl)SimpleControlsPanel.Controls[y - 1]).trackBar1.Value;
                                    ((ClassEventDimmer)tmpEvent.ListOfDeviceState[y - 1]).EventProgress = (TypesOfEventProgress)((DimmerControl)SimpleControlsPanel.Controls[y - 1]).button3.Tag;
                                }


                                // Only the R, G and B components of the chooser colour are copied,
                                // so any alpha value is not stored in the event.
                                if (tmpEvent.ListOfDeviceState[y - 1] is ClassEventRGB &&
                                    LinkDevice.SimpleDevicesList[y - 1] is ClassDeviceRGB &&
                                    SimpleControlsPanel.Controls[y - 1] is RGBControl)
                                {

                                    ((ClassEventRGB)tmpEvent.ListOfDeviceState[y - 1]).RValue = ((RGBControl)SimpleControlsPanel.Controls[y - 1]).colorChooser1.Color.R;
                                    ((ClassEventRGB)tmpEvent.ListOfDeviceState[y - 1]).GValue = ((RGBControl)SimpleControlsPanel.Controls[y - 1]).colorChooser1.Color.G;
                                    ((ClassEventRGB)tmpEvent.ListOfDeviceState[y - 1]).BValue = ((RGBControl)SimpleControlsPanel.Controls[y - 1]).colorChooser1.Color.B;
                                    ((ClassEventRGB)tmpEvent.ListOfDeviceState[y - 1]).EventProgress = (TypesOfEventProgress)((RGBControl)SimpleControlsPanel.Controls[y - 1]).button3.Tag;

                                }

                                // Relay outputs are numbered 1 to 8 in the event but held 0 to 7
                                // in RelayStates, so output k takes RelayStates[k-1].
                                if (tmpEvent.ListOfDeviceState[y - 1] is ClassEventRelay &&
                                    LinkDevice.SimpleDevicesList[y - 1] is ClassDeviceRelay &&
                                    SimpleControlsPanel.Controls[y - 1] is RelayControl)
                                {
                                    ((ClassEventRelay)tmpEvent.ListOfDeviceState[y - 1]).SetOutputsState(1, ((RelayControl)SimpleControlsPanel.Controls[y - 1]).RelayStates[0]);
                                    ((ClassEventRelay)tmpEvent.ListOfDeviceState[y - 1]).SetOutputsState(2, ((RelayControl)SimpleControlsPanel.Controls[y - 1]).RelayStates[1]);
                                    ((ClassEventRelay)tmpEvent.ListOfDeviceState[y - 1]).SetOutputsState(3, ((RelayControl)SimpleControlsPanel.Controls[y - 1]).RelayStates[2]);
                                    ((ClassEventRelay)tmpEvent.ListOfDeviceState[y - 1]).SetOutputsState(4, ((RelayControl)SimpleControlsPanel.Controls[y - 1]).RelayStates[3]);
                                    ((ClassEventRelay)tmpEvent.ListOfDeviceState[y - 1]).SetOutputsState(5, ((RelayControl)SimpleControlsPanel.Controls[y - 1]).RelayStates[4]);
                                    ((ClassEventRelay)tmpEvent.ListOfDeviceState[y - 1]).SetOutputsState(6, ((RelayControl)SimpleControlsPanel.Controls[y - 1]).RelayStates[5]);
                                    ((ClassEventRelay)tmpEvent.ListOfDeviceState[y - 1]).SetOutputsState(7, ((RelayControl)SimpleControlsPanel.Controls[y - 1]).RelayStates[6]);
                                    ((ClassEventRelay)tmpEvent.ListOfDeviceState[y - 1]).SetOutputsState(8, ((RelayControl)SimpleControlsPanel.Controls[y - 1]).RelayStates[7]);
                                }

                            }





                        }





                    }
                    // The refresh request is sent once after all selected events are written, and
                    // it is sent even when no event is selected.
                    if (ParentMainForm != null)
                    {
                        // Only the main form gets the history flag; this method keeps no history
                        // of its own.
                        ParentMainForm.RefreshAssociedEventTrack(aIndexOfDevice, LinkDevice, AffectHistoric);
                    }
                }
            }
        }
        /// <summary>
        /// Method for actualize GUI controls available in device head no with event value
        /// </summary>  
        /// <remarks>
        /// All values of this event are use for actualize GUI controls of device head  
        /// </remarks>          
        public void ActualizeControlsPropertiesFromEvent(ClassEvent aEventRequest)
        {
            // The event is used without a null check, so a null aEventRequest throws once a device
            // is linked. CallChangeFormControl is not consulted here.
            if (LinkDevice != null)
            {
                // The bound is the event's own state count, so SimpleDevicesList and the child
                // controls must have at least as many entries.
                for (int i = 1; i <= aEventRequest.ListOfDeviceState.Count; i++)
                {
                    // The stored dimmer level goes straight into trackBar1. SetProgessType then
                    // puts the event's progress type on button3, where the write-back methods read
                    // it again from Tag.
                    if (aEventRequest.ListOfDeviceState[i - 1] is ClassEventDimmer && LinkDevice.SimpleDevicesList[i - 1] is ClassDeviceDimmer &&
                        SimpleControlsPanel.Controls[i - 1] is DimmerControl)
                    {

                        ((DimmerControl)SimpleControlsPanel.Controls[i - 1]).trackBar1.Value = ((ClassEventDimmer)aEventRequest.ListOfDeviceState[i - 1]).Value;
                        ((DimmerControl)SimpleControlsPanel.Controls[i - 1]).SetProgessType(((DimmerControl)SimpleControlsPanel.Controls[i - 1]).button3, ((ClassEventDimmer)aEventRequest.ListOfDeviceState[i - 1]).EventProgress);


                    }


                    // The colour is rebuilt fully opaque; for example, R 200, G 100, B 0 gives
                    // ARGB (255, 200, 100, 0). The chooser is then refreshed so it repaints with
                    // the new colour.
                    if (aEventRequest.ListOfDeviceState[i - 1] is ClassEventRGB && LinkDevice.SimpleDevicesList[i - 1] is ClassDeviceRGB &&
                        SimpleControlsPanel.Controls[i - 1] is RGBControl)
                    {
                        ((RGBControl)SimpleControlsPanel.Controls[i - 1]).colorChooser1.Color = Color.FromArgb(255,
                            ((ClassEventRGB)aEventRequest.ListOfDeviceState[i - 1]).RValue, ((ClassEventRGB)aEventRequest.ListOfDeviceState[i - 1]).GValue, ((ClassEventRGB)aEventRequest.ListOfDeviceState[i - 1]).BValue);
                        ((RGBControl)SimpleControlsPanel.Controls[i - 1]).SetProgessType(((RGBControl)SimpleControlsPanel.Controls[i - 1]).button3, ((ClassEventRGB)aEventRequest.ListOfDeviceState[i - 1]).EventProgress);
                        ((RGBControl)SimpleControlsPanel.Controls[i - 1]).colorChooser1.Refresh();
                    }


                    // For each output k from 1 to 8, the state is stored in RelayStates[k-1] and
                    // then shown on labelk through SetSelected, in that order, so the label
                    // reflects the value just stored.
                    if (aEventRequest.ListOfDeviceState[i - 1] is ClassEventRelay && LinkDevice.SimpleDevicesList[i - 1] is ClassDeviceRelay &&
                         SimpleControlsPanel.Controls[i - 1] is RelayControl)
                    {

                        ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[0] = ((ClassEventRelay)aEventRequest.ListOfDeviceState[i - 1]).GetOutputsState(1);
                        ((RelayControl)SimpleControlsPanel.Controls[i - 1]).SetSelected(((RelayControl)SimpleControlsPanel.Controls[i - 1]).label1, ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[0]);

                        ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[1] = ((ClassEventRelay)aEventRequest.ListOfDeviceState[i - 1]).GetOutputsState(2);
                        ((RelayControl)SimpleControlsPanel.Controls[i - 1]).SetSelected(((RelayControl)SimpleControlsPanel.Controls[i - 1]).label2, ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[1]);

                        ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[2] = ((ClassEventRelay)aEventRequest.ListOfDeviceState[i - 1]).GetOutputsState(3);
                        ((RelayControl)SimpleControlsPanel.Controls[i - 1]).SetSelected(((RelayControl)SimpleControlsPanel.Controls[i - 1]).label3, ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[2]);

                        ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[3] = ((ClassEventRelay)aEventRequest.ListOfDeviceState[i - 1]).GetOutputsState(4);
                        ((RelayControl)SimpleControlsPanel.Controls[i - 1]).SetSelected(((RelayControl)SimpleControlsPanel.Controls[i - 1]).label4, ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[3]);

                        ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[4] = ((ClassEventRelay)aEventRequest.ListOfDeviceState[i - 1]).GetOutputsState(5);
                        ((RelayControl)SimpleControlsPanel.Controls[i - 1]).SetSelected(((RelayControl)SimpleControlsPanel.Controls[i - 1]).label5, ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[4]);

                        ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[5] = ((ClassEventRelay)aEventRequest.ListOfDeviceState[i - 1]).GetOutputsState(6);
                        ((RelayControl)SimpleControlsPanel.Controls[i - 1]).SetSelected(((RelayControl)SimpleControlsPanel.Controls[i - 1]).label6, ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[5]);

                        ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[6] = ((ClassEventRelay)aEventRequest.ListOfDeviceState[i - 1]).GetOutputsState(7);
                        ((RelayControl)SimpleControlsPanel.Controls[i - 1]).SetSelected(((RelayControl)SimpleControlsPanel.Controls[i - 1]).label7, ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[6]);

                        ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[7] = ((ClassEventRelay)aEventRequest.ListOfDeviceState[i - 1]).GetOutputsState(8);
                        ((RelayControl)SimpleControlsPanel.Controls[i - 1]).SetSelected(((RelayControl)SimpleControlsPanel.Controls[i - 1]).label8, ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[7]);

                    }


                }
            }
        }

        //<summary>Use to Actualize a ClassEvent from the device controls
        //</summary>

        public void ActualizeControlPropertiesToAEvent(ClassEvent aEventRequest)
        {
            // Unlike the reverse direction, this copy checks the event for null and does nothing
            // when it is null.
            if (aEventRequest != null)
            {
                if (LinkDevice != null)
                {
                    // This writes into the given event only, without CallChangeFormControl and
                    // without asking the main form to refresh. The bound is the event's state
                    // count, so the device list and controls must be at least that long.
                    for (int h = 1; h <= aEventRequest.ListOfDeviceState.Count; h++)
                    {
                        // The dimmer level is read from trackBar1 and narrowed to byte, and the
                        // progress type is unboxed from button3.Tag, as for selected events.
                        if (aEventRequest.ListOfDeviceState[h - 1] is ClassEventDimmer &&
                            LinkDevice.SimpleDevicesList[h - 1] is ClassDeviceDimmer &&
                            SimpleControlsPanel.Controls[h - 1] is DimmerControl)
                        {

                            ((ClassEventDimmer)aEventRequest.ListOfDeviceState[h - 1]).Value = (byte)((DimmerControl)SimpleControlsPanel.Controls[h - 1]).trackBar1.Value;
                            ((ClassEventDimmer)aEventRequest.ListOfDeviceState[h - 1]).EventProgress = (TypesOfEventProgress)((DimmerControl)SimpleControlsPanel.Controls[h - 1]).button3.Tag;
                        }

                        // The R, G and B channels are taken from the chooser colour, and its alpha
                        // is dropped.
                        if (aEventRequest.ListOfDeviceState[h - 1] is ClassEventRGB &&
                            LinkDevice.SimpleDevicesList[h - 1] is ClassDeviceRGB &&
                            SimpleControlsPanel.Controls[h - 1] is RGBControl)
                        {

                            ((ClassEventRGB)aEventRequest.ListOfDeviceState[h - 1]).RValue = ((RGBControl)SimpleControlsPanel.Controls[h - 1]).colorChooser1.Color.R;
                            ((ClassEventRGB)aEventRequest.ListOfDeviceState[h - 1]).GValue = ((RGBControl)SimpleControlsPanel.Controls[h - 1]).colorChooser1.Color.G;
                            ((ClassEventRGB)aEventRequest.ListOfDeviceState[h - 1]).BValue = ((RGBControl)SimpleControlsPanel.Controls[h - 1]).colorChooser1.Color.B;
                            ((ClassEventRGB)aEventRequest.ListOfDeviceState[h - 1]).EventProgress = (TypesOfEventProgress)((RGBControl)SimpleControlsPanel.Controls[h - 1]).button3.Tag;

                        }

                        // Output k of the event receives RelayStates[k-1], for k from 1 to 8.
                        if (aEventRequest.ListOfDeviceState[h - 1] is ClassEventRelay &&
                            LinkDevice.SimpleDevicesList[h - 1] is ClassDeviceRelay &&
                            SimpleControlsPanel.Controls[h - 1] is RelayControl)
                        {
                            ((ClassEventRelay)aEventRequest.ListOfDeviceState[h - 1]).SetOutputsState(1, ((RelayControl)SimpleControlsPanel.Controls[h - 1]).RelayStates[0]);
                            ((ClassEventRelay)aEventRequest.ListOfDeviceState[h - 1]).SetOutputsState(2, ((RelayControl)SimpleControlsPanel.Controls[h - 1]).RelayStates[1]);
                            ((ClassEventRelay)aEventRequest.ListOfDeviceState[h - 1]).SetOutputsState(3, ((RelayControl)SimpleControlsPanel.Controls[h - 1]).RelayStates[2]);
                            ((ClassEventRelay)aEventRequest.ListOfDeviceState[h - 1]).SetOutputsState(4, ((RelayControl)SimpleControlsPanel.Controls[h - 1]).RelayStates[3]);
                            ((ClassEventRelay)aEventRequest.ListOfDeviceState[h - 1]).SetOutputsState(5, ((RelayControl)SimpleControlsPanel.Controls[h - 1]).RelayStates[4]);
                            ((ClassEventRelay)aEventRequest.ListOfDeviceState[h - 1]).SetOutputsState(6, ((RelayControl)SimpleControlsPanel.Controls[h - 1]).RelayStates[5]);
                            ((ClassEventRelay)aEventRequest.ListOfDeviceState[h - 1]).SetOutputsState(7, ((RelayControl)SimpleControlsPanel.Controls[h - 1]).RelayStates[6]);
                            ((ClassEventRelay)aEventRequest.ListOfDeviceState[h - 1]).SetOutputsState(8, ((RelayControl)SimpleControlsPanel.Controls[h - 1]).RelayStates[7]);
                        }
                    }
                }
            }
        }
    }
}
