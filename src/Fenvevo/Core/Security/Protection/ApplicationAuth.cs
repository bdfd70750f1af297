using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

using Fenvevo.Core.Services.Configuration;

namespace Fenvevo.Core.Security.Protection
{
	/// <summary>
	/// The local password that guards the application (see Gui.LocalPasswordDialog). The auth file
	/// in the workspace directory holds the Base64 SHA-256 hash of the password's UTF-8 bytes; with
	/// no auth file no password passes.
	/// </summary>
	public class ApplicationAuth
	{
		public const string AUTH_FILE = "local.auth";

		/// <summary>
		/// The name the auth file takes when it is locked after too many wrong passwords.
		/// </summary>
		public const string LOCKED_AUTH_FILE = "local.auth.locked";

		private static readonly ApplicationAuth instance = new ApplicationAuth();

		private ApplicationAuth()
		{
		}

		public static ApplicationAuth Instance
		{
			get { return instance; }
		}

		private static string GetPath(string fileName)
		{
			return Path.Combine(Configuration.WorkspaceDirectory ?? string.Empty, fileName);
		}

		public bool AuthLocalPassword(string password)
		{
			string authFile = GetPath(AUTH_FILE);
			if (password == null || !File.Exists(authFile))
			{
				return false;
			}
			using (SHA256 sha = SHA256.Create())
			{
				string hash = Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(password)));
				return hash == File.ReadAllText(authFile).Trim();
			}
		}

		/// <summary>
		/// With locked, renames the auth file to its locked name, so that no password passes until
		/// it is renamed back; without, renames the locked file back.
		/// </summary>
		public void RenameAuthFile(bool locked)
		{
			string from = GetPath(locked ? AUTH_FILE : LOCKED_AUTH_FILE);
			string to = GetPath(locked ? LOCKED_AUTH_FILE : AUTH_FILE);
			if (File.Exists(from) && !File.Exists(to))
			{
				File.Move(from, to);
			}
		}
	}
}
