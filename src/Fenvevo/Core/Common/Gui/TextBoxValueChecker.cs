/*
 * Validates text boxes by filtering each typed character, optionally checking the whole text when
 * focus leaves, and marking failed controls with error icons on demand. Each registered control
 * has a ControlContext struct in ctrlsState; being a value type, it is copied out, changed and
 * written back on every update. Subclasses supply the rule by overriding CheckIntermediateValue,
 * CheckValue and ValueDescription, while this base accepts any text. The handlers index ctrlsState
 * directly, so they rely on the control still being registered.
 */
using System;
using System.Threading;
using System.Globalization;
using System.Resources;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Fenvevo.Core.Common.Gui
{
	public class TextBoxValueChecker
	{
		/// <summary>
		/// Pixels a control is narrowed by while an error icon is shown.
		/// </summary>
		public const int ControlResizeSize = 16;
		struct ControlContext {
			public string prevText;
			/// <summary>
			/// Text on entering the control, put back when the leave dialog is cancelled.
			/// </summary>
			public string enterText;
			public bool onExitCheck;
			public ErrorProvider errorProvider;
			/// <summary>
			/// When set, the next accepted keystroke removes the error icon.
			/// </summary>
			public bool clearProviderOnChange;
			public bool isResized;
		}
		Dictionary<Control, ControlContext> ctrlsState = new Dictionary<Control, ControlContext>();

		public virtual string ValueDescription {
			get {
				return string.Empty;
			}
		}

		public virtual bool CheckValue(string s) {
			return this.CheckIntermediateValue(s);
		}
		public virtual bool CheckIntermediateValue(string s) {
			return true;
		}

		public bool CheckValue(Control ctrl) {
			return this.CheckValue(ctrl.Text);
		}
		/// <summary>
		/// Only the typed character is checked, not the text it would produce.
		/// </summary>
		public bool CheckIntermediateValue(Control ctrl, KeyPressEventArgs args) {
			return this.CheckIntermediateValue(args.KeyChar.ToString());
		}

		public void RegisterTextBox(TextBox tb) {
			this.RegisterTextBox(tb, false);
		}

		public void RegisterTextBox(TextBox tb, bool onExitCheck) {
			ControlContext ctrlCntxt;
			ctrlCntxt.prevText = tb.Text;
			ctrlCntxt.enterText = tb.Text;
			ctrlCntxt.onExitCheck = onExitCheck;
			ctrlCntxt.errorProvider = null;
			ctrlCntxt.clearProviderOnChange = false;
			ctrlCntxt.isResized = false;

			tb.KeyPress += new KeyPressEventHandler(this.tb_KeyPress);
			if (onExitCheck) {
				tb.Enter += new EventHandler(this.tb_Enter);
				tb.Leave += new EventHandler(this.tb_Leave);
			}
			// Indexer assignment means registering again replaces the previous context.
			this.ctrlsState[tb] = ctrlCntxt;
        }

		public void UnregisterTextBox(TextBox tb) {
			if (this.ctrlsState.ContainsKey(tb)) {
				// The error is cleared while the context still exists, because ClearErrorProvider
				// reads it to restore the width.
				this.ClearErrorProvider(tb);
				tb.KeyPress -= new KeyPressEventHandler(this.tb_KeyPress);
				tb.Enter -= new EventHandler(this.tb_Enter);
				tb.Leave -= new EventHandler(this.tb_Leave);
				this.ctrlsState.Remove(tb);
			}
		}

		public bool CheckAllAndAlarm(bool clearErrorOnChange) {
			bool retValue = true;
			// Keys are copied so entries can be reassigned inside the loop. The result is true
			// only if every control passes, and true when none are registered.
			List<Control> keys = new List<Control>(this.ctrlsState.Keys);
			foreach (Control ctrl in keys) {
				this.ClearErrorProvider(ctrl);
				if (! this.CheckValue(ctrl)) {
					this.SetErrorProvider(ctrl, clearErrorOnChange);
					retValue = false;
				}
			}
			return retValue;
		}

		#region Related with checking
		private void tb_KeyPress(object sender, KeyPressEventArgs e) {
			// Characters below space, such as backspace, skip the check; a rejected character is
			// replaced with '\0' to drop it.
			if (e.KeyChar >= ' ') {
                Control tb = sender as Control;
				if (! this.CheckIntermediateValue(tb, e)) {
					e.KeyChar = '\0';
				} else {
					if (this.ctrlsState[tb].clearProviderOnChange) {
						this.ClearErrorProvider(tb);
					}
				}
			}
		}

		private void tb_Enter(object sender, EventArgs e) {
            Control tb = sender as Control;
			// Entry text is saved only when the current value is valid, so Cancel restores the
			// last valid text seen on entry.
			if (this.CheckValue(tb)) {
				this.SaveEnterText(tb);
				this.SavePrevText(tb);
			}
		}

		private void tb_Leave(object sender, EventArgs e) {
            Control ctrl = sender as Control;
			if (! this.CheckValue(ctrl)) {
				string message = "Invalid value";
				string desc = this.ValueDescription;
				if (desc != null && ! string.Empty.Equals(desc)) {
					message += "\r\n" + desc;
				}
				// Right-to-left UI cultures get a right-aligned, right-to-left message box; in
				// both branches Retry returns focus and Cancel restores the entry text.
				if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft) {
					if (MessageBox.Show(
							message, "Error",
							MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand,
							MessageBoxDefaultButton.Button1,
							MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)
						== DialogResult.Retry) {
						ctrl.Focus();
					} else {
						this.RestoreEnterText(ctrl);
					}
				} else {
					if (MessageBox.Show(
							message, "Error",
							MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand)
						== DialogResult.Retry) {
						ctrl.Focus();
					} else {
						this.RestoreEnterText(ctrl);
					}
				}
			}
		}
		#endregion

		private void SavePrevText(Control ctrl) {
			ControlContext ctrlCntxt = ctrlsState[ctrl];
			ctrlCntxt.prevText = ctrl.Text;
			ctrlsState[ctrl] = ctrlCntxt;
		}
		private void RestorePrevText(Control ctrl) {
			ctrl.Text = ctrlsState[ctrl].prevText;
		}
		private void SaveEnterText(Control ctrl) {
			ControlContext ctrlCntxt = ctrlsState[ctrl];
			ctrlCntxt.enterText = ctrl.Text;
			ctrlsState[ctrl] = ctrlCntxt;
		}
		private void RestoreEnterText(Control ctrl) {
			ctrl.Text = ctrlsState[ctrl].enterText;
		}

		private void SetErrorProvider(Control ctrl, bool clearErrorOnChange) {
			this.ClearErrorProvider(ctrl);
			ControlContext ctrlCntxt = ctrlsState[ctrl];
			ErrorProvider ep = new ErrorProvider();
			ep.BlinkStyle = ErrorBlinkStyle.NeverBlink;
			ep.Icon = Fenvevo.Core.Common.Resources.ImageResource.warning;
			ep.SetError(ctrl, this.ValueDescription);
			ctrlCntxt.errorProvider = ep;
			ctrlCntxt.clearProviderOnChange = clearErrorOnChange;
			// Narrowed once, and only if at least 32 pixels wide: width 120 becomes 104 and
			// returns to 120 on clear, while width 30 is left as is with isResized false, so
			// clearing adds nothing.
			if (! ctrlCntxt.isResized && ctrl.Width >= ControlResizeSize * 2) {
				ctrl.Width -= ControlResizeSize;
				ctrlCntxt.isResized = true;
			}
			this.ctrlsState[ctrl] = ctrlCntxt;
		}
		private void ClearErrorProvider(Control ctrl) {
			ControlContext ctrlCntxt = this.ctrlsState[ctrl];
			// Does nothing and writes nothing back when no error is shown.
			if (ctrlCntxt.errorProvider != null) {
				ctrlCntxt.errorProvider.Clear();
				ctrlCntxt.errorProvider.Dispose();
				ctrlCntxt.errorProvider = null;
				if (ctrlCntxt.isResized) {
					ctrl.Width += ControlResizeSize;
					ctrlCntxt.isResized = false;
				}
				this.ctrlsState[ctrl] = ctrlCntxt;
			}
		}
	}
}
