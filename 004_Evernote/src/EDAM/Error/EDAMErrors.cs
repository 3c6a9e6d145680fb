/*
 * Error types exchanged with the service over the Thrift protocol: an error-code enum, a
 * contact-reason enum and four exception types. Each exception reads and writes itself field by
 * field. Its public __isset struct records which fields were assigned through a property setter.
 * Only flagged fields are written, copied, compared, hashed and printed, so a field never set is
 * distinct from one set to its default. Every read and write raises the protocol's recursion depth
 * and lowers it in a finally block, so the depth is restored even when the stream throws.
 */
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Evernote.EDAM.Error;
using Evernote.EDAM.Type;
using Evernote.EDAM.UserStore;
namespace Evernote.EDAM.Error
{
  /// <summary>
  /// Why the service refused or failed a request; carried by EDAMUserException and EDAMSystemException.
  /// </summary>
  public enum EDAMErrorCode
  {
    /// <summary>
    /// Numbering starts at 1. ReadAsync casts the raw number read from the wire, so a number not
    /// listed here is kept as is without error.
    /// </summary>
    UNKNOWN = 1,
    BAD_DATA_FORMAT = 2,
    PERMISSION_DENIED = 3,
    INTERNAL_ERROR = 4,
    DATA_REQUIRED = 5,
    INVALID_AUTH = 6,
    AUTH_EXPIRED = 7
  }

  /// <summary>
  /// Why a contact of a sharing request was refused.
  /// </summary>
  public enum EDAMInvalidContactReason
  {
    /// <summary>
    /// Unlike EDAMErrorCode, this numbering starts at 0.
    /// </summary>
    BAD_ADDRESS = 0,
    DUPLICATE_CONTACT = 1,
    NO_CONNECTION = 2
  }

  /// <summary>
  /// The request was rejected because of the caller's data or permissions; ErrorCode says why.
  /// </summary>
  public class EDAMUserException : TException, TBase, TUnionBase
  {
    private EDAMErrorCode _errorCode;
    private string _parameter;

    /// <summary>
    /// Assigning through the setter is what marks the field as present. Writing _errorCode directly
    /// would leave it unflagged, and WriteAsync, Equals and ToString would then ignore it.
    /// </summary>
    public EDAMErrorCode ErrorCode { get { return _errorCode; } set { __isset.errorCode = true; _errorCode = value; } }
    public string Parameter { get { return _parameter; } set { __isset.parameter = true; _parameter = value; } }

    /// <summary>
    /// Isset is a struct, so reading __isset gives a copy. Flags must be changed on the field
    /// itself, as DeepCopy does.
    /// </summary>
    public Isset __isset;
    public struct Isset { public bool errorCode; public bool parameter; }

    /// <summary>
    /// The value goes through the setter, and then the flag is copied separately. A Parameter
    /// flagged but null therefore ends up flagged and null in the copy too.
    /// </summary>
    public EDAMUserException DeepCopy()
    {
      var copy = new EDAMUserException();
      if (__isset.errorCode) copy.ErrorCode = ErrorCode;
      copy.__isset.errorCode = __isset.errorCode;
      if ((Parameter != null) && __isset.parameter) copy.Parameter = Parameter;
      copy.__isset.parameter = __isset.parameter;
      return copy;
    }

