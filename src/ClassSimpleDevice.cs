/*
 * Defines three small device descriptions: a dimmer on one channel, an RGB device on three
 * channels, and a relay that has only a name. Each constructor sets a name matching its kind and
 * starting channel numbers, and every property is a plain get/set with no checks.
 */
using System;

namespace WindowsFormsApplication1
{
    #region Device Dimmer
    [Serializable]
    public class ClassDeviceDimmer
    {
        #region Properties
        private string fName;
        private UInt16 fChannel;
        #endregion //Properties
        #region Constructeur
        public ClassDeviceDimmer()
        {
            fName = "DIMMER";
            // Default channel is 1; UInt16 allows 0 to 65535 and nothing here narrows that range.
            fChannel = 1;
        }
        #endregion //Constructeur
        #region Getter/Setter
        public string Name
        {
            get { return fName; }
            set { fName = value; }
        }
        public UInt16 Channel
        {
            get { return fChannel; }
            set { fChannel = value; }
        }
        #endregion //Getter/Setter
    }
    #endregion // Device Dimmer
    #region Device RGB
    [Serializable]
    public class ClassDeviceRGB
    {
        #region Properties
        private string fName;
        private UInt16 fChannelR;
        private UInt16 fChannelG;
        private UInt16 fChannelB;
        #endregion //Properties
        #region Constructeur
        public ClassDeviceRGB()
        {
            fName = "RGB";
            // Defaults put red, green and blue on consecutive channels 1, 2 and 3; the setters do
            // not stop two colours from sharing a channel.
            fChannelR = 1;
            fChannelG = 2;
            fChannelB = 3;
        }
        #endregion //Constructeur
        #region Getter/Setter
        public string Name
        {
            get { return fName; }
            set { fName = value; }
        }
        public UInt16 R
        {
            get { return fChannelR; }
            set { fChannelR = value; }
        }
        public UInt16 G
        {
            get { return fChannelG; }
            set { fChannelG = value; }
        }
        public UInt16 B
        {
            get { return fChannelB; }
            set { fChannelB = value; }
        }
        #endregion //Getter/Setter
    }
    #endregion // Device RGB
    #region Device Relay
    /// <summary>
    /// Carries no channel number, unlike the two classes above; only its name is stored.
    /// </summary>
    [Serializable]
    public class ClassDeviceRelay
    {
        #region Attributs
        private string fName;
        #endregion //Attributs
        #region Constructeur
        public ClassDeviceRelay()
        {
            fName = "RELAY";
        }
        #endregion //Constructeur
        #region Getter/Setter
        public string Name
        {
            get { return fName; }
            set { fName = value; }
        }
        #endregion //Getter/Setter
    }
    #endregion // Device Relay
}
