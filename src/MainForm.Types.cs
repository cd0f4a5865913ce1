/*
 * Declares two enums nested in MainForm, one for the player's states and one for a device's six
 * colour slots.
 */
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class MainForm : Form
    {
        public enum TypesOfPlayerState
        {
            /// <summary>
            /// Each state has an explicit number from 0 to 10, so reordering or adding members
            /// leaves the existing values unchanged.
            /// </summary>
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

        /// <summary>
        /// The six colour columns of ConstantesRefs.RefColors, in the order of a device's Color1
        /// to Color6.
        /// </summary>
        public enum TypesOfColors
        {
            /// <summary>
            /// Values run from 0 to 5, so Color1 matches 0 and Color6 matches 5.
            /// </summary>
            TOC_1_MAIN_FORGROUND = 0,
            TOC_2_FIRST_BACKGROUND = 1,
            TOC_3_SECOND_BACKGROUND = 2,
            TOC_4_SEL_BACKGROUND = 3,
            TOC_5_SCROLL_BACKGROUND = 4,
            TOC_6_OUTLINE = 5,
        }
    }
}
