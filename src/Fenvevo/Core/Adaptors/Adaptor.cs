using System;

namespace Fenvevo.Core.Adaptors
{
    /// <summary>
    /// The base constructor for other adaptors.
    /// </summary>
    public abstract class Adaptor
    {
        /// <summary>
        /// If this flag is set to false, no adaptor can be closed.
        /// </summary>
        private bool allowClose = true;

        /// <summary>
        /// Checks if the instance is valid or not.
        /// </summary>
        protected bool validInstance = true;

        /// <summary>
        /// The name of this adaptor.
        /// </summary>
        protected String adaptorName;

        /// <summary>
        /// Default constructor
        /// </summary>
        protected Adaptor()
        {
        }

        /// <summary>
        /// Gets the name of this adaptor.
        /// </summary>
        public String AdaptorName
        {
            get { return this.adaptorName; }
        }

        /// <summary>
        /// Tests the instance is valid.
        /// </summary>
        public bool IsValid
        {
            get { return this.validInstance; }
        }

        /// <summary>
        /// Closes the connection of this adaptor.
        /// </summary>
        public virtual void Close()
        {
            // Pooled adaptors have AllowClose false, so Close leaves them valid; the pool turns it
            // back on before closing them.
            if (allowClose)
            {
                validInstance = false;
            }
        }

        /// <summary>
        /// Set to false by the factory pool so callers sharing a pooled adaptor cannot invalidate
        /// it.
        /// </summary>
        public bool AllowClose
        {
            get { return this.allowClose; }
            set { this.allowClose = value; }
        }
    }
}
