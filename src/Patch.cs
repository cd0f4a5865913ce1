using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Dialog composing a DMX device track: a name and its dimmers and RGB fixtures. MainForm
    /// keeps one instance, so the dialog starts over each time it becomes visible.
    /// </summary>
    public partial class Patch : Form
    {
        #region Members
        /// <summary>
        /// The devices added, as ClassDeviceDimmer or ClassDeviceRGB, in the order of the list
        /// box. A new list is made each time the dialog is shown, so a list already taken by the
        /// caller is never cleared.
        /// </summary>
        public List<Object> SimpleDevicesList = new List<Object>();
        #endregion // Members
        #region Constructor
        public Patch()
        {
            InitializeComponent();
            SetLanguageToUI();
        }
        #endregion // Constructor
        #region Getter/Setter
        public string DeviceName
        {
            get { return textBox1.Text; }
            set { textBox1.Text = value; }
        }
        #endregion // Getter/Setter
        #region SetLanguageToUI
        public void SetLanguageToUI()
        {
            this.Text = TextStrings.StringDMXPatchWindow01;
            label1.Text = TextStrings.StringDMXPatchWindow02;
            button1.Text = TextStrings.StringDMXPatchWindow03;
            button2.Text = TextStrings.StringDMXPatchWindow04;
            button3.Text = TextStrings.StringDMXPatchWindow05;
            label2.Text = TextStrings.StringDMXPatchWindow06;
            label3.Text = TextStrings.StringDMXPatchWindow06;
            okButton.Text = TextStrings.StringPropertiesWindow08;
            cancelButton.Text = TextStrings.StringPropertiesWindow09;
        }
        #endregion // SetLanguageToUI
        #region OnVisibleChanged
        /// <summary>
        /// Each time the dialog is shown it starts with an empty name and an empty list.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (this.Visible)
            {
                textBox1.Text = string.Empty;
                SimpleDevicesList = new List<Object>();
                RefreshDevicesList();
            }
            base.OnVisibleChanged(e);
        }
        #endregion // OnVisibleChanged
        #region RefreshDevicesList
        /// <summary>
        /// Rebuilds the list box from SimpleDevicesList and enables OK only when it holds at least
        /// one device.
        /// </summary>
        private void RefreshDevicesList()
        {
            listBox1.Items.Clear();
            foreach (Object lDevice in SimpleDevicesList)
            {
                if (lDevice is ClassDeviceDimmer)
                {
                    listBox1.Items.Add(string.Format("Dimmer - {0:000}", ((ClassDeviceDimmer)lDevice).Channel));
                }
                else if (lDevice is ClassDeviceRGB)
                {
                    ClassDeviceRGB lRGB = (ClassDeviceRGB)lDevice;
                    listBox1.Items.Add(string.Format("RGB - {0:000}/{1:000}/{2:000}", lRGB.R, lRGB.G, lRGB.B));
                }
            }
            okButton.Enabled = (SimpleDevicesList.Count > 0);
        }
        #endregion // RefreshDevicesList
        #region Events
        #region button1_Click
        private void button1_Click(object sender, EventArgs e)
        {
            SimpleDevicesList.Add(new ClassDeviceDimmer { Channel = (UInt16)numericUpDown1.Value });
            RefreshDevicesList();
        }
        #endregion // button1_Click
        #region button2_Click
        private void button2_Click(object sender, EventArgs e)
        {
            SimpleDevicesList.Add(new ClassDeviceRGB { R = (UInt16)numericUpDown2.Value, G = (UInt16)numericUpDown3.Value, B = (UInt16)numericUpDown4.Value });
            RefreshDevicesList();
        }
        #endregion // button2_Click
        #region button3_Click
        /// <summary>
        /// Removes the selected entry; nothing happens when no entry is selected.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex >= 0)
            {
                SimpleDevicesList.RemoveAt(listBox1.SelectedIndex);
                RefreshDevicesList();
            }
        }
        #endregion // button3_Click
        #endregion // Events
    }
}
