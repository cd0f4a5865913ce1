/*
 * Holds the data of one device in a project: a name, a list of attached simple devices, six
 * display colours, five on/off flags and the list of events placed for that device. Every member
 * is a plain field behind a get/set property with no checks. The constructor gives each field a
 * non-null starting value, so a new instance can be used right away. The lists are handed out by
 * reference, so callers that add to them change this object directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// [Serializable] lets the runtime serializer write the whole object graph, so every object put
    /// into SimpleDevicesList or ListOfEvents must itself be serializable or serializing the device
    /// fails.
    /// </summary>
    [Serializable]
    public class ClassDevice
    {
        #region Membres d'un ClassDevice
        private string fDeviceName; // Property DeviceName (Getter/Setter)
        /// <summary>
        /// Typed as Object so it can mix entries of different classes; readers must check or cast
        /// each entry's type before use.
        /// </summary>
        private List<Object> fSimpleDevicesList; // Property SimpleDevicesList (Getter/Setter)
        // Device Color
        private Color fColor1; // Property Color1 (Getter/Setter)
        private Color fColor2; // Property Color2 (Getter/Setter)
        private Color fColor3; // Property Color3 (Getter/Setter)
        private Color fColor4; // Property Color4 (Getter/Setter)
        private Color fColor5; // Property Color5 (Getter/Setter)
        private Color fColor6; // Property Color6 (Getter/Setter)
        /// <summary>
        /// These five flags start false and are exposed unchanged through Selected, Record, Mute,
        /// Solo and Locked; fLock is the field behind Locked.
        /// </summary>
        private bool fSelected;
        private bool fRecord;
        private bool fMute;
        private bool fSolo;
        private bool fLock;
        /// <summary>
        /// Events of this device, each ClassEvent carrying its own Position and state list.
        /// </summary>
        private List<ClassEvent> fListOfEvents;
        #endregion // Members ClassDevice
        #region Constructeurs
        /// <summary>
        /// Starts with an empty name and empty lists rather than null, and takes the six default
        /// colours from system palette shades, so Color1 and Color3 start out equal.
        /// </summary>
        public ClassDevice()
        {
            fDeviceName = "";
            fSimpleDevicesList = new List<Object>();
            fColor1 = SystemColors.ControlDark;
            fColor2 = SystemColors.ControlDarkDark;
            fColor3 = SystemColors.ControlDark;
            fColor4 = SystemColors.Control;
            fColor5 = SystemColors.ControlLight;
            fColor6 = SystemColors.ControlLightLight;
            fSelected = fRecord = fMute = fSolo = fLock = false;
            fListOfEvents = new List<ClassEvent>();
        }
        #endregion // Constructeurs
        #region Accesseurs (Getter/Setter)
        #region Getter/Setter Name
        public string DeviceName
        {
            get { return fDeviceName; }
            set { fDeviceName = value; }
        }
        #endregion // Getter/Setter Name
        #region Getter/Setter SimpleDevicesList
        /// <summary>
        /// The setter accepts null and swaps the list reference; code still holding the old list
        /// keeps editing a list this device no longer uses.
        /// </summary>
        public List<Object> SimpleDevicesList
        {
            get { return fSimpleDevicesList; }
            set { fSimpleDevicesList = value; }
        }
        #endregion // Getter/Setter SimpleDevicesList
        #region Getter/Setter Color1
        public Color Color1
        {
            get { return fColor1; }
            set { fColor1 = value; }
        }
        #endregion // Getter/Setter Color1
        #region Getter/Setter Color2
        public Color Color2
        {
            get { return fColor2; }
            set { fColor2 = value; }
        }
        #endregion // Getter/Setter Color2
        #region Getter/Setter Color3
        public Color Color3
        {
            get { return fColor3; }
            set { fColor3 = value; }
        }
        #endregion // Getter/Setter Color3
        #region Getter/Setter Color4
        public Color Color4
        {
            get { return fColor4; }
            set { fColor4 = value; }
        }
        #endregion // Getter/Setter Color4
        #region Getter/Setter Color5
        public Color Color5
        {
            get { return fColor5; }
            set { fColor5 = value; }
        }
        #endregion // Getter/Setter Color5
        #region Getter/Setter Color6
        public Color Color6
        {
            get { return fColor6; }
            set { fColor6 = value; }
        }
        #endregion // Getter/Setter Color6
        #region Getter/Setter Selected
        public bool Selected
        {
            get { return fSelected; }
            set { fSelected = value; }
        }
        #endregion // Getter/Setter Selected
        #region Getter/Setter Record
        public bool Record
        {
            get { return fRecord; }
            set { fRecord = value; }
        }
        #endregion // Getter/Setter Record
        #region Getter/Setter Mute
        public bool Mute
        {
            get { return fMute; }
            set { fMute = value; }
        }
        #endregion // Getter/Setter Mute
        #region Getter/Setter Solo
        public bool Solo
        {
            get { return fSolo; }
            set { fSolo = value; }
        }
        #endregion // Getter/Setter Solo
        #region Getter/Setter Locked
        public bool Locked
        {
            get { return fLock; }
            set { fLock = value; }
        }
        #endregion // Getter/Setter Locked
        #region Getter/Setter ListOfEvents
        /// <summary>
        /// Same as SimpleDevicesList: no null check, and the getter returns the live list, not a
        /// copy.
        /// </summary>
        public List<ClassEvent> ListOfEvents
        {
            get { return fListOfEvents; }
            set { fListOfEvents = value; }
        }
        #endregion // Getter/Setter ListOfEvents
        #endregion // Accesseurs (Getter/Setter)
    }
}
