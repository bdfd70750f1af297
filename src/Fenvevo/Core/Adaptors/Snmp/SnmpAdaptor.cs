/*
 * Sends SNMP GET, GETNEXT and SET requests through the SnmpWrapper library, either blocking for
 * the reply or handing it to a caller's listener. The public Send methods pack OIDs and values
 * into a VarBinding. syncsend and asyncsend then build a destination string, choose an SNMPv3
 * user-based session or a community-based VERSION_1 session, and copy the bindings into a Message.
 * Synchronous calls return an SnmpData wrapping the Response, or an error SnmpData when an
 * exception is caught. Asynchronous calls return a request id and keep the open session in
 * asyncSessions until it is stopped or the adaptor closes. Replies reach the caller through
 * AdaptorListener.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Text;
using Fenvevo.Core.Adaptors.Dns;
using Fenvevo.Core.Adaptors.Interfaces;
using Fenvevo.Core.Adaptors.Snmp.SnmpWrapper;
using Fenvevo.Core.Security.Protection;
using log4net;

namespace Fenvevo.Core.Adaptors.Snmp
{
    public class SnmpAdaptor : Adaptor, ISnmpAdaptor
    {
        private static readonly ILog log = LogManager.GetLogger("fenvevo.log");
        /// <summary>
        /// Open asynchronous sessions keyed by the request id that SendAsyncMessage returned;
        /// entries leave only through StopAsyncSession, StopAsyncSessions or Close.
        /// </summary>
        protected Dictionary<int, Session> asyncSessions = new Dictionary<int, Session>();

        public SnmpAdaptor()
        {
            adaptorName = "Snmp";
        }


        /// <summary>
        /// Returns null without sending when oid is null; the empty-string value is a placeholder,
        /// since the GET path copies only bindings.Oids into the message.
        /// </summary>
        public SnmpData SendGet(SnmpTarget target, string oid)
        {
            if (oid == null)
            {
                return null;
            }

            VarBinding bindings = new VarBinding();
            bindings.BindValue(oid, string.Empty);
            return syncsend(target, Command.GET, bindings);
        }

        /// <summary>
        /// Binds every OID with a null value from a new array of the same length, so one request
        /// asks for all of them; a null list returns null, but an empty list is still sent.
        /// </summary>
        public SnmpData SendGet(SnmpTarget target, string[] oidlist)
        {
            if (oidlist == null)
            {
                return null;
            }

            VarBinding bindings = new VarBinding();
            bindings.BindValues(oidlist, new string[oidlist.Length]);
            return syncsend(target, Command.GET, bindings);
        }

        /// <summary>
        /// Same as the single-OID SendGet but issues GETNEXT, so the agent answers with the OID
        /// that follows the one given.
        /// </summary>
        public SnmpData SendGetNext(SnmpTarget target, string oid)
        {
            if (oid == null)
            {
                return null;
            }

            VarBinding bindings = new VarBinding();
            bindings.BindValue(oid, string.Empty);
            return syncsend(target, Command.GETNEXT, bindings);
        }

        public SnmpData SendSet(SnmpTarget target, string oid, SnmpValue value)
        {
            if (oid == null || value == null)
            {
                return null;
            }

            VariableType vt;
            // Maps the SnmpValue type to the wrapper's VariableType; any type not listed is sent
            // as TNull.
            switch (value.Type)
            {
                case SnmpValue.INTEGER:
                    vt = VariableType.TInteger;
                    break;
                case SnmpValue.BITSTRING:
                    vt = VariableType.TBitStr;
                    break;
                case SnmpValue.OCTET:
                    vt = VariableType.TOctetStr;
                    break;
                case SnmpValue.IPADDRESS:
                    vt = VariableType.TIPAddress;
                    break;
                default:
                    vt = VariableType.TNull;
                    break;
            }

            // Integers carry Num and IP addresses InetAddress; every other type, including bit
            // strings and the TNull fallback, carries Octet, which syncsend later casts to byte[].
            object varValue = null;
            if (vt == VariableType.TInteger)
            {
                varValue = value.Num;
            }
            else if (vt == VariableType.TIPAddress)
            {
                varValue = value.InetAddress;
            }
            else
            {
                varValue = value.Octet;
            }
            VarBinding bindings = new VarBinding();
            bindings.BindValue(oid, varValue, vt);

            return syncsend(target, Command.SET, bindings);
        }

        /// <summary>
        /// HandleProcessCorruptedStateExceptions lets the catch below also receive corrupted-state
        /// exceptions such as access violations raised during the send, so they become an error
        /// result instead of ending the process.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        private SnmpData syncsend(SnmpTarget snmpTarget, Command command, VarBinding bindings)
        {
            //Wrap supplied address in a UDP Address
            SnmpData data = null;
            try
            {
                string destAddr = snmpTarget.HostAddress;
                // Anything that is not a valid IPv4 literal is wrapped as IPv6, so fe80::1 on port
                // 161 becomes udp6:[fe80::1]:161.
                if (!Dns.Dns.IsValidIPv4(destAddr))
                {
                    destAddr = "udp6:[" + destAddr + "]";
                }
                string destination = destAddr + ":" + snmpTarget.Port;
                // SET uses the write community, GET and GETNEXT the read community; the v3 branch
                // below ignores it and passes an empty community.
                string community = (command.Equals(Command.SET)) ? snmpTarget.WriteCommunity : snmpTarget.ReadCommunity;

                if (snmpTarget.Protocol == ProtocolVersion.VERSION_3)
                {
                    // The v3 session's timeout argument is Timeout * 1000, so 5 gives 5000;
                    // security comes from the USM user name plus the credentials set below.
                    Session session = new Session(destination, string.Empty, snmpTarget.Protocol, snmpTarget.Retry, snmpTarget.Timeout * 1000);
                    session.SecurityModel = SecModel.USM;
                    session.SecurityLevel = snmpTarget.Level;
                    session.ContextName = "";
                    session.UserName = snmpTarget.User;
                    // Any other level sets no protocol or pass phrase; with AuthPriv the single
                    // Password serves as both the authentication and the privacy pass phrase.
                    if (snmpTarget.Level == SecLevel.AuthNoPriv)
                    {
                        session.AuthenticationProtocol = snmpTarget.AuthProtocol;
                        session.AuthenticationPassPhrase = snmpTarget.Password;
                    }
                    else if (snmpTarget.Level == SecLevel.AuthPriv)
                    {
                        session.AuthenticationProtocol = snmpTarget.AuthProtocol;
                        session.PrivacyProtocol = snmpTarget.PrivProtocol;
                        session.AuthenticationPassPhrase = snmpTarget.Password;
                        session.PrivacyPassPhrase = snmpTarget.Password;
                    }

                    Message msg = new Message(command);
                    //Handle SET messages
                    if (command == Command.SET)
                    {
                        // Only the first binding is sent for SET; the final branch casts Vars[0]
                        // to byte[], and anything but a byte[] or null throws
                        // InvalidCastException, which the outer catch turns into an error result.
                        Variable var = null;
                        if (bindings.Types[0] == VariableType.TInteger)
                        {
                            var = new Variable(bindings.Oids[0], bindings.Types[0], Convert.ToInt32(bindings.Vars[0]));
                        }
                        else if (bindings.Types[0] == VariableType.TIPAddress)
                        {
                            var = new Variable(bindings.Oids[0], bindings.Types[0], ((System.Net.IPAddress)bindings.Vars[0]).GetAddressBytes());
                        }
                        else
                        {
                            var = new Variable(bindings.Oids[0], bindings.Types[0], (byte[])bindings.Vars[0]);
                        }
                        msg.Variables.Add(var);
                    }
                    //Handle all other messages
                    else
                    {
                        // GET and GETNEXT send only the OIDs, so the placeholder values from the
                        // Send methods never reach the message.
                        msg.OIDs = bindings.Oids;
                    }

                    // This path does no timing or logging; a null response leaves data null, so
                    // the caller gets null rather than an error SnmpData.
                    Response response = SnmpWrapper.Snmp.SendMessage(session, msg);
                    if (response != null)
                    {
                        // The result's target is a new one built from HostAddress only, not the
                        // caller's snmpTarget object.
                        data = new SnmpData(new SnmpTarget(new UdpAddress(snmpTarget.HostAddress)), response);
                    }
                }
                else
                {
                    // Every non-v3 target, whatever its Protocol value, is sent as VERSION_1, and
                    // its timeout argument is Timeout * 360, so 5 gives 1800.
                    Session session = new Session(destination, community, ProtocolVersion.VERSION_1, snmpTarget.Retry, snmpTarget.Timeout * 360 );
                    Message msg = new Message(command);

                    //Handle SET messages
                    if (command == Command.SET)
                    {
                        Variable var = null;
                        if (bindings.Types[0] == VariableType.TInteger)
                        {
                            var = new Variable(bindings.Oids[0], bindings.Types[0], Convert.ToInt32(bindings.Vars[0]));
                        }
                        else if (bindings.Types[0] == VariableType.TIPAddress)
                        {
                            var = new Variable(bindings.Oids[0], bindings.Types[0], ((System.Net.IPAddress)bindings.Vars[0]).GetAddressBytes());
                        }
                        else
                        {
                            var = new Variable(bindings.Oids[0], bindings.Types[0], (byte[])bindings.Vars[0]);
                        }

                        msg.Variables.Add(var);
                    }
                    //Handle all other messages
                    else
                    {
                        msg.OIDs = bindings.Oids;
                    }

                    // The stopwatch spans only the SendMessage call, for the elapsed time in the
                    // log line below.
                    Stopwatch sw = Stopwatch.StartNew();
                    Response response = SnmpWrapper.Snmp.SendMessage(session, msg);
                    sw.Stop();

                    if (response != null)
                    {
                        data = new SnmpData(new SnmpTarget(new UdpAddress(snmpTarget.HostAddress)), response);
                        // Logging has its own try so that a failure while formatting cannot
                        // replace the successful data with an error result.
                        try
                        {

                            StringBuilder sb = new StringBuilder("SnmpAdaptor syncsend " , 300);
                            sb.Append(snmpTarget.InetAddress.ToString());
                            sb.Append(" (").Append(sw.ElapsedMilliseconds).Append(" ms) ");
                            sb.Append(command.ToString());
                            // The line lists request OIDs, request values, response bindings and
                            // request types, each tagged with its index.
                            for (int i = 0; i < bindings.Oids.Length; i++)
                            {
                                sb.Append(" Oids[").Append(i).Append("] ").Append(bindings.Oids[i]);
                            }
                            for (int i = 0; i < bindings.Vars.Length; i++)
                            {
                                string varStr = string.Empty;
                                if (bindings.Vars[i] != null)
                                {
                                    // Byte arrays print as decimal bytes, each followed by a
                                    // comma, so {10, 255} becomes 10,255,; other values use
                                    // ToString, and every value passes through
                                    // LogProtector.Protect before it is appended.
                                    if (!(bindings.Vars[i].GetType() == typeof(byte[])))
                                    {
                                        varStr = bindings.Vars[i].ToString();
                                    }
                                    else
                                    {
                                        foreach (Byte aux in (byte[])bindings.Vars[i]) { varStr += (((Object)aux).ToString()) + ","; }
                                    }
                                }
                                // Null or empty request values, such as the GET placeholders, are
                                // left out, whereas response bindings below are listed even when
                                // empty.
                                if (!string.IsNullOrEmpty(varStr))
                                {
                                    sb.Append(" Vars[").Append(i).Append("] ").Append(LogProtector.Protect(varStr));
                                }
                            }
                            // vblist can be null; this if governs the whole for loop that follows.
                            if(data != null && data.vblist != null)
                            for (int i = 0; i < data.vblist.Count; i++)
                            {
                                string varStr = string.Empty;
                                if (data.vblist[i] != null)
                                {

                                    if (!(data.vblist[i].GetType() == typeof(byte[])))
                                    {
                                        varStr = data.vblist[i].ToString();
                                    }
                                    else
                                    {
                                        foreach (Byte aux in (byte[])data.vblist[i]) { varStr += (((Object)aux).ToString()) + ","; }
                                    }
                                }
                                sb.Append(" vblist[").Append(i).Append("] ").Append(LogProtector.Protect(varStr));
                            }
                            for (int i = 0; i < bindings.Types.Length; i++)
                            {
                                sb.Append(" Types[").Append(i).Append("] ").Append(bindings.Types[i].ToString());
                            }

                            // Successful responses log at Debug; failures append Status and
                            // ErrorMessage and log at Error, and the response is still returned to
                            // the caller.
                            if (response.IsSuccessful)
                            {
                                log.Debug(sb.ToString());
                            }
                            else
                            {
                                sb.Append(" ").Append(response.Status).Append(" - ").Append(response.ErrorMessage);
                                log.Error(sb.ToString());
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The exception becomes an SnmpData whose Response is built from -1 and the
                // exception message with Error status, so callers receive a failed result instead
                // of an exception.
                log.Debug("SnmpAdaptor: syncsend: caught exception", e);
                SnmpTarget tgt = new SnmpTarget(new UdpAddress (snmpTarget.HostAddress));
                Response resp = new Response(-1, e.Message);
                resp.Status = OperationStatus.Error;
                data = new SnmpData(tgt, resp);
            }

            return data;
        }

        /// <summary>
        /// Asynchronous GET: returns 0 without sending when oid or listener is null; otherwise it
        /// returns asyncsend's request id, which is also 0 when sending fails.
        /// </summary>
        public int SendGet(SnmpTarget target, string oid, ISnmpListener listener)
        {
            if (oid == null || listener == null)
            {
                return 0;
            }

            VarBinding bindings = new VarBinding();
            bindings.BindValue(oid, string.Empty);
            return asyncsend(target, Command.GET, bindings, listener);
        }

        public int SendGet(SnmpTarget target, string[] oidlist, ISnmpListener listener)
        {
            if (oidlist == null || listener == null)
            {
                return 0;
            }

            VarBinding bindings = new VarBinding();
            bindings.BindValues(oidlist, new string[oidlist.Length]);
            return asyncsend(target, Command.GET, bindings, listener);
        }

        public int SendGetNext(SnmpTarget target, string oid, ISnmpListener listener)
        {
            if (oid == null || listener == null)
            {
                return 0;
            }

            VarBinding bindings = new VarBinding();
            bindings.BindValue(oid, string.Empty);
            return asyncsend(target, Command.GETNEXT, bindings, listener);
        }

        /// <summary>
        /// Sends all OIDs in one GETNEXT request, each answered with the OID that follows it.
        /// </summary>
        public int SendGetNext(SnmpTarget target, string[] oidlist, ISnmpListener listener)
        {
            if (oidlist == null || listener == null)
            {
                return 0;
            }

            VarBinding bindings = new VarBinding();
            bindings.BindValues(oidlist, new string[oidlist.Length]);
            return asyncsend(target, Command.GETNEXT, bindings, listener);
        }

        /// <summary>
        /// Uses the same corrupted-state handling as syncsend, but failures here are only logged
        /// and 0 is returned; the listener is not notified.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        private int asyncsend(SnmpTarget snmpTarget, Command command, VarBinding bindings, ISnmpListener listener)
        {
            // Stays 0 if anything throws before SendAsyncMessage returns.
            int reqid = 0;
            try
            {
                string destAddr = snmpTarget.HostAddress;
                if (!Dns.Dns.IsValidIPv4(destAddr))
                {
                    destAddr = "udp6:[" + destAddr + "]";
                }
                string destination = destAddr + ":" + snmpTarget.Port.ToString();
                string community = (command.Equals(Command.SET)) ? snmpTarget.WriteCommunity : snmpTarget.ReadCommunity;

                if (snmpTarget.Protocol == ProtocolVersion.VERSION_3)
                {
                    // Start Asynchronous Session
                    Session session = new Session(destination, string.Empty, snmpTarget.Protocol, snmpTarget.Retry, snmpTarget.Timeout * 1000);
                    session.SecurityModel = SecModel.USM;
                    session.SecurityLevel = snmpTarget.Level;
                    session.ContextName = "";
                    session.UserName = snmpTarget.User;

                    if (snmpTarget.Level == SecLevel.AuthNoPriv)
                    {
                        session.AuthenticationProtocol = snmpTarget.AuthProtocol;
                        session.AuthenticationPassPhrase = snmpTarget.Password;
                    }
                    else if (snmpTarget.Level == SecLevel.AuthPriv)
                    {
                        session.AuthenticationProtocol = snmpTarget.AuthProtocol;
                        session.PrivacyProtocol = snmpTarget.PrivProtocol;
                        session.AuthenticationPassPhrase = snmpTarget.Password;
                        session.PrivacyPassPhrase = snmpTarget.Password;
                    }

                    Message msg = new Message(command);
                    //Handle SET messages
                    if (command == Command.SET)
                    {
                        Variable var = null;
                        if (bindings.Types[0] == VariableType.TInteger)
                        {
                            var = new Variable(bindings.Oids[0], bindings.Types[0], Convert.ToInt32(bindings.Vars[0]));
                        }
                        else if (bindings.Types[0] == VariableType.TIPAddress)
                        {
                            var = new Variable(bindings.Oids[0], bindings.Types[0], ((System.Net.IPAddress)bindings.Vars[0]).GetAddressBytes());
                        }
                        else
                        {
                            var = new Variable(bindings.Oids[0], bindings.Types[0], (byte[])bindings.Vars[0]);
                        }
                        msg.Variables.Add(var);
                    }
                    //Handle all other messages
                    else
                    {
                        msg.OIDs = bindings.Oids;
                    }

                    // The session is opened before sending; replies go to a new AdaptorListener
                    // that wraps the caller's listener and target, and a positive id stores the
                    // session under that id.
                    session.Open();
                    reqid = SnmpWrapper.Snmp.SendAsyncMessage(session, msg, new AdaptorListener(listener, snmpTarget));
                    //Close session if there was no request send
                    if (reqid > 0)
                    {
                        asyncSessions[reqid] = session;
                    }
                    else
                    {
                        session.Close();
                    }
                }
                else
                {
                    // Start Asynchronous Session
                    Session session = new Session(destination, community, ProtocolVersion.VERSION_1, snmpTarget.Retry, snmpTarget.Timeout * 360);
                    Message msg = new Message(command);

                    //Handle SET messages
                    if (command == Command.SET)
                    {
                        Variable var = null;
                        if (bindings.Types[0] == VariableType.TInteger)
                        {
                            var = new Variable(bindings.Oids[0], bindings.Types[0], Convert.ToInt32(bindings.Vars[0]));
                        }
                        else if (bindings.Types[0] == VariableType.TIPAddress)
                        {
                            var = new Variable(bindings.Oids[0], bindings.Types[0], ((System.Net.IPAddress)bindings.Vars[0]).GetAddressBytes());
                        }
                        else
                        {
                            var = new Variable(bindings.Oids[0], bindings.Types[0], (byte[])bindings.Vars[0]);
                        }
                        msg.Variables.Add(var);
                    }
                    //Handle all other messages
                    else
                    {
                        msg.OIDs = bindings.Oids;
                    }

                    // As in the v3 branch, the VERSION_1 session is opened before sending and kept
                    // only when a positive id comes back.
                    session.Open();
                    reqid = SnmpWrapper.Snmp.SendAsyncMessage(session, msg, new AdaptorListener(listener, snmpTarget));
                    //Close session if there was no request send
                    if (reqid > 0)
                    {
                        asyncSessions[reqid] = session;
                    }
                    else
                    {
                        session.Close();
                    }
                }
            }
            catch (Exception e)
            {
                // The error is logged twice, at Debug with context and at Error with its message;
                // reqid is returned as it stood when the throw happened.
                log.Debug("SnmpAdaptor: asyncsend: caught exception", e);
                log.Error(e.Message, e);
            }

            return reqid;
        }

        /// <summary>
        /// Does nothing while the base class's AllowClose is false; otherwise it closes every
        /// asynchronous session and discards any exception from doing so.
        /// </summary>
        public override void Close()
        {
            //Don't Allow to close
            if (!AllowClose)
            {
                return;
            }
            try
            {
                StopAsyncSessions();
            }
            catch (Exception e)
            {
                // Nothing to do.
            }
        }

        /// <summary>
        /// Stops listening for that request id, closes and forgets the session; unknown ids are
        /// ignored.
        /// </summary>
        public void StopAsyncSession(int reqid)
        {
            if (asyncSessions.ContainsKey(reqid))
            {
                asyncSessions[reqid].StopListening(reqid);
                asyncSessions[reqid].Close();
                asyncSessions.Remove(reqid);
            }
        }

        /// <summary>
        /// Closes each stored session without calling StopListening, unlike StopAsyncSession,
        /// skipping null entries, and then empties the map.
        /// </summary>
        public void StopAsyncSessions()
        {
            foreach (Session session in asyncSessions.Values)
            {
                if (session != null)
                {
                    session.Close();
                }
            }
            asyncSessions.Clear();
        }

        /// <summary>
        /// Adapts the wrapper's Listener callbacks to the caller's ISnmpListener and keeps the
        /// target that the request was sent to.
        /// </summary>
        protected class AdaptorListener : Listener
        {
            private readonly ISnmpListener wrappedListener;
            private readonly SnmpTarget target;

            public AdaptorListener(ISnmpListener wrappedListener, SnmpTarget target)
            {
                // Both arguments are required; a null one throws ArgumentNullException, which
                // asyncsend's catch logs.
                if (wrappedListener == null)
                {
                    throw new ArgumentNullException("wrappedListener");
                }
                if (target == null)
                {
                    throw new ArgumentNullException("target");
                }
                this.wrappedListener = wrappedListener;
                this.target = target;
            }

            public void OnAsyncResponse(Response response)
            {
                // The reply's own remote address is preferred; when the response has none, the
                // original target's HostAddress is used.
                UdpAddress address = new UdpAddress(response.RemoteAddress != null ? response.RemoteAddress.ToString() : target.HostAddress);
                // Works on a clone so the target held by this listener keeps its original address
                // and port across replies.
                SnmpTarget snmpTarget = (SnmpTarget)target.Clone();
                snmpTarget.SetAddress(address.GetInetAddress());
                // A port of 0 leaves the clone with the target's configured port; any other port
                // replaces it.
                if (address.Port != 0)
                {
                    snmpTarget.Port = address.Port;
                }
                SnmpData data = new SnmpData(snmpTarget, response);
                wrappedListener.onSNMPResponse(data);
            }

            /// <summary>
            /// Forwards the wrapper's close notification with its request id; the matching
            /// asyncSessions entry is not removed here.
            /// </summary>
            public void OnClose(int requid)
            {
                wrappedListener.onClose(requid);
            }

        }

    }
}
