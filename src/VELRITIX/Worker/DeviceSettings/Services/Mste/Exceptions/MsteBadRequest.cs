using System;

namespace VELRITIX.Worker.DeviceSettings.Services.Mste.Exceptions
{
    /// <summary>
    /// If an invalid setting is used, this exception is thrown
    /// </summary>
    public class MsteBadRequest : Exception
    {
        /// <summary>
        /// Initializes a new instance of the MsteBadRequest class.
        /// </summary>
        public MsteBadRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the MsteBadRequest class.
        /// </summary>
        public MsteBadRequest(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the MsteBadRequest class.
        /// </summary>
        public MsteBadRequest(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
