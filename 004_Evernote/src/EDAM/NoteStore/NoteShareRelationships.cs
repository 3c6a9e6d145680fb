/*
 * Holds a note's sharing data in three optional fields, each paired with a flag in __isset that
 * marks it as present. The property setters raise the flags, and ReadAsync assigns through those
 * setters, so fields that arrive on the wire become present while absent or mistyped ones stay
 * unset. DeepCopy, WriteAsync, GetHashCode and ToString act on a field only when its flag is set
 * and its value is non-null, while Equals looks at the flag alone. Field IDs 1, 2 and 3 tie the
 * read side to the write side and must stay in step.
 */
using System.Collections.Generic;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;

namespace Evernote.EDAM.NoteStore {
  /// <summary>
  /// Lists the sharing relationships of a note: its invitations, its members and any
  /// restrictions on invitations.
  /// </summary>
  public class NoteShareRelationships : TBase, TUnionBase
  {
    /// <summary>
    /// Backing storage for the properties; assigning these directly skips the presence flags, so
    /// WriteAsync would then leave the value out.
    /// </summary>
    private List<NoteInvitationShareRelationship> _invitations;
    private List<NoteMemberShareRelationship> _memberships;
    private NoteShareRelationshipRestrictions _invitationRestrictions;

    /// <summary>
    /// Presence flags, one per field; a flag can be true while its value is null if null was
    /// assigned through a setter.
    /// </summary>
    public Isset __isset;
    public struct Isset {
      public bool invitations;
      public bool memberships;
      public bool invitationRestrictions;
    }

    /// <summary>
    /// Any assignment, null included, marks the field as present; nothing here ever clears a flag
    /// once it is raised.
    /// </summary>
    public List<NoteInvitationShareRelationship> Invitations
    {
      get
      {
        return _invitations;
      }
      set
      {
        __isset.invitations = true;
        this._invitations = value;
      }
    }

    public List<NoteMemberShareRelationship> Memberships
    {
      get
      {
        return _memberships;
      }
      set
      {
        __isset.memberships = true;
        this._memberships = value;
      }
    }

    public NoteShareRelationshipRestrictions InvitationRestrictions
    {
      get
      {
        return _invitationRestrictions;
      }
      set
      {
        __isset.invitationRestrictions = true;
        this._invitationRestrictions = value;
      }
    }

    /// <summary>
    /// Starts with every field null and every flag false, so a fresh instance writes as an empty
    /// struct.
    /// </summary>
    public NoteShareRelationships() {
    }

    /// <summary>
    /// Each list goes through NoteStoreExtensions.DeepCopy and the restrictions through their own
    /// DeepCopy, so the copy does not share these objects with the source. Flags are copied even
    /// when the value was skipped, so a set flag over a null value stays set and null in the copy.
    /// </summary>
    public NoteShareRelationships DeepCopy()
    {
      var tmp331 = new NoteShareRelationships();
      if((Invitations != null) && __isset.invitations)
      {
        tmp331.Invitations = NoteStoreExtensions.DeepCopy(Invitations);
      }
      tmp331.__isset.invitations = this.__isset.invitations;
      if((Memberships != null) && __isset.memberships)
      {
        tmp331.Memberships = NoteStoreExtensions.DeepCopy(Memberships);
      }
      tmp331.__isset.memberships = this.__isset.memberships;
      if((InvitationRestrictions != null) && __isset.invitationRestrictions)
      {
        tmp331.InvitationRestrictions = (NoteShareRelationshipRestrictions)this.InvitationRestrictions.DeepCopy();
      }
      tmp331.__isset.invitationRestrictions = this.__isset.invitationRestrictions;
      return tmp331;
    }

