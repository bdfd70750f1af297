using System.Collections.Generic;

namespace Fenvevo.Core.Security.Protection
{
	/// <summary>
	/// Process-wide store of per-device credentials keyed by DeviceId, loaded once on first access
	/// and written back after each set.
	/// </summary>
	internal class PasswordService
	{
		/// <summary>
		/// Instance of this class
		/// </summary>
		private static PasswordService instance = null;
		
		/// <summary>
		/// Stores password for remote devices
		/// </summary>
		private Dictionary<string, DevicePassword> passwords;
		
		/// <summary>
		/// Object for synchronization code sections
		/// </summary>
		private static object instanceLock = new object();
		
		/// <summary>
		/// Initializes a new instance of the PasswordService class
		/// </summary>
		private PasswordService()
		{
			// Load stored passwords
			passwords = DataAccessor.loadPasswords();
		}
		
		/// <summary>
		/// Gets current instance of PasswordService class
		/// </summary>
		public static PasswordService Instance
		{
			get
			{
				// The lock makes sure one instance is created, so the stored passwords are loaded
				// only once.
				lock(instanceLock)
				{
					if (instance == null)
					{
						instance = new PasswordService();
					}
				}
				
				return instance;
			}
		}
		
		/// <summary>
		/// Gets device to password map
		/// </summary>
		public Dictionary<string, DevicePassword> Passwords
		{
			// Returns the live dictionary; changes made through it are not persisted until Save is
			// called.
			get { return passwords; }
		}
		
		/// <summary>
		/// Remembers device passwords
		/// </summary>
		public void setPassword(DevicePassword password)
		{
			// For a known device only non-null fields overwrite the stored entry, so a partial
			// update keeps the rest; an empty string still overwrites.
			if (passwords.ContainsKey(password.DeviceId))
			{
				// if newly obtained community string ISN'T null we're applying it
				if (password.ReadCommunity != null)
				{
					passwords[password.DeviceId].ReadCommunity = password.ReadCommunity;
				}
				if (password.ReadWriteCommunity != null)
				{
					passwords[password.DeviceId].ReadWriteCommunity = password.ReadWriteCommunity;
				}
				
				// if newly obtained credential string ISN'T null we're applying it
				if (password.ReadOnlyLogin != null)
				{
					passwords[password.DeviceId].ReadOnlyLogin = password.ReadOnlyLogin;
				}
				if (password.ReadOnlyPassword != null)
				{
					passwords[password.DeviceId].ReadOnlyPassword = password.ReadOnlyPassword;
				}
				if (password.ReadWriteLogin != null)
				{
					passwords[password.DeviceId].ReadWriteLogin = password.ReadWriteLogin;
				}
				if (password.ReadWritePassword != null)
				{
					passwords[password.DeviceId].ReadWritePassword = password.ReadWritePassword;
				}

				if (password.AdminCode != null)
				{
					passwords[password.DeviceId].AdminCode = password.AdminCode;
				}
				if (password.AdminLogin != null)
				{
					passwords[password.DeviceId].AdminLogin = password.AdminLogin;
				}
				if (password.AdminPassword != null)
				{
					passwords[password.DeviceId].AdminPassword = password.AdminPassword;
				}
			}
			else
			{
				// A new device's object itself is stored, so later changes the caller makes to it
				// show in the store.
				passwords.Add(password.DeviceId, password);
			}
			
			// Saves the whole map on every call, whether or not anything changed.
			Save();
		}
		
		/// <summary>
		/// Retrieves the device password from passwords store
		/// </summary>
		public DevicePassword getPassword(string deviceId)
		{
			// Unknown devices give null rather than an exception.
			if (passwords.ContainsKey(deviceId))
			{
				return passwords[deviceId];
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Stores passwords
		/// </summary>
		public void Save()
		{
			DataAccessor.savePasswords(passwords);
		}
	}
}
