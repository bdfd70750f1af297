namespace Fenvevo.Core.Security.Protection
{
	/// <summary>
	/// Keeps secrets and personal names out of the plain text of the logs.
	/// </summary>
	public static class LogProtector
	{
		/// <summary>
		/// Returns <paramref name="value"/> protected by the <see cref="IPasswordProtector"/>.
		/// </summary>
		public static string Protect(object value)
		{
			return value == null ? "<null>" : ProtectionService.Instance.PasswordProtector.Protect(value.ToString());
		}

		/// <summary>
		/// Returns <paramref name="name"/> with all but its first and last characters masked.
		/// </summary>
		public static string MaskName(string name)
		{
			if (string.IsNullOrEmpty(name) || name.Length <= 2)
				return name;
			return name[0] + new string('*', name.Length - 2) + name[name.Length - 1];
		}
	}
}
