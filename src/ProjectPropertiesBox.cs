using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Dialog editing the project's descriptive fields. Each property reads and writes its control
    /// directly, so values set before ShowDialog are shown and the edited ones are read after it.
    /// </summary>
    public partial class ProjectPropertiesBox : Form
    {
        #region Constructor
        public ProjectPropertiesBox()
        {
            InitializeComponent();
            this.Text = TextStrings.StringPropertiesWindow01;
            label1.Text = TextStrings.StringPropertiesWindow02;
            label2.Text = TextStrings.StringPropertiesWindow03;
            label3.Text = TextStrings.StringPropertiesWindow04;
            label4.Text = TextStrings.StringPropertiesWindow05;
            label5.Text = TextStrings.StringPropertiesWindow06;
            label6.Text = TextStrings.StringPropertiesWindow07;
            okButton.Text = TextStrings.StringPropertiesWindow08;
            cancelButton.Text = TextStrings.StringPropertiesWindow09;
        }
        #endregion // Constructor
        #region Getter/Setter
        public string ProjectName
        {
            get { return textBox1.Text; }
            set { textBox1.Text = value; }
        }
        public string DeviceName
        {
            get { return textBox2.Text; }
            set { textBox2.Text = value; }
        }
        public string Author
        {
            get { return textBox3.Text; }
            set { textBox3.Text = value; }
        }
        public string Client
        {
            get { return textBox4.Text; }
            set { textBox4.Text = value; }
        }
        /// <summary>
        /// The picker rejects dates outside its MinDate to MaxDate range (1753 to 9998).
        /// </summary>
        public DateTime CreationDate
        {
            get { return dateTimePicker1.Value; }
            set { dateTimePicker1.Value = value; }
        }
        public string Comments
        {
            get { return textBox5.Text; }
            set { textBox5.Text = value; }
        }
        #endregion // Getter/Setter
    }
}
