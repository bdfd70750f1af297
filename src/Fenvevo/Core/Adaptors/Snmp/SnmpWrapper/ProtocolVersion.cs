namespace Fenvevo.Core.Adaptors.Snmp.SnmpWrapper
{
  /// <summary>
  /// Protocol version to use.
  /// </summary>
  public enum ProtocolVersion : int
  {
    /// <summary>
    /// Each value is the library constant, so it can be passed straight to native calls.
    /// </summary>
    VERSION_1 = NetSnmp.SNMP_VERSION_1,
    VERSION_2c = NetSnmp.SNMP_VERSION_2c,
    VERSION_2u = NetSnmp.SNMP_VERSION_2u,
    VERSION_3 = NetSnmp.SNMP_VERSION_3,
    SNMP_VERSION_V1 = VERSION_1,
    SNMP_VERSION_V2c = VERSION_2c,
    SNMP_VERSION_V3 = VERSION_3,
    SNMP_VERSION_V2C_MH = 4
  }

  /// <summary>
  /// Commands to use in building/ parsing a packet.
  /// </summary>
  public enum Command : int
  {
    GET = NetSnmp.SNMP_MSG_GET,
    GETNEXT = NetSnmp.SNMP_MSG_GETNEXT,
    RESPONSE = NetSnmp.SNMP_MSG_RESPONSE,
    SET = NetSnmp.SNMP_MSG_SET
  }

  /// <summary>
  /// Available security models.
  /// </summary>
  public enum SecModel : int
  {
    /// <summary>
    /// The values match the SNMP security model numbers used natively.
    /// </summary>
    Any = 0, // Any: The security model to use should be looked up in the table indexed by snmp-engineID.
    SNMPv1 = 1, // SNMPv1.
    SNMPv2c = 2, // SNMPv2c.
    USM = 3, // User Security Model (SNMPv3).
    SNMPv2p = 256 // SNMPv2p.
  }

  /// <summary>
  /// SNMPv3 security levels.
  /// </summary>
  public enum SecLevel : int
  {
    NoAuthNoPriv = 1,
    AuthNoPriv = 2,
    AuthPriv = 3,
    noAuthNoPriv = NoAuthNoPriv,
    authNoPriv = AuthNoPriv,
    authPriv = AuthPriv
  }

  /// <summary>
  /// SNMPv3 Authentication protocols.
  /// </summary>
  /// <remarks>
  /// SHA is stated to be more secure than MD5 but is marginally slower, in a very busy system this marginal performance hit could become an issue.
  /// </remarks>
  public enum AuthProtocol : int
  {
    /// <summary>
    /// These are the native protocol selector values, and they are not sequential.
    /// </summary>
    MD5 = 2,
    SHA = 3
  }

  /// <summary>
  /// SNMPv3 privacy (encryption) protocols.
  /// </summary>
  public enum PrivProtocol : int
  {
    DES = 2,
    AES = 4,
    S_DES = DES,
    S_AES_128 = AES
  }

  /// <summary>
  /// SNMPv3 operation session return codes.
  /// </summary>
  public enum OperationStatus : int
  {
    /// <summary>
    /// Success is 0 and the rest count upward from it, so adding a member in the middle shifts the
    /// later codes.
    /// </summary>
    Success = 0,
    Error,
    ConnectionProblem,
    AuthenticationFailed,
    BadProtocol,
    SEC_E_OK = Success,
    Succeed = Success,
    Failed = Error
  }
}
