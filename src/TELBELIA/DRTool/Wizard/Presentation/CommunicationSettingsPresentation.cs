/*
 * Presenter for the communication settings wizard step: on entry it fills the view's information
 * panel, shows and enables Back and relabels Next; on Next it copies the view's settings into the
 * wizard model's discovery parameters and then advances.
 */
using System.Text;
using TELBELIA.DRTool.Wizard.Presentation.Base;
using TELBELIA.DRTool.Wizard.View.Abstract;
using TELBELIA.DRTool.Wizard.View.DiscoveryWizardControls;

namespace TELBELIA.DRTool.Wizard.Presentation
{
    internal sealed class CommunicationSettingsPresentation : PresentationStepBase
    {
        public CommunicationSettingsPresentation(CommunicationSettings wizardStep
            , MasterWizardPresentation wizardPresenter) : base(wizardPresenter)
        {
            _wizardStep = wizardStep;
        }

        public override IWizardStep Step { get { return _wizardStep; } }

        public override void InitStep()
        {
            _wizardStep.ShowInformation(GetConfirmationInformation());
            WizardPresenter.WizardDialog.ButtonBack.Visible = true;
            WizardPresenter.WizardDialog.ButtonBack.Enabled = true;
            WizardPresenter.WizardDialog.ButtonNext.Text = Resources.StringResource.COMMUNICATION_SETTINGS_PRESENTATION_NEXT_BUTTON;
        }

        public override void NextStep()
        {
            // Stored before base.NextStep so the model holds the settings before it moves on to
            // the next step.
            WizardPresenter.WizardModel.DiscoveryParams.CommunicationSettings = _wizardStep.GetherCommunicationSettings;
            base.NextStep();
        }



        private string GetConfirmationInformation()
        {
            var sb = new StringBuilder(4096);

            return sb.ToString();
        }

        private readonly CommunicationSettings _wizardStep;
    }
}
