using System;

namespace Fenvevo.Core.Security.Protection
{
	/// <summary>
	/// Protects passwords kept in settings and logs (see <see cref="PasswordProtector"/>).
	/// </summary>
	public interface IPasswordProtector
	{
		string Protect(string source);
		string Unprotect(string source);
	}

	/// <summary>
	/// Protects strings as hex text (see <see cref="StringProtector"/>).
	/// </summary>
	public interface IStringProtector
	{
		String Protect(String data);
		String Unprotect(String data);
	}

	/// <summary>
	/// Protects binary data.
	/// </summary>
	public interface IDataProtector
	{
		byte[] Protect(byte[] data);
		byte[] Unprotect(byte[] data);
	}

	/// <summary>
	/// Protects files.
	/// </summary>
	public interface IFileProtector
	{
	}
}
