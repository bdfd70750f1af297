/*
 * Presenter for the last discovery wizard step: on entry it shows the collected discovery
 * parameters in the view, enables Back and relabels Next as start; pressing Next ends the wizard
 * with an OK dialog result instead of moving the model on.
 */
using TELBELIA.DRTool.Wizard.Presentation.Base;
using TELBELIA.DRTool.Wizard.View.Abstract;
using TELBELIA.DRTool.Wizard.View.DiscoveryWizardControls;

namespace TELBELIA.DRTool.Wizard.Presentation
{
    internal sealed class ConfirmationStepPresentation : PresentationStepBase
    {
        public ConfirmationStepPresentation(ConfirmationDiscoverySettings wizardStep,
            MasterWizardPresentation wizardPresenter) : base(wizardPresenter)
        {
            _wizardStep = wizardStep;
        }

        public override IWizardStep Step { get { return _wizardStep; } }

        public override void NextStep()
        {
            // Does not call base.NextStep, so the model's step does not advance here.
            WizardPresenter.WizardDialog.Current.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        public override void InitStep()
        {
            _wizardStep.UpdateUi(WizardPresenter.WizardModel.DiscoveryParams);
            WizardPresenter.WizardDialog.ButtonBack.Visible = true;
            WizardPresenter.WizardDialog.ButtonBack.Enabled = true;
            WizardPresenter.WizardDialog.ButtonNext.Text = Resources.StringResource.CONFIRMATION_STEP_PRESENTATION_START_BUTTON;
        }

        private readonly ConfirmationDiscoverySettings _wizardStep;
    }
}
