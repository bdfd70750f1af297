using System;
using System.Windows.Forms;
using TELBELIA.DRTool.Domain.Discovery;
using TELBELIA.DRTool.Wizard.Core;
using TELBELIA.DRTool.Wizard.Presentation.Base;
using TELBELIA.DRTool.Wizard.View;
using TELBELIA.DRTool.Wizard.View.DiscoveryWizardControls;

namespace TELBELIA.DRTool.Wizard.Presentation
{
    /// <summary>
    /// Runs the discovery wizard: its dialog, the model and the step presenters in their order
    /// (discovery method, communication settings, confirmation). After an OK result the
    /// collected parameters are in WizardModel.DiscoveryParams.
    /// </summary>
    public sealed class MasterWizardPresentation : IDisposable
    {
        private readonly PresentationStepBase[] _steps;

        /// <param name="previous">Parameters of an earlier run the views start from, or null.</param>
        public MasterWizardPresentation(DiscoveryParams previous = null)
        {
            WizardDialog = new MasterWizardDialog();
            var method = new DiscoveryMethod();
            var settings = new CommunicationSettings();
            if (previous != null)
            {
                method.Init(previous.DiscoveryMethods);
                settings.Init(previous.CommunicationSettings);
            }
            _steps = new PresentationStepBase[]
            {
                new SelectDiscoveryMethodPresentation(method, this),
                new CommunicationSettingsPresentation(settings, this),
                new ConfirmationStepPresentation(new ConfirmationDiscoverySettings(), this),
            };
            WizardModel = new WizardModel(_steps.Length);
            WizardModel.StepChanged += ShowCurrentStep;
            WizardDialog.ButtonNext.Click += ButtonNextClick;
            WizardDialog.ButtonBack.Click += ButtonBackClick;
            WizardDialog.FormClosing += WizardDialogFormClosing;
            ShowCurrentStep();
        }

        public WizardModel WizardModel { get; private set; }

        public MasterWizardDialog WizardDialog { get; private set; }

        public PresentationStepBase CurrentStep
        {
            get { return _steps[WizardModel.StepIndex]; }
        }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            return WizardDialog.ShowDialog(owner);
        }

        public void Dispose()
        {
            foreach (PresentationStepBase step in _steps)
                step.Dispose();
            WizardDialog.Dispose();
        }

        private void ShowCurrentStep()
        {
            WizardDialog.ShowStep(CurrentStep.Step);
            CurrentStep.InitStep();
        }

        private void ButtonNextClick(object sender, EventArgs e)
        {
            if (CurrentStep.CanMoveNext())
                CurrentStep.NextStep();
        }

        private void ButtonBackClick(object sender, EventArgs e)
        {
            if (CurrentStep.CanMoveBack())
                CurrentStep.PreviousStep();
        }

        /// <summary>
        /// Closing without OK cancels the current step, or is refused when the step cannot be cancelled.
        /// </summary>
        private void WizardDialogFormClosing(object sender, FormClosingEventArgs e)
        {
            if (WizardDialog.DialogResult == DialogResult.OK)
                return;
            if (CurrentStep.CanCancel())
                CurrentStep.Cancel();
            else
                e.Cancel = true;
        }
    }
}
