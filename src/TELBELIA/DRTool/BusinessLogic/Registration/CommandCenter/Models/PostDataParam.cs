/*
 * Holds one named parameter for a post body. It is either a text field with a plain value and a
 * separate encrypted value, or a file part with a file name, raw bytes and a caller-chosen type.
 * The constructor sets which kind it is, and every property stays writable afterwards.
 */
using TELBELIA.DRTool.BusinessLogic.Registration.CommandCenter.Models.Enums;

namespace TELBELIA.DRTool.BusinessLogic.Registration.CommandCenter.Models
{
    public class PostDataParam
    {
        private string _name;
        private string _fileName;
        private byte[] _data;
        private string _value;
        private string _encryptedValue;
        private PostDataParamType _type;

        /// <summary>
        /// Uses the same string as both the plain and the encrypted value, so EncryptedValue
        /// returns the plain text unchanged.
        /// </summary>
        public PostDataParam(string name, string value)
            : this(name, value, value)
        {

        }

        public PostDataParam(string name, string value, string encryptedValue)
        {
            Name = name;
            Value = value;
            EncryptedValue = encryptedValue;
            Type = PostDataParamType.Field;
        }

        /// <summary>
        /// Leaves Value and EncryptedValue null. Type is whatever the caller passes and is not
        /// forced to a file kind.
        /// </summary>
        public PostDataParam(string name, string fileName, byte[] data, PostDataParamType fileType)
        {
            Name = name;
            Data = data;
            Type = fileType;
            FileName = fileName;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        public byte[] Data
        {
            get { return _data; }
            set { _data = value; }
        }

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public string EncryptedValue
        {
            get { return _encryptedValue; }
            set { _encryptedValue = value; }
        }

        public PostDataParamType Type
        {
            get { return _type; }
            set { _type = value; }
        }
    }
}
