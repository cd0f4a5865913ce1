using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Values are explicit, so code that stores or compares the numbers keeps working if
        /// members are reordered.
        /// </summary>
        public enum TypesOfPlayerState
        {
            PS_STOP = 0,
            PS_PLAY = 1,
            PS_PAUSE = 2,
            PS_TO_BEGIN = 3,
            PS_TO_END = 4,
            PS_TO_NEXT_STEP = 5,
            PS_TO_PREVIOUS_STEP = 6,
            PS_TO_NEXT_PAGE = 7,
            PS_TO_PREVIOUS_PAGE = 8,
            PS_TO_CURSOR = 9,
            PS_PLAY_ALL = 10,
        }
    }
}
