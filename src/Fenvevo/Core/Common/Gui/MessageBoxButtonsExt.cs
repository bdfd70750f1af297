namespace Fenvevo.Core.Common.Gui
{
	/// <summary>
	/// The MessageBoxButtons members under the same names, plus Close: one button with the
	/// localized "close" caption (see <see cref="MessageBoxExt.SetExtButtons"/>).
	/// </summary>
	public enum MessageBoxButtonsExt
	{
		OK,
		OKCancel,
		AbortRetryIgnore,
		YesNoCancel,
		YesNo,
		RetryCancel,
		Close
	}
}
