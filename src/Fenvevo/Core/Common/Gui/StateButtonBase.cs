using System;
using System.Windows.Forms;

namespace Fenvevo.Core.Common.Gui
{
	/// <summary>
	/// Base of the owner-drawn buttons: a selectable control that clicks like a button (mouse,
	/// space key) and leaves all painting but the background to the subclass.
	/// </summary>
	public class StateButtonBase : Control
	{
		public StateButtonBase() {
			this.SetStyle(ControlStyles.Selectable | ControlStyles.StandardClick | ControlStyles.UserPaint, true);
		}

		public DialogResult DialogResult { get; set; }

		protected override void OnKeyUp(KeyEventArgs e) {
			if (e.KeyCode == Keys.Space) {
				this.OnClick(EventArgs.Empty);
			}
			base.OnKeyUp(e);
		}
	}
}
