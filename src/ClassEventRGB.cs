/*
 * Stores one colour as three separate byte channels, each 0 to 255, plus the progress type of the
 * change; a new instance is black (0, 0, 0) with EP_NONE.
 */
using System;

namespace WindowsFormsApplication1
{
    [Serializable]
    public class ClassEventRGB
    {
        #region Members
        private Byte fValueR;
        private Byte fValueG;
        private Byte fValueB;
        private TypesOfEventProgress fEventProgress;
        #endregion //Members
        #region Constructors
        public ClassEventRGB()
        {
            fValueR = 0;
            fValueG = 0;
            fValueB = 0;
            fEventProgress = TypesOfEventProgress.EP_NONE;
        }
        #endregion //Constructors
        #region Getters/Setter
        /// <summary>
        /// Each channel is set on its own with no link to the others, so changing a whole colour
        /// takes three separate assignments.
        /// </summary>
        public Byte RValue
        {
            get { return fValueR; }
            set { fValueR = value; }
        }
        public Byte GValue
        {
            get { return fValueG; }
            set { fValueG = value; }
        }
        public Byte BValue
        {
            get { return fValueB; }
            set { fValueB = value; }
        }
        public TypesOfEventProgress EventProgress
        {
            get { return fEventProgress; }
            set { fEventProgress = value; }
        }
        #endregion //Getters/Setter
    }
}
