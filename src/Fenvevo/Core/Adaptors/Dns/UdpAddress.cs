/*
 * Pairs an IPAddress with a port number and gives the address back as text. Only the two-argument
 * string constructor catches a bad format: it prints the message to the console and falls back to
 * the loopback address, leaving the port at 0; the one-argument constructor always leaves the port
 * at 0.
 */
using System;
using System.Net;

namespace Fenvevo.Core.Adaptors.Dns
{
    public class UdpAddress
    {
        private IPAddress address;
        private int       port;

        public UdpAddress(IPAddress inetAddress, int inetPort)
        {
            address = inetAddress;
            port = inetPort;
        }

        public UdpAddress(string inetAddress, int inetPort)
        {
            try
            {
                address = IPAddress.Parse(inetAddress);
                port = inetPort;
            }
            catch (FormatException e)
            {
                Console.WriteLine(e.Message);
                address = IPAddress.Parse("127.0.0.1");
            }
        }

        public UdpAddress(string inetAddress)
        {
            address = IPAddress.Parse(inetAddress);
        }

        public IPAddress Address { get { return address; } }

        public int Port { get { return port; } }

        public string GetInetAddress()
        {
            return address.ToString();
        }
    }
}
