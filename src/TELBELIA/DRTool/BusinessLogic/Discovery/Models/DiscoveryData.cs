/*
 * Carries one discovered managed object across a data-contract boundary: its identifier strings,
 * MAC address, brand, model and serial text, the SnmpDiscoveryInfo settings used to reach it, and
 * an array of Result entries. Every member is a plain get/set with no checks, so callers fill and
 * read the fields directly.
 */
using TELBELIA.DRTool.BusinessLogic.Discovery.Models.Property;
using System.Runtime.Serialization;

namespace TELBELIA.DRTool.BusinessLogic.Discovery.Models
{
    [DataContract]
    public class DiscoveryData
    {
        private string _moId;
        private string _moType;
        private string _moName;
        private string _macAddress;
        private string _brandName;
        private string _modelName;
        private string _baseModelName;
        private string _serialNumber;
        private SnmpDiscoveryInfo _info;

        /// <summary>
        /// IsRequired makes DataContractSerializer reject a payload that lacks MoId; every other
        /// member may be absent and is then left null.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string MoId
        {
            get { return _moId; }
            set { _moId = value; }
        }

        [DataMember]
        public string MoType
        {
            get { return _moType; }
            set { _moType = value; }
        }

        [DataMember]
        public string MoName
        {
            get { return _moName; }
            set { _moName = value; }
        }

        [DataMember]
        public string MacAddress
        {
            get { return _macAddress; }
            set { _macAddress = value; }
        }

        [DataMember]
        public string BrandName
        {
            get { return _brandName; }
            set { _brandName = value; }
        }

        [DataMember]
        public string ModelName
        {
            get { return _modelName; }
            set { _modelName = value; }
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
        public SnmpDiscoveryInfo SnmpDiscoveryInfo
        {
            get { return _info; }
            set { _info = value; }
        }

        /// <summary>
        /// Unlike the rest, this is an auto-property; it is null until results are attached, and
        /// the getter hands back the same array, so every holder sees changes to its elements.
        /// </summary>
        [DataMember]
        public Result[] Properties { get; set; }
    }
}
