/*
 * A plain data-contract record of one property result: property id, error code and text, a type
 * code, a string value, an index array and an exception type. None of its members is required, so
 * absent ones deserialize as 0 or null. DiscoveryData carries these records in its Properties
 * array.
 */
using System;
using System.Runtime.Serialization;

namespace TELBELIA.DRTool.BusinessLogic.Discovery.Models.Property
{
    [DataContract]
    public class Result
    {
        private int _propertyId;
        private string _errorString;
        private int _error;
        private int _type;
        private string _value;
        private int[] _index;
        private int _exceptionType;

        [DataMember]
        public int PropertyId
        {
            get { return _propertyId; }
            set { this._propertyId = value; }
        }

        [DataMember]
        public string ErrorString
        {
            get { return _errorString; }
            set { this._errorString = value; }
        }

        [DataMember]
        public int Error
        {
            get { return _error; }
            set { this._error = value; }
        }

        [DataMember]
        public int Type
        {
            get { return _type; }
            set { this._type = value; }
        }

        [DataMember]
        public string Value
        {
            get { return _value; }
            set { this._value = value; }
        }

        /// <summary>
        /// The getter returns the stored array itself, so changes to its elements show through
        /// every holder.
        /// </summary>
        [DataMember]
        public int[] Index
        {
            get { return _index; }
            set { this._index = value; }
        }
        
        [DataMember]
        public int ExceptionType
        {
            get { return _exceptionType; }
            set { this._exceptionType = value; }
        }
    }
}
