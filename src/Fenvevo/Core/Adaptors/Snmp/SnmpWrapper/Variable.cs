/*
 * Represents one SNMP variable binding as a name, a type tag and a value. Managed constructors
 * build outgoing values from a name plus an int, uint, string or raw bytes. The internal pointer
 * constructor reads a native Net-SNMP variable_list: it renders the OID numerically and the value
 * as both short and full text, copies the raw bytes and reads an integer. getValueBuffer turns the
 * stored value back into a netsnmp_malloc buffer that the caller must free, as ValueAsByteArray
 * does. The static helpers switch library-wide Net-SNMP output settings for one call and then
 * restore them.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Fenvevo.Core.Adaptors.Snmp.SnmpWrapper
{
  /// <summary>
  /// Variable Class Represents a Probe variable
  /// </summary>
  public class Variable
  {
    #region Public methods

    //Constructors
    public Variable(string name)
    {
      // A null _rawData makes ValueAsByteArray and getValueBuffer derive bytes from the typed
      // fields instead.
      _rawData = null;
      _name = name;
      _type = VariableType.TNull;
    }

    public Variable(string name, VariableType type, byte[] value) : this(name)
    {
      _type = type;
      _rawData = value;
    }

    public Variable(string name, string value) : this(name)
    {
      _type = VariableType.TOctetStr;
      _stringValue = value;
    }

    public Variable(string name, VariableType type, int value) : this(name)
    {
      // Any type other than these three becomes TInteger; passing TTimeticks with 5 gives a
      // TInteger holding 5.
      if ( type == VariableType.TInteger || type == VariableType.TCounter32 || type == VariableType.TGauge ) _type = type; else _type = VariableType.TInteger;
      _integerValue = value;
    }

    public Variable(string name, uint value) : this(name)
    {
      _type = VariableType.TTimeticks;
      _timeTicksValue = value;
    }

    //Properties
    public string Name { get { return _name; } }
    public string ValueAsString { get { return _stringValue; } }
    public byte[] ValueAsByteArray {
      get {
        // The bytes are built lazily once: getValueBuffer allocates native memory, each byte is
        // copied, and the buffer is freed. For TOctetStr "ab" this yields 2 bytes; unhandled types
        // yield an empty array.
        if ( _rawData == null )
        {
          IntPtr value = IntPtr.Zero;
          uint length = getValueBuffer( ref value );
          _rawData = new byte[length];
          for ( uint i = 0; i < length; i++ ) _rawData[i] = Marshal.ReadByte( value, (int) i );
          NetSnmp.netsnmp_free( value );
        }
        return _rawData;
      }
    }
    public Object Value
    {
      get
      {
        // Only TInteger and TCounter32 give the boxed int; every other type, TGauge and TTimeticks
        // included, gives the string form.
        switch ( _type )
        {
          case VariableType.TInteger:
          case VariableType.TCounter32:
            return _integerValue;
          case VariableType.TTimeticks:
          case VariableType.TOctetStr:
          case VariableType.TOpaque:
          case VariableType.TObjectID:
          case VariableType.TIPAddress:
          default:
            return _stringValue;
        }
      }
    }

    public override string ToString()
    {
      // _fullStringValue is set only by the pointer constructor, so managed-built variables print
      // nothing after "=".
      return Enum.GetName( typeof(VariableType), _type ) + ": " + _name + " = " + _fullStringValue;
    }

    public string StringValue { get { return _stringValue; } }
    /// <summary>
    /// Counter32Value and GaugeValue read the same _integerValue field as IntegerValue.
    /// </summary>
    public int IntegerValue { get { return _integerValue; } }
    public int Counter32Value { get { return _integerValue; } }
    public uint TimeTicksValue { get { return _timeTicksValue; } }
    public string ObjectIDValue { get { return _stringValue; } }
    public string IPAddressValue { get { return _stringValue; } }
    public int GaugeValue { get { return _integerValue; } }
    public VariableType Type { get { return _type; } }
    public bool IsHexString
    {
      // Net-SNMP prints octet strings it cannot show as text with the "Hex-STRING:" prefix, which
      // is available only in the full rendering.
      get { return ( _type == VariableType.TOctetStr && _fullStringValue != null && _fullStringValue.StartsWith( "Hex-STRING:" ) ); }
    }
    #endregion

    #region Private fields
      private string _stringValue;
      private int _integerValue;
      private uint _timeTicksValue;
      private VariableType _type;
      private string _name;
      private string _fullStringValue;
      private byte[] _rawData;

      internal Variable( IntPtr pVar )
      {
        // Only a copy of the struct is read; the native memory at pVar is not freed here.
        variable_list _Var = (variable_list) Marshal.PtrToStructure( pVar, typeof( variable_list ) );
        IntPtr buf = NetSnmp.netsnmp_malloc( (IntPtr) NetSnmp.BUFFER_SIZE );
        // The value returned by this call is written back afterwards as the setting to restore.
        int onr = NetSnmp.netsnmp_ds_set_int( NetSnmp.NETSNMP_DS_LIBRARY_ID, NetSnmp.NETSNMP_DS_LIB_OID_OUTPUT_FORMAT, NetSnmp.NETSNMP_OID_OUTPUT_NUMERIC );
        // Passing BUFFER_SIZE - 1 keeps the last byte free for the terminator written two lines
        // below.
        NetSnmp.snprint_objid( buf, (IntPtr) ( NetSnmp.BUFFER_SIZE - 1 ), _Var.name, _Var.name_length );
        NetSnmp.netsnmp_ds_set_int( NetSnmp.NETSNMP_DS_LIBRARY_ID, NetSnmp.NETSNMP_DS_LIB_OID_OUTPUT_FORMAT, onr );
        Marshal.WriteByte( buf, (int) NetSnmp.BUFFER_SIZE - 1, 0 ); // Sanity.
        _name = Marshal.PtrToStringAnsi( buf );

        _type = (VariableType) _Var.type;
        _stringValue = valueToString( pVar, true );
        // The short form quotes strings, so "\"abc\"" becomes "abc". The length check stops a lone
        // quote from reaching Substring with length -1.
        if ( _type == VariableType.TOctetStr && _stringValue.Length >= 2 && _stringValue.StartsWith( "\"" ) && _stringValue.EndsWith( "\"" ) )
        {
          // Remove quotes around strings.
          _stringValue = _stringValue.Substring( 1, _stringValue.Length - 2 );
        }
        if ( _type == VariableType.TObjectID )
        {
          // val_len counts bytes, so it is divided by the pointer size to get sub-identifiers: 28
          // bytes on a 32-bit process give 7.
          if ( IntPtr.Size == 4 )
          {
            _stringValue = oidToString( _Var.val.objid, (IntPtr) (_Var.val_len.ToInt32() / 4) );
          }
          else
          {
            _stringValue = oidToString( _Var.val.objid, (IntPtr) (_Var.val_len.ToInt64() / 8) );
          }
        }

        // The full form keeps the type prefix used by ToString and IsHexString.
        _fullStringValue = valueToString( pVar, false );

        if ( IntPtr.Size == 4 )
        {
          _rawData = new byte[_Var.val_len.ToInt32()];
        }
        else
        {
          _rawData = new byte[_Var.val_len.ToInt64()];
        }
        // val is an explicit-layout union, so str points at the same data as every other member,
        // and the raw bytes are copied whatever the type.
        for ( int i = 0; i < _rawData.Length; i++ ) _rawData[i] = Marshal.ReadByte( _Var.val.str, i );

        if ( _Var.val.integer != IntPtr.Zero )
        {
          // These 4 bytes are read through the shared union pointer for every type, not only
          // integers; only a null pointer is guarded against.
          _integerValue = Marshal.ReadInt32( _Var.val.integer );
        }
        else
        {
          _integerValue = 0;
        }

        if ( _type == VariableType.TTimeticks )
        {
          // The same 4 bytes are reinterpreted as unsigned, so -1 becomes 4294967295.
          _timeTicksValue = (uint) Marshal.ReadInt32( _Var.val.integer );
        }

        NetSnmp.netsnmp_free( buf );
      }

      // Initialise Variable in IntPtr
      internal uint getValueBuffer(ref IntPtr value)
      {
        // Raw bytes take precedence over the typed fields, so variables from the pointer
        // constructor always return their original bytes.
        if ( _rawData != null )
        {
          value = NetSnmp.netsnmp_malloc( (IntPtr) _rawData.Length );
          int i = 0;
          foreach ( byte b in _rawData )
          {
            Marshal.WriteByte( value, i++, b );
          }
          return (uint) _rawData.Length;
        }
        switch ( _type )
        {
          case VariableType.TInteger:
          case VariableType.TCounter32:
          case VariableType.TGauge:
            // Four bytes are written in the process's native byte order.
            value = NetSnmp.netsnmp_malloc( (IntPtr) 4 );
            Marshal.WriteInt32( value, _integerValue );
            return 4;
          case VariableType.TTimeticks:
            value = NetSnmp.netsnmp_malloc( (IntPtr) 4 );
            Marshal.WriteInt32( value, (int) _timeTicksValue );
            return 4;
          case VariableType.TOctetStr:
            // ASCII encoding gives one byte per character, so the character count equals the byte
            // count and non-ASCII characters become '?'.
            value = NetSnmp.netsnmp_malloc( (IntPtr) _stringValue.Length );
            byte[] buffer = new ASCIIEncoding().GetBytes( _stringValue );
            int index = 0;
            foreach ( byte b in buffer )
            {
              Marshal.WriteByte( value, index++, b );
            }
            return (uint) _stringValue.Length;
          default:
            // For other types value is left untouched and a length of 0 is returned.
            return 0;
        }
      }
      internal static string valueToString( IntPtr pVar, bool bShort )
      {
        var varstruct = (variable_list) Marshal.PtrToStructure( pVar, typeof( variable_list ) );
        IntPtr buffer = NetSnmp.netsnmp_malloc( (IntPtr) NetSnmp.BUFFER_SIZE );
        // The quickprint flag is saved, set from bShort for this one call, and restored
        // afterwards.
        int old = NetSnmp.netsnmp_ds_get_boolean( NetSnmp.NETSNMP_DS_LIBRARY_ID, NetSnmp.NETSNMP_DS_LIB_QUICKPRINT );
        NetSnmp.netsnmp_ds_set_boolean( NetSnmp.NETSNMP_DS_LIBRARY_ID, NetSnmp.NETSNMP_DS_LIB_QUICKPRINT, bShort ? 1 : 0 );
        Marshal.WriteByte( buffer, (int) NetSnmp.BUFFER_SIZE - 1, 0 ); // Sanity.
        NetSnmp.snprint_value( buffer, (IntPtr) ( NetSnmp.BUFFER_SIZE - 1 ), varstruct.name, varstruct.name_length, pVar );
        string retval = Marshal.PtrToStringAnsi( buffer );
        NetSnmp.netsnmp_ds_set_boolean( NetSnmp.NETSNMP_DS_LIBRARY_ID, NetSnmp.NETSNMP_DS_LIB_QUICKPRINT, old );
        NetSnmp.netsnmp_free( buffer );
        return retval;
      }
      internal static string oidToString( IntPtr pValue, IntPtr length )
      {
        IntPtr buffer = NetSnmp.netsnmp_malloc( (IntPtr) NetSnmp.BUFFER_SIZE );
        int old = NetSnmp.netsnmp_ds_set_int( NetSnmp.NETSNMP_DS_LIBRARY_ID, NetSnmp.NETSNMP_DS_LIB_OID_OUTPUT_FORMAT, NetSnmp.NETSNMP_OID_OUTPUT_NUMERIC );
        int written = NetSnmp.snprint_objid( buffer, (IntPtr) ( NetSnmp.BUFFER_SIZE - 1 ), pValue, length );
        NetSnmp.netsnmp_ds_set_int( NetSnmp.NETSNMP_DS_LIBRARY_ID, NetSnmp.NETSNMP_DS_LIB_OID_OUTPUT_FORMAT, old );
        Marshal.WriteByte( buffer, (int) NetSnmp.BUFFER_SIZE - 1, 0 ); // Sanity.
        // Only the count of characters reported by snprint_objid is converted.
        string retval = Marshal.PtrToStringAnsi( buffer, written );
        NetSnmp.netsnmp_free( buffer );
        return retval;
      }
    #endregion
  }
}
