using System.Drawing;
using System.Windows.Forms;
using TELBELIA.DRTool.Resources;
using TELBELIA.DRTool.Wizard.View.Abstract;

namespace TELBELIA.DRTool.Wizard.View
{
    /// <summary>
    /// Window of the discovery wizard: a header with the step's title and subtitle, the step's
    /// view, and the Back, Next and Cancel buttons. The presenters drive it.
    /// </summary>
    public class MasterWizardDialog : Form
    {
        private readonly Label _labelTitle = new Label();
        private readonly Label _labelSubtitle = new Label();
        private readonly Panel _panelStep = new Panel();

        public MasterWizardDialog()
        {
            Text = StringResource.WIZARD_ADD_DEVICE_TITLE;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(440, 660);

            var header = new Panel { Dock = DockStyle.Top, Height = 56, BackColor = Color.White };
            _labelTitle.SetBounds(12, 8, 416, 18);
            _labelTitle.Font = new Font(Font, FontStyle.Bold);
            _labelSubtitle.SetBounds(24, 28, 404, 26);
            header.Controls.AddRange(new Control[] { _labelTitle, _labelSubtitle });

            var footer = new Panel { Dock = DockStyle.Bottom, Height = 44 };
            ButtonBack = new Button { Text = StringResource.MASTER_WIZARD_DIALOG_BACK };
            ButtonNext = new Button { Text = StringResource.MASTER_WIZARD_DIALOG_NEXT };
            var buttonCancel = new Button { Text = StringResource.BUTTON_TEXT_CANCEL, DialogResult = DialogResult.Cancel };
            ButtonBack.SetBounds(188, 10, 75, 23);
            ButtonNext.SetBounds(269, 10, 75, 23);
            buttonCancel.SetBounds(353, 10, 75, 23);
            footer.Controls.AddRange(new Control[] { ButtonBack, ButtonNext, buttonCancel });
            CancelButton = buttonCancel;

            _panelStep.Dock = DockStyle.Fill;
            _panelStep.Padding = new Padding(8, 4, 8, 0);
            // Docked controls lay out in reverse order of adding: header and footer first, then the fill.
            Controls.AddRange(new Control[] { _panelStep, footer, header });
        }

        public Button ButtonBack { get; private set; }

        public Button ButtonNext { get; private set; }

        /// <summary>
        /// The window the presenters close by setting its DialogResult.
        /// </summary>
        public Form Current
        {
            get { return this; }
        }

        /// <summary>
        /// Shows the view of a step in place of the previous one.
        /// </summary>
        public void ShowStep(IWizardStep step)
        {
            var view = (Control)step;
            view.Dock = DockStyle.Fill;
            _panelStep.Controls.Clear();
            _panelStep.Controls.Add(view);
            _labelTitle.Text = step.Title;
            _labelSubtitle.Text = step.Subtitle;
            ButtonNext.Text = StringResource.MASTER_WIZARD_DIALOG_NEXT;
        }
    }
}
