/*
 * Presenter for the discovery method step: it validates the chosen mode against the addresses
 * entered in the view and, when valid, writes the mode, IP version flags and address lists into
 * the wizard model before advancing. Back is disabled on entry and CanMoveBack returns false. The
 * view's mode change event is subscribed in the constructor and removed when the presenter is
 * disposed through the base Dispose.
 */
using System;
using System.Linq;
using TELBELIA.DRTool.Wizard.Presentation.Base;
using TELBELIA.DRTool.Wizard.View.Abstract;
using TELBELIA.DRTool.Wizard.View.DiscoveryWizardControls;

namespace TELBELIA.DRTool.Wizard.Presentation
{
    internal sealed class SelectDiscoveryMethodPresentation : PresentationStepBase
    {
        #region fields

        private readonly DiscoveryMethod _wizardStep;

        #endregion fields

        #region methods

        public SelectDiscoveryMethodPresentation(DiscoveryMethod wizardStep, MasterWizardPresentation wizardPresenter)
            : base(wizardPresenter)
        {
            _wizardStep = wizardStep;
            // Subscribed at construction; Dispose on the base class calls DettachEventHandlers,
            // which removes it again.
            AttachEventHandlers();
        }

        #endregion methods

        #region interfaces

        public override IWizardStep Step { get { return _wizardStep; } }

        public override void InitStep()
        {
            WizardPresenter.WizardDialog.ButtonBack.Visible = true;
            WizardPresenter.WizardDialog.ButtonBack.Enabled = false;
        }

        public override void PreviousStep()
        {
            WizardPresenter.WizardModel.PreviousStep();
        }

        public override Boolean CanMoveBack()
        {
            return false;
        }

        private Boolean IsDiscoverySettingsValid()
        {
            // No mode selected counts as valid; NextStep then falls back to IPv4 only with the
            // default mode.
            if (_wizardStep.DiscoveryMode == null) return true;

            // Each mode needs its own input: IP needs addresses, IPRANGE ranges, HOST hosts,
            // SUBNET at least one IP version; a miss reports an error through the view and returns
            // false.
            if (_wizardStep.DiscoveryMode == Domain.Discovery.DiscoveryModeEnum.IP && !_wizardStep.Ips.Any())
            {
                _wizardStep.EmptyIpListError();
            }
            else if (_wizardStep.DiscoveryMode == Domain.Discovery.DiscoveryModeEnum.IPRANGE && !_wizardStep.IpRanges.Any())
            {
                _wizardStep.EmptyIpRangeList();
            }
            else if (_wizardStep.DiscoveryMode == Domain.Discovery.DiscoveryModeEnum.HOST && !_wizardStep.Hosts.Any())
            {
                _wizardStep.EmptyHostListError();
            }
            else if (_wizardStep.DiscoveryMode == Domain.Discovery.DiscoveryModeEnum.SUBNET
                   && _wizardStep.IpIpv4Selected == false && _wizardStep.IpIpv6Selected == false)
            {
                _wizardStep.NetworkIsNotSelected();
            }
            else
            {
                return true;
            }

            return false;
        }

        public override void NextStep()
        {
            // Invalid input stops here, leaving the model unchanged and the wizard on this step.
            if (!IsDiscoverySettingsValid()) return;

            var discMethods = WizardPresenter.WizardModel.DiscoveryParams.DiscoveryMethods;
            discMethods.Mode = _wizardStep.DiscoveryMode ?? default(Domain.Discovery.DiscoveryModeEnum);
            // With no mode, IPv4 is forced on and IPv6 off, e.g. null mode with IPv6 ticked stores
            // IsIpV4Selected true and IsIpV6Selected false.
            discMethods.IsIpV4Selected = _wizardStep.IpIpv4Selected || (_wizardStep.DiscoveryMode == null);
            discMethods.IsIpV6Selected = _wizardStep.IpIpv6Selected && (_wizardStep.DiscoveryMode != null);
            // All three lists are stored whatever the mode.
            discMethods.Addresses = _wizardStep.Ips;
            discMethods.IpRanges = _wizardStep.IpRanges;
            discMethods.Hosts = _wizardStep.Hosts;
            WizardPresenter.WizardModel.NextStep();
        }

        protected override void DettachEventHandlers()
        {
            base.DettachEventHandlers();
            _wizardStep.ActivateModeChanged -= WizardStepActivateModeChanged;
        }

        protected override void AttachEventHandlers()
        {
            base.AttachEventHandlers();
            _wizardStep.ActivateModeChanged += WizardStepActivateModeChanged;
        }

        private void WizardStepActivateModeChanged()
        {

        }

        #endregion interfaces
    }
}
