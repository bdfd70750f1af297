/*
 * Groups the FTP, SNMP, TCP and SOAP parameter objects and the login settings for one device, and
 * flattens them into a single Hashtable. The parts are built either from an address string or from
 * a target-info table. Each ToHashtable overload passes one shared table to every part's own
 * ToHashtable in a fixed order.
 */
using System;
using System.Collections;
using Fenvevo.Core.Adaptors.Snmp;
using Fenvevo.Core.Adaptors.Tcp;
using Fenvevo.Core.Adaptors.Ftp;
using Fenvevo.Core.Adaptors.Soap;

namespace Fenvevo.Core.Adaptors
{
    public class AdaptorParams
    {
        /// <summary>
        /// Every part except the login settings receives the address, while LoginParams starts from
        /// its own defaults.
        /// </summary>
        public AdaptorParams(System.String ipAddress)
        {
            adaptorFtpParams = new FtpParams(ipAddress);
            adaptorSnmpParams = new SnmpParams(ipAddress);
            adaptorTcpParams = new TcpParams(ipAddress);
            adaptorLoginParams = new LoginParams();
            adaptorSoapParams = new SoapParams(ipAddress);
        }

        /// <summary>
        /// Each part reads what it needs from the same table, so one target-info Hashtable
        /// configures all five parts.
        /// </summary>
        public AdaptorParams(Hashtable targetinfo)
        {
            adaptorFtpParams = new FtpParams(targetinfo);
            adaptorSnmpParams = new SnmpParams(targetinfo);
            adaptorTcpParams = new TcpParams(targetinfo);
            adaptorLoginParams = new LoginParams(targetinfo);
            adaptorSoapParams = new SoapParams(targetinfo);
        }


        /// <summary>
        /// Both ToHashtable overloads call into each of these objects, so each one must be non-null
        /// whenever a conversion runs.
        /// </summary>
        protected FtpParams adaptorFtpParams;
        protected SnmpParams adaptorSnmpParams;
        protected TcpParams adaptorTcpParams;
        protected LoginParams adaptorLoginParams;
        protected SoapParams adaptorSoapParams;

        public FtpParams AdaptorFtpParams
        {
            get { return this.adaptorFtpParams; }
            set { this.adaptorFtpParams = value; }
        }

        public SnmpParams AdaptorSnmpParams
        {
            get { return this.adaptorSnmpParams; }
            set { this.adaptorSnmpParams = value; }
        }


        public LoginParams AdaptorLoginParams
        {
            get { return this.adaptorLoginParams; }
            set { this.adaptorLoginParams = value; }
        }

        public TcpParams AdaptorTcpParams
        {
            get { return this.adaptorTcpParams; }
            set { this.adaptorTcpParams = value; }
        }

        public SoapParams AdaptorSoapParams
        {
            get { return this.adaptorSoapParams; }
            set { this.adaptorSoapParams = value; }
        }

        /// <summary>
        /// Builds a fresh table from the FTP, SNMP, TCP and SOAP parts only; the overload below
        /// also writes the login keys.
        /// </summary>
        public Hashtable ToHashtable()
        {
            Hashtable returntable = new Hashtable();
            adaptorFtpParams.ToHashtable(returntable);
            adaptorSnmpParams.ToHashtable(returntable);
            adaptorTcpParams.ToHashtable(returntable);
            adaptorSoapParams.ToHashtable(returntable);
            // Login params conatins security information.

            return returntable;
        }

        /// <summary>
        /// Writes into the caller's table and returns that same instance, or a new table when null
        /// is passed. Unlike the parameterless overload, it also includes the login entries.
        /// </summary>
        public Hashtable ToHashtable(Hashtable otherParams)
        {
            if (null == otherParams)
            {
                otherParams = new Hashtable();
            }

            adaptorFtpParams.ToHashtable(otherParams);
            adaptorSnmpParams.ToHashtable(otherParams);
            adaptorTcpParams.ToHashtable(otherParams);
            adaptorLoginParams.ToHashtable(otherParams);
            adaptorSoapParams.ToHashtable(otherParams);

            return otherParams;
        }




    }
}
