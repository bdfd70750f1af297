/*
 * Static wrappers over MessageBox.Show that add right-to-left support and an extended button set.
 * When the current UI culture reads right-to-left, each overload adds RightAlign and RtlReading.
 * Overloads that have no options parameter fill in the defaults MessageBox needs to accept those
 * flags. Overloads taking MessageBoxButtonsExt first convert the buttons through SetExtButtons,
 * which may relabel the OK button through CustomMessageBox. They then call CustomMessageBox.Stop
 * after the box closes, so that order must be kept when adding overloads.
 */
using System;
using System.Windows.Forms;
using Fenvevo.Core.Services.Configuration;

namespace Fenvevo.Core.Common.Gui
{
	public class MessageBoxExt
	{
		/// <summary>
		/// Converts the extended button set to a MessageBoxButtons value. It is called inside each
		/// Show call, so any caption change it makes applies to that box.
		/// </summary>
		public static MessageBoxButtons SetExtButtons(MessageBoxButtonsExt buttonsExt)
		{
			MessageBoxButtons mbbRetVal = MessageBoxButtons.OK;

			// Close has no MessageBoxButtons counterpart, so it becomes a single OK button whose
			// caption is changed to the localized close text.
			if (buttonsExt == MessageBoxButtonsExt.Close) 
			{
				CustomMessageBox.OK_CAPTION = Fenvevo.Core.Common.Resources.CommonStringResource.close;
				// The caption must be assigned before ApplyButtonsCaptions so the new text is what
				// gets applied.
				CustomMessageBox.ApplyButtonsCaptions();
				mbbRetVal = MessageBoxButtons.OK;
			}
			else 
			{
				// Every other member is mapped by name, so YesNo becomes MessageBoxButtons.YesNo;
				// a member without a same-named MessageBoxButtons value makes Enum.Parse throw
				// ArgumentException.
				mbbRetVal = (MessageBoxButtons)Enum.Parse(typeof(MessageBoxButtons), buttonsExt.ToString());
			}
			return mbbRetVal;
		}

