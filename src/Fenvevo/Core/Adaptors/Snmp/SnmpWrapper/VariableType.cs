/*
 * Lists SNMP value type tags as single-byte ASN.1/BER codes. Variable casts the native type byte
 * straight to this enum, so each value must match its wire tag.
 */
namespace Fenvevo.Core.Adaptors.Snmp.SnmpWrapper
{
  /// <summary>
  /// SNMP variable types.
  /// </summary>
  public enum VariableType : byte
  {
    TBoolean = 0x01,
    TInteger = 0x02,
    TBitStr = 0x03,
    TOctetStr = 0x04,
    TNull = 0x05,
    TObjectID = 0x06,
    TSequence = 0x10,
    TSet = 0x11,
    TIPAddress = 0x40,
    TCounter32 = 0x41,
    TGauge = 0x42,
    TTimeticks = 0x43,
    TOpaque = 0x44,
    TCounter64 = 0x46,
    TUInteger = 0x47,
    TOpaqueFloat = 0x78,
    TOpaqueDouble = 0x79,
    TNoSuchObject = 0x80,
    TNoSuchInstance = 0x81,
    TEndOfMibView = 0x82
  }
}
