namespace Fenvevo.Core.Security.Protection
{
	/// <summary>
	/// The community strings and credentials remembered for one device (see PasswordService); a
	/// null member is one not known.
	/// </summary>
	public class DevicePassword
	{
		public string DeviceId { get; set; }
		public string ReadCommunity { get; set; }
		public string ReadWriteCommunity { get; set; }
		public string ReadOnlyLogin { get; set; }
		public string ReadOnlyPassword { get; set; }
		public string ReadWriteLogin { get; set; }
		public string ReadWritePassword { get; set; }
		public string AdminCode { get; set; }
		public string AdminLogin { get; set; }
		public string AdminPassword { get; set; }
	}
}
