/*
 * Holds a whole project: descriptive text fields, a creation time, an audio file name, the list of
 * DMX devices and one separate relay device. The strings start empty rather than null and the
 * device list starts empty, while the relay starts as null. Every property is a plain get/set with
 * no validation.
 */
using System;
using System.Collections.Generic;

namespace WindowsFormsApplication1
{
    [Serializable]
    public class ClassProject
    {
        #region Properties
        private string fProjectDeviceName;
        private string fProjectName;
        private string fProjectAuthor;
        private DateTime fProjectCreationDate;
        private string fProjectClient;
        private string fProjectComments;
        private string fProjectSoftVersion;
        private string fProjectAudioFile;
        private List<ClassDevice> fDMXDevicesList;
        private ClassDevice fRelay;
        #endregion // Properties
        #region Constructeur
        public ClassProject()
        {
            fProjectDeviceName = "";
            fProjectName = "";
            fProjectAuthor = "";
            // Local time taken when the object is built; CreationDate can overwrite it afterwards.
            fProjectCreationDate = DateTime.Now;
            fProjectClient = "";
            fProjectComments = "";
            fProjectSoftVersion = "";
            fProjectAudioFile = "";
            fDMXDevicesList = new List<ClassDevice>();
            // Null until a relay device is assigned, so any code reading Relay has to handle null.
            fRelay = null;
        }
        #endregion //Constructeur
        #region Getter/Setter
        /// <summary>
        /// Holds a name string only; the device objects themselves live in DMXDevicesList and
        /// Relay.
        /// </summary>
        public string Device
        {
            get { return fProjectDeviceName; }
            set { fProjectDeviceName = value; }
        }

        public string Name
        {
            get { return fProjectName; }
            set { fProjectName = value; }
        }

        public string Author
        {
            get { return fProjectAuthor; }
            set { fProjectAuthor = value; }
        }

        public string Client
        {
            get { return fProjectClient; }
            set { fProjectClient = value; }
        }

        public string Comments
        {
            get { return fProjectComments; }
            set { fProjectComments = value; }
        }

        public string SoftVersion
        {
            get { return fProjectSoftVersion; }
            set { fProjectSoftVersion = value; }
        }

        public DateTime CreationDate
        {
            get { return fProjectCreationDate; }
            set { fProjectCreationDate = value; }
        }

        public string AudioFileName
        {
            get { return fProjectAudioFile; }
            set { fProjectAudioFile = value; }
        }

        /// <summary>
        /// Returns the live list, and the setter accepts any reference, null included.
        /// </summary>
        public List<ClassDevice> DMXDevicesList
        {
            get { return fDMXDevicesList; }
            set { fDMXDevicesList = value; }
        }

        public ClassDevice Relay
        {
            get { return fRelay; }
            set { fRelay = value; }
        }
        #endregion //Getter/Setter
    }
}
