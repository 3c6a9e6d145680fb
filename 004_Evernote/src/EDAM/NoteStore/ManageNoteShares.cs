/*
 * Defines two Thrift structs for a note-share management call. One is a parameter set naming a
 * note, with lists of memberships and invitations to update or unshare; the other is a result
 * carrying a list of errors. Every property setter also raises a flag in the struct's Isset
 * record. Those flags, together with a non-null value, decide what DeepCopy, WriteAsync, Equals,
 * GetHashCode and ToString treat as present. ReadAsync fills properties through their setters as
 * field IDs arrive, so a read-back struct flags the fields it decoded. The field IDs and element
 * types written by WriteAsync must match the cases in ReadAsync, or a round trip will drop fields.
 */
using System.Collections.Generic;
using System.Threading;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;

namespace Evernote.EDAM.NoteStore
{

  /// <summary>
  /// <para>
  /// Server-side aggregate of parameters to manageNoteShares. Specified in structured form as follows:
  /// note_guid          -&gt; The guid of the note being managed.
  /// memberships_to_update -&gt; Contains all existing memberships (and their new permissions)
  /// that should be updated.
  /// memberships_to_unshare -&gt; Contains a list of existing memberships that should be unshared.
  /// invitations_to_update -&gt; Contains all existing invitations (and their new permissions)
  /// that should be updated.
  /// invitations_to_unshare -&gt; Contains a list of existing invitations that should be
  /// cancelled. These may also be expired or decliend invitations that
  /// should be re-enstated.
  /// </para>
  /// </summary>
  public class ManageNoteSharesParameters : TBase, TUnionBase
  {
    /// <summary>
    /// Backing stores for the properties below. Assign through the properties so that the matching
    /// Isset flag is raised.
    /// </summary>
    private string _noteGuid;
    private List<NoteMemberShareRelationship> _membershipsToUpdate;
    private List<NoteInvitationShareRelationship> _invitationsToUpdate;
    private List<int> _membershipsToUnshare;
    private List<long> _invitationsToUnshare;

    /// <summary>
    /// One presence flag per field, all false in a new instance. A flag becomes true through a
    /// property setter or a direct write to this public field, and only a direct write clears it.
    /// </summary>
    public Isset __isset;
    public struct Isset
    {
      public bool noteGuid;
      public bool membershipsToUpdate;
      public bool invitationsToUpdate;
      public bool membershipsToUnshare;
      public bool invitationsToUnshare;
    }

    public string NoteGuid
    {
      get
      {
        return _noteGuid;
      }
      // Assigning null still marks the field as set. Writing, hashing and printing then skip it
      // because of their null checks, but Equals still compares the flag.
      set
      {
        __isset.noteGuid = true;
        this._noteGuid = value;
      }
    }

    public List<NoteMemberShareRelationship> MembershipsToUpdate
    {
      get
      {
        return _membershipsToUpdate;
      }
      set
      {
        __isset.membershipsToUpdate = true;
        this._membershipsToUpdate = value;
      }
    }

    public List<NoteInvitationShareRelationship> InvitationsToUpdate
    {
      get
      {
        return _invitationsToUpdate;
      }
      set
      {
        __isset.invitationsToUpdate = true;
        this._invitationsToUpdate = value;
      }
    }

    /// <summary>
    /// Written on the wire as an I32 list under field ID 4.
    /// </summary>
    public List<int> MembershipsToUnshare
    {
      get
      {
        return _membershipsToUnshare;
      }
      set
      {
        __isset.membershipsToUnshare = true;
        this._membershipsToUnshare = value;
      }
    }

    /// <summary>
    /// Written on the wire as an I64 list under field ID 5.
    /// </summary>
    public List<long> InvitationsToUnshare
    {
      get
      {
        return _invitationsToUnshare;
      }
      set
      {
        __isset.invitationsToUnshare = true;
        this._invitationsToUnshare = value;
      }
    }


    /// <summary>
    /// Leaves every field null and every Isset flag false.
    /// </summary>
    public ManageNoteSharesParameters()
    {
    }


