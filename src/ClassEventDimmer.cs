/*
 * Stores one dimmer level as a byte, so 0 to 255, together with how the change to that level
 * progresses; a new instance is level 0 with EP_NONE.
 */
using System;

namespace WindowsFormsApplication1
{
    [Serializable]
    public class ClassEventDimmer
    {
        #region Members
        private Byte fValue;
        private TypesOfEventProgress fEventProgress;
        #endregion //Members
        #region Constructor
        public ClassEventDimmer()
        {
            fValue = 0;
            fEventProgress = TypesOfEventProgress.EP_NONE;
        }
        #endregion //Constructor
        #region Getters/Setters
        public Byte Value
        {
            get { return fValue; }
            set { fValue = value; }
        }
        public TypesOfEventProgress EventProgress
        {
            get { return fEventProgress; }
            set { fEventProgress = value; }
        }
        #endregion //Getters/Setters
    }
}
