/*
 * Four Thrift struct types (AuthenticationResult, BootstrapInfo, BootstrapProfile, PublicUserInfo)
 * that declare no fields, so each behaves as an empty record on the wire and in memory. ReadAsync
 * consumes a struct and discards every field it finds, and WriteAsync emits only the struct frame
 * and a Stop marker. A value written by one instance and read into another therefore round-trips
 * to an equivalent object. Equality, hashing and copying reflect the lack of state: any two
 * instances of the same type are equal, hash alike and copy to a fresh empty instance. Both
 * serialization methods bracket their work with the protocol's recursion-depth counter.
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
namespace Evernote.EDAM.UserStore
{
  /// <summary>
  /// Holds no fields, so every instance serializes to the same bytes and compares equal to every
  /// other AuthenticationResult.
  /// </summary>
  public class AuthenticationResult : TBase, TUnionBase
  {
    public AuthenticationResult DeepCopy()
    {
      var copy = new AuthenticationResult();
      return copy;
    }

    /// <summary>
    /// Loops over field headers until a Stop marker. No field ID is matched, so each incoming field
    /// is skipped whatever its ID or type. For example, a payload holding one string field and then
    /// Stop has its string skipped, and the object is left unchanged.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // The depth is raised before reading and lowered in the finally block, so an exception
      // thrown mid-read still leaves the protocol's counter balanced for the caller.
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          // Stop breaks out before ReadFieldEndAsync because a Stop marker carries no field end of
          // its own.
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
            default:
              // Skipping instead of throwing lets payloads that carry fields still be read, and it
              // keeps the stream positioned at the next field header.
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
        // The output is only the frame and a Stop marker, so ReadAsync on the receiving side ends
        // at its first field header.
        await oprot.WriteStructBeginAsync(new TStruct("AuthenticationResult"), cancellationToken);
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
      // Any other AuthenticationResult is equal because there is no state to compare; the
      // ReferenceEquals test returns the same answer as the final line.
      if (!(that is AuthenticationResult other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return true;
    }

    public override int GetHashCode()
    {
      // With nothing to mix in, every instance hashes to the seed 157, which is consistent with
      // Equals treating all instances as equal.
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      // Always yields exactly "AuthenticationResult()".
      var sb = new StringBuilder("AuthenticationResult(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Same shape as AuthenticationResult: no fields, reads discard everything, and writes emit only
  /// the frame.
  /// </summary>
  public class BootstrapInfo : TBase, TUnionBase
  {
    /// <summary>
    /// Returns a fresh instance that equals the original, since there is no state to copy.
    /// </summary>
    public BootstrapInfo DeepCopy()
    {
      var copy = new BootstrapInfo();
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
          // As above, the only way out of the loop is a Stop header, so a truncated stream ends in
          // an exception from the protocol rather than a partial object.
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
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
        await oprot.WriteStructBeginAsync(new TStruct("BootstrapInfo"), cancellationToken);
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
      if (!(that is BootstrapInfo other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return true;
    }

    /// <summary>
    /// The seed 157 is shared by all four types, so instances of different types hash alike; Equals
    /// still separates them through its type test.
    /// </summary>
    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("BootstrapInfo(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Another field-less struct, with the same read, write, equality and hashing behaviour as the
  /// types above.
  /// </summary>
  public class BootstrapProfile : TBase, TUnionBase
  {
    public BootstrapProfile DeepCopy()
    {
      var copy = new BootstrapProfile();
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
        await oprot.WriteStructBeginAsync(new TStruct("BootstrapProfile"), cancellationToken);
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
      // Only this type test distinguishes a BootstrapProfile from the other three types, whose
      // instances otherwise act the same.
      if (!(that is BootstrapProfile other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return true;
    }

    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("BootstrapProfile(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Field-less like the others: an instance carries no data, so every PublicUserInfo read from the
  /// wire is equivalent.
  /// </summary>
  public class PublicUserInfo : TBase, TUnionBase
  {
    public PublicUserInfo DeepCopy()
    {
      var copy = new PublicUserInfo();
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
            default:
              // Every PublicUserInfo field on the wire is discarded here, so a populated payload
              // still produces an empty object.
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
        // The written struct contains no fields, so any reader of this type receives an empty
        // record.
        await oprot.WriteStructBeginAsync(new TStruct("PublicUserInfo"), cancellationToken);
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
      if (!(that is PublicUserInfo other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return true;
    }

    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      // Produces exactly "PublicUserInfo()", which is the same text for every instance.
      var sb = new StringBuilder("PublicUserInfo(");
      sb.Append(')');
      return sb.ToString();
    }
  }
}
