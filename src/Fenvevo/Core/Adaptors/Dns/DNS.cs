using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Fenvevo.Core.Adaptors.Dns
{
    /// <summary>
    /// Every lookup swallows failures and returns an empty array instead of throwing.
    /// </summary>
    public static class Dns
    {
        private static ILog log = LogManager.GetLogger( "fenvevo.log" );

        /// <summary>
        /// Tries to resolve the given host
        /// </summary>
        /// <param name="name">Hostname</param>
        /// <returns>String Array with IP's</returns>
        public static string[] Resolve( string name )
        {
            List<string> addresses = new List<string>();
            try
            {
                log.Debug( "Resolve(" + name + ")" );

                IPAddress testIP;
                // A literal address is returned as is, without any DNS query.
                if ( IPAddress.TryParse( name, out testIP ) )
                {
                    if ( testIP.AddressFamily.ToString() == ProtocolFamily.InterNetworkV6.ToString() )
                    {
                        log.Debug( "Is IPv6: " + name );
                        addresses.Add( name );
                    }
                    else
                    {
                        log.Debug( "Is IPv4: " + name );
                        addresses.Add( name );
                    }
                    return addresses.ToArray();
                }


                IPHostEntry host = System.Net.Dns.GetHostEntry( name );
                foreach ( IPAddress address in host.AddressList )
                {
                    log.Debug( "address: " + address );

                    // Duplicates are dropped and the resolver's order is kept.
                    if ( !addresses.Contains( address.ToString() ) )
                    {
                        addresses.Add( address.ToString() );
                    }
                }
            }
            catch ( Exception )
            {
                ;
            }
            return addresses.ToArray();
        }

        /// <summary>
        /// Tries to resolve the given hostname
        /// IPv4 or IPv6
        /// </summary>
        /// <param name="name">Host name</param>
        /// <param name="bIPv6">could be a IPv6</param>
        /// <returns>String Array with IP's</returns>
        public static string[] Resolve( string name, bool bIPv6 )
        {
            if (!bIPv6)
            {
                return ResolveIPv4( name );
            }
            else
            {
                return ResolveIPv6( name );
            }

        }

        /// <summary>
        /// Tries to resolve the given hostname
        /// IPv4 only
        /// </summary>
        /// <param name="name">Host name</param>
        /// <returns>String Array with IP's</returns>
        public static string[] ResolveIPv4( string name )
        {
            log.Debug( "ResolveIPv4(" + name + ")" );
            List<string> addresses = new List<string>();
            try
            {
                // Filters the combined result, so a failed lookup gives an empty array.
                foreach ( string address in Resolve( name ) )
                {
                    log.Debug( "address: " + address );

                    if ( IsValidIPv4( address ) )
                    {
                        log.Debug( "Is IPv4. Add: " + address );

                        addresses.Add( address );
                    }
                }
            }
            catch ( Exception )
            {
                ;
            }
            return addresses.ToArray();
        }

        /// <summary>
        /// Tries to resolve the given hostname
        /// IPv6 only
        /// </summary>
        /// <param name="name">Host name</param>
        /// <returns>String Array with IP's</returns>
        public static string[] ResolveIPv6( string name )
        {
            log.Debug( "ResolveIPv6(" + name + ")" );
            List<string> addresses = new List<string>();
            try
            {
                foreach ( string address in Resolve( name ) )
                {
                    log.Debug( "address: " + address );

                    if ( IsValidIPv6( address ) )
                    {
                        log.Debug( "Is IPv6. Add: " + address );
                        addresses.Add( address );
                    }
                }
            }
            catch ( Exception )
            {
                ;
            }
            return addresses.ToArray();
        }


        /// <summary>
        /// validates a given string to be a valid IP
        /// IPv4 only
        /// </summary>
        /// <param name="address">IP Address</param>
        /// <returns><c>true</c> if IP is IPv4... <c>false</c> otherwise</returns>
        public static bool IsValidIPv4( string address )
        {
            IPAddress testIP;
            bool isValid = false;
            if ( IPAddress.TryParse( address, out testIP ) )
            {
                // Any parsed address that is not IPv6 counts as IPv4.
                if ( testIP.AddressFamily.ToString() == ProtocolFamily.InterNetworkV6.ToString() )
                {
                    isValid = false;
                }
                else
                {
                    isValid = true;
                }
            }

            return isValid;
        }

        /// <summary>
        /// validates a given string to be a valid IP
        /// IPv6 only
        /// </summary>
        /// <param name="address">IP Address</param>
        /// <returns><c>true</c> if IP is IPv6... <c>false</c> otherwise</returns>
        public static bool IsValidIPv6( string address )
        {
            IPAddress testIP;
            bool isValid = false;
            if ( IPAddress.TryParse( address, out testIP ) )
            {
                if ( testIP.AddressFamily.ToString() == ProtocolFamily.InterNetworkV6.ToString() )
                {
                    isValid = true;
                }
                else
                {
                    isValid = false;
                }
            }

            return isValid;
        }
    }
}