		/// <summary>
		/// Text-only form; in right-to-left cultures the caption becomes
		/// Configuration.ProductLabel, because MessageBox accepts options only in overloads that
		/// also take a caption, while the left-to-right path keeps the blank default caption.
		/// </summary>
		public static DialogResult Show(string text)
		{
			// IsRightToLeft is read on every call, so changing CurrentUICulture at run time
			// affects the next box shown.
			if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
				return MessageBox.Show(text, Configuration.ProductLabel, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

			return MessageBox.Show(text);
		}
		/// <summary>
		/// With a caption given, the right-to-left branch only adds OK, no icon, the first default
		/// button and the RTL options.
		/// </summary>
		public static DialogResult Show(string text, string caption)
		{
			if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
				return MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

			return MessageBox.Show(text, caption);
		}

		/// <summary>
		/// Owner variant of the text-only form; like that form, it substitutes
		/// Configuration.ProductLabel as the caption in right-to-left cultures.
		/// </summary>
		public static DialogResult Show(IWin32Window owner, string text)
		{
			if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
				return MessageBox.Show(owner, text, Configuration.ProductLabel, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

			return MessageBox.Show(owner, text);
		}

		/// <summary>
		/// First overload using extended buttons; the result is stored rather than returned
		/// directly so CustomMessageBox.Stop can run after the box closes.
		/// </summary>
		public static DialogResult Show(string text, string caption, MessageBoxButtonsExt buttons)
		{
			DialogResult retVal;
			if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
				retVal = MessageBox.Show(text, caption, SetExtButtons(buttons), MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
			else
				retVal = MessageBox.Show(text, caption, SetExtButtons(buttons));
			// Runs on both branches after the box is dismissed, pairing with the caption change
			// SetExtButtons may have made.
			CustomMessageBox.Stop();
			return retVal;
		}

		/// <summary>
		/// Owner and caption with plain OK; no extended buttons are involved, so CustomMessageBox
		/// is not touched.
		/// </summary>
		public static DialogResult Show(IWin32Window owner, string text, string caption)
		{
			if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
				return MessageBox.Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

			return MessageBox.Show(owner, text, caption);
		}

		/// <summary>
		/// The caller's icon is kept in both branches; the right-to-left branch fills in Button1 as
		/// the default button, which MessageBox also uses when none is given.
		/// </summary>
		public static DialogResult Show(string text, string caption, MessageBoxButtonsExt buttons, MessageBoxIcon icon)
		{
			DialogResult retVal;
			if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
				retVal = MessageBox.Show(text, caption, SetExtButtons(buttons), icon, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
			else
				retVal = MessageBox.Show(text, caption, SetExtButtons(buttons), icon);
			CustomMessageBox.Stop();
			return retVal;
		}

		/// <summary>
		/// Owner form with extended buttons; the icon defaults to None in the right-to-left branch.
		/// </summary>
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtonsExt buttons)
		{
			DialogResult retVal;
			if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
				retVal = MessageBox.Show(owner, text, caption, SetExtButtons(buttons), MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
			else
				retVal = MessageBox.Show(owner, text, caption, SetExtButtons(buttons));
			CustomMessageBox.Stop();
			return retVal;
		}

		/// <summary>
		/// The caller's icon and default button pass through unchanged; only the options are added
		/// for right-to-left.
		/// </summary>
		public static DialogResult Show(string text, string caption, MessageBoxButtonsExt buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
		{
			DialogResult retVal;
			if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
				retVal = MessageBox.Show(text, caption, SetExtButtons(buttons), icon, defaultButton, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
			else
				retVal = MessageBox.Show(text, caption, SetExtButtons(buttons), icon, defaultButton);
			CustomMessageBox.Stop();
			return retVal;
		}

		/// <summary>
		/// Owner version with an icon; Button1 is supplied in the right-to-left branch.
		/// </summary>
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtonsExt buttons, MessageBoxIcon icon)
		{
			DialogResult retVal;
			if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
				retVal = MessageBox.Show(owner, text, caption, SetExtButtons(buttons), icon, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
			else
				retVal = MessageBox.Show(owner, text, caption, SetExtButtons(buttons), icon);
			CustomMessageBox.Stop();
			return retVal;
		}

		/// <summary>
		/// Caller options are combined with the RTL flags by bitwise OR, so flags already passed
		/// are kept, and passing RightAlign twice has no extra effect.
		/// </summary>
		public static DialogResult Show(string text, string caption, MessageBoxButtonsExt buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options)
		{
			DialogResult retVal;
			if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
				retVal = MessageBox.Show(text, caption, SetExtButtons(buttons), icon, defaultButton, options | MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
			else
				retVal = MessageBox.Show(text, caption, SetExtButtons(buttons), icon, defaultButton, options);
			CustomMessageBox.Stop();
			return retVal;
		}

		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtonsExt buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
		{
			DialogResult retVal;
			if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
				retVal = MessageBox.Show(owner, text, caption, SetExtButtons(buttons), icon, defaultButton, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
			else
				retVal = MessageBox.Show(owner, text, caption, SetExtButtons(buttons), icon, defaultButton);
			CustomMessageBox.Stop();
			return retVal;
		}

		/// <summary>
		/// The help button flag passes through unchanged in both branches; only the options differ.
		/// </summary>
		public static DialogResult Show(string text, string caption, MessageBoxButtonsExt buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton,
			MessageBoxOptions options, bool displayHelpButton)
		{
			DialogResult retVal;
			if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
				retVal = MessageBox.Show(text, caption, SetExtButtons(buttons), icon, defaultButton, options | MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign,
					displayHelpButton);
			else
				retVal = MessageBox.Show(text, caption, SetExtButtons(buttons), icon, defaultButton, options, displayHelpButton);
			CustomMessageBox.Stop();
			return retVal;
		}

        /// <summary>
        /// The help file path is passed to MessageBox untouched; the file is not checked here.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtonsExt buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton,
			MessageBoxOptions options, string helpFilePath)
		{
			DialogResult retVal;
			if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
				retVal = MessageBox.Show(text, caption, SetExtButtons(buttons), icon, defaultButton, options | MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign,
					helpFilePath);
			else
				retVal = MessageBox.Show(text, caption, SetExtButtons(buttons), icon, defaultButton, options, helpFilePath);
			CustomMessageBox.Stop();
			return retVal;
		}

		/// <summary>
		/// Owner form with caller options; the same OR merge is applied for right-to-left.
		/// </summary>
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtonsExt buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton,
			MessageBoxOptions options)
		{
			DialogResult retVal;
			if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
				retVal = MessageBox.Show(owner, text, caption, SetExtButtons(buttons), icon, defaultButton, options |
					MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
			else
				retVal = MessageBox.Show(owner, text, caption, SetExtButtons(buttons), icon, defaultButton, options);
			CustomMessageBox.Stop();
			return retVal;
		}

        /// <summary>
        /// Help file plus keyword, forwarded as given.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtonsExt buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton,
			MessageBoxOptions options, string helpFilePath, string keyword)
		{
			DialogResult retVal;
			if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
				retVal = MessageBox.Show(text, caption, SetExtButtons(buttons), icon, defaultButton, options | MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign,
					helpFilePath, keyword);
			else
				retVal = MessageBox.Show(text, caption, SetExtButtons(buttons), icon, defaultButton, options, helpFilePath, keyword);
			CustomMessageBox.Stop();
			return retVal;
		}

		/// <summary>
		/// Help file plus HelpNavigator, forwarded as given.
		/// </summary>
		public static DialogResult Show(string text, string caption, MessageBoxButtonsExt buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton,
			MessageBoxOptions options, string helpFilePath, HelpNavigator navigator)
		{
			DialogResult retVal;
			if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
				retVal = MessageBox.Show(text, caption, SetExtButtons(buttons), icon, defaultButton, options | MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign,
					helpFilePath, navigator);
			else
				retVal = MessageBox.Show(text, caption, SetExtButtons(buttons), icon, defaultButton, options, helpFilePath, navigator);
			CustomMessageBox.Stop();
			return retVal;
		}

		/// <summary>
		/// Owner form with help file; the caller's options are merged as in the other overloads.
		/// </summary>
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtonsExt buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton,
			MessageBoxOptions options, string helpFilePath)
		{
			DialogResult retVal;
			if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
				retVal = MessageBox.Show(owner, text, caption, SetExtButtons(buttons), icon, defaultButton, options | MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign,
					helpFilePath);
			else
				retVal = MessageBox.Show(owner, text, caption, SetExtButtons(buttons), icon, defaultButton, options, helpFilePath);
			CustomMessageBox.Stop();
			return retVal;
		}

		/// <summary>
		/// The navigator parameter object is handed to MessageBox with the other help arguments.
		/// </summary>
		public static DialogResult Show(string text, string caption, MessageBoxButtonsExt buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton,
			MessageBoxOptions options, string helpFilePath, HelpNavigator navigator, object param)
		{
			DialogResult retVal;
			if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
				retVal = MessageBox.Show(text, caption, SetExtButtons(buttons), icon, defaultButton, options | MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign,
					helpFilePath, navigator, param);
			else
				retVal = MessageBox.Show(text, caption, SetExtButtons(buttons), icon, defaultButton, options, helpFilePath, navigator, param);
			CustomMessageBox.Stop();
			return retVal;
		}

		/// <summary>
		/// Owner form with help file and keyword.
		/// </summary>
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtonsExt buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton,
			MessageBoxOptions options, string helpFilePath, string keyword)
		{
			DialogResult retVal;
			if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
				retVal = MessageBox.Show(owner, text, caption, SetExtButtons(buttons), icon, defaultButton, options | MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign,
					helpFilePath, keyword);
			else
				retVal = MessageBox.Show(owner, text, caption, SetExtButtons(buttons), icon, defaultButton, options, helpFilePath, keyword);
			CustomMessageBox.Stop();
			return retVal;
		}

		/// <summary>
		/// Owner form with help file and navigator.
		/// </summary>
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtonsExt buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton,
			MessageBoxOptions options, string helpFilePath, HelpNavigator navigator)
		{
			DialogResult retVal;
			if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
				retVal = MessageBox.Show(owner, text, caption, SetExtButtons(buttons), icon, defaultButton, options | MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign,
					helpFilePath, navigator);
			else
				retVal = MessageBox.Show(owner, text, caption, SetExtButtons(buttons), icon, defaultButton, options, helpFilePath, navigator);
			CustomMessageBox.Stop();
			return retVal;
		}

		/// <summary>
		/// Most complete overload: owner, help file, navigator and parameter, with the same Stop
		/// after the box closes.
		/// </summary>
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtonsExt buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton,
			MessageBoxOptions options, string helpFilePath, HelpNavigator navigator, object param)
		{
			DialogResult retVal;
			if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
				retVal = MessageBox.Show(owner, text, caption, SetExtButtons(buttons), icon, defaultButton, options | MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign,
					helpFilePath, navigator, param);
			else
				retVal = MessageBox.Show(owner, text, caption, SetExtButtons(buttons), icon, defaultButton, options, helpFilePath, navigator, param);
			CustomMessageBox.Stop();
			return retVal;
		}
	}
}
