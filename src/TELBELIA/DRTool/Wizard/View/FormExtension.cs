using System.Windows.Forms;

namespace TELBELIA.DRTool.Wizard.View
{
    /// <summary>
    /// Base form of the firmware upgrade dialogs.
    /// </summary>
    public class FormExtension : Form
    {
    }
}
