/*
 * Describes one event: an integer position, a selection flag and a list of per-device state
 * objects.
 */
using System;
using System.Collections.Generic;

namespace WindowsFormsApplication1
{
    #region Class Event
    [Serializable]
    public class ClassEvent
    {
        #region Properties 
        private Int32 fPosition;
        private List<Object> fListOfDeviceState;
        private bool fSelected;
        #endregion // Properties
        #region Constructeur
        public ClassEvent()
        {
            fListOfDeviceState = new List<Object>();
            fPosition = 0;
            fSelected = false;
        }
        #endregion //Constructeur
        #region Getter/Setter
        /// <summary>
        /// Get-only, so the list created in the constructor is never replaced; callers edit its
        /// contents in place.
        /// </summary>
        public List<Object> ListOfDeviceState
        {
            get { return fListOfDeviceState; }
        }
        /// <summary>
        /// No range check: zero is the default, and negative values are stored as given.
        /// </summary>
        public Int32 Position
        {
            get { return fPosition; }
            set { fPosition = value; }
        }
        public bool Selected
        {
            get { return fSelected; }
            set { fSelected = value; }
        }
        #endregion // Getter/Setter
    }
    #endregion // Class Event
}
