/*
 * Track header control; its layout and buttons come from InitializeComponent.
 */
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class TrackHeader : UserControl
    {
        public TrackHeader()
        {
            InitializeComponent();
        }
    }
}
