namespace Fenvevo.Core.Adaptors.Snmp.SnmpWrapper
{
  /// <summary>
  /// Defines callbacks that can be implemented by application need asynchronous access
  /// </summary>
  public interface Listener
  {
    /// <summary>
    /// Fired when response packet is recieved, regardless of error status.
    /// </summary>
    /// <param name="response">The response packet contents.</param>
    void OnAsyncResponse(Response response);

    /// <summary>
    /// Fired when request times out and no more retries are available.
    /// </summary>
    /// <remarks>
    ///	This callback will be fired even when exceptions occur and no retries are available.
    ///	</remarks>
    ///	<param name="requid">Original request ID for timed out packets</param>
    void OnClose(int requid);
  }
}