    /// <summary>
    /// Builds a new instance field by field. A value is copied only when it is non-null and
    /// flagged: lists go through their DeepCopy extension, and the immutable string is shared by
    /// reference.
    /// </summary>
    public ManageNoteSharesParameters DeepCopy()
    {
      var tmp298 = new ManageNoteSharesParameters();
      if((NoteGuid != null) && __isset.noteGuid)
      {
        tmp298.NoteGuid = this.NoteGuid;
      }
      // The flag is copied even when the value was skipped, so a field flagged as set but holding
      // null stays flagged, and still null, in the copy.
      tmp298.__isset.noteGuid = this.__isset.noteGuid;
      if((MembershipsToUpdate != null) && __isset.membershipsToUpdate)
      {
        tmp298.MembershipsToUpdate = this.MembershipsToUpdate.DeepCopy();
      }
      tmp298.__isset.membershipsToUpdate = this.__isset.membershipsToUpdate;
      if((InvitationsToUpdate != null) && __isset.invitationsToUpdate)
      {
        tmp298.InvitationsToUpdate = this.InvitationsToUpdate.DeepCopy();
      }
      tmp298.__isset.invitationsToUpdate = this.__isset.invitationsToUpdate;
      if((MembershipsToUnshare != null) && __isset.membershipsToUnshare)
      {
        tmp298.MembershipsToUnshare = this.MembershipsToUnshare.DeepCopy();
      }
      tmp298.__isset.membershipsToUnshare = this.__isset.membershipsToUnshare;
      if((InvitationsToUnshare != null) && __isset.invitationsToUnshare)
      {
        tmp298.InvitationsToUnshare = this.InvitationsToUnshare.DeepCopy();
      }
      tmp298.__isset.invitationsToUnshare = this.__isset.invitationsToUnshare;
      return tmp298;
    }

