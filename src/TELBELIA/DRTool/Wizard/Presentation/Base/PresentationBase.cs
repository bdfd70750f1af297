using System;
using TELBELIA.DRTool.Wizard.View.Abstract;

namespace TELBELIA.DRTool.Wizard.Presentation.Base
{
    /// <summary>
    /// Dispose only detaches event handlers; subclasses that attach handlers in AttachEventHandlers
    /// must undo them in DettachEventHandlers.
    /// </summary>
    public abstract class PresentationBase : IDisposable
    {
        public void Dispose()
        {
            DettachEventHandlers();
        }
        protected virtual void AttachEventHandlers() { }
        protected virtual void DettachEventHandlers() { }
    }

    /// <summary>
    /// One wizard step: pairs a view with navigation rules, and reaches the shared model and dialog
    /// through the master presenter.
    /// </summary>
    public abstract class PresentationStepBase : PresentationBase
    {
        protected readonly MasterWizardPresentation WizardPresenter;

        /// <summary>
        /// Retrieve the view
        /// </summary>
        public abstract IWizardStep Step { get; }

        /// <summary>
        /// Initialization step state on GoTo
        /// </summary>
        public abstract void InitStep();

        protected PresentationStepBase(MasterWizardPresentation wizardPresenter)
        {
            WizardPresenter = wizardPresenter;
        }

        /// <summary>
        /// Can move to next step. Used for avoid movement, for example in wrong insertion
        /// </summary>
        public virtual bool CanMoveNext() { return true; }

        /// <summary>
        /// Next step pipeline, by default just call the liner way
        /// </summary>
        public virtual void NextStep()
        {
            // Default navigation moves through the steps in order; overrides may validate first or
            // skip the model call to stay on the current step.
            WizardPresenter.WizardModel.NextStep();
        }

        /// <summary>
        /// Previous step pipeline, by default just call the liner way
        /// </summary>
        public virtual void PreviousStep()
        {
            WizardPresenter.WizardModel.PreviousStep();
        }

        /// <summary>
        /// Can move back. Some steps should not be able to return.
        /// </summary>
        public virtual bool CanMoveBack() { return true; }

        /// <summary>
        /// Can cancel operation. Maybe some steps are not navigateble or unique
        /// </summary>
        public virtual bool CanCancel() { return true; }

        /// <summary>
        /// Cancel step.
        /// </summary>
        public virtual void Cancel() { }
    }
}
