namespace Fenvevo.Core.Adaptors.Snmp
{
    /* This interface defines how a module interacts with SNMP traffic.
    ** Through this function, the module is able to handle SNMP traffic
    ** in an asynchronous manner. Just implement the ISnmpListener interface
    ** and pass it to the SnmpAdaptor class when you call it's asynchronous
    ** functions like SendGet().
    */
    public interface ISnmpListener
    {
        /// <summary>
        /// Called for each asynchronous SNMP response.
        /// </summary>
        void onSNMPResponse(SnmpData data);

        /// <summary>
        /// Called with the request id when an asynchronous session ends.
        /// </summary>
        void onClose(int reqid);
    }
}
