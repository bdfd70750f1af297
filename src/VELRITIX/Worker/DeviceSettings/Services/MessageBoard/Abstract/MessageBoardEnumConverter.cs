using System.Collections.Generic;
using System.Linq;

namespace VELRITIX.Worker.DeviceSettings.Services.MessageBoard.Abstract
{
    /// <summary>
    /// Base class for conversion between enums used in Message Board and 
    /// string values send to/ get from MSTE controller
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public abstract class MessageBoardEnumConverter<T> where T : struct
    {
        /// <summary>
        /// Subclasses fill this in their constructors. Values should be unique, because reverse
        /// lookup takes the first match.
        /// </summary>
        protected readonly Dictionary<T, string> Mapping = new Dictionary<T, string>();

        /// <summary>
        /// Convert string value to enum value
        /// </summary>
        public virtual T ConvertControllerValueToEnum(string value)
        {
            // An unknown or null string returns default(T), which cannot be told apart from the
            // enum member whose value is zero. The lookup is case-sensitive.
            return Mapping.FirstOrDefault(kv => kv.Value == value).Key;
        }

        /// <summary>
        /// Convert enum value to its string value
        /// </summary>
        public virtual string ConvertEnumToControllerValue(T value)
        {
            // This throws KeyNotFoundException for a value with no mapping.
            return Mapping[value];
        }
    }
}
