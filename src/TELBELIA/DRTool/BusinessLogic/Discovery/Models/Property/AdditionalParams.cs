/*
 * Holds extra per-device data gathered alongside a communication target: MAC address, error text,
 * TCP/IP port, three capability flags, firmware, model and serial strings, plus MOID and brand.
 * CommunicationInfo exposes one instance through its AdditionalParams property and includes this
 * object's ToString text in its own dump.
 */
using System;
using System.Runtime.Serialization;
namespace TELBELIA.DRTool.BusinessLogic.Discovery.Models.Property
{
    [DataContract]
    public class AdditionalParams
    {
        /// <summary>
        /// These initializers give new instances a port of 9100, general and login support on, SSL
        /// off, and empty MAC and error strings. DataContractSerializer builds objects without
        /// running initializers, so a deserialized instance missing one of these members gets 0,
        /// false or null instead.
        /// </summary>
        private string _macAddress = String.Empty;
        private string _errorMessage = String.Empty;
        private int _tcpIpPort = 9100;
        private bool _generalSupported = true;
        private bool _loginSupported = true;
        private bool _sslSupported = false;
        private string _systemFirmware;
        private string _baseModelName;
        private string _serialNumber;
        private string _nicFirmwareVersion;
        [DataMember]
        public string MacAddress
        {
            get { return _macAddress; }
            set { this._macAddress = value; }
        }

        [DataMember]
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { this._errorMessage = value; }
        }

        [DataMember]
        public int TcpIpPort
        {
            get { return _tcpIpPort; }
            set { this._tcpIpPort = value; }
        }

        [DataMember]
        public bool GeneralSupported
        {
            get { return _generalSupported; }
            set { this._generalSupported = value; }
        }

        [DataMember]
        public bool SslSupported
        {
            get { return _sslSupported; }
            set { this._sslSupported = value; }
        }

        [DataMember]
        public bool LoginSupported
        {
            get { return _loginSupported; }
            set { this._loginSupported = value; }
        }

        [DataMember]
        public string SystemFirmware
        {
            get { return _systemFirmware; }
            set { _systemFirmware = value; }
        }
        [DataMember]
        public string BaseModelName
        {
            get { return _baseModelName; }
            set { _baseModelName = value; }
        }
        [DataMember]
        public string SerialNumber
        {
            get { return _serialNumber; }
            set { _serialNumber = value; }
        }
        [DataMember]
        public string NicFirmwareVersion
        {
            get { return _nicFirmwareVersion; }
            set { _nicFirmwareVersion = value; }
        }

        /// <summary>
        /// MOID and BrandName are auto-properties with no default, and ToString leaves both out.
        /// </summary>
        [DataMember]
        public string MOID { get; set; }

        [DataMember]
        public string BrandName { get; set; }

        /// <summary>
        /// Builds the text by plain concatenation, one "Name: value" line per member, each ending
        /// in Environment.NewLine. Null strings print as nothing after the colon, and booleans
        /// print as True or False, e.g. "TcpIpPort: 9100" and "SslSupported: False" for a new
        /// instance.
        /// </summary>
        public override string ToString()
        {
            return string.Empty +
                "MacAddress: " + this.MacAddress + Environment.NewLine +
                "ErrorMessage: " + this.ErrorMessage + Environment.NewLine +
                "TcpIpPort: " + this.TcpIpPort + Environment.NewLine +
                "GeneralSupported: " + this.GeneralSupported + Environment.NewLine +
                "SslSupported: " + this.SslSupported + Environment.NewLine +
                "LoginSupported: " + this.LoginSupported + Environment.NewLine +
                "SystemFirmware: " + this.SystemFirmware + Environment.NewLine +
                "BaseModelName: " + this.BaseModelName + Environment.NewLine +
                "SerialNumber: " + this.SerialNumber + Environment.NewLine +
                "NicFirmwareVersion: " + this.NicFirmwareVersion + Environment.NewLine;
        }
    }
}
