/*
 * Provides a colour-picking panel for one RGB device: a colour wheel chooser and a button that
 * toggles the progress type between EP_NONE and EP_LINEAR. Changes are pushed to a shared
 * GeneralControl through LinkGeneralControl and tagged with IndexOfDevice. Mouse-down and mouse-up
 * on the wheel and on its six numeric fields set and clear two flags, which hold back pushes while
 * a button is held and send one push on release. Focus and mouse-capture changes call
 * ActualizePropertiesToDrawnSimpleDevice instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ColorWheel;

namespace WindowsFormsApplication1
{
    public partial class RGBControl : UserControl
    {
        #region Members
        /// <summary>
        /// Not set here, yet every handler dereferences it, so a null link throws on the first
        /// click, colour change or focus change.
        /// </summary>
        public GeneralControl LinkGeneralControl;
        public int IndexOfDevice = 1;
        #endregion // Members
        #region Constructor
        public RGBControl()
        {
            InitializeComponent();
            // Must run after InitializeComponent and before any click: it stores an enum in
            // button3.Tag, and button3_Click unboxes that Tag, which would throw while it is still
            // null.
            this.SetProgessType(button3, TypesOfEventProgress.EP_NONE);
            IndexOfDevice = 1;
            // The same down/up pair is attached to all six numeric fields, so holding the mouse on
            // any one of them mutes ColorChanged pushes until release.
            this.colorChooser1.nudRed.MouseUp += new MouseEventHandler(numericUpDown1_MouseUp);
            this.colorChooser1.nudRed.MouseDown += new MouseEventHandler(numericUpDown1_MouseDown);
            this.colorChooser1.nudGreen.MouseUp += new MouseEventHandler(numericUpDown1_MouseUp);
            this.colorChooser1.nudGreen.MouseDown += new MouseEventHandler(numericUpDown1_MouseDown);
            this.colorChooser1.nudBlue.MouseUp += new MouseEventHandler(numericUpDown1_MouseUp);
            this.colorChooser1.nudBlue.MouseDown += new MouseEventHandler(numericUpDown1_MouseDown);
            this.colorChooser1.nudBrightness.MouseUp += new MouseEventHandler(numericUpDown1_MouseUp);
            this.colorChooser1.nudBrightness.MouseDown += new MouseEventHandler(numericUpDown1_MouseDown);
            this.colorChooser1.nudSaturation.MouseUp += new MouseEventHandler(numericUpDown1_MouseUp);
            this.colorChooser1.nudSaturation.MouseDown += new MouseEventHandler(numericUpDown1_MouseDown);
            this.colorChooser1.nudHue.MouseUp += new MouseEventHandler(numericUpDown1_MouseUp);
            this.colorChooser1.nudHue.MouseDown += new MouseEventHandler(numericUpDown1_MouseDown);
        }
        #endregion // Constructor
        #region Events
        #region button3_Click
        /// <summary>
        /// EP_NONE becomes EP_LINEAR, while EP_LINEAR and any other value become EP_NONE; the new
        /// state is then pushed to the selected events.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            switch ((TypesOfEventProgress)btn.Tag)
            {
                case TypesOfEventProgress.EP_NONE:
                    this.SetProgessType(sender, TypesOfEventProgress.EP_LINEAR);
                    break;
                case TypesOfEventProgress.EP_LINEAR:
                    this.SetProgessType(sender, TypesOfEventProgress.EP_NONE);
                    break;
                default:
                    this.SetProgessType(sender, TypesOfEventProgress.EP_NONE);
                    break;
            }
            LinkGeneralControl.ActualizePropertiesToSelectedEvents(IndexOfDevice, true);
        }
        #endregion // button3_Click
        #region SetProgessType
        /// <summary>
        /// The sender must be a Button, or the cast throws. Its image comes from a hidden picture
        /// box, pictureBox1 for EP_LINEAR and pictureBox2 otherwise, while the type is always
        /// stored in button3.Tag, where button3_Click reads it.
        /// </summary>
        public void SetProgessType(object sender, TypesOfEventProgress aProgressType)
        {
            Button btn = (Button)sender;
            switch (aProgressType)
            {
                case TypesOfEventProgress.EP_NONE:
                    btn.Image = this.pictureBox2.Image;
                    this.button3.Tag = aProgressType;
                    break;
                case TypesOfEventProgress.EP_LINEAR:
                    btn.Image = this.pictureBox1.Image;
                    this.button3.Tag = aProgressType;
                    break;
                default:
                    btn.Image = this.pictureBox2.Image;
                    this.button3.Tag = aProgressType;
                    break;
            }
        }
        #endregion // SetProgessType
        #region colorChooser1_Enter
        /// <summary>
        /// The designer wires this to Enter and MouseCaptureChanged of several controls, so it runs
        /// often; it passes false where the other handlers pass true.
        /// </summary>
        private void colorChooser1_Enter(object sender, EventArgs e)
        {
            LinkGeneralControl.ActualizePropertiesToDrawnSimpleDevice(IndexOfDevice, false);
        }
        #endregion // colorChooser1_Enter
        #region colorChooser1_ColorChanged
        private void colorChooser1_ColorChanged(object sender, ColorChangedEventArgs e)
        {
            // Example: a drag across the wheel through twenty colours sends nothing here;
            // colorChooser1_MouseUp then sends a single update. Changes made while neither flag is
            // set are pushed at once.
            if ((!ColorChooseMouseButtonPress) && (!NumericUpDownMouseButtonPress))
            {
                LinkGeneralControl.ActualizePropertiesToSelectedEvents(IndexOfDevice, true); 
            }
        }
        private bool ColorChooseMouseButtonPress = false;
        #endregion // colorChooser1_ColorChanged
        #region colorChooser1_MouseDown
        private void colorChooser1_MouseDown(object sender, MouseEventArgs e)
        {
            ColorChooseMouseButtonPress = true;
        }
        #endregion // colorChooser1_MouseDown
        #region colorChooser1_MouseUp
        private void colorChooser1_MouseUp(object sender, MouseEventArgs e)
        {
            ColorChooseMouseButtonPress = false;
            // Pushes even when the colour did not change, so a click with no movement still sends
            // one update.
            LinkGeneralControl.ActualizePropertiesToSelectedEvents(IndexOfDevice, true); 
        }
        #endregion // colorChooser1_MouseUp
        #region numericUpDown1_MouseUp
        private void numericUpDown1_MouseUp(object sender, MouseEventArgs e)
        {
            NumericUpDownMouseButtonPress = false;
            LinkGeneralControl.ActualizePropertiesToSelectedEvents(IndexOfDevice, true);
        }
        private bool NumericUpDownMouseButtonPress = false;
        #endregion // numericUpDown1_MouseUp
        #region numericUpDown1_MouseDown
        private void numericUpDown1_MouseDown(object sender, MouseEventArgs e)
        {
            NumericUpDownMouseButtonPress = true;
        }
        #endregion // numericUpDown1_MouseDown
        #endregion // Events
    }
}
