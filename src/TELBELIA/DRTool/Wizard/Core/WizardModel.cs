using System;
using TELBELIA.DRTool.Domain.Discovery;

namespace TELBELIA.DRTool.Wizard.Core
{
    /// <summary>
    /// The wizard's position among its steps and the discovery parameters the steps collect.
    /// </summary>
    public class WizardModel
    {
        public WizardModel(int stepCount)
        {
            StepCount = stepCount;
            DiscoveryParams = new DiscoveryParams();
        }

        /// <summary>
        /// Raised after the current step has changed.
        /// </summary>
        public event Action StepChanged;

        public DiscoveryParams DiscoveryParams { get; private set; }

        public int StepCount { get; private set; }

        /// <summary>
        /// Index of the current step, 0 for the first.
        /// </summary>
        public int StepIndex { get; private set; }

        /// <summary>
        /// Moves to the next step; on the last step nothing happens.
        /// </summary>
        public void NextStep()
        {
            if (StepIndex + 1 < StepCount)
                GoTo(StepIndex + 1);
        }

        /// <summary>
        /// Moves to the previous step; on the first step nothing happens.
        /// </summary>
        public void PreviousStep()
        {
            if (StepIndex > 0)
                GoTo(StepIndex - 1);
        }

        private void GoTo(int index)
        {
            StepIndex = index;
            if (StepChanged != null)
                StepChanged();
        }
    }
}
