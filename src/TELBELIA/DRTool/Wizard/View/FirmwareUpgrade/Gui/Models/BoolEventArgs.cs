using System;

namespace TELBELIA.DRTool.Wizard.View.FirmwareUpgrade.Gui.Models
{
    /// <summary>
    /// Bool argument for event.
    /// </summary>
    internal class BoolEventArgs : EventArgs
    {
        /// <summary>
        /// The bool trigger.
        /// </summary>
        private bool _trigger;

        /// <summary>
        /// Initializes a new instance of the <see cref="BoolEventArgs"/> class. 
        /// Constructor of class.
        /// </summary>
        /// <param name="trigger">
        /// trigger type
        /// </param>
        public BoolEventArgs(bool trigger)
        {
            // Carries the state the raising control reports, such as whether a file name is
            // entered or the confirmation box is checked. Handlers may change it.
            this._trigger = trigger;
        }

        /// <summary>
        /// Gets or sets the bool trigger.
        /// </summary>
        public bool Trigger
        {
            get
            {
                return this._trigger;
            }

            set
            {
                this._trigger = value;
            }
        }
    }
}
