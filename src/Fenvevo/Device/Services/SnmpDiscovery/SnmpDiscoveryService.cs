using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Fenvevo.Core.Adaptors;
using Fenvevo.Core.Adaptors.Interfaces;
using Fenvevo.Core.Adaptors.Snmp;
using Fenvevo.Core.Adaptors.Snmp.SnmpWrapper;
using Fenvevo.Device.Controllers.DeviceController;

namespace Fenvevo.Device.Services.SnmpDiscovery
{
    /// <summary>
    /// The SNMP discovery engine. It takes its settings from a discovery attribute table (the
    /// "snmp-discovery:" keys of SnmpDiscoveryInfo.ConvertToDiscoveryAttributes: SNMP version, port,
    /// timeout in seconds, retries, communities or v3 user) and asks the addresses of a
    /// BaseInetAddress. A device is every address that answers; it is given as a table of what it
    /// reports (the keys below), with its target info, the table the adaptors' parameters are
    /// built from, under TARGET_INFO.
    /// </summary>
    public class SnmpDiscoveryService
    {
        public const string DISCOVERY = "snmp-discovery:";
        public const string TARGET_INFO = "target-info";
        public const string MAC_ADDRESS = "mac-address";
        public const string SERIAL_NUMBER = "serial-number";
        public const string BRAND_NAME = "brand-name";
        public const string MODEL_NAME = "model-name";
        public const string ABSOLUTE_MODEL_NAME = "absolute-model-name";

        // sysName (asked to see that the device answers), ifPhysAddress of the first interface,
        // hrDeviceDescr of the first device, prtGeneralSerialNumber, and ppmPrinterIEEE1284DeviceId
        // ("MFG:<brand>;MDL:<model>;...").
        private const string SysNameOid = "1.3.6.1.2.1.1.5.0";
        private const string MacAddressOid = "1.3.6.1.2.1.2.2.1.6.1";
        private const string DeviceDescrOid = "1.3.6.1.2.1.25.3.2.1.3.1";
        private const string SerialNumberOid = "1.3.6.1.2.1.43.5.1.1.17.1";
        private const string DeviceIdOid = "1.3.6.1.4.1.2699.1.2.1.2.1.1.3.1";

        private const int MaxParallelRequests = 16;

        private readonly Hashtable _snmpInfo = new Hashtable();

        public SnmpDiscoveryService(Hashtable discoveryAttributes)
        {
            foreach (DictionaryEntry entry in discoveryAttributes)
            {
                string key = ((string)entry.Key).Substring(DISCOVERY.Length);
                if (key.StartsWith("snmp-") && entry.Value != null)
                    _snmpInfo[key] = entry.Value;
            }
        }

        /// <summary>
        /// Raised on a worker thread for each device as soon as it has been read.
        /// </summary>
        public event Action<Hashtable> DeviceFound;

        /// <summary>
        /// Asks the broadcast address, or else each address from the first to the last, and reads
        /// every device that answers.
        /// </summary>
        public void Discover(BaseInetAddress addresses)
        {
            var candidates = new List<string>();
            string broadcast = addresses.GetBroadcastAddress();
            if (broadcast != null)
            {
                candidates.AddRange(AskBroadcast(broadcast));
            }
            else
            {
                for (string ip = addresses.GetFirstIP(); ip != null; ip = addresses.GetNextIP(ip))
                    candidates.Add(ip);
            }

            Parallel.ForEach(candidates, new ParallelOptions { MaxDegreeOfParallelism = MaxParallelRequests }, ip =>
            {
                Hashtable device = ReadDevice(ip);
                if (device != null)
                    DeviceFound?.Invoke(device);
            });
        }

        private Hashtable GetTargetInfo(string ip)
        {
            var targetInfo = (Hashtable)_snmpInfo.Clone();
            targetInfo["address"] = ip;
            return targetInfo;
        }

        /// <summary>
        /// Sends one request to the broadcast address and gives the addresses that answered
        /// within the timeout and retries.
        /// </summary>
        private List<string> AskBroadcast(string address)
        {
            var responders = new Responders();
            var target = new SnmpTarget(GetTargetInfo(address));
            ISnmpAdaptor adaptor = AdaptorFactory.Instance.GetSnmpAdaptor();
            adaptor.SendGet(target, SysNameOid, responders);
            Thread.Sleep(target.Timeout * (target.Retry + 1));
            adaptor.StopAsyncSessions();
            lock (responders.Addresses)
                return new List<string>(responders.Addresses);
        }

        /// <summary>
        /// Reads what the device at ip reports; null when it does not answer.
        /// </summary>
        private Hashtable ReadDevice(string ip)
        {
            Hashtable targetInfo = GetTargetInfo(ip);
            if (GetValue(targetInfo, SysNameOid) == null)
                return null;

            string deviceId = GetValue(targetInfo, DeviceIdOid)?.ToString();
            string deviceDescr = GetValue(targetInfo, DeviceDescrOid)?.ToString();
            return new Hashtable
            {
                { TARGET_INFO, targetInfo },
                { MAC_ADDRESS, GetValue(targetInfo, MacAddressOid)?.ToHexString(':') },
                { SERIAL_NUMBER, GetValue(targetInfo, SerialNumberOid)?.ToString() },
                { BRAND_NAME, GetDeviceIdField(deviceId, "MFG") },
                { MODEL_NAME, GetDeviceIdField(deviceId, "MDL") ?? deviceDescr },
                { ABSOLUTE_MODEL_NAME, deviceDescr },
            };
        }

        /// <summary>
        /// The value of one object; null when the device does not answer or has no such object.
        /// </summary>
        private static SnmpValue GetValue(Hashtable targetInfo, string oid)
        {
            try
            {
                return DeviceController.GetSnmpValue(targetInfo, oid);
            }
            catch (DeviceControllerTimeoutException)
            {
                return null;
            }
        }

        /// <summary>
        /// One field of an IEEE 1284 device id, e.g. "Jalrovik" for "MFG" in "MFG:Jalrovik;MDL:P 2140dn;".
        /// </summary>
        private static string GetDeviceIdField(string deviceId, string key)
        {
            foreach (string field in (deviceId ?? string.Empty).Split(';'))
            {
                string[] pair = field.Split(new[] { ':' }, 2);
                if (pair.Length == 2 && pair[0].Trim() == key)
                    return pair[1].Trim();
            }
            return null;
        }

        /// <summary>
        /// Collects the addresses that answered a broadcast request.
        /// </summary>
        private class Responders : ISnmpListener
        {
            public readonly List<string> Addresses = new List<string>();

            public void onSNMPResponse(SnmpData data)
            {
                string address = data.RemoteAddress.ToString();
                lock (Addresses)
                {
                    if (data.OpStatus == OperationStatus.SEC_E_OK && !Addresses.Contains(address))
                        Addresses.Add(address);
                }
            }

            public void onClose(int reqid)
            {
            }
        }
    }
}
