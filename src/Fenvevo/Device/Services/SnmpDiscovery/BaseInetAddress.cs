namespace Fenvevo.Device.Services.SnmpDiscovery
{
    /// <summary>
    /// The addresses one discovery asks: either a broadcast (or multicast) address that all
    /// devices answer, or a walk from the first to the last address.
    /// </summary>
    public abstract class BaseInetAddress
    {
        public abstract string GetFirstIP();

        public abstract string GetLastIP();

        /// <summary>
        /// The address to send one request to that every device answers, or null to walk the
        /// addresses instead.
        /// </summary>
        public abstract string GetBroadcastAddress();

        /// <summary>
        /// The address after lastIp, or null when lastIp is the last.
        /// </summary>
        public abstract string GetNextIP(string lastIp);
    }
}
