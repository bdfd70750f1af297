/*
 * Returns the current display location, so the panel keeps its scroll position when a child
 * control gets focus.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TELBELIA.DRTool.Wizard.View.CustomPanels
{
    public class CustomPanel : UserControl
    {
        protected override Point ScrollToControl(Control activeControl)
        {
            return DisplayRectangle.Location;
        }
    }
}
