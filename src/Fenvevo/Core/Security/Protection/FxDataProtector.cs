using System.Security.Cryptography;

namespace Fenvevo.Core.Security.Protection
{
	/// <summary>
	/// Default <see cref="IDataProtector"/> implementation: the framework's data protection for the current user.
	/// </summary>
	internal class FxDataProtector : IDataProtector
	{
		public byte[] Protect(byte[] data)
		{
			return ProtectedData.Protect(data, null, DataProtectionScope.CurrentUser);
		}

		public byte[] Unprotect(byte[] data)
		{
			return ProtectedData.Unprotect(data, null, DataProtectionScope.CurrentUser);
		}
	}

	/// <summary>
	/// Default <see cref="IFileProtector"/> implementation.
	/// </summary>
	internal class FxFileProtector : IFileProtector
	{
	}
}
