/*
 * Holds a notebook GUID, a recipient thread id, a list of Contact records and a privilege level,
 * and moves them to and from a Thrift protocol stream. Each field is optional. Its property setter
 * marks a flag in the Isset struct, and those flags decide what DeepCopy copies, what WriteAsync
 * emits, and what Equals, GetHashCode and ToString take into account. ReadAsync fills the object
 * through the same setters, so a field read from the wire is marked set and a field that never
 * arrives stays unset. Nested Contact values are read and written by their own ReadAsync and
 * WriteAsync on the same protocol.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Thrift.Transport;
using Thrift.Transport.Client;
using Thrift.Transport.Server;

using Evernote.EDAM;
using Evernote.EDAM.Error;
using Evernote.EDAM.NoteStore;
using Evernote.EDAM.Type;


#pragma warning disable IDE0079  // remove unnecessary pragmas
#pragma warning disable IDE1006  // parts of the code use IDL spelling
#pragma warning disable IDE0083  // pattern matching "that is not SomeType" requires net5.0 but we still support earlier versions

namespace Evernote.EDAM.NoteStore
{
  public class NotebookShareTemplate : TBase, TUnionBase
  {
    private string _notebookGuid;
    private long _recipientThreadId;
    private List<Contact> _recipientContacts;
    private Evernote.EDAM.Type.SharedNotebookPrivilegeLevel _privilege;

    public string NotebookGuid
    {
      get
      {
        return _notebookGuid;
      }
      set
      {
        // Assigning any value, including null, marks the field as set. No setter clears a flag, so
        // a field can only become unset again by writing to __isset directly.
        __isset.notebookGuid = true;
        this._notebookGuid = value;
      }
    }

    public long RecipientThreadId
    {
      get
      {
        return _recipientThreadId;
      }
      set
      {
        __isset.recipientThreadId = true;
        this._recipientThreadId = value;
      }
    }

    public List<Contact> RecipientContacts
    {
      get
      {
        return _recipientContacts;
      }
      set
      {
        __isset.recipientContacts = true;
        this._recipientContacts = value;
      }
    }

    public Evernote.EDAM.Type.SharedNotebookPrivilegeLevel Privilege
    {
      get
      {
        return _privilege;
      }
      set
      {
        __isset.privilege = true;
        this._privilege = value;
      }
    }


    /// <summary>
    /// Public and mutable, so callers can change a flag without touching the value. For the long
    /// and enum fields, which cannot be null, these flags alone decide whether the value is written
    /// or compared.
    /// </summary>
    public Isset __isset;
    public struct Isset
    {
      public bool notebookGuid;
      public bool recipientThreadId;
      public bool recipientContacts;
      public bool privilege;
    }

    public NotebookShareTemplate()
    {
    }

    /// <summary>
    /// Produces a new instance whose flags match this one exactly, field by field.
    /// </summary>
    public NotebookShareTemplate DeepCopy()
    {
      var tmp280 = new NotebookShareTemplate();
      if((NotebookGuid != null) && __isset.notebookGuid)
      {
        tmp280.NotebookGuid = this.NotebookGuid;
      }
      // The flag is copied even when the value was skipped, so a source with the flag set and a
      // null GUID yields a copy in that same state.
      tmp280.__isset.notebookGuid = this.__isset.notebookGuid;
      if(__isset.recipientThreadId)
      {
        tmp280.RecipientThreadId = this.RecipientThreadId;
      }
      tmp280.__isset.recipientThreadId = this.__isset.recipientThreadId;
      if((RecipientContacts != null) && __isset.recipientContacts)
      {
        // The contact list is copied through DeepCopy instead of sharing the reference, so later
        // edits to either list do not reach the other.
        tmp280.RecipientContacts = this.RecipientContacts.DeepCopy();
      }
      tmp280.__isset.recipientContacts = this.__isset.recipientContacts;
      if(__isset.privilege)
      {
        tmp280.Privilege = this.Privilege;
      }
      tmp280.__isset.privilege = this.__isset.privilege;
      return tmp280;
    }


    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // Paired with the decrement in the finally block, so the depth counter is restored even when
      // reading throws or is cancelled.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          // A Stop field marks the end of the struct, and the fields before it may arrive in any
          // order.
          if (field.Type == TType.Stop) { 
            break;
          }
          // Matching is by field ID and expected wire type. An unknown ID, or a known ID with a
          // different type, is skipped rather than failing, so unrecognized fields do not stop the
          // read.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String) {
                NotebookGuid = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == TType.I64) {
                RecipientThreadId = await iprot.ReadI64Async(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.List) {
                {
                  var _list281 = await iprot.ReadListBeginAsync(cancellationToken);
                  // The list is replaced, not appended to, and is presized from the count in the
                  // list header. Each element is a fresh Contact that reads itself from the same
                  // protocol.
                  RecipientContacts = new List<Contact>(_list281.Count);
                  for(int _i282 = 0; _i282 < _list281.Count; ++_i282)
                  {
                    Contact _elem283;
                    _elem283 = new Contact();
                    await _elem283.ReadAsync(iprot, cancellationToken);
                    RecipientContacts.Add(_elem283);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == TType.I32) {
                // The raw 32-bit value is cast to the enum without a range check, so an integer
                // with no named member is stored as it is.
                Privilege = (Evernote.EDAM.Type.SharedNotebookPrivilegeLevel)await iprot.ReadI32Async(cancellationToken);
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

    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var tmp284 = new TStruct("NotebookShareTemplate");
        await oprot.WriteStructBeginAsync(tmp284, cancellationToken);
        // One TField instance is reused for every field. Its name, type and ID are overwritten
        // before each WriteFieldBeginAsync.
        var tmp285 = new TField();
        // The string and the list are written only when set and non-null. A field that is set but
        // holds null is left out of the output.
        if ((NotebookGuid != null) && __isset.notebookGuid)
        {
          tmp285.Name = "notebookGuid";
          tmp285.Type = TType.String;
          tmp285.ID = 1;
          await oprot.WriteFieldBeginAsync(tmp285, cancellationToken);
          await oprot.WriteStringAsync(NotebookGuid, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((RecipientContacts != null) && __isset.recipientContacts)
        {
          tmp285.Name = "recipientContacts";
          tmp285.Type = TType.List;
          tmp285.ID = 2;
          await oprot.WriteFieldBeginAsync(tmp285, cancellationToken);
          {
            // The list header records Struct as the element type along with the count, then each
            // Contact writes itself.
            await oprot.WriteListBeginAsync(new TList(TType.Struct, RecipientContacts.Count), cancellationToken);
            foreach (Contact _iter286 in RecipientContacts)
            {
              await _iter286.WriteAsync(oprot, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Privilege and RecipientThreadId have no null state, so the flag alone decides. Fields go
        // out in ID order 1, 2, 3, 4, whatever order ReadAsync's switch lists them in.
        if (__isset.privilege)
        {
          tmp285.Name = "privilege";
          tmp285.Type = TType.I32;
          tmp285.ID = 3;
          await oprot.WriteFieldBeginAsync(tmp285, cancellationToken);
          await oprot.WriteI32Async((int)Privilege, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.recipientThreadId)
        {
          tmp285.Name = "recipientThreadId";
          tmp285.Type = TType.I64;
          tmp285.ID = 4;
          await oprot.WriteFieldBeginAsync(tmp285, cancellationToken);
          await oprot.WriteI64Async(RecipientThreadId, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // This Stop marker is what ReadAsync's loop waits for to end the struct.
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
      var other = that as NotebookShareTemplate;
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // For each field both flags must agree, and the values are compared only when set, so
      // differing values in unset fields do not affect equality. The contact lists are compared
      // with TCollections.Equals rather than by reference.
      return ((__isset.notebookGuid == other.__isset.notebookGuid) && ((!__isset.notebookGuid) || (System.Object.Equals(NotebookGuid, other.NotebookGuid))))
        && ((__isset.recipientThreadId == other.__isset.recipientThreadId) && ((!__isset.recipientThreadId) || (System.Object.Equals(RecipientThreadId, other.RecipientThreadId))))
        && ((__isset.recipientContacts == other.__isset.recipientContacts) && ((!__isset.recipientContacts) || (TCollections.Equals(RecipientContacts, other.RecipientContacts))))
        && ((__isset.privilege == other.__isset.privilege) && ((!__isset.privilege) || (System.Object.Equals(Privilege, other.Privilege))));
    }

    public override int GetHashCode() {
      // Starts at 157, and for each set field multiplies by 397 and adds that field's hash. For
      // example, with only RecipientThreadId set to 5 the result is 157 * 397 + 5 = 62334.
      int hashcode = 157;
      // The unchecked block lets the multiplication wrap instead of throwing once the accumulated
      // value overflows int, even if the project enables overflow checking.
      unchecked {
        // A GUID or list that is set but null adds nothing, which agrees with Equals treating two
        // set nulls as equal.
        if((NotebookGuid != null) && __isset.notebookGuid)
        {
          hashcode = (hashcode * 397) + NotebookGuid.GetHashCode();
        }
        if(__isset.recipientThreadId)
        {
          hashcode = (hashcode * 397) + RecipientThreadId.GetHashCode();
        }
        if((RecipientContacts != null) && __isset.recipientContacts)
        {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(RecipientContacts);
        }
        if(__isset.privilege)
        {
          hashcode = (hashcode * 397) + Privilege.GetHashCode();
        }
      }
      return hashcode;
    }

    public override string ToString()
    {
      var __sb__ = new StringBuilder("NotebookShareTemplate(");
      // Counts the fields appended so far, so the separator goes before every field except the
      // first, giving a shape like "NotebookShareTemplate(NotebookGuid: ..., Privilege: ...)".
      int tmp287 = 0;
      if((NotebookGuid != null) && __isset.notebookGuid)
      {
        if(0 < tmp287++) { __sb__.Append(", "); }
        __sb__.Append("NotebookGuid: ");
        // This ToString overload appends the value to the shared builder instead of returning a
        // separate string.
        NotebookGuid.ToString(__sb__);
      }
      if(__isset.recipientThreadId)
      {
        if(0 < tmp287++) { __sb__.Append(", "); }
        __sb__.Append("RecipientThreadId: ");
        RecipientThreadId.ToString(__sb__);
      }
      if((RecipientContacts != null) && __isset.recipientContacts)
      {
        if(0 < tmp287++) { __sb__.Append(", "); }
        __sb__.Append("RecipientContacts: ");
        RecipientContacts.ToString(__sb__);
      }
      if(__isset.privilege)
      {
        if(0 < tmp287++) { __sb__.Append(", "); }
        __sb__.Append("Privilege: ");
        Privilege.ToString(__sb__);
      }
      __sb__.Append(')');
      return __sb__.ToString();
    }

  }

}
