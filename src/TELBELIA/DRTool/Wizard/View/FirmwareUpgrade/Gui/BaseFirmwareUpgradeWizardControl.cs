using System.Drawing;
using System.Windows.Forms;

namespace TELBELIA.DRTool.Wizard.View.FirmwareUpgrade.Gui
{
    /// <summary>
    /// Base of the firmware upgrade wizard steps: a white header with a caption and a description,
    /// and the centre panel that each step fills with its own controls. The wizard adds the step
    /// at the top of its window.
    /// </summary>
    internal class BaseFirmwareUpgradeWizardControl : UserControl
    {
        protected Label labelTopCaption;
        protected Label labelTopDescription;
        protected Panel panelCenter;

        public BaseFirmwareUpgradeWizardControl()
        {
            this.labelTopCaption = new Label();
            this.labelTopDescription = new Label();
            this.panelCenter = new Panel();
            var header = new Panel { Dock = DockStyle.Top, Height = 60, BackColor = Color.White };
            this.labelTopCaption.Name = "labelTopCaption";
            this.labelTopCaption.SetBounds(12, 10, 470, 18);
            this.labelTopCaption.Font = new Font(this.Font, FontStyle.Bold);
            this.labelTopDescription.Name = "labelTopDescription";
            this.labelTopDescription.SetBounds(24, 30, 458, 28);
            header.Controls.AddRange(new Control[] { this.labelTopCaption, this.labelTopDescription });
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Dock = DockStyle.Fill;
            this.Controls.AddRange(new Control[] { this.panelCenter, header });
            this.Size = new Size(500, 330);
        }
    }
}
