using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Shows the assembly attributes. They are read from the owning MainForm, so the box must be
    /// opened with ShowDialog(aMainForm); without that owner the Load handler throws.
    /// </summary>
    public partial class AboutBox1 : Form
    {
        #region Constructor
        public AboutBox1()
        {
            InitializeComponent();
        }
        #endregion // Constructor
        #region AboutBox1_Load
        private void AboutBox1_Load(object sender, EventArgs e)
        {
            MainForm lMainForm = (MainForm)this.Owner;
            this.Text = TextStrings.StringMainMenuHelp02 + lMainForm.AssemblyTitle;
            this.labelProductName.Text = lMainForm.AssemblyProduct;
            this.labelVersion.Text = TextStrings.StringAboutWindows01 + " " + lMainForm.AssemblyVersion;
            this.labelCopyright.Text = lMainForm.AssemblyCopyright;
            this.labelCompanyName.Text = lMainForm.AssemblyCompany;
            this.textBoxDescription.Text = lMainForm.AssemblyDescription;
            this.okButton.Text = TextStrings.StringPropertiesWindow08;
        }
        #endregion // AboutBox1_Load
    }
}