    public async global::System.Threading.Tasks.Task ReadAsync(TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
    {
      // Counts nesting on the protocol around this struct, and the finally block undoes it even
      // when reading throws partway.
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        // Reads field headers until the Stop marker. Unknown IDs and known IDs with an unexpected
        // wire type are skipped, so their flags stay false.
        while (true)
        {
          TField field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) {
            break;
          }

          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.List) {
                {
                  // The list count from the header is used as the initial capacity. If field 1
                  // arrives twice, the later list replaces the earlier one.
                  var _list308 = await iprot.ReadListBeginAsync(cancellationToken);
                  Invitations = new List<NoteInvitationShareRelationship>(_list308.Count);
                  for(int _i309 = 0; _i309 < _list308.Count; ++_i309)
                  {
                    NoteInvitationShareRelationship _elem310;
                    _elem310 = new NoteInvitationShareRelationship();
                    await _elem310.ReadAsync(iprot, cancellationToken);
                    Invitations.Add(_elem310);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.List) {
                {
                  var _list311 = await iprot.ReadListBeginAsync(cancellationToken);
                  Memberships = new List<NoteMemberShareRelationship>(_list311.Count);
                  for(int _i312 = 0; _i312 < _list311.Count; ++_i312)
                  {
                    NoteMemberShareRelationship _elem313;
                    _elem313 = new NoteMemberShareRelationship();
                    await _elem313.ReadAsync(iprot, cancellationToken);
                    Memberships.Add(_elem313);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == TType.Struct) {
                // A new restrictions object is assigned first, which raises the flag, and then
                // filled in from the stream.
                InvitationRestrictions = new NoteShareRelationshipRestrictions();
                await InvitationRestrictions.ReadAsync(iprot, cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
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

    public async global::System.Threading.Tasks.Task WriteAsync(TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        // One TField is reused for every field, and its name, type and ID are overwritten before
        // each header is written.
        var struc = new TStruct("NoteShareRelationships");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        var field = new TField();
        if (Invitations != null && __isset.invitations)
        {
          field.Name = "invitations";
          field.Type = TType.List;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            // The list header states the element type as struct and the element count, and then
            // each element serialises itself.
            await oprot.WriteListBeginAsync(new TList(TType.Struct, Invitations.Count), cancellationToken);
            foreach (NoteInvitationShareRelationship _iter314 in Invitations)
            {
              await _iter314.WriteAsync(oprot, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (Memberships != null && __isset.memberships)
        {
          field.Name = "memberships";
          field.Type = TType.List;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            await oprot.WriteListBeginAsync(new TList(TType.Struct, Memberships.Count), cancellationToken);
            foreach (NoteMemberShareRelationship _iter315 in Memberships)
            {
              await _iter315.WriteAsync(oprot, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (InvitationRestrictions != null && __isset.invitationRestrictions)
        {
          field.Name = "invitationRestrictions";
          field.Type = TType.Struct;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await InvitationRestrictions.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The Stop marker ends the field sequence and is what ends the read loop in ReadAsync on
        // the other side.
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
      if (!(that is NoteShareRelationships other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // A field matches only if both sides agree on its flag and, when it is set, on its value.
      // Lists compare by contents through TCollections, and two set-but-null values compare equal.
      return ((__isset.invitations == other.__isset.invitations) && ((!__isset.invitations) || (TCollections.Equals(Invitations, other.Invitations))))
        && ((__isset.memberships == other.__isset.memberships) && ((!__isset.memberships) || (TCollections.Equals(Memberships, other.Memberships))))
        && ((__isset.invitationRestrictions == other.__isset.invitationRestrictions) && ((!__isset.invitationRestrictions) || (System.Object.Equals(InvitationRestrictions, other.InvitationRestrictions))));
    }

    public override int GetHashCode() {
      // Starts at 157 and folds in each present field as hash * 397 + fieldHash. With only
      // Invitations present and a list hash of h, the result is 62329 + h. Unchecked lets overflow
      // wrap instead of throwing, and a set-but-null field adds nothing.
      int hashcode = 157;
      unchecked {
        if((Invitations != null) && __isset.invitations)
        {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(Invitations);
        }
        if((Memberships != null) && __isset.memberships)
        {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(Memberships);
        }
        if((InvitationRestrictions != null) && __isset.invitationRestrictions)
        {
          hashcode = (hashcode * 397) + InvitationRestrictions.GetHashCode();
        }
      }
      return hashcode;
    }

    public override string ToString()
    {
      var __sb = new global::System.Text.StringBuilder("NoteShareRelationships(");
      // Counts the fields appended so far, so ", " goes before every field except the first. With
      // only Memberships and InvitationRestrictions present, the output is
      // "NoteShareRelationships(Memberships: ..., InvitationRestrictions: ...)".
      int tmp316 = 0;
      if((Invitations != null) && __isset.invitations)
      {
        if(0 < tmp316++) { __sb.Append(", "); }
        __sb.Append("Invitations: ");
        // Appends the list's text straight into the same builder instead of building a separate
        // string.
        Invitations.ToString(__sb);
      }
      if((Memberships != null) && __isset.memberships)
      {
        if(0 < tmp316++) { __sb.Append(", "); }
        __sb.Append("Memberships: ");
        Memberships.ToString(__sb);
      }
      if((InvitationRestrictions != null) && __isset.invitationRestrictions)
      {
        if(0 < tmp316++) { __sb.Append(", "); }
        __sb.Append("InvitationRestrictions: ");
        InvitationRestrictions.ToString(__sb);
      }
      __sb.Append(')');
      return __sb.ToString();
    }

  }

}
