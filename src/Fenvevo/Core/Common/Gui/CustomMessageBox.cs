using System;
using System.Windows.Forms;

namespace Fenvevo.Core.Common.Gui
{
	/// <summary>
	/// Relabels the OK button, the accept button, of the message boxes opened between
	/// ApplyButtonsCaptions and Stop with OK_CAPTION. A message box is a dialog that
	/// System.Windows.Forms builds itself; it is looked for each time the application goes idle, as
	/// it does while the box waits for input.
	/// </summary>
	public static class CustomMessageBox
	{
		public static string OK_CAPTION;

		private static bool applied;

		public static void ApplyButtonsCaptions() {
			if (!applied) {
				Application.Idle += new EventHandler(Application_Idle);
				applied = true;
			}
		}

		public static void Stop() {
			if (applied) {
				Application.Idle -= new EventHandler(Application_Idle);
				applied = false;
			}
		}

		private static void Application_Idle(object sender, EventArgs e) {
			foreach (Form form in Application.OpenForms) {
				if (form.GetType().Assembly != typeof(MessageBox).Assembly) {
					continue;
				}
				Button button = form.AcceptButton as Button;
				if (button != null && OK_CAPTION != null && button.Text != OK_CAPTION) {
					button.Text = OK_CAPTION;
				}
			}
		}
	}
}