    /// <summary>
    /// Fields are read until the Stop marker and matched on both id and wire type. Field 1 arriving
    /// as a string, or any unknown id, is skipped, so that field stays unflagged. Fields absent
    /// from the stream keep whatever value the object already had.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
            case 1 when field.Type == TType.I32:
              ErrorCode = (EDAMErrorCode)await iprot.ReadI32Async(cancellationToken);
              break;
            case 2 when field.Type == TType.String:
              Parameter = await iprot.ReadStringAsync(cancellationToken);
              break;
            default:
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }
          // Runs for skipped fields too, so every ReadFieldBeginAsync is paired with an end.
          await iprot.ReadFieldEndAsync(cancellationToken);
        }
        await iprot.ReadStructEndAsync(cancellationToken);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes only the flagged fields, then the Stop marker that ends ReadAsync's loop. A Parameter
    /// flagged but null is left out.
    /// </summary>
    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        await oprot.WriteStructBeginAsync(new TStruct("EDAMUserException"), cancellationToken);
        if (__isset.errorCode)
        {
          // Id 1 and type I32 must match the case in ReadAsync, or the value would be skipped on
          // read.
          await oprot.WriteFieldBeginAsync(new TField("errorCode", TType.I32, 1), cancellationToken);
          await oprot.WriteI32Async((int)ErrorCode, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((Parameter != null) && __isset.parameter)
        {
          await oprot.WriteFieldBeginAsync(new TField("parameter", TType.String, 2), cancellationToken);
          await oprot.WriteStringAsync(Parameter, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// The flags must match before any value is compared, and only flagged values are then
    /// compared. Two instances with ErrorCode set to INVALID_AUTH are equal. One with Parameter set
    /// to null and one never given a Parameter are not, because their flags differ.
    /// </summary>
    public override bool Equals(object that)
    {
      if (!(that is EDAMUserException other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return __isset.Equals(other.__isset) &&
        (!__isset.errorCode || Equals(ErrorCode, other.ErrorCode)) &&
        (!__isset.parameter || Equals(Parameter, other.Parameter));
    }

    /// <summary>
    /// Starts at 157 and, for each flagged non-null field, multiplies by 397 and adds that field's
    /// hash, wrapping on overflow. With only ErrorCode set and hashing to 3, the result is 157 *
    /// 397 + 3 = 62332.
    /// </summary>
    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
        if (__isset.errorCode) hashcode = (hashcode * 397) + ErrorCode.GetHashCode();
        if ((Parameter != null) && __isset.parameter) hashcode = (hashcode * 397) + Parameter.GetHashCode();
      }
      return hashcode;
    }

    public override string ToString()
    {
      // Entries go between "EDAMUserException(" and ")". count stays 0 before the first entry, so
      // a ", " separator is added only before the second.
      var sb = new StringBuilder("EDAMUserException(");
      int count = 0;
      if (__isset.errorCode) { if (0 < count++) { sb.Append(", "); } sb.Append("ErrorCode: "); ErrorCode.ToString(sb); }
      if ((Parameter != null) && __isset.parameter) { if (0 < count++) { sb.Append(", "); } sb.Append("Parameter: "); Parameter.ToString(sb); }
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// The service failed to handle a valid request.
  /// </summary>
  public class EDAMSystemException : TException, TBase, TUnionBase
  {
    /// <summary>
    /// The same flagged-field pattern as EDAMUserException, but with the error code as the only
    /// field.
    /// </summary>
    private EDAMErrorCode _errorCode;

    public EDAMErrorCode ErrorCode { get { return _errorCode; } set { __isset.errorCode = true; _errorCode = value; } }

    public Isset __isset;
    public struct Isset { public bool errorCode; }

    public EDAMSystemException DeepCopy()
    {
      var copy = new EDAMSystemException();
      if (__isset.errorCode) copy.ErrorCode = ErrorCode;
      copy.__isset.errorCode = __isset.errorCode;
      return copy;
    }

    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
            // Only field 1 as an I32 is taken. Anything else, including a parameter field, is
            // skipped.
            case 1 when field.Type == TType.I32:
              ErrorCode = (EDAMErrorCode)await iprot.ReadI32Async(cancellationToken);
              break;
            default:
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }
          await iprot.ReadFieldEndAsync(cancellationToken);
        }
        await iprot.ReadStructEndAsync(cancellationToken);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        await oprot.WriteStructBeginAsync(new TStruct("EDAMSystemException"), cancellationToken);
        if (__isset.errorCode)
        {
          await oprot.WriteFieldBeginAsync(new TField("errorCode", TType.I32, 1), cancellationToken);
          await oprot.WriteI32Async((int)ErrorCode, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    public override bool Equals(object that)
    {
      if (!(that is EDAMSystemException other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // With no error code flagged on either side, any two instances are equal.
      return __isset.Equals(other.__isset) &&
        (!__isset.errorCode || Equals(ErrorCode, other.ErrorCode));
    }

    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
        // Without a flagged code the hash stays 157.
        if (__isset.errorCode) hashcode = (hashcode * 397) + ErrorCode.GetHashCode();
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("EDAMSystemException(");
      int count = 0;
      if (__isset.errorCode) { if (0 < count++) { sb.Append(", "); } sb.Append("ErrorCode: "); ErrorCode.ToString(sb); }
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// An object named in the request does not exist: Identifier names the argument, Key the value looked up.
  /// </summary>
  public class EDAMNotFoundException : TException, TBase, TUnionBase
  {
    /// <summary>
    /// Both fields are strings. Every member below checks for null as well as the flag before using
    /// a value.
    /// </summary>
    private string _identifier;
    private string _key;

    public string Identifier { get { return _identifier; } set { __isset.identifier = true; _identifier = value; } }
    public string Key { get { return _key; } set { __isset.key = true; _key = value; } }

    public Isset __isset;
    public struct Isset { public bool identifier; public bool key; }

    public EDAMNotFoundException DeepCopy()
    {
      var copy = new EDAMNotFoundException();
      if ((Identifier != null) && __isset.identifier) copy.Identifier = Identifier;
      copy.__isset.identifier = __isset.identifier;
      if ((Key != null) && __isset.key) copy.Key = Key;
      copy.__isset.key = __isset.key;
      return copy;
    }

    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
            // Identifier is field 1 and Key is field 2. WriteAsync uses the same ids and both must
            // stay in step.
            case 1 when field.Type == TType.String:
              Identifier = await iprot.ReadStringAsync(cancellationToken);
              break;
            case 2 when field.Type == TType.String:
              Key = await iprot.ReadStringAsync(cancellationToken);
              break;
            default:
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }
          await iprot.ReadFieldEndAsync(cancellationToken);
        }
        await iprot.ReadStructEndAsync(cancellationToken);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        await oprot.WriteStructBeginAsync(new TStruct("EDAMNotFoundException"), cancellationToken);
        if ((Identifier != null) && __isset.identifier)
        {
          await oprot.WriteFieldBeginAsync(new TField("identifier", TType.String, 1), cancellationToken);
          await oprot.WriteStringAsync(Identifier, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((Key != null) && __isset.key)
        {
          await oprot.WriteFieldBeginAsync(new TField("key", TType.String, 2), cancellationToken);
          await oprot.WriteStringAsync(Key, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    public override bool Equals(object that)
    {
      if (!(that is EDAMNotFoundException other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Compares flags first, then each flagged value. Equals on strings handles a null on either
      // side.
      return __isset.Equals(other.__isset) &&
        (!__isset.identifier || Equals(Identifier, other.Identifier)) &&
        (!__isset.key || Equals(Key, other.Key));
    }

    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
        // With only Key set, the hash folds in Key alone: 157 * 397 plus Key's hash.
        if ((Identifier != null) && __isset.identifier) hashcode = (hashcode * 397) + Identifier.GetHashCode();
        if ((Key != null) && __isset.key) hashcode = (hashcode * 397) + Key.GetHashCode();
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("EDAMNotFoundException(");
      int count = 0;
      // Identifier is printed before Key, and the separator goes in only when both are present.
      if ((Identifier != null) && __isset.identifier) { if (0 < count++) { sb.Append(", "); } sb.Append("Identifier: "); Identifier.ToString(sb); }
      if ((Key != null) && __isset.key) { if (0 < count++) { sb.Append(", "); } sb.Append("Key: "); Key.ToString(sb); }
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Some contacts of a sharing request could not be used.
  /// </summary>
  public class EDAMInvalidContactsException : TException, TBase, TUnionBase
  {
    /// <summary>
    /// The type has no fields, so a copy is just a new instance.
    /// </summary>
    public EDAMInvalidContactsException DeepCopy()
    {
      var copy = new EDAMInvalidContactsException();
      return copy;
    }

    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
            // With no known fields, every field read is skipped until the Stop marker.
            default:
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }
          await iprot.ReadFieldEndAsync(cancellationToken);
        }
        await iprot.ReadStructEndAsync(cancellationToken);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        // Writes an empty struct: only its name and the Stop marker.
        await oprot.WriteStructBeginAsync(new TStruct("EDAMInvalidContactsException"), cancellationToken);
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    public override bool Equals(object that)
    {
      if (!(that is EDAMInvalidContactsException other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Any two instances of this type are equal, matching the constant hash below.
      return true;
    }

    public override int GetHashCode()
    {
      // Always 157, since there are no fields to fold in.
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      // Always produces "EDAMInvalidContactsException()".
      var sb = new StringBuilder("EDAMInvalidContactsException(");
      sb.Append(')');
      return sb.ToString();
    }
  }
}
