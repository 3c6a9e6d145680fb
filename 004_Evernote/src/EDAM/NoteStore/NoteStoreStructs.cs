/*
 * Declares a set of Thrift struct types that hold no fields, each of which can read and write
 * itself asynchronously over a TProtocol. Reading opens the struct, reads field headers until the
 * Stop marker, passes every field's value to TProtocolUtil.SkipAsync, then closes the struct.
 * Writing emits only the struct begin, a stop marker and the struct end. Each read and write
 * raises the protocol's recursion depth on entry and lowers it in a finally block. Equality, hash
 * code and string form depend only on the type, so all instances of one type are interchangeable.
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
namespace Evernote.EDAM.NoteStore
{
  /// <summary>
  /// Carries no fields of its own, so every instance is interchangeable with any other. Any two
  /// instances serialize the same way, compare equal and hash alike.
  /// </summary>
  public class SyncState : TBase, TUnionBase
  {
    /// <summary>
    /// Returns a fresh instance. With no members to clone, the copy already equals the source, so
    /// DeepCopy(x).Equals(x) holds.
    /// </summary>
    public SyncState DeepCopy()
    {
      var copy = new SyncState();
      return copy;
    }

    /// <summary>
    /// Consumes one struct from iprot and discards every field in it. The stream is left just past
    /// the struct's end, so the caller can go on reading the enclosing message.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // Raised here and lowered in the finally block, so the protocol's nesting count returns to
      // its entry value whether the read completes or an awaited call throws.
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          // A Stop field type ends the struct's field list. An empty struct on the wire reaches
          // this on the first pass.
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
            default:
              // No field ID is matched, so each field lands here whatever its ID. SkipAsync reads
              // past the value by its type, nested containers included, so the next field header
              // is read from the right position.
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }
          // Pairs with the ReadFieldBeginAsync at the top of the loop; each field goes header,
          // value, end before the next one is read.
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
    /// Writes begin, stop marker, end. With no fields to emit this is the smallest struct encoding,
    /// and ReadAsync on it stops at the first field header.
    /// </summary>
    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        // The name is handed to the protocol; whether it appears on the wire is up to the protocol
        // implementation.
        await oprot.WriteStructBeginAsync(new TStruct("SyncState"), cancellationToken);
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Equality is by type alone: null or any other type gives false, and any SyncState, even a
    /// separate instance, gives true.
    /// </summary>
    public override bool Equals(object that)
    {
      if (!(that is SyncState other)) return false;
      // Shortcut for comparing an object with itself; it gives the same answer as the final line.
      if (ReferenceEquals(this, other)) return true;
      return true;
    }

    /// <summary>
    /// Returns the seed 157 for every instance, which keeps the rule that objects Equals treats as
    /// equal share one hash code.
    /// </summary>
    public override int GetHashCode()
    {
      int hashcode = 157;
      // The unchecked block mixes in no fields, so no overflow can occur and the seed is returned
      // unchanged.
      unchecked
      {
      }
      return hashcode;
    }

    /// <summary>
    /// Produces the type name with empty parentheses, here "SyncState()".
    /// </summary>
    public override string ToString()
    {
      var sb = new StringBuilder("SyncState(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Same shape as SyncState: an empty struct whose instances all compare equal, hash to 157 and
  /// write no fields. Only the name given to TStruct and ToString differs.
  /// </summary>
  public class SyncChunk : TBase, TUnionBase
  {
    public SyncChunk DeepCopy()
    {
      var copy = new SyncChunk();
      return copy;
    }

    /// <summary>
    /// Field content never changes the result: however many fields arrive, each is skipped and the
    /// object stays equal to new SyncChunk().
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
        // Runs even when SkipAsync or another read throws, so a failed read leaves no extra depth
        // charged to later reads on the same protocol.
        iprot.DecrementRecursionDepth();
      }
    }

    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        await oprot.WriteStructBeginAsync(new TStruct("SyncChunk"), cancellationToken);
        // The stop marker is all that sits between begin and end. Without it a reader would run on
        // into the bytes that follow.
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
      if (!(that is SyncChunk other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Reached for any other SyncChunk instance. Two instances built separately are equal because
      // they hold no state that could differ.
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
      var sb = new StringBuilder("SyncChunk(");
      // Closes the text opened in the constructor, giving "SyncChunk()".
      sb.Append(')');
      return sb.ToString();
    }
  }

  public class NoteVersionId : TBase, TUnionBase
  {
    /// <summary>
    /// new NoteVersionId() is the whole copy. Because Equals looks only at the type, copy and
    /// source compare equal and share a hash code.
    /// </summary>
    public NoteVersionId DeepCopy()
    {
      var copy = new NoteVersionId();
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
          // Each pass reads one field header with its type and ID. The ID is only tested by the
          // switch below and is never stored.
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
        // Nothing but the fixed framing is written, so any two instances produce identical output.
        await oprot.WriteStructBeginAsync(new TStruct("NoteVersionId"), cancellationToken);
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
      // The pattern test rejects null along with other types, so Equals(null) returns false with
      // no separate null check.
      if (!(that is NoteVersionId other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return true;
    }

    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
      }
      // Always 157. In a HashSet<NoteVersionId> every instance lands in the same bucket and, being
      // equal, collapses to a single entry.
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("NoteVersionId(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  public class NoteMetadata : TBase, TUnionBase
  {
    public NoteMetadata DeepCopy()
    {
      var copy = new NoteMetadata();
      return copy;
    }

    /// <summary>
    /// Call order: ReadStructBeginAsync, then a loop of field header, value skip and field end,
    /// then ReadStructEndAsync. The depth counter brackets all of it.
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
            default:
              // The field's type decides how much SkipAsync consumes: a fixed-width number, a
              // length-prefixed string or binary, or a whole nested struct or container.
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
        // Same three-step write as the other types here, named "NoteMetadata" in the TStruct
        // header.
        await oprot.WriteStructBeginAsync(new TStruct("NoteMetadata"), cancellationToken);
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
      // A NoteMetadata compared with a NoteFilter gives false here, even though neither holds
      // data, because the type test comes first.
      if (!(that is NoteMetadata other)) return false;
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
      // Every instance prints as "NoteMetadata()".
      var sb = new StringBuilder("NoteMetadata(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Has no members to set, so an instance carries nothing beyond its type when sent or received.
  /// </summary>
  public class NoteEmailParameters : TBase, TUnionBase
  {
    public NoteEmailParameters DeepCopy()
    {
      var copy = new NoteEmailParameters();
      return copy;
    }

    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        // Must come before the field loop and match the ReadStructEndAsync after it, so the
        // protocol sees a balanced struct.
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
            default:
              // Every field sent for this type is read and dropped here; none of it reaches the
              // returned object.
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
        await oprot.WriteStructBeginAsync(new TStruct("NoteEmailParameters"), cancellationToken);
        // Emitted straight after the struct begin, since there are no fields to write first.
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
      if (!(that is NoteEmailParameters other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Any NoteEmailParameters instance counts as equal to this one.
      return true;
    }

    public override int GetHashCode()
    {
      // Matches Equals: equal instances must hash alike, and all instances are equal, so one
      // constant serves.
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("NoteEmailParameters(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// All instances are interchangeable. Used as a dictionary key, every RelatedResult maps to a
  /// single entry.
  /// </summary>
  public class RelatedResult : TBase, TUnionBase
  {
    public RelatedResult DeepCopy()
    {
      var copy = new RelatedResult();
      return copy;
    }

    /// <summary>
    /// Returns once the struct end is read. If any awaited call throws, the exception passes
    /// through the finally and the depth is restored first.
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
        // Writing a default instance and reading it back gives an object equal to it, because both
        // sides agree on an empty field list.
        await oprot.WriteStructBeginAsync(new TStruct("RelatedResult"), cancellationToken);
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
      if (!(that is RelatedResult other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // No fields to compare, so reaching this line means equal.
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
      // Starts the text with the type name and opening parenthesis; the next line closes it with
      // nothing in between.
      var sb = new StringBuilder("RelatedResult(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  public class UpdateNoteIfUsnMatchesResult : TBase, TUnionBase
  {
    /// <summary>
    /// The copy shares nothing with the source, since there is nothing to share. DeepCopy and the
    /// constructor give equal results.
    /// </summary>
    public UpdateNoteIfUsnMatchesResult DeepCopy()
    {
      var copy = new UpdateNoteIfUsnMatchesResult();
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
          // Ends the loop. Any fields read before the Stop marker have already been skipped.
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
            default:
              // Every field ID, whatever its type, is consumed without being kept.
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
        // Struct header for "UpdateNoteIfUsnMatchesResult"; the body that follows is only the stop
        // marker.
        await oprot.WriteStructBeginAsync(new TStruct("UpdateNoteIfUsnMatchesResult"), cancellationToken);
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
      // Type test first: other types and null are unequal before any other check runs.
      if (!(that is UpdateNoteIfUsnMatchesResult other)) return false;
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
      // The name alone, so the output is "UpdateNoteIfUsnMatchesResult()".
      var sb = new StringBuilder("UpdateNoteIfUsnMatchesResult(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Field-less struct. Serialization, equality and hashing behave exactly as for the other types
  /// in this namespace.
  /// </summary>
  public class ShareRelationships : TBase, TUnionBase
  {
    public ShareRelationships DeepCopy()
    {
      var copy = new ShareRelationships();
      return copy;
    }

    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // Pairs with the DecrementRecursionDepth in finally. Moving either outside the try/finally
      // pairing would let the count drift after an exception.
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
              // Unrecognized and recognized IDs are handled alike, because no case names an ID.
              // Every field value is skipped.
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
        await oprot.WriteStructBeginAsync(new TStruct("ShareRelationships"), cancellationToken);
        // Written unconditionally, since there are no optional fields to check first.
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
      if (!(that is ShareRelationships other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return true;
    }

    public override int GetHashCode()
    {
      // 157 is the starting value; with no fields folded in, it is also the result.
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("ShareRelationships(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// An empty struct: reading accepts any field list and keeps none of it, and writing produces
  /// only the struct framing.
  /// </summary>
  public class InvitationShareRelationship : TBase, TUnionBase
  {
    public InvitationShareRelationship DeepCopy()
    {
      var copy = new InvitationShareRelationship();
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
          // Reads the next field header. After the last field, the Stop type returned here ends
          // the loop.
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
        // Only reached after the Stop marker, so the struct's closing framing is read once, after
        // all fields.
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
        // Header for "InvitationShareRelationship"; stop and struct end follow immediately.
        await oprot.WriteStructBeginAsync(new TStruct("InvitationShareRelationship"), cancellationToken);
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
      if (!(that is InvitationShareRelationship other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // A second instance from new or DeepCopy compares equal here.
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
      // Gives "InvitationShareRelationship()" for every instance.
      var sb = new StringBuilder("InvitationShareRelationship(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  public class MemberShareRelationship : TBase, TUnionBase
  {
    /// <summary>
    /// A plain new instance. With no state to copy, the result is indistinguishable from the
    /// original under Equals and GetHashCode.
    /// </summary>
    public MemberShareRelationship DeepCopy()
    {
      var copy = new MemberShareRelationship();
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
          // One header per loop pass; every field takes header, skip, end in turn.
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
            default:
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }
          // Must run before the next ReadFieldBeginAsync, keeping each field's begin and end
          // paired.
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
        // The write and the ReadAsync above are symmetric: begin, stop, end written here is what
        // the loop there stops on.
        await oprot.WriteStructBeginAsync(new TStruct("MemberShareRelationship"), cancellationToken);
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
      // Null fails the is test, so no NullReferenceException is possible here.
      if (!(that is MemberShareRelationship other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return true;
    }

    public override int GetHashCode()
    {
      // Constant hash, matching the type-only Equals above.
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("MemberShareRelationship(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Holds no parameters of its own, so sending one transmits only the empty struct framing.
  /// </summary>
  public class ManageNotebookSharesParameters : TBase, TUnionBase
  {
    public ManageNotebookSharesParameters DeepCopy()
    {
      var copy = new ManageNotebookSharesParameters();
      return copy;
    }

    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // Depth tracking wraps the whole read. The finally undoes it on both normal and exceptional
      // exit.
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
              // Values of every type, nested structs included, are consumed and discarded.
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
        await oprot.WriteStructBeginAsync(new TStruct("ManageNotebookSharesParameters"), cancellationToken);
        // The sole content of the struct body.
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
      if (!(that is ManageNotebookSharesParameters other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Equal to any other ManageNotebookSharesParameters.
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
      // Output is "ManageNotebookSharesParameters()".
      var sb = new StringBuilder("ManageNotebookSharesParameters(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Serializes as an empty struct, and all instances compare equal and hash to 157.
  /// </summary>
  public class ManageNotebookSharesResult : TBase, TUnionBase
  {
    public ManageNotebookSharesResult DeepCopy()
    {
      var copy = new ManageNotebookSharesResult();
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
          // Reads the header whose type decides both the loop exit and how much SkipAsync
          // consumes.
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
        // Closes the struct after the Stop marker. Skipping this call would leave the protocol
        // inside the struct for the next read.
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
        await oprot.WriteStructBeginAsync(new TStruct("ManageNotebookSharesResult"), cancellationToken);
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        // Lowers the depth even if a write throws, so later writes on oprot start from the right
        // count.
        oprot.DecrementRecursionDepth();
      }
    }

    public override bool Equals(object that)
    {
      if (!(that is ManageNotebookSharesResult other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Separate instances are equal because no data sets them apart.
      return true;
    }

    public override int GetHashCode()
    {
      // Hash 157 for all instances, so mixing them with other types in a hash table only separates
      // them through Equals.
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("ManageNotebookSharesResult(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// An empty struct type; reading or writing it moves only its framing and, when reading, skipped
  /// fields.
  /// </summary>
  public class ManageNotebookSharesError : TBase, TUnionBase
  {
    public ManageNotebookSharesError DeepCopy()
    {
      var copy = new ManageNotebookSharesError();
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
          // Field headers come in a loop until the Stop type appears.
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
            default:
              // Skips the value so the reader stays aligned on the next header, whatever field ID
              // was sent.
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
        // Header with the name "ManageNotebookSharesError"; no field follows before the stop
        // marker.
        await oprot.WriteStructBeginAsync(new TStruct("ManageNotebookSharesError"), cancellationToken);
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
      // Compared with ManageNoteSharesError this is false: the pattern tests this exact type.
      if (!(that is ManageNotebookSharesError other)) return false;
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
      // Result is "ManageNotebookSharesError()".
      var sb = new StringBuilder("ManageNotebookSharesError(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  public class ManageNoteSharesError : TBase, TUnionBase
  {
    /// <summary>
    /// Copy and original are both field-less, so they compare equal.
    /// </summary>
    public ManageNoteSharesError DeepCopy()
    {
      var copy = new ManageNoteSharesError();
      return copy;
    }

    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // Begins depth tracking before any read, so nested reads inside SkipAsync are counted within
      // this struct's scope.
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
              // Drops each field value in turn; with zero fields before Stop, this line never
              // runs.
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
        await oprot.WriteStructBeginAsync(new TStruct("ManageNoteSharesError"), cancellationToken);
        // Stop marker, then struct end; nothing else is written.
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
      // Rejects null and any other type up front.
      if (!(that is ManageNoteSharesError other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return true;
    }

    public override int GetHashCode()
    {
      // Seed and result are both 157.
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("ManageNoteSharesError(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Holds no fields. Any instance reads, writes, compares and hashes the same as any other.
  /// </summary>
  public class NoteMemberShareRelationship : TBase, TUnionBase
  {
    public NoteMemberShareRelationship DeepCopy()
    {
      var copy = new NoteMemberShareRelationship();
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
          // A header of type Stop ends the loop; otherwise the field is skipped.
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
        // Only reached after the loop exits on Stop.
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
        // Framing only: struct begin named "NoteMemberShareRelationship", stop, end.
        await oprot.WriteStructBeginAsync(new TStruct("NoteMemberShareRelationship"), cancellationToken);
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
      if (!(that is NoteMemberShareRelationship other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // All instances of this type are equal.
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
      // Gives "NoteMemberShareRelationship()".
      var sb = new StringBuilder("NoteMemberShareRelationship(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Another field-less struct; its members behave exactly as in NoteMemberShareRelationship above,
  /// under its own name.
  /// </summary>
  public class NoteInvitationShareRelationship : TBase, TUnionBase
  {
    public NoteInvitationShareRelationship DeepCopy()
    {
      var copy = new NoteInvitationShareRelationship();
      return copy;
    }

    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // Paired with the decrement in finally, so the depth is restored on every exit path.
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
              // Any field that arrives is skipped according to its wire type.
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
        // Writes the header; the body is just the stop marker on the next line.
        await oprot.WriteStructBeginAsync(new TStruct("NoteInvitationShareRelationship"), cancellationToken);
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
      if (!(that is NoteInvitationShareRelationship other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Any NoteInvitationShareRelationship matches.
      return true;
    }

    public override int GetHashCode()
    {
      // Constant 157, consistent with type-only equality.
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("NoteInvitationShareRelationship(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// No members, so the struct transmits nothing but its framing.
  /// </summary>
  public class NoteShareRelationshipRestrictions : TBase, TUnionBase
  {
    public NoteShareRelationshipRestrictions DeepCopy()
    {
      var copy = new NoteShareRelationshipRestrictions();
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
          // Each header gives the type used both for the Stop test and for SkipAsync.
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
        // Closes the struct once the Stop marker has been read.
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
        await oprot.WriteStructBeginAsync(new TStruct("NoteShareRelationshipRestrictions"), cancellationToken);
        // Closes the empty field list.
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
      if (!(that is NoteShareRelationshipRestrictions other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Instances are equal whenever they share this type.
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
      // Outputs "NoteShareRelationshipRestrictions()".
      var sb = new StringBuilder("NoteShareRelationshipRestrictions(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Field-less struct: any fields a peer sends are skipped on read, and none are written.
  /// </summary>
  public class NoteFilter : TBase, TUnionBase
  {
    public NoteFilter DeepCopy()
    {
      var copy = new NoteFilter();
      return copy;
    }

    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // Depth goes up for the whole read and comes back down in finally.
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
              // A field with any ID is consumed and ignored, so a NoteFilter read from any input
              // equals new NoteFilter().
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
        // The name passed here also appears in ToString below.
        await oprot.WriteStructBeginAsync(new TStruct("NoteFilter"), cancellationToken);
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
      if (!(that is NoteFilter other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Separate instances compare equal.
      return true;
    }

    public override int GetHashCode()
    {
      // 157 for all instances.
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("NoteFilter(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  public class NotesMetadataResultSpec : TBase, TUnionBase
  {
    /// <summary>
    /// new NotesMetadataResultSpec() is already a full copy.
    /// </summary>
    public NotesMetadataResultSpec DeepCopy()
    {
      var copy = new NotesMetadataResultSpec();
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
          // Reads field headers until the Stop type.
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
        // Ends the struct after the field loop.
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
        await oprot.WriteStructBeginAsync(new TStruct("NotesMetadataResultSpec"), cancellationToken);
        // The only marker between begin and end.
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
      // Null and other types fail the type test; every other case is equal.
      if (!(that is NotesMetadataResultSpec other)) return false;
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
      // Text is "NotesMetadataResultSpec()".
      var sb = new StringBuilder("NotesMetadataResultSpec(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// An empty struct. Whatever list data a peer sends is skipped on read, so an instance never
  /// holds entries.
  /// </summary>
  public class NotesMetadataList : TBase, TUnionBase
  {
    public NotesMetadataList DeepCopy()
    {
      var copy = new NotesMetadataList();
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
              // Skips every field, including any list field, element by element through SkipAsync.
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
        // Writes only the framing, so the written form carries no list.
        await oprot.WriteStructBeginAsync(new TStruct("NotesMetadataList"), cancellationToken);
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
      if (!(that is NotesMetadataList other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Equal to any other NotesMetadataList.
      return true;
    }

    public override int GetHashCode()
    {
      // Hash 157, matching type-only equality.
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("NotesMetadataList(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Field-less: reading skips any counts sent, and writing sends none.
  /// </summary>
  public class NoteCollectionCounts : TBase, TUnionBase
  {
    public NoteCollectionCounts DeepCopy()
    {
      var copy = new NoteCollectionCounts();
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
              // Each value is skipped, so no count is kept on the instance.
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
        // Header named "NoteCollectionCounts", followed only by stop and end.
        await oprot.WriteStructBeginAsync(new TStruct("NoteCollectionCounts"), cancellationToken);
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
      if (!(that is NoteCollectionCounts other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // All instances are equal.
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
      // Gives "NoteCollectionCounts()".
      var sb = new StringBuilder("NoteCollectionCounts(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// No fields. Reading, writing, equality and hashing depend only on the type.
  /// </summary>
  public class RelatedQuery : TBase, TUnionBase
  {
    public RelatedQuery DeepCopy()
    {
      var copy = new RelatedQuery();
      return copy;
    }

    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // Paired with the decrement in finally around the whole read.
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
              // Every field is skipped by type.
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
        // Struct header; the body is just the stop marker.
        await oprot.WriteStructBeginAsync(new TStruct("RelatedQuery"), cancellationToken);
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
      // Type test handles null and foreign types.
      if (!(that is RelatedQuery other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return true;
    }

    public override int GetHashCode()
    {
      // Always 157.
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("RelatedQuery(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// An empty struct with the same read, write, equality and hash behaviour as the types above.
  /// </summary>
  public class RelatedResultSpec : TBase, TUnionBase
  {
    public RelatedResultSpec DeepCopy()
    {
      var copy = new RelatedResultSpec();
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
          // Field header read; Stop ends the loop.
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
        // Closes the struct read once the loop has ended.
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
        await oprot.WriteStructBeginAsync(new TStruct("RelatedResultSpec"), cancellationToken);
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        // Restores the depth after the write, whether or not it succeeded.
        oprot.DecrementRecursionDepth();
      }
    }

    public override bool Equals(object that)
    {
      if (!(that is RelatedResultSpec other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Equal for any RelatedResultSpec.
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
      // Outputs "RelatedResultSpec()".
      var sb = new StringBuilder("RelatedResultSpec(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Field-less struct. Any result fields sent are skipped on read, and none are written.
  /// </summary>
  public class CreateOrUpdateNotebookSharesResult : TBase, TUnionBase
  {
    public CreateOrUpdateNotebookSharesResult DeepCopy()
    {
      var copy = new CreateOrUpdateNotebookSharesResult();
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
          // Reads each header until the Stop type.
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
            default:
              // Every field value is consumed and discarded.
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
        // Header named "CreateOrUpdateNotebookSharesResult"; stop and end follow.
        await oprot.WriteStructBeginAsync(new TStruct("CreateOrUpdateNotebookSharesResult"), cancellationToken);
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
      if (!(that is CreateOrUpdateNotebookSharesResult other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Any instance of this type is equal to this one.
      return true;
    }

    public override int GetHashCode()
    {
      // 157 for all instances, in line with the type-only Equals.
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      // Together with the closing parenthesis below, the result is
      // "CreateOrUpdateNotebookSharesResult()".
      var sb = new StringBuilder("CreateOrUpdateNotebookSharesResult(");
      sb.Append(')');
      return sb.ToString();
    }
  }
}
