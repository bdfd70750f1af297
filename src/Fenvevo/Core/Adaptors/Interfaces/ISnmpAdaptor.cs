using Fenvevo.Core.Adaptors.Snmp;

namespace Fenvevo.Core.Adaptors.Interfaces
{
    /// <summary>
    /// The synchronous overloads return SnmpData. The listener overloads return an int that
    /// StopAsyncSession takes to cancel the request.
    /// </summary>
    public interface ISnmpAdaptor
    {
        /* These functions define how a plugin will talk to an SNMP
        ** target. GET/GETNEXT/SET make sense if you are familiar with SNMP. They
        ** just return back information form the OID specified.
        **
        ** The overloads taking an ISnmpListener deliver the SNMP data
        ** through the listener object.
        */
        SnmpData SendGet(SnmpTarget target, string oid);
        SnmpData SendGet(SnmpTarget target, string[] oidlist);
        SnmpData SendGetNext(SnmpTarget target, string oid);

        // SnmpValue is kind of like a Variant in that it can communicate any kind
        // of SnmpData type.
        SnmpData SendSet(SnmpTarget target, string oid, SnmpValue value);

        int SendGet(SnmpTarget target, string oid, ISnmpListener listener);
        int SendGet(SnmpTarget target, string[] oidlist, ISnmpListener listener);
        int SendGetNext(SnmpTarget target, string oid, ISnmpListener listener);
        int SendGetNext(SnmpTarget target, string[] oidlist, ISnmpListener listener);

        void Close();

        /// <summary>
        /// Stops one asynchronous request, using the id that a listener overload returned.
        /// </summary>
        void StopAsyncSession(int reqid);
        void StopAsyncSessions();
    }
}
