using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

using Fenvevo.Core.Services.Configuration;

namespace Fenvevo.Core.Security.Protection
{
	/// <summary>
	/// Keeps the device passwords in the workspace directory, as XML protected by the
	/// ProtectionService's data protector.
	/// </summary>
	internal static class DataAccessor
	{
		public const string PASSWORDS_FILE = "passwords.dat";

		private static readonly XmlSerializer serializer = new XmlSerializer(typeof(List<DevicePassword>));

		private static string GetPath()
		{
			return Path.Combine(Configuration.WorkspaceDirectory ?? string.Empty, PASSWORDS_FILE);
		}

		public static Dictionary<string, DevicePassword> loadPasswords()
		{
			Dictionary<string, DevicePassword> passwords = new Dictionary<string, DevicePassword>();
			if (!File.Exists(GetPath()))
			{
				return passwords;
			}
			byte[] data = ProtectionService.Instance.DataProtector.Unprotect(File.ReadAllBytes(GetPath()));
			foreach (DevicePassword password in (List<DevicePassword>)serializer.Deserialize(new MemoryStream(data)))
			{
				passwords[password.DeviceId] = password;
			}
			return passwords;
		}

		public static void savePasswords(Dictionary<string, DevicePassword> passwords)
		{
			MemoryStream stream = new MemoryStream();
			serializer.Serialize(stream, new List<DevicePassword>(passwords.Values));
			File.WriteAllBytes(GetPath(), ProtectionService.Instance.DataProtector.Protect(stream.ToArray()));
		}
	}
}
