using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using Fenvevo.Core.Adaptors;
using Fenvevo.Core.Adaptors.Interfaces;
using Fenvevo.Core.Adaptors.Snmp;
using Fenvevo.Core.Adaptors.Snmp.SnmpWrapper;
using Xunit;

namespace DRTool.Tests
{
    /// <summary>
    /// SNMP through the program's SNMP adaptor, against the stand-in devices of stubs/device
    /// (127.0.0.2 and 127.0.0.3), which build-and-test.sh starts.
    /// </summary>
    public class SnmpAdaptorTests
    {
        private const string SysName = "1.3.6.1.2.1.1.5.0";
        private const string Serial = "1.3.6.1.2.1.43.5.1.1.17.1";
        private const string ConnectionMode = "1.3.6.1.4.1.1347.42.22.3.5.0";

        /// <summary>
        /// A device's target info as the discovery settings give it (SnmpDiscoveryInfo.ConvertToHashtable).
        /// </summary>
        private static Hashtable TargetInfo(string address)
        {
            return new Hashtable
            {
                { "address", address }, { "snmp-version", ProtocolVersion.SNMP_VERSION_V2c }, { "snmp-port", 161 },
                { "snmp-readcomm", "public" }, { "snmp-writecomm", "private" }, { "snmp-timeout", 1 }, { "snmp-retry", 0 }
            };
        }

        private static Hashtable V3TargetInfo(string address, string passPhrase)
        {
            Hashtable info = TargetInfo(address);
            info["snmp-version"] = ProtocolVersion.SNMP_VERSION_V3;
            info["snmp-v3-level"] = SecLevel.authPriv;
            info["snmp-v3-hash"] = AuthProtocol.SHA;
            info["snmp-v3-encryption"] = PrivProtocol.S_AES_128;
            info["snmp-v3-usr"] = "drtool";
            info["snmp-v3-pwd"] = passPhrase;
            return info;
        }

        private static ISnmpAdaptor Adaptor()
        {
            return AdaptorFactory.Instance.GetSnmpAdaptor();
        }

        private static SnmpData Get(Hashtable targetInfo, string oid)
        {
            return Adaptor().SendGet(new SnmpTarget(targetInfo), oid);
        }

        [Fact]
        public void GetReadsEachDevicesOwnValues()
        {
            SnmpData first = Adaptor()
                .SendGet(new SnmpTarget(TargetInfo("127.0.0.2")), new[] { "1.3.6.1.2.1.25.3.2.1.3.1", Serial, "1.3.6.1.2.1.1.2.0" });
            SnmpData second = Get(TargetInfo("127.0.0.3"), Serial);

            Assert.Equal(OperationStatus.SEC_E_OK, first.OpStatus);
            Assert.Equal("JALROVIK MF 4050ci", first.ToValue(0).ToString());
            Assert.Equal("JRV4X05002", first.ToValue(1).ToString());
            Assert.Equal(".1.3.6.1.4.1.1347.41", first.ToValue(2).ToString());
            Assert.Equal("JRV2P14003", second.ToValue(0).ToString());
        }

        [Fact]
        public void GetNextWalksATableColumn()
        {
            const string column = "1.3.6.1.2.1.25.6.3.1.2";
            var target = new SnmpTarget(TargetInfo("127.0.0.3"));
            var versions = new List<string>();
            string oid = column;
            while (true)
            {
                SnmpData data = Adaptor().SendGetNext(target, oid);
                oid = data.GetOid(0).TrimStart('.');
                if (!oid.StartsWith(column + "."))
                {
                    break;
                }
                versions.Add(data.ToValue(0).ToString());
            }

            Assert.Equal(new[] { "SYSTEM 2RF_2000.003.011", "NIC 2RF_7000.003.004", "ENGINE 2RF_1000.002.002" }, versions);
        }

