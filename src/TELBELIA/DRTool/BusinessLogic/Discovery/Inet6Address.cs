/*
 * Represents an IPv6 address plus a network mask and derives from them the range of addresses to
 * scan. The constructor resolves the given name to its first IPv6 address and turns the mask text
 * into a prefix length. The range methods build a 16-byte mask from that length and then clear or
 * set the host bits of the address. GetNextIP walks forward one address at a time by carrying
 * through the bytes. On Windows major version 5 or lower, range results get a "%scope" suffix
 * taken from the local interfaces.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;

namespace TELBELIA.DRTool.BusinessLogic.Discovery
{
    class Inet6Address : Fenvevo.Device.Services.SnmpDiscovery.BaseInetAddress
    {
        /// <summary>
        /// One shared logger for all instances, written to both by the instance methods and by the
        /// static helpers.
        /// </summary>
        private static log4net.ILog _log = log4net.LogManager.GetLogger("agent.log");

        string _ip;
        /// <summary>
        /// Prefix length in bits; -1 means no mask was given or no 'F' digit was found in it.
        /// </summary>
        int _bitsNetMask = -1;
        bool _isSingleIp = false;
        bool _isFenvevoLocalNetwork = false;

        public Inet6Address(string address, string netMask)
        {
            // If the lookup returns no addresses, _ip stays null, and GetNextIP then returns null.
            string[] resolvedIps = Fenvevo.Core.Adaptors.Dns.Dns.ResolveIPv6(address);
            if (resolvedIps.Length > 0)
                this._ip = resolvedIps[0];

            if (!string.IsNullOrEmpty(netMask))
            {
                // The IPv4-style masks are matched as exact strings; GetBitsNetMask still runs on
                // them, and since they hold no 'F' it yields -1.
                if (netMask.Equals("255.255.255.255"))
                    _isSingleIp = true;

                if (netMask.Equals("0.0.0.0"))
                    _isFenvevoLocalNetwork = true;

                this._bitsNetMask = GetBitsNetMask(netMask);
            }
        }

        public string Address
        {
            set { this._ip = value; }
            get { return this._ip; }
        }

        /// <summary>
        /// Returns true as soon as one adapter supports IPv6 and exposes IPv6 properties. An
        /// exception on one adapter is logged and counts as false, so the scan goes on to the next
        /// adapter.
        /// </summary>
        public static bool IsIpv6Supported()
        {
            bool result = false;

            try
            {
                NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();

                foreach (NetworkInterface adapter in interfaces)
                {
                    try
                    {
                        IPInterfaceProperties ip_properties = adapter.GetIPProperties();
                        result = adapter.Supports(NetworkInterfaceComponent.IPv6) && ip_properties.GetIPv6Properties() != null;
                    }
                    catch (Exception exp)
                    {
                        _log.Error("Inet6Address: IsIPv6Supported: Exception: ", exp);
                        result = false;
                    }

                    if (result == true)
                        break;
                }
            }
            catch (Exception exp)
            {
                result = false;
                _log.Error("Inet6Address: IsIPv6Supported: Exception: ", exp);
            }

            _log.Debug("Inet6Address: IsIPv6Supported() :" + result);
            return result;
        }

        public override string GetFirstIP()
        {
            if (_isSingleIp == true || _isFenvevoLocalNetwork == true)
                return _ip;

            byte[] netMask = null;
            byte[] ip = null;
            byte[] first = null; ;

            netMask = this.GetNetMaskBytes();
            ip = IPAddress.Parse(_ip).GetAddressBytes();
            // first is the same array as ip, so each byte is read into iptemp and then overwritten
            // in place.
            first = ip;

            if (netMask == null || ip == null)
                return _ip;

            for (int i = 0; i < netMask.Length; ++i)
            {
                byte iptemp = ip[i];

                // Where the mask byte is nonzero, only the low 7 bits whose mask bit is 0 are
                // cleared. For example, with mask 0xF0 and address byte 0x3A, the result is 0x30.
                // A zero mask byte gives 0x00.
                if (netMask[i] != 0)
                {
                    first[i] = iptemp;

                    byte bitTemp = 0x01;
                    for (int j = 0; j < 7; ++j)
                    {
                        if ((bitTemp & netMask[i]) != bitTemp)
                            first[i] &= (byte)(~bitTemp);

                        bitTemp = (byte)(bitTemp << 1);
                    }
                }
                else
                {
                    first[i] = 0x0;
                }
            }

            return AddPrefixForXP(new IPAddress(first).ToString());
        }

        public override string GetLastIP()
        {
            if (_isSingleIp == true || _isFenvevoLocalNetwork == true)
                return _ip;

            byte[] netMask = null;
            byte[] ip = null;
            byte[] last = null; ;

            netMask = this.GetNetMaskBytes();
            ip = IPAddress.Parse(_ip).GetAddressBytes();
            last = ip;

            if (netMask == null || ip == null)
                return _ip;

            for (int i = 0; i < netMask.Length; ++i)
            {
                byte iptemp = ip[i];

                // The mirror of GetFirstIP: clear mask bits among the low 7 are set and zero mask
                // bytes become 0xFF. For example, with mask 0xF0 and address byte 0x3A, the result
                // is 0x3F.
                if (netMask[i] != 0)
                {
                    last[i] = iptemp;

                    byte bitTemp = 0x01;
                    for (int j = 0; j < 7; ++j)
                    {
                        if ((bitTemp & netMask[i]) != bitTemp)
                            last[i] |= bitTemp;

                        bitTemp = (byte)(bitTemp << 1);
                    }                 
                }
                else
                {
                    last[i] = 0xFF;
                }
            }

            return AddPrefixForXP(new IPAddress(last).ToString());
        }

        public override string GetBroadcastAddress()
        {
            // Returns null when the address stands alone (no prefix length and not a local
            // network, or a single-IP mask); otherwise it returns the stored address itself.
            if ((_bitsNetMask == -1 && _isFenvevoLocalNetwork == false) ||
                _isSingleIp == true)
                return null;

            return _ip;
        }

        /// <summary>
        /// Steps forward from lastIp, or from _ip when lastIp is null. The walk ends once lastIp equals _ip.
        /// Multicast references yield no next address.
        /// </summary>
        public override string GetNextIP(string lastIp)
        {
            if (_ip == null)
                return null;

            IPAddress reference = IPAddress.Parse(_ip);

            if (reference.IsIPv6Multicast)
                return null;

            byte[] reference_addressBytes = reference.GetAddressBytes();
            // With no previous address, the walk starts at _ip + 1. The result carries no scope
            // id, unlike the other branch, which copies the scope id of the reference address.
            if (lastIp == null)
            {
                IncrementByteArray(reference_addressBytes);
                return new IPAddress(reference_addressBytes).ToString();
            }   
            else
            {
                byte[] lastAddressBytes = IPAddress.Parse(lastIp).GetAddressBytes();
                if (ByteArraysAreEqual(reference_addressBytes, lastAddressBytes))
                {
                    return null;
                }
                else
                {
                    IncrementByteArray(lastAddressBytes);
                    return new IPAddress(lastAddressBytes) { ScopeId = reference.ScopeId }.ToString();
                }
            }
        }

        #region Private Methods

        private static void IncrementByteArray(byte[] values)
        {
            IncrementByte (values, values.Length - 1);
        }

        /// <summary>
        /// Adds one at index i and carries toward index 0 on wrap to zero. For example, bytes ...00
        /// FF become ...01 00. An array of all 0xFF wraps to all zeros, because the recursion stops
        /// below index 0.
        /// </summary>
        private static void IncrementByte(byte[] values, int i)
        {
            if ((i < 0) || (i >= values.Length))
                return;

            values[i]++;

            if (values[i] == 0)
                IncrementByte(values, i - 1);
        }

        private static bool ByteArraysAreEqual(byte[] data1, byte[] data2)
        {
            if (data1 == null && data2 == null)
                return true;

            if (data1 == null || data2 == null)
                return false;

            if (data1.Length != data2.Length)
                return false;

            for (int i = 0; i < data1.Length; i++)
            {
                if (data1[i] != data2[i])
                    return false;
            }

            return true;
        }

        private static int GetBitsNetMask(string netMask)
        {
            int bitsNetMask = -1;

            // Removes literal "[/]" sequences and all colons, then reads hex digits. For example,
            // "FFFF:FFF8::" becomes "FFFFFFF8": the last F is at index 6, giving 28 bits, and the
            // following '8' adds 1, so the prefix is 29.
            string netMaskString = netMask.Replace("[/]", string.Empty);
            netMaskString = netMaskString.Replace(":", string.Empty).ToUpper();

            int indexLastF = netMaskString.LastIndexOf("F");

            if (indexLastF > -1)
            {
                bitsNetMask = (indexLastF + 1) * 4;

                if (indexLastF + 1 < netMaskString.Length)
                {
                    string nextChar = netMaskString.Substring(indexLastF + 1, 1);

                    // Only 8, C and E after the last F add bits (1, 2 or 3). Any other trailing
                    // digit leaves the count at a multiple of 4.
                    if (nextChar.Equals("8"))
                        bitsNetMask++;
                    else if (nextChar.Equals("C"))
                        bitsNetMask += 2;
                    else if (nextChar.Equals("E"))
                        bitsNetMask += 3;
                }
            }

            return bitsNetMask;
        }

        private byte[] GetNetMaskBytes()
        {
            byte[] netMask = new byte[] {   0xFF, 0xFF, 0xFF, 0xFF, 
                                            0xFF, 0xFF, 0xFF, 0xFF, 
                                            0xFF, 0xFF, 0xFF, 0xFF, 
                                            0xFF, 0xFF, 0xFF, 0xFF };


            // now for the full bytes (very easy)
            int fullbytes = this._bitsNetMask / 8;
            // Bytes past the full prefix bytes are zeroed, and the boundary byte clears its low
            // freebits % 8 bits. For example, with /60, fullbytes is 7 and freebits is 68. Byte 7
            // loses its low 4 bits and becomes 0xF0, and bytes 8 to 15 become 0x00. With /128 the
            // loop does not run, so the mask stays all 0xFF.
            int freebits = 128 - this._bitsNetMask;
            for (int i = fullbytes; i < netMask.Length; ++i)
            {
                byte bitTemp = 0x01;
                if (i != fullbytes || freebits % 8 == 0) // first we check whether the netMask needs to be expanded
                {
                    // this is a field which needs to be set to '0'!
                    netMask[i] = 0x00;
                }
                else
                {
                    // this is the partial field which needs to be partially expanded
                    for (int j = 7; j >= 0; --j)
                    {
                        // bitTemp starts at the lowest bit and moves up while j counts down. So
                        // the first freebits % 8 passes, which are the low-order bits, are the
                        // ones cleared.
                        if (8 - j <= freebits % 8)
                        {
                            // this bit is a bit which needs to be changed
                            netMask[i] &= (byte)(~bitTemp);
                        }

                        bitTemp =(byte) (bitTemp << 1);
                    }
                }
            }

            return netMask;
        }

        public static string AddPrefixForXP(string address)
        {
            string result = address;

            try
            {
                // Only for Windows major version 5 or lower. There, the scope id of the first
                // readable unicast address on the first interface with IPv6 properties is appended
                // as "%id".
                if (Environment.OSVersion.Version.Major <= 5) // This means for XP
                {
                    long firstScopeId = -1;

                    foreach (NetworkInterface nci in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
                    {
                        IPInterfaceProperties ipInterfaceProperties = nci.GetIPProperties();

                        if (ipInterfaceProperties.GetIPv6Properties() != null)
                        {
                            foreach (UnicastIPAddressInformation ipAddressInformation in ipInterfaceProperties.UnicastAddresses)
                            {
                                try
                                {
                                    // Reading ScopeId throws for IPv4 addresses, so those entries
                                    // are skipped and the search moves on to the next address.
                                    firstScopeId = ipAddressInformation.Address.ScopeId;
                                }
                                catch (Exception)
                                {
                                    continue;
                                }

                                if (firstScopeId != -1)
                                    break;
                            }
                        }

                        if (firstScopeId != -1)
                            break;
                    }

                    if (firstScopeId != -1)
                        result = result + "%" + firstScopeId.ToString();
                } 

                _log.Debug("Inet6Address: AddPrefixForXP: Result = " + result);                
            }
            catch (Exception exp)
            {
                // Any failure is logged and the address is returned without a suffix.
                _log.Error("Inet6Address: AddPrefixForXP: Exception: ", exp);
            }

            return result;
        }
        #endregion Private Methods
    }
}
