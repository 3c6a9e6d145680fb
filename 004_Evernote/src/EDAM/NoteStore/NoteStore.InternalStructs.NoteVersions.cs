/*
 * Carries the arguments and replies of note-version and resource calls across a Thrift protocol.
 * Each object keeps its values in private fields plus an Isset struct of flags that the property
 * setters raise. The serialization, equality, hash and text methods consult those flags, so only
 * assigned fields are written, compared or shown. ReadAsync walks the incoming fields by numeric
 * ID until the Stop marker, skipping unknown or mistyped ones, while WriteAsync emits assigned
 * fields by the same IDs and ends with Stop. Result types treat success (ID 0) and three exception
 * kinds (IDs 1 to 3) as alternatives and write at most one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Thrift.Transport;
using Thrift.Transport.Client;
using Thrift.Transport.Server;
using Microsoft.Extensions.Logging;

namespace Evernote.EDAM.NoteStore
{
  public partial class NoteStore
  {
    public partial class InternalStructs
    {
      public partial class listNoteVersions_result : TBase, TUnionBase {
        /// <summary>
        /// One flag per reply alternative, false by default because this is a struct. WriteAsync
        /// checks them in the order success, userException, systemException, notFoundException and
        /// stops at the first one raised.
        /// </summary>
        public struct Isset
        {
          public bool success;
          public bool userException;
          public bool systemException;
          public bool notFoundException;
        }
        /// <summary>
        /// Serializes the reply as a struct holding at most one field, chosen by the else-if chain
        /// below. A raised flag whose value is null produces no field and still ends the chain, so
        /// the struct then contains only the Stop marker.
        /// </summary>
        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
            // Counts one nesting level on the protocol before any output. The finally block undoes
            // it even when a write throws, which keeps the depth balanced across nested struct
            // writes.
            oprot.IncrementRecursionDepth();
            try
            {
                TStruct struc = new TStruct("listNoteVersions_result");
                await oprot.WriteStructBeginAsync(struc, cancellationToken);
                // One TField header object is filled in by whichever branch runs; only one branch
                // can run, so it is used at most once here.
                TField field = new TField();
                if (this.__isset.success)
                {
                    if (Success != null)
                    {
                        field.Name = "Success";
                        field.Type = TType.List;
                        // ID 0 is the success slot, kept apart from IDs 1 to 3 used by the
                        // exceptions; a reader dispatches on this number, not on the name.
                        field.ID = 0;
                        await oprot.WriteFieldBeginAsync(field, cancellationToken);
                        {
                            // The list header records the element type Struct and the element
                            // count, which a reader needs before it can read the elements that
                            // follow.
                            await oprot.WriteListBeginAsync(new TList(TType.Struct, Success.Count), cancellationToken);
                            // Each NoteVersionId writes itself through its own WriteAsync, in list
                            // order, between the list header and the list end.
                            foreach (NoteVersionId _iter72 in Success)
                            {
                                await _iter72.WriteAsync(oprot, cancellationToken);
                            }
                            await oprot.WriteListEndAsync(cancellationToken);
                        }
                        await oprot.WriteFieldEndAsync(cancellationToken);
                    }
                }
                else if (this.__isset.userException)
                {
                    if (UserException != null)
                    {
                        field.Name = "UserException";
                        field.Type = TType.Struct;
                        // ID 1 carries the user exception; its value writes its own fields as a
                        // nested struct.
                        field.ID = 1;
                        await oprot.WriteFieldBeginAsync(field, cancellationToken);
                        await UserException.WriteAsync(oprot, cancellationToken);
                        await oprot.WriteFieldEndAsync(cancellationToken);
                    }
                }
                else if (this.__isset.systemException)
                {
                    if (SystemException != null)
                    {
                        field.Name = "SystemException";
                        field.Type = TType.Struct;
                        // ID 2 carries the system exception, reached only when neither success nor
                        // the user exception flag is raised.
                        field.ID = 2;
                        await oprot.WriteFieldBeginAsync(field, cancellationToken);
                        await SystemException.WriteAsync(oprot, cancellationToken);
                        await oprot.WriteFieldEndAsync(cancellationToken);
                    }
                }
                else if (this.__isset.notFoundException)
                {
                    if (NotFoundException != null)
                    {
                        field.Name = "NotFoundException";
                        field.Type = TType.Struct;
                        // ID 3 carries the not-found exception, the last alternative in the chain.
                        field.ID = 3;
                        await oprot.WriteFieldBeginAsync(field, cancellationToken);
                        await NotFoundException.WriteAsync(oprot, cancellationToken);
                        await oprot.WriteFieldEndAsync(cancellationToken);
                    }
                }
                // The Stop marker ends the field sequence. Readers loop until they meet it, so
                // without it a reader would go on reading past this struct.
                await oprot.WriteFieldStopAsync(cancellationToken);
                await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
                oprot.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// Two replies are equal when every flag matches and, for each raised flag, the values
        /// match; values behind lowered flags are ignored. The success list goes through
        /// TCollections.Equals because List's own Equals only compares references.
        /// </summary>
        public override bool Equals(object that)
        {
            var other = that as listNoteVersions_result;
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            return ((__isset.success == other.__isset.success) && ((!__isset.success) || (TCollections.Equals(Success, other.Success))))
              && ((__isset.userException == other.__isset.userException) && ((!__isset.userException) || (System.Object.Equals(UserException, other.UserException))))
              && ((__isset.systemException == other.__isset.systemException) && ((!__isset.systemException) || (System.Object.Equals(SystemException, other.SystemException))))
              && ((__isset.notFoundException == other.__isset.notFoundException) && ((!__isset.notFoundException) || (System.Object.Equals(NotFoundException, other.NotFoundException))));
        }

        /// <summary>
        /// Starts at 157 and, for each field that is both flagged and non-null, multiplies by 397
        /// and adds that field's hash. The unchecked block lets the products wrap on overflow
        /// instead of throwing.
        /// </summary>
        public override int GetHashCode() {
          unchecked {
            int hashcode = 157;
            // TCollections.GetHashCode derives the hash from the list's contents, so lists that
            // TCollections.Equals treats as equal can hash alike.
            if(Success != null && __isset.success)
              hashcode = (hashcode * 397) + TCollections.GetHashCode(Success);
            if(UserException != null && __isset.userException)
              hashcode = (hashcode * 397) + UserException.GetHashCode();
            if(SystemException != null && __isset.systemException)
              hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if(NotFoundException != null && __isset.notFoundException)
              hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
            return hashcode;
          }
        }

        /// <summary>
        /// Builds text of the form listNoteVersions_result(Success: ...), listing only fields that
        /// are flagged and non-null; with nothing set the result is just the name and empty
        /// parentheses.
        /// </summary>
        public override string ToString() {
          StringBuilder __sb = new StringBuilder("listNoteVersions_result(");
          int tmp73 = 0;
          if((Success != null) && __isset.success) {
            // The counter is compared before it increments, so the first appended field gets no
            // separator and each later one is preceded by a comma and a space.
            if(0 < tmp73++) { __sb.Append(", "); }
            __sb.Append("Success: ");
            Success.ToString(__sb);
          }
          if((UserException != null) && __isset.userException) {
            if(0 < tmp73++) { __sb.Append(", "); }
            __sb.Append("UserException: ");
            UserException.ToString(__sb);
          }
          if((SystemException != null) && __isset.systemException) {
            if(0 < tmp73++) { __sb.Append(", "); }
            __sb.Append("SystemException: ");
            SystemException.ToString(__sb);
          }
          if((NotFoundException != null) && __isset.notFoundException) {
            if(0 < tmp73++) { __sb.Append(", "); }
            __sb.Append("NotFoundException: ");
            NotFoundException.ToString(__sb);
          }
          __sb.Append(")");
          return __sb.ToString();
        }

      }


      public partial class getNoteVersion_args : TBase, TUnionBase {
        /// <summary>
        /// Backing fields for the six arguments. A value only counts when its __isset flag is
        /// raised, since a default 0 or false could not otherwise be told apart from an unassigned
        /// field.
        /// </summary>
        private string _authenticationToken;
        private string _noteGuid;
        private int _updateSequenceNum;
        private bool _withResourcesData;
        private bool _withResourcesRecognition;
        private bool _withResourcesAlternateData;

        /// <summary>
        /// Public, mutable flags. Setters raise them; lowering one directly drops that field from
        /// writing, equality, hashing and text without clearing the stored value.
        /// </summary>
        public Isset __isset;
        public struct Isset
        {
          public bool authenticationToken;
          public bool noteGuid;
          public bool updateSequenceNum;
          public bool withResourcesData;
          public bool withResourcesRecognition;
          public bool withResourcesAlternateData;
        }

        /// <summary>
        /// Assigning any value, null included, raises the flag. WriteAsync still skips a null
        /// token, but Equals and DeepCopy honour the raised flag.
        /// </summary>
        public string AuthenticationToken
        {
            get
            {
                return _authenticationToken;
            }
            set
            {
                __isset.authenticationToken = true;
                this._authenticationToken = value;
            }
        }

        /// <summary>
        /// Same rule as the token: the setter raises the noteGuid flag whether or not the value is
        /// null.
        /// </summary>
        public string NoteGuid
        {
            get
            {
                return _noteGuid;
            }
            set
            {
                __isset.noteGuid = true;
                this._noteGuid = value;
            }
        }

        /// <summary>
        /// An int cannot be null, so the flag alone decides whether it is sent; assigning 0 still
        /// sends an explicit 0 with ID 3.
        /// </summary>
        public int UpdateSequenceNum
        {
            get
            {
                return _updateSequenceNum;
            }
            set
            {
                __isset.updateSequenceNum = true;
                this._updateSequenceNum = value;
            }
        }

        /// <summary>
        /// Assigning false raises the flag, so an explicit false is written with ID 4; leaving the
        /// property untouched writes nothing for it.
        /// </summary>
        public bool WithResourcesData
        {
            get
            {
                return _withResourcesData;
            }
            set
            {
                __isset.withResourcesData = true;
                this._withResourcesData = value;
            }
        }

        /// <summary>
        /// Same pattern as WithResourcesData, using ID 5 on the wire.
        /// </summary>
        public bool WithResourcesRecognition
        {
            get
            {
                return _withResourcesRecognition;
            }
            set
            {
                __isset.withResourcesRecognition = true;
                this._withResourcesRecognition = value;
            }
        }

        /// <summary>
        /// Same pattern again, using ID 6 on the wire.
        /// </summary>
        public bool WithResourcesAlternateData
        {
            get
            {
                return _withResourcesAlternateData;
            }
            set
            {
                __isset.withResourcesAlternateData = true;
                this._withResourcesAlternateData = value;
            }
        }

        /// <summary>
        /// Leaves every flag false, so a fresh instance writes an empty struct containing only the
        /// Stop marker.
        /// </summary>
        public getNoteVersion_args()
        {
        }

        /// <summary>
        /// Copies each flagged field into a new instance, then overwrites each of its flags with
        /// the source's flag. The second step keeps a flagged null string flagged even though the
        /// copy branch skipped it. Strings are immutable, so sharing the references is enough.
        /// </summary>
        public getNoteVersion_args DeepCopy()
        {
            var tmp57 = new getNoteVersion_args();
            if((AuthenticationToken != null) && __isset.authenticationToken)
            {
                tmp57.AuthenticationToken = this.AuthenticationToken;
            }
            tmp57.__isset.authenticationToken = this.__isset.authenticationToken;
            if((NoteGuid != null) && __isset.noteGuid)
            {
                tmp57.NoteGuid = this.NoteGuid;
            }
            tmp57.__isset.noteGuid = this.__isset.noteGuid;
            if(__isset.updateSequenceNum)
            {
                tmp57.UpdateSequenceNum = this.UpdateSequenceNum;
            }
            tmp57.__isset.updateSequenceNum = this.__isset.updateSequenceNum;
            if(__isset.withResourcesData)
            {
                tmp57.WithResourcesData = this.WithResourcesData;
            }
            tmp57.__isset.withResourcesData = this.__isset.withResourcesData;
            if(__isset.withResourcesRecognition)
            {
                tmp57.WithResourcesRecognition = this.WithResourcesRecognition;
            }
            tmp57.__isset.withResourcesRecognition = this.__isset.withResourcesRecognition;
            if(__isset.withResourcesAlternateData)
            {
                tmp57.WithResourcesAlternateData = this.WithResourcesAlternateData;
            }
            tmp57.__isset.withResourcesAlternateData = this.__isset.withResourcesAlternateData;
            return tmp57;
          }

        /// <summary>
        /// Fills this instance from the protocol, assigning through the properties so that every
        /// field read raises its flag. Nothing is reset first, so fields absent from the input keep
        /// any earlier values and flags.
        /// </summary>
        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
            iprot.IncrementRecursionDepth();
            try
            {
                TField field;
                await iprot.ReadStructBeginAsync(cancellationToken);
                // Fields may arrive in any order and any number; the loop ends only when the
                // protocol reports a Stop field.
                while (true)
                {
                    field = await iprot.ReadFieldBeginAsync(cancellationToken);
                    if (field.Type == TType.Stop) { 
                        break;
                    }

                    // IDs 1 to 6 map to the six arguments. For example ID 3 with type I32 sets
                    // UpdateSequenceNum, while ID 3 with another type, or an unknown ID such as 7,
                    // is skipped whole so the stream stays aligned.
                    switch (field.ID)
                    {
                        case 1:
                            if (field.Type == TType.String) {
                                AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                            } else { 
                                // A type mismatch is skipped rather than rejected, so the property
                                // keeps its previous value and flag.
                                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                            }
                            break;
                        case 2:
                            if (field.Type == TType.String) {
                                NoteGuid = await iprot.ReadStringAsync(cancellationToken);
                            } else { 
                                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                            }
                            break;
                        case 3:
                            if (field.Type == TType.I32) {
                                UpdateSequenceNum = await iprot.ReadI32Async(cancellationToken);
                            } else { 
                                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                            }
                            break;
                        case 4:
                            if (field.Type == TType.Bool) {
                                WithResourcesData = await iprot.ReadBoolAsync(cancellationToken);
                            } else { 
                                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                            }
                            break;
                        case 5:
                            if (field.Type == TType.Bool) {
                                WithResourcesRecognition = await iprot.ReadBoolAsync(cancellationToken);
                            } else { 
                                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                            }
                            break;
                        case 6:
                            if (field.Type == TType.Bool) {
                                WithResourcesAlternateData = await iprot.ReadBoolAsync(cancellationToken);
                            } else { 
                                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                            }
                            break;
                        // Unknown IDs are skipped using their wire type, which lets this reader
                        // accept input that carries extra fields.
                        default: 
                            await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                            break;
                    }

                    // Each field, whether read or skipped, is closed before the next header is
                    // read.
                    await iprot.ReadFieldEndAsync(cancellationToken);
                }

                await iprot.ReadStructEndAsync(cancellationToken);
            }
            finally
            {
                // Restores the depth counted at entry, also when reading throws part-way through.
                iprot.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// Writes each flagged field in ID order 1 to 6, reusing one TField header object. The two
        /// strings are also skipped when null; the int and bool fields need only their flag.
        /// </summary>
        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
            oprot.IncrementRecursionDepth();
            try
            {
                var tmp58 = new TStruct("getNoteVersion_args");
                await oprot.WriteStructBeginAsync(tmp58, cancellationToken);
                var tmp59 = new TField();
                // A flagged but null token is left out, so the reader sees the field as absent
                // rather than as an empty string.
                if ((AuthenticationToken != null) && __isset.authenticationToken)
                {
                    tmp59.Name = "authenticationToken";
                    tmp59.Type = TType.String;
                    tmp59.ID = 1;
                    await oprot.WriteFieldBeginAsync(tmp59, cancellationToken);
                    await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
                    await oprot.WriteFieldEndAsync(cancellationToken);
                }
                if ((NoteGuid != null) && __isset.noteGuid)
                {
                    tmp59.Name = "noteGuid";
                    tmp59.Type = TType.String;
                    tmp59.ID = 2;
                    await oprot.WriteFieldBeginAsync(tmp59, cancellationToken);
                    await oprot.WriteStringAsync(NoteGuid, cancellationToken);
                    await oprot.WriteFieldEndAsync(cancellationToken);
                }
                // No null check is possible for an int; the flag alone gates the field.
                if (__isset.updateSequenceNum)
                {
                    tmp59.Name = "updateSequenceNum";
                    tmp59.Type = TType.I32;
                    tmp59.ID = 3;
                    await oprot.WriteFieldBeginAsync(tmp59, cancellationToken);
                    await oprot.WriteI32Async(UpdateSequenceNum, cancellationToken);
                    await oprot.WriteFieldEndAsync(cancellationToken);
                }
                if (__isset.withResourcesData)
                {
                    tmp59.Name = "withResourcesData";
                    tmp59.Type = TType.Bool;
                    tmp59.ID = 4;
                    await oprot.WriteFieldBeginAsync(tmp59, cancellationToken);
                    await oprot.WriteBoolAsync(WithResourcesData, cancellationToken);
                    await oprot.WriteFieldEndAsync(cancellationToken);
                }
                if (__isset.withResourcesRecognition)
                {
                    tmp59.Name = "withResourcesRecognition";
                    tmp59.Type = TType.Bool;
                    tmp59.ID = 5;
                    await oprot.WriteFieldBeginAsync(tmp59, cancellationToken);
                    await oprot.WriteBoolAsync(WithResourcesRecognition, cancellationToken);
                    await oprot.WriteFieldEndAsync(cancellationToken);
                }
                if (__isset.withResourcesAlternateData)
                {
                    tmp59.Name = "withResourcesAlternateData";
                    tmp59.Type = TType.Bool;
                    tmp59.ID = 6;
                    await oprot.WriteFieldBeginAsync(tmp59, cancellationToken);
                    await oprot.WriteBoolAsync(WithResourcesAlternateData, cancellationToken);
                    await oprot.WriteFieldEndAsync(cancellationToken);
                }
                // Stop closes the field list; ReadAsync on the other side depends on it to leave
                // its loop.
                await oprot.WriteFieldStopAsync(cancellationToken);
                await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
                oprot.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// Flags are compared first, so a field set on one side and unset on the other makes the
        /// objects unequal even if the stored values happen to match. Object.Equals boxes the int
        /// and bool values but still compares them by value.
        /// </summary>
        public override bool Equals(object that)
        {
            var other = that as getNoteVersion_args;
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            return ((__isset.authenticationToken == other.__isset.authenticationToken) && ((!__isset.authenticationToken) || (System.Object.Equals(AuthenticationToken, other.AuthenticationToken))))
              && ((__isset.noteGuid == other.__isset.noteGuid) && ((!__isset.noteGuid) || (System.Object.Equals(NoteGuid, other.NoteGuid))))
              && ((__isset.updateSequenceNum == other.__isset.updateSequenceNum) && ((!__isset.updateSequenceNum) || (System.Object.Equals(UpdateSequenceNum, other.UpdateSequenceNum))))
              && ((__isset.withResourcesData == other.__isset.withResourcesData) && ((!__isset.withResourcesData) || (System.Object.Equals(WithResourcesData, other.WithResourcesData))))
              && ((__isset.withResourcesRecognition == other.__isset.withResourcesRecognition) && ((!__isset.withResourcesRecognition) || (System.Object.Equals(WithResourcesRecognition, other.WithResourcesRecognition))))
              && ((__isset.withResourcesAlternateData == other.__isset.withResourcesAlternateData) && ((!__isset.withResourcesAlternateData) || (System.Object.Equals(WithResourcesAlternateData, other.WithResourcesAlternateData))));
        }

        /// <summary>
        /// With only UpdateSequenceNum set to 5, the result is 157 * 397 + 5 = 62334; each further
        /// flagged field repeats the multiply-and-add, wrapping silently on overflow.
        /// </summary>
        public override int GetHashCode() {
          unchecked {
            int hashcode = 157;
            if(AuthenticationToken != null && __isset.authenticationToken)
              hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if(NoteGuid != null && __isset.noteGuid)
              hashcode = (hashcode * 397) + NoteGuid.GetHashCode();
            // Value-type fields are mixed in whenever flagged, matching WriteAsync, which has no
            // null check for them.
            if(__isset.updateSequenceNum)
              hashcode = (hashcode * 397) + UpdateSequenceNum.GetHashCode();
            if(__isset.withResourcesData)
              hashcode = (hashcode * 397) + WithResourcesData.GetHashCode();
            if(__isset.withResourcesRecognition)
              hashcode = (hashcode * 397) + WithResourcesRecognition.GetHashCode();
            if(__isset.withResourcesAlternateData)
              hashcode = (hashcode * 397) + WithResourcesAlternateData.GetHashCode();
            return hashcode;
          }
        }

        /// <summary>
        /// With only NoteGuid and UpdateSequenceNum set, the text has the form
        /// getNoteVersion_args(NoteGuid: ..., UpdateSequenceNum: ...).
        /// </summary>
        public override string ToString() {
          StringBuilder __sb = new StringBuilder("getNoteVersion_args(");
          int tmp60 = 0;
          if((AuthenticationToken != null) && __isset.authenticationToken) {
            // Same separator counter as the reply types: no comma before the first field, one
            // before each later field.
            if(0 < tmp60++) { __sb.Append(", "); }
            __sb.Append("AuthenticationToken: ");
            AuthenticationToken.ToString(__sb);
          }
          if((NoteGuid != null) && __isset.noteGuid) {
            if(0 < tmp60++) { __sb.Append(", "); }
            __sb.Append("NoteGuid: ");
            NoteGuid.ToString(__sb);
          }
          if(__isset.updateSequenceNum) {
            if(0 < tmp60++) { __sb.Append(", "); }
            __sb.Append("UpdateSequenceNum: ");
            UpdateSequenceNum.ToString(__sb);
          }
          if(__isset.withResourcesData) {
            if(0 < tmp60++) { __sb.Append(", "); }
            __sb.Append("WithResourcesData: ");
            WithResourcesData.ToString(__sb);
          }
          if(__isset.withResourcesRecognition) {
            if(0 < tmp60++) { __sb.Append(", "); }
            __sb.Append("WithResourcesRecognition: ");
            WithResourcesRecognition.ToString(__sb);
          }
          if(__isset.withResourcesAlternateData) {
            if(0 < tmp60++) { __sb.Append(", "); }
            __sb.Append("WithResourcesAlternateData: ");
            WithResourcesAlternateData.ToString(__sb);
          }
          __sb.Append(")");
          return __sb.ToString();
        }

      }


      public partial class getNoteVersion_result : TBase, TUnionBase {
        /// <summary>
        /// Reply storage: a Note on success or one of three exception structs, each gated by its
        /// own flag.
        /// </summary>
        private Evernote.EDAM.Type.Note _success;
        private Evernote.EDAM.Error.EDAMUserException _userException;
        private Evernote.EDAM.Error.EDAMSystemException _systemException;
        private Evernote.EDAM.Error.EDAMNotFoundException _notFoundException;

        /// <summary>
        /// Public flags for the four alternatives, raised by the setters and read by every method
        /// below.
        /// </summary>
        public Isset __isset;
        public struct Isset
        {
          public bool success;
          public bool userException;
          public bool systemException;
          public bool notFoundException;
        }
        /// <summary>
        /// Assigning raises the success flag even for null, which then makes WriteAsync emit
        /// nothing at all.
        /// </summary>
        public Evernote.EDAM.Type.Note Success
        {
            get
            {
                return _success;
            }
            set
            {
                __isset.success = true;
                this._success = value;
            }
        }

        public Evernote.EDAM.Error.EDAMUserException UserException
        {
            get
            {
                return _userException;
            }
            set
            {
                __isset.userException = true;
                this._userException = value;
            }
        }

        public Evernote.EDAM.Error.EDAMSystemException SystemException
        {
            get
            {
                return _systemException;
            }
            set
            {
                __isset.systemException = true;
                this._systemException = value;
            }
        }

        public Evernote.EDAM.Error.EDAMNotFoundException NotFoundException
        {
            get
            {
                return _notFoundException;
            }
            set
            {
                __isset.notFoundException = true;
                this._notFoundException = value;
            }
        }

        /// <summary>
        /// All flags start false, so a new reply writes only the Stop marker.
        /// </summary>
        public getNoteVersion_result()
        {
        }

        /// <summary>
        /// Unlike the argument copy, each object-valued field is copied through its own DeepCopy
        /// and cast back to its concrete type instead of being shared by reference. Flags are then
        /// copied verbatim, so a flagged null stays flagged.
        /// </summary>
        public getNoteVersion_result DeepCopy()
        {
            var tmp64 = new getNoteVersion_result();
            if((Success != null) && __isset.success)
            {
                tmp64.Success = (Evernote.EDAM.Type.Note)this.Success.DeepCopy();
            }
            tmp64.__isset.success = this.__isset.success;
            if((UserException != null) && __isset.userException)
            {
                tmp64.UserException = (Evernote.EDAM.Error.EDAMUserException)this.UserException.DeepCopy();
            }
            tmp64.__isset.userException = this.__isset.userException;
            if((SystemException != null) && __isset.systemException)
            {
                tmp64.SystemException = (Evernote.EDAM.Error.EDAMSystemException)this.SystemException.DeepCopy();
            }
            tmp64.__isset.systemException = this.__isset.systemException;
            if((NotFoundException != null) && __isset.notFoundException)
            {
                tmp64.NotFoundException = (Evernote.EDAM.Error.EDAMNotFoundException)this.NotFoundException.DeepCopy();
            }
            tmp64.__isset.notFoundException = this.__isset.notFoundException;
            return tmp64;
          }

        /// <summary>
        /// Each struct field is read by allocating a fresh object, assigning it, which raises its
        /// flag, and letting it read its own fields from the stream. A reply carrying several
        /// fields raises several flags, although WriteAsync would emit only the first.
        /// </summary>
        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
            iprot.IncrementRecursionDepth();
            try
            {
                TField field;
                await iprot.ReadStructBeginAsync(cancellationToken);
                while (true)
                {
                    field = await iprot.ReadFieldBeginAsync(cancellationToken);
                    if (field.Type == TType.Stop) { 
                        break;
                    }

                    switch (field.ID)
                    {
                        // ID 0 holds the Note returned on success; IDs 1 to 3 hold the exception
                        // alternatives.
                        case 0:
                            if (field.Type == TType.Struct) {
                                // The new Note is assigned before it reads, so if its ReadAsync
                                // throws, Success already refers to it and the flag is already
                                // raised.
                                Success = new Evernote.EDAM.Type.Note();
                                await Success.ReadAsync(iprot, cancellationToken);
                            } else { 
                                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                            }
                            break;
                        case 1:
                            if (field.Type == TType.Struct) {
                                // Same order for the user exception: allocate, assign, then read
                                // its nested fields.
                                UserException = new Evernote.EDAM.Error.EDAMUserException();
                                await UserException.ReadAsync(iprot, cancellationToken);
                            } else { 
                                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                            }
                            break;
                        case 2:
                            if (field.Type == TType.Struct) {
                                SystemException = new Evernote.EDAM.Error.EDAMSystemException();
                                await SystemException.ReadAsync(iprot, cancellationToken);
                            } else { 
                                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                            }
                            break;
                        case 3:
                            if (field.Type == TType.Struct) {
                                NotFoundException = new Evernote.EDAM.Error.EDAMNotFoundException();
                                await NotFoundException.ReadAsync(iprot, cancellationToken);
                            } else { 
                                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                            }
                            break;
                        // Unknown IDs are skipped by wire type so that extra fields do not break
                        // the read.
                        default: 
                            await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                            break;
                    }

                    // Closes each field before the next header, whether it was read or skipped.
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
        /// Emits at most one field, taking success first and then the exceptions in ID order. With
        /// success flagged but null, nothing is written and the exception branches are not reached.
        /// </summary>
        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
            oprot.IncrementRecursionDepth();
            try
            {
                var struc = new TStruct("getNoteVersion_result");
                await oprot.WriteStructBeginAsync(struc, cancellationToken);
                var field = new TField();
                if (this.__isset.success)
                {
                    if (Success != null)
                    {
                        field.Name = "Success";
                        field.Type = TType.Struct;
                        field.ID = 0;
                        await oprot.WriteFieldBeginAsync(field, cancellationToken);
                        // The Note writes its own nested struct between this field's begin and end
                        // markers.
                        await Success.WriteAsync(oprot, cancellationToken);
                        await oprot.WriteFieldEndAsync(cancellationToken);
                    }
                }
                else if (this.__isset.userException)
                {
                    if (UserException != null)
                    {
                        field.Name = "UserException";
                        field.Type = TType.Struct;
                        field.ID = 1;
                        await oprot.WriteFieldBeginAsync(field, cancellationToken);
                        await UserException.WriteAsync(oprot, cancellationToken);
                        await oprot.WriteFieldEndAsync(cancellationToken);
                    }
                }
                else if (this.__isset.systemException)
                {
                    if (SystemException != null)
                    {
                        field.Name = "SystemException";
                        field.Type = TType.Struct;
                        field.ID = 2;
                        await oprot.WriteFieldBeginAsync(field, cancellationToken);
                        await SystemException.WriteAsync(oprot, cancellationToken);
                        await oprot.WriteFieldEndAsync(cancellationToken);
                    }
                }
                else if (this.__isset.notFoundException)
                {
                    if (NotFoundException != null)
                    {
                        field.Name = "NotFoundException";
                        field.Type = TType.Struct;
                        field.ID = 3;
                        await oprot.WriteFieldBeginAsync(field, cancellationToken);
                        await NotFoundException.WriteAsync(oprot, cancellationToken);
                        await oprot.WriteFieldEndAsync(cancellationToken);
                    }
                }
                // Stop ends the reply's field list for the reader's loop.
                await oprot.WriteFieldStopAsync(cancellationToken);
                await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
                oprot.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// Object.Equals hands the Note and exceptions to their own Equals overrides, so equality
        /// here depends on how those types compare themselves.
        /// </summary>
        public override bool Equals(object that)
        {
            var other = that as getNoteVersion_result;
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success))))
              && ((__isset.userException == other.__isset.userException) && ((!__isset.userException) || (System.Object.Equals(UserException, other.UserException))))
              && ((__isset.systemException == other.__isset.systemException) && ((!__isset.systemException) || (System.Object.Equals(SystemException, other.SystemException))))
              && ((__isset.notFoundException == other.__isset.notFoundException) && ((!__isset.notFoundException) || (System.Object.Equals(NotFoundException, other.NotFoundException))));
        }

        /// <summary>
        /// Same 157 and 397 scheme as the other types, mixing in only fields that are flagged and
        /// non-null.
        /// </summary>
        public override int GetHashCode() {
          unchecked {
            int hashcode = 157;
            if(Success != null && __isset.success)
              hashcode = (hashcode * 397) + Success.GetHashCode();
            if(UserException != null && __isset.userException)
              hashcode = (hashcode * 397) + UserException.GetHashCode();
            if(SystemException != null && __isset.systemException)
              hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if(NotFoundException != null && __isset.notFoundException)
              hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
            return hashcode;
          }
        }

        /// <summary>
        /// Lists only flagged, non-null alternatives, each rendered through its
        /// ToString(StringBuilder) overload.
        /// </summary>
        public override string ToString() {
          StringBuilder __sb = new StringBuilder("getNoteVersion_result(");
          int tmp65 = 0;
          if((Success != null) && __isset.success) {
            if(0 < tmp65++) { __sb.Append(", "); }
            __sb.Append("Success: ");
            Success.ToString(__sb);
          }
          if((UserException != null) && __isset.userException) {
            if(0 < tmp65++) { __sb.Append(", "); }
            __sb.Append("UserException: ");
            UserException.ToString(__sb);
          }
          if((SystemException != null) && __isset.systemException) {
            if(0 < tmp65++) { __sb.Append(", "); }
            __sb.Append("SystemException: ");
            SystemException.ToString(__sb);
          }
          if((NotFoundException != null) && __isset.notFoundException) {
            if(0 < tmp65++) { __sb.Append(", "); }
            __sb.Append("NotFoundException: ");
            NotFoundException.ToString(__sb);
          }
          __sb.Append(")");
          return __sb.ToString();
        }

      }


      public partial class getResource_args : TBase, TUnionBase {
        /// <summary>
        /// Backing fields for six arguments; as in the other argument types, a value counts only
        /// when the matching flag in __isset is raised.
        /// </summary>
        private string _authenticationToken;
        private string _guid;
        private bool _withData;
        private bool _withRecognition;
        private bool _withAttributes;
        private bool _withAlternateData;

        /// <summary>
        /// Assigning raises the authenticationToken flag even when the value is null.
        /// </summary>
        public string AuthenticationToken
        {
            get
            {
                return _authenticationToken;
            }
            set
            {
                __isset.authenticationToken = true;
                this._authenticationToken = value;
            }
        }

        /// <summary>
        /// The setter raises the guid flag whatever value is assigned.
        /// </summary>
        public string Guid
        {
            get
            {
                return _guid;
            }
            set
            {
                __isset.guid = true;
                this._guid = value;
            }
        }

        /// <summary>
        /// A bool cannot be null, so only its flag tells an explicit false apart from an unassigned
        /// field.
        /// </summary>
        public bool WithData
        {
            get
            {
                return _withData;
            }
            set
            {
                __isset.withData = true;
                this._withData = value;
            }
        }

        /// <summary>
        /// Same flag pattern as WithData.
        /// </summary>
        public bool WithRecognition
        {
            get
            {
                return _withRecognition;
            }
            set
            {
                __isset.withRecognition = true;
                this._withRecognition = value;
            }
        }

        /// <summary>
        /// Same flag pattern as WithData.
        /// </summary>
        public bool WithAttributes
        {
            get
            {
                return _withAttributes;
            }
            set
            {
                __isset.withAttributes = true;
                this._withAttributes = value;
            }
        }

        /// <summary>
        /// Same flag pattern as WithData.
        /// </summary>
        public bool WithAlternateData
        {
            get
            {
                return _withAlternateData;
            }
            set
            {
                __isset.withAlternateData = true;
                this._withAlternateData = value;
            }
        }


        /// <summary>
        /// The flag set written by the six setters above; as a struct field it starts with every
        /// flag false.
        /// </summary>
        public Isset __isset;

        /// <summary>
        /// Creates an instance with no field flagged.
        /// </summary>
        public getResource_args()
        {
        }
      }

    }
  }
}