        [Fact]
        public void SetChangesWritableValuesOfTheDevice()
        {
            var target = new SnmpTarget(TargetInfo("127.0.0.3"));
            string name = "prn-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int mode = new Random().Next(3, 100);

            SnmpData text = Adaptor()
                .SendSet(target, SysName, new SnmpValue { Type = SnmpValue.OCTET, Octet = Encoding.ASCII.GetBytes(name) });
            SnmpData number = Adaptor()
                .SendSet(target, ConnectionMode, new SnmpValue { Type = SnmpValue.INTEGER, Num = mode });

            Assert.Equal(OperationStatus.SEC_E_OK, text.OpStatus);
            Assert.Equal(OperationStatus.SEC_E_OK, number.OpStatus);
            Assert.Equal(name, Get(TargetInfo("127.0.0.3"), SysName).ToValue(0).ToString());
            Assert.Equal(mode, Get(TargetInfo("127.0.0.3"), ConnectionMode).ToValue(0).Num);
        }

        [Fact]
        public void AgentErrorsComeBackAsErrors()
        {
            SnmpData missing = Get(TargetInfo("127.0.0.2"), "1.3.6.1.2.1.1.99.0");
            SnmpData readOnly = Adaptor().SendSet(new SnmpTarget(TargetInfo("127.0.0.2")),
                Serial, new SnmpValue { Type = SnmpValue.OCTET, Octet = Encoding.ASCII.GetBytes("X") });

            Assert.Equal(OperationStatus.Error, missing.OpStatus);
            Assert.Equal(OperationStatus.Error, readOnly.OpStatus);
            Assert.Equal("JRV4X05002", Get(TargetInfo("127.0.0.2"), Serial).ToValue(0).ToString());
        }

        [Fact]
        public void WrongCommunityOrNoAgentIsAConnectionProblem()
        {
            Hashtable wrongCommunity = TargetInfo("127.0.0.2");
            wrongCommunity["snmp-readcomm"] = "not-the-community";

            SnmpData refused = Get(wrongCommunity, SysName);
            SnmpData nobody = Get(TargetInfo("127.0.0.9"), SysName);

            Assert.Equal(OperationStatus.ConnectionProblem, refused.OpStatus);
            Assert.Equal(OperationStatus.ConnectionProblem, nobody.OpStatus);
            Assert.Empty(nobody.Vblist);
        }

        /// <summary>
        /// Collects the addresses whose replies reach one asynchronous request's listener.
        /// </summary>
        private class Replies : ISnmpListener
        {
            public readonly List<string> Addresses = new List<string>();

            public void onSNMPResponse(SnmpData data)
            {
                lock (Addresses)
                    Addresses.Add(data.RemoteAddress.ToString());
            }

            public void onClose(int reqid)
            {
            }
        }

        [Fact]
        public void AsyncReplyReachesOnlyTheListenerOfItsRequest()
        {
            ISnmpAdaptor adaptor = Adaptor();
            var unanswered = new Replies();
            var answered = new Replies();

            // No agent answers at 127.0.0.9; the request after it carries the next request id.
            adaptor.SendGet(new SnmpTarget(TargetInfo("127.0.0.9")), SysName, unanswered);
            adaptor.SendGet(new SnmpTarget(TargetInfo("127.0.0.2")), SysName, answered);
            Thread.Sleep(1000);
            adaptor.StopAsyncSessions();

            Assert.Empty(unanswered.Addresses);
            Assert.Equal(new[] { "127.0.0.2" }, answered.Addresses);
        }

        [Fact]
        public void V3WrongPassPhraseIsAnAuthenticationFailure()
        {
            // The library keeps a user's keys per device engine for the process: this device is
            // one that no other test reaches over v3.
            SnmpData data = Get(V3TargetInfo("127.0.0.2", "not-the-pass-phrase"), Serial);

            Assert.Equal(OperationStatus.AuthenticationFailed, data.OpStatus);
        }
    }
}
