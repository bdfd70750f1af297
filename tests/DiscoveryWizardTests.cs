using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TELBELIA.DRTool.Domain.Discovery;
using TELBELIA.DRTool.Resources;
using TELBELIA.DRTool.Wizard.Presentation;
using TELBELIA.DRTool.Wizard.View.DiscoveryWizardControls;
using Xunit;

namespace DRTool.Tests
{
    /// <summary>
    /// The discovery wizard as the main window runs it: real presenters, views and dialog, driven by its buttons.
    /// </summary>
    public class DiscoveryWizardTests
    {
        private static MasterWizardPresentation OpenWizard(DiscoveryMethods methods)
        {
            var wizard = new MasterWizardPresentation();
            if (methods != null)
                ((DiscoveryMethod)wizard.CurrentStep.Step).Init(methods);
            wizard.WizardDialog.Show();
            return wizard;
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        [Fact]
        public void EmptyIpListKeepsTheWizardOnTheMethodStepWithItsError()
        {
            using (var wizard = OpenWizard(new DiscoveryMethods { Mode = DiscoveryModeEnum.IP, Addresses = new List<string>() }))
            {
                wizard.WizardDialog.ButtonNext.PerformClick();

                Assert.Equal(0, wizard.WizardModel.StepIndex);
                Assert.Contains(Descendants(wizard.WizardDialog), c => c is Label && c.Visible && c.Text == StringResource.WIZARD_DISCOVERY_EMPTY_IPS);
            }
        }

        [Fact]
        public void IpListMovesOnAndIsStoredInTheDiscoveryParams()
        {
            using (var wizard = OpenWizard(new DiscoveryMethods { Mode = DiscoveryModeEnum.IP, Addresses = new List<string> { "127.0.0.2", "127.0.0.3" } }))
            {
                wizard.WizardDialog.ButtonNext.PerformClick();

                DiscoveryMethods stored = wizard.WizardModel.DiscoveryParams.DiscoveryMethods;
                Assert.Equal(1, wizard.WizardModel.StepIndex);
                Assert.Equal(DiscoveryModeEnum.ByAddress, stored.Mode);
                Assert.Equal(new[] { "127.0.0.2", "127.0.0.3" }, stored.Addresses);
            }
        }

        [Fact]
        public void NetworkSearchRunsThroughTheThreeStepsAndStartKeepsTheParameters()
        {
            using (var wizard = OpenWizard(null))
            {
                Assert.False(wizard.WizardDialog.ButtonBack.Enabled);
                wizard.WizardDialog.ButtonNext.PerformClick();
                wizard.WizardDialog.ButtonNext.PerformClick();
                Assert.Equal(2, wizard.WizardModel.StepIndex);
                Assert.Equal(StringResource.CONFIRMATION_STEP_PRESENTATION_START_BUTTON, wizard.WizardDialog.ButtonNext.Text);
                wizard.WizardDialog.ButtonNext.PerformClick();

                DiscoveryParams kept = wizard.WizardModel.DiscoveryParams;
                Assert.Equal(DialogResult.OK, wizard.WizardDialog.DialogResult);
                Assert.Equal(DiscoveryModeEnum.LocalNetwork, kept.DiscoveryMethods.Mode);
                Assert.True(kept.DiscoveryMethods.IsIpV4Selected);
                Assert.False(kept.DiscoveryMethods.IsIpV6Selected);
                Assert.Equal(10, kept.CommunicationSettings.CommunicationTimeout);
                Assert.Equal("public", kept.CommunicationSettings.ReadCommunity);
            }
        }
    }
}
