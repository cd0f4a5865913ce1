using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class RelayControl : UserControl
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
        /// Output n is stored at index n - 1; all outputs start off.
        /// </summary>
        public bool[] RelayStates = new bool[8];
        /// <summary>
        /// label1 to label8 in output order, so a label's index is its output number minus one.
        /// </summary>
        private Label[] OutputLabels;
        #endregion // Members
        #region Constructor
        public RelayControl()
        {
            InitializeComponent();
            IndexOfDevice = 1;
            OutputLabels = new Label[] { label1, label2, label3, label4, label5, label6, label7, label8 };
            for (int i = 0; i < OutputLabels.Length; i++)
            {
                this.SetSelected(OutputLabels[i], RelayStates[i]);
            }
        }
        #endregion // Constructor
        #region SetSelected
        /// <summary>
        /// Only shows the state; RelayStates is not changed here.
        /// </summary>
        public void SetSelected(Label aLabel, bool aState)
        {
            if (aState)
                aLabel.Image = Properties.Resources.RelayOn;
            else
                aLabel.Image = Properties.Resources.RelayOff;
        }
        #endregion // SetSelected
        #region Events
        #region label_Click
        /// <summary>
        /// Shared by the eight labels: toggles the clicked output, shows it and pushes the states
        /// to the selected events.
        /// </summary>
        private void label_Click(object sender, EventArgs e)
        {
            int i = Array.IndexOf(OutputLabels, sender);
            RelayStates[i] = !RelayStates[i];
            this.SetSelected(OutputLabels[i], RelayStates[i]);
            LinkGeneralControl.ActualizePropertiesToSelectedEvents(IndexOfDevice, true);
        }
        #endregion // label_Click
        #region RelayControl_Enter
        private void RelayControl_Enter(object sender, EventArgs e)
        {
            LinkGeneralControl.ActualizePropertiesToDrawnSimpleDevice(IndexOfDevice, false);
        }
        #endregion // RelayControl_Enter
        #endregion // Events
    }
}
