namespace Fenvevo.Core.Security.Protection
{
	/// <summary>
	/// Provides access to <b>Protection</b> sub-system.
	/// </summary>
	public class ProtectionService
	{
		private static ProtectionService instance = null;
		private readonly IFileProtector fileProtector;
		private readonly IDataProtector dataProtector;
		private readonly IStringProtector stringProtector;
		private readonly IPasswordProtector passwordProtector;
		private static readonly object instanceLock = new object();

		/// <summary>
		/// These implementations serve every caller; swapping one changes how data is protected and
		/// earlier data may no longer unprotect.
		/// </summary>
		private ProtectionService()
		{
			fileProtector = new FxFileProtector();
			dataProtector = new FxDataProtector();
			// StringProtector reaches DataProtector through Instance only when called, so
			// constructing it here does not touch Instance.
			stringProtector = new StringProtector();
			passwordProtector = new PasswordProtector();
		}

		/// <summary>
		/// Gets the current instance of <b>Protection</b> sub-system.
		/// </summary>
		public static ProtectionService Instance
		{
			get
			{
				// Locked on every read so concurrent first calls still create a single instance.
				lock (instanceLock)
				{
					if (instance == null)
					{
						instance = new ProtectionService();
					}
				}

				return instance;
			}
		}

		/// <summary>
		/// Gets configured <see cref="IFileProtector"/> implementation.
		/// </summary>
		public IFileProtector FileProtector
		{
			get { return fileProtector; }
		}

		/// <summary>
		/// Gets configured <see cref="IDataProtector"/> implementation.
		/// </summary>
		public IDataProtector DataProtector
		{
			get { return dataProtector; }
		}

		/// <summary>
		/// Gets configured <see cref="IStringProtector"/> implementation.
		/// </summary>
		public IStringProtector StringProtector
		{
			get { return stringProtector; }
		}

		/// <summary>
		/// Gets configured <see cref="IPasswordProtector"/> implementation.
		/// </summary>
		public IPasswordProtector PasswordProtector
		{
			get { return passwordProtector; }
		}
	}
}