    /// <summary>
    /// Decodes one struct from iprot by reading field headers in a loop and dispatching on the
    /// field ID. The recursion depth is raised on entry and lowered in finally, so it is restored
    /// even when a read throws or is cancelled.
    /// </summary>
    public async global::System.Threading.Tasks.Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          // The Stop type marks the end of the struct's fields; apart from an exception, this is
          // the loop's only exit.
          if (field.Type == TType.Stop)
          { 
            break;
          }
          // A known ID arriving with a wire type other than the expected one is skipped rather
          // than decoded, so that property keeps its prior value and flag.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String)
              {
                NoteGuid = await iprot.ReadStringAsync(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.List)
              {
                {
                  // The list header's count sets the list's capacity and bounds the loop. Each
                  // element is a nested struct that reads itself from the same protocol.
                  var _list321 = await iprot.ReadListBeginAsync(cancellationToken);
                  // The property is replaced, not appended to, so if field ID 2 appears twice the
                  // later list wins.
                  MembershipsToUpdate = new List<NoteMemberShareRelationship>(_list321.Count);
                  for(int _i322 = 0; _i322 < _list321.Count; ++_i322)
                  {
                    NoteMemberShareRelationship _elem323;
                    _elem323 = new NoteMemberShareRelationship();
                    await _elem323.ReadAsync(iprot, cancellationToken);
                    MembershipsToUpdate.Add(_elem323);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == TType.List)
              {
                {
                  var _list321 = await iprot.ReadListBeginAsync(cancellationToken);
                  InvitationsToUpdate = new List<NoteInvitationShareRelationship>(_list321.Count);
                  for(int _i322 = 0; _i322 < _list321.Count; ++_i322)
                  {
                    NoteInvitationShareRelationship _elem326;
                    _elem326 = new NoteInvitationShareRelationship();
                    await _elem326.ReadAsync(iprot, cancellationToken);
                    InvitationsToUpdate.Add(_elem326);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == TType.List)
              {
                {
                  var _list321 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Scalar elements are read directly as 32-bit values. A header count of zero
                  // leaves an empty list that is still flagged as set.
                  MembershipsToUnshare = new List<int>(_list321.Count);
                  for(int _i322 = 0; _i322 < _list321.Count; ++_i322)
                  {
                    int _elem328;
                    _elem328 = await iprot.ReadI32Async(cancellationToken);
                    MembershipsToUnshare.Add(_elem328);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 5:
              if (field.Type == TType.List)
              {
                {
                  var _list321 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Works like field 4 but with 64-bit elements, matching the I64 list type that
                  // WriteAsync declares.
                  InvitationsToUnshare = new List<long>(_list321.Count);
                  for(int _i322 = 0; _i322 < _list321.Count; ++_i322)
                  {
                    long _elem330;
                    _elem330 = await iprot.ReadI64Async(cancellationToken);
                    InvitationsToUnshare.Add(_elem330);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Unknown field IDs are skipped whole, so data from a struct with extra fields still
            // reads.
            default: 
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          // Every field, whether decoded or skipped, is closed before the next header is read.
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
    /// Encodes only fields that are both flagged and non-null, in ID order 1 to 5, then the Stop
    /// marker. An instance with nothing set writes only the struct begin, the stop and the struct
    /// end.
    /// </summary>
    public async global::System.Threading.Tasks.Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new TStruct("ManageNoteSharesParameters");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // One TField is reused for every field; its name, type and ID are all overwritten before
        // each WriteFieldBeginAsync.
        var field = new TField();
        if ((NoteGuid != null) && __isset.noteGuid)
        {
          field.Name = "noteGuid";
          field.Type = TType.String;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(NoteGuid, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((MembershipsToUpdate != null) && __isset.membershipsToUpdate)
        {
          field.Name = "membershipsToUpdate";
          field.Type = TType.List;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          // The list header declares the element type Struct and the element count, and each
          // element then writes itself. ReadAsync's case 2 reads elements back as structs of this
          // same type.
          await oprot.WriteListBeginAsync(new TList(TType.Struct, MembershipsToUpdate.Count), cancellationToken);
          foreach (NoteMemberShareRelationship _iter331 in MembershipsToUpdate)
          {
            await _iter331.WriteAsync(oprot, cancellationToken);
          }
          await oprot.WriteListEndAsync(cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((InvitationsToUpdate != null) && __isset.invitationsToUpdate)
        {
          field.Name = "invitationsToUpdate";
          field.Type = TType.List;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteListBeginAsync(new TList(TType.Struct, InvitationsToUpdate.Count), cancellationToken);
          foreach (NoteInvitationShareRelationship _iter332 in InvitationsToUpdate)
          {
            await _iter332.WriteAsync(oprot, cancellationToken);
          }
          await oprot.WriteListEndAsync(cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((MembershipsToUnshare != null) && __isset.membershipsToUnshare)
        {
          field.Name = "membershipsToUnshare";
          field.Type = TType.List;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          // I32 here must stay in step with ReadI32Async in ReadAsync's case 4, and I64 below with
          // ReadI64Async in case 5.
          await oprot.WriteListBeginAsync(new TList(TType.I32, MembershipsToUnshare.Count), cancellationToken);
          foreach (int _iter333 in MembershipsToUnshare)
          {
            await oprot.WriteI32Async(_iter333, cancellationToken);
          }
          await oprot.WriteListEndAsync(cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((InvitationsToUnshare != null) && __isset.invitationsToUnshare)
        {
          field.Name = "invitationsToUnshare";
          field.Type = TType.List;
          field.ID = 5;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteListBeginAsync(new TList(TType.I64, InvitationsToUnshare.Count), cancellationToken);
          foreach (long _iter334 in InvitationsToUnshare)
          {
            await oprot.WriteI64Async(_iter334, cancellationToken);
          }
          await oprot.WriteListEndAsync(cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The Stop marker is what ends ReadAsync's field loop; without it a reader would keep
        // reading field headers.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Two instances are equal when every field has the same flag and, where flagged, an equal
    /// value. The string is compared through Object.Equals and the lists by content through
    /// TCollections.Equals. Unflagged fields are ignored even if their backing values differ.
    /// </summary>
    public override bool Equals(object that)
    {
      if (!(that is ManageNoteSharesParameters other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return (__isset.noteGuid == other.__isset.noteGuid) && ((!__isset.noteGuid) || (global::System.Object.Equals(NoteGuid, other.NoteGuid)))
        && (__isset.membershipsToUpdate == other.__isset.membershipsToUpdate) && ((!__isset.membershipsToUpdate) || (TCollections.Equals(MembershipsToUpdate, other.MembershipsToUpdate)))
        && (__isset.invitationsToUpdate == other.__isset.invitationsToUpdate) && ((!__isset.invitationsToUpdate) || (TCollections.Equals(InvitationsToUpdate, other.InvitationsToUpdate)))
        && (__isset.membershipsToUnshare == other.__isset.membershipsToUnshare) && ((!__isset.membershipsToUnshare) || (TCollections.Equals(MembershipsToUnshare, other.MembershipsToUnshare)))
        && (__isset.invitationsToUnshare == other.__isset.invitationsToUnshare) && ((!__isset.invitationsToUnshare) || (TCollections.Equals(InvitationsToUnshare, other.InvitationsToUnshare)));
    }

    /// <summary>
    /// Starts at 157, then for each flagged non-null field in order multiplies by 397 and adds that
    /// field's hash, wrapping on overflow inside unchecked. With only NoteGuid set the result is
    /// 157 * 397 + hash, that is 62329 plus the string's hash.
    /// </summary>
    public override int GetHashCode() {
      int hashcode = 157;
      unchecked {
        if((NoteGuid != null) && __isset.noteGuid)
        {
          hashcode = (hashcode * 397) + NoteGuid.GetHashCode();
        }
        if((MembershipsToUpdate != null) && __isset.membershipsToUpdate)
        {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(MembershipsToUpdate);
        }
        if((InvitationsToUpdate != null) && __isset.invitationsToUpdate)
        {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(InvitationsToUpdate);
        }
        if((MembershipsToUnshare != null) && __isset.membershipsToUnshare)
        {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(MembershipsToUnshare);
        }
        if((InvitationsToUnshare != null) && __isset.invitationsToUnshare)
        {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(InvitationsToUnshare);
        }
      }
      return hashcode;
    }

    /// <summary>
    /// Prints flagged non-null fields as Name: value pairs inside the struct name's parentheses.
    /// The counter adds ", " only before the second and later entries: with NoteGuid and
    /// MembershipsToUnshare set the text is NoteGuid: value, MembershipsToUnshare: list. With
    /// nothing set the output is empty parentheses.
    /// </summary>
    public override string ToString()
    {
      var sb = new global::System.Text.StringBuilder("ManageNoteSharesParameters(");
      int tmp335 = 0;
      if((NoteGuid != null) && __isset.noteGuid)
      {
        if(0 < tmp335++) { sb.Append(", "); }
        sb.Append("NoteGuid: ");
        sb.Append(NoteGuid);
      }
      if((MembershipsToUpdate != null) && __isset.membershipsToUpdate)
      {
        if(0 < tmp335++) { sb.Append(", "); }
        sb.Append("MembershipsToUpdate: ");
        // Lists are appended through a ToString(StringBuilder) extension, because List's own
        // ToString prints only the type name.
        MembershipsToUpdate.ToString(sb);
      }
      if((InvitationsToUpdate != null) && __isset.invitationsToUpdate)
      {
        if(0 < tmp335++) { sb.Append(", "); }
        sb.Append("InvitationsToUpdate: ");
        InvitationsToUpdate.ToString(sb);
      }
      if((MembershipsToUnshare != null) && __isset.membershipsToUnshare)
      {
        if(0 < tmp335++) { sb.Append(", "); }
        sb.Append("MembershipsToUnshare: ");
        MembershipsToUnshare.ToString(sb);
      }
      if((InvitationsToUnshare != null) && __isset.invitationsToUnshare)
      {
        if(0 < tmp335++) { sb.Append(", "); }
        sb.Append("InvitationsToUnshare: ");
        InvitationsToUnshare.ToString(sb);
      }
      sb.Append(')');
      return sb.ToString();
    }
  }


  /// <summary>
  /// <para>
  /// Server-side aggregate of result codes to manageNoteShares.
  /// <dl>
  /// <dt>errors: </dt>
  /// <dd>Any errors that were encountered while performing the update, if any.</dd>
  /// </dl>
  /// </para>
  /// </summary>
  public class ManageNoteSharesResult : TBase, TUnionBase
  {
    /// <summary>
    /// The single optional field, ID 1, uses the same Isset pattern as the parameters struct.
    /// </summary>
    private List<ManageNoteSharesError> _errors;

    public Isset __isset;
    public struct Isset
    {
      public bool errors;
    }

    public List<ManageNoteSharesError> Errors
    {
      get
      {
        return _errors;
      }
      set
      {
        __isset.errors = true;
        this._errors = value;
      }
    }


    public ManageNoteSharesResult()
    {
    }


    /// <summary>
    /// Copies the errors list through its DeepCopy extension only when it is flagged and non-null,
    /// then copies the flag, so an unset result copies to an unset result.
    /// </summary>
    public ManageNoteSharesResult DeepCopy()
    {
      var tmp359 = new ManageNoteSharesResult();
      if((Errors != null) && __isset.errors)
      {
        tmp359.Errors = this.Errors.DeepCopy();
      }
      tmp359.__isset.errors = this.__isset.errors;
      return tmp359;
    }

    /// <summary>
    /// Uses the same field loop as the parameters struct, with only ID 1 known. A non-list value
    /// under ID 1, or any other ID, is skipped and leaves Errors unchanged.
    /// </summary>
    public async global::System.Threading.Tasks.Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop)
          { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.List)
              {
                {
                  var _list361 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Errors is replaced, not appended to, so a repeated ID 1 field overwrites the
                  // earlier list.
                  Errors = new List<ManageNoteSharesError>(_list361.Count);
                  for(int _i362 = 0; _i362 < _list361.Count; ++_i362)
                  {
                    ManageNoteSharesError _elem363;
                    _elem363 = new ManageNoteSharesError();
                    await _elem363.ReadAsync(iprot, cancellationToken);
                    Errors.Add(_elem363);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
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

    /// <summary>
    /// Writes the errors as a Struct list under ID 1 only when flagged and non-null, then the Stop
    /// marker. A result without errors encodes as an empty struct.
    /// </summary>
    public async global::System.Threading.Tasks.Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new TStruct("ManageNoteSharesResult");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        var field = new TField();
        if ((Errors != null) && __isset.errors)
        {
          field.Name = "errors";
          field.Type = TType.List;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteListBeginAsync(new TList(TType.Struct, Errors.Count), cancellationToken);
          foreach (ManageNoteSharesError _iter364 in Errors)
          {
            await _iter364.WriteAsync(oprot, cancellationToken);
          }
          await oprot.WriteListEndAsync(cancellationToken);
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
      if (!(that is ManageNoteSharesResult other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Equal when both flags match and, if flagged, the lists have equal contents. Two unflagged
      // results are equal whatever their backing lists hold.
      return ((__isset.errors == other.__isset.errors) && ((!__isset.errors) || (TCollections.Equals(Errors, other.Errors))));
    }

    /// <summary>
    /// With Errors flagged and non-null the hash is 62329 plus the list hash; otherwise it stays
    /// 157.
    /// </summary>
    public override int GetHashCode() {
      int hashcode = 157;
      unchecked {
        if((Errors != null) && __isset.errors)
        {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(Errors);
        }
      }
      return hashcode;
    }

    /// <summary>
    /// Produces ManageNoteSharesResult() when Errors is absent and ManageNoteSharesResult(Errors:
    /// list) otherwise. The separator counter never reaches a second entry here.
    /// </summary>
    public override string ToString()
    {
      var sb = new global::System.Text.StringBuilder("ManageNoteSharesResult(");
      int tmp365 = 0;
      if((Errors != null) && __isset.errors)
      {
        if(0 < tmp365++) { sb.Append(", "); }
        sb.Append("Errors: ");
        Errors.ToString(sb);
      }
      sb.Append(')');
      return sb.ToString();
    }
  }

}
