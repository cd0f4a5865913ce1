using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class DimmerControl : UserControl
    {
        #region Members
        /// <summary>
        /// Must be assigned before the user touches the panel, because every event handler calls
        /// through it.
        /// </summary>
        public GeneralControl LinkGeneralControl;
        /// <summary>
        /// Passed to GeneralControl with each update to identify the device this panel edits. It
        /// starts at 1.
        /// </summary>
        public int IndexOfDevice = 1;
        /// <summary>
        /// True while a mouse button is held on the track bar; value changes are then held back
        /// until MouseUp.
        /// </summary>
        private bool TrackBarMouseButtonPress = false;
        #endregion // Members
        #region Constructor
        public DimmerControl()
        {
            InitializeComponent();
            // Seeds button3.Tag, which button3_Click unboxes to TypesOfEventProgress. This must
            // run after InitializeComponent, which creates button3.
            this.SetProgessType(button3, TypesOfEventProgress.EP_NONE);
            IndexOfDevice = 1;
        }
        #endregion // Constructor
        #region Events
        #region button3_Click
        /// <summary>
        /// Toggles between EP_NONE and EP_LINEAR; any other value falls back to EP_NONE. The new
        /// type is then pushed to the selected events.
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
        /// The icons come from the hidden pictureBox1 and pictureBox2, which act only as image
        /// holders. The Tag is always written to button3 whatever the sender, so sender must be
        /// button3 for icon and Tag to agree. A non-Button sender throws InvalidCastException.
        /// </summary>
        public void SetProgessType(object sender, TypesOfEventProgress aProgressType)
        {
            Button btn = (Button)sender;
            switch (aProgressType)
            {
                case TypesOfEventProgress.EP_LINEAR:
                    btn.Image = this.pictureBox1.Image;
                    break;
                default:
                    btn.Image = this.pictureBox2.Image;
                    break;
            }
            this.button3.Tag = aProgressType;
        }
        #endregion // SetProgessType
        #region trackBar1_Enter
        /// <summary>
        /// Wired to Enter and MouseCaptureChanged of several controls, so it can run several
        /// times for one click.
        /// </summary>
        private void trackBar1_Enter(object sender, EventArgs e)
        {
            LinkGeneralControl.ActualizePropertiesToDrawnSimpleDevice(IndexOfDevice, false);
        }
        #endregion // trackBar1_Enter
        #region trackBar1_ValueChanged
        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            label1.Text = trackBar1.Value.ToString();
            // While the mouse button is held on the bar, changes are not pushed; MouseUp pushes
            // once on release. Keyboard or programmatic changes push at once.
            if (!TrackBarMouseButtonPress)
            {
                LinkGeneralControl.ActualizePropertiesToSelectedEvents(IndexOfDevice, true);
            }
        }
        #endregion // trackBar1_ValueChanged
        #region trackBar1_MouseDown
        private void trackBar1_MouseDown(object sender, MouseEventArgs e)
        {
            TrackBarMouseButtonPress = true;
        }
        #endregion // trackBar1_MouseDown
        #region trackBar1_MouseUp
        private void trackBar1_MouseUp(object sender, MouseEventArgs e)
        {
            // The flag is cleared before pushing, so the released level is applied exactly once.
            TrackBarMouseButtonPress = false;
            LinkGeneralControl.ActualizePropertiesToSelectedEvents(IndexOfDevice, true);
        }
        #endregion // trackBar1_MouseUp
        #endregion // Events
    }
}
