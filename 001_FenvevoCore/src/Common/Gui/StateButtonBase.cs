using System;
using System.Windows.Forms;

namespace Fenvevo.Core.Common.Gui
{
	/// <summary>
	/// Base of the owner-drawn buttons: a selectable control that clicks like a button (mouse,
	/// space key, PerformClick) and leaves all painting but the background to the subclass.
	/// </summary>
	public class StateButtonBase : Control, IButtonControl
	{
		private DialogResult dialogResult = DialogResult.None;

		public StateButtonBase() {
			this.SetStyle(ControlStyles.Selectable | ControlStyles.StandardClick | ControlStyles.UserPaint, true);
		}

		public DialogResult DialogResult {
			get {
				return this.dialogResult;
			}
			set {
				this.dialogResult = value;
			}
		}

		public void NotifyDefault(bool value) {
		}

		public void PerformClick() {
			if (this.CanSelect) {
				this.OnClick(EventArgs.Empty);
			}
		}

		/// <summary>
		/// As a Button does, a DialogResult other than None closes the form that holds the control.
		/// </summary>
		protected override void OnClick(EventArgs e) {
			Form form = this.FindForm();
			if (form != null && this.dialogResult != DialogResult.None) {
				form.DialogResult = this.dialogResult;
			}
			base.OnClick(e);
		}

		protected override void OnKeyUp(KeyEventArgs e) {
			if (e.KeyCode == Keys.Space) {
				this.PerformClick();
			}
			base.OnKeyUp(e);
		}
	}
}
