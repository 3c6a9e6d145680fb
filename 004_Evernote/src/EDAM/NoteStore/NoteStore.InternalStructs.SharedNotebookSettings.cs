/*
 * Carries the arguments and results of two remote calls over a Thrift protocol:
 * updateSharedNotebook and setNotebookRecipientSettings. Each container keeps its values next to
 * an Isset struct of presence flags, and its methods honor a field only when its flag is raised
 * (plus, for references, when the value is non-null). ReadAsync fills a container field by field
 * from the wire, and WriteAsync emits the same field IDs and types back. DeepCopy, Equals,
 * GetHashCode and ToString follow the same flag rules, so a flagged field is what gets copied,
 * compared, hashed and printed. Each result container holds either a return value or one of three
 * exceptions, and its WriteAsync emits at most one of them.
 */
#pragma warning disable 1591

using Thrift.Protocol;

namespace Evernote.EDAM.NoteStore {

  public partial class NoteStore {
    public partial class InternalStructs {
      public partial class updateSharedNotebook_args :
        Thrift.Protocol.TBase,
        Thrift.Protocol.TUnionBase
      {
        public partial struct Isset
        {
          /// <summary>
          /// Presence flag for field 1. DeepCopy, WriteAsync, GetHashCode and ToString use
          /// AuthenticationToken only when this is true and the value is non-null; Equals checks
          /// the flag on both sides before comparing values.
          /// </summary>
          public bool authenticationToken;
          /// <summary>
          /// Presence flag for field 2, used with SharedNotebook under the same rules as the token
          /// flag above.
          /// </summary>
          public bool sharedNotebook;
        }

        /// <summary>
        /// Builds an independent copy. The token string is shared, which is harmless because .NET
        /// strings are immutable. SharedNotebook goes through its own DeepCopy instead of sharing
        /// the reference. Both flags are then copied as they stand, so a field that is flagged but
        /// null stays flagged in the copy.
        /// </summary>
        public Evernote.EDAM.NoteStore.NoteStore.InternalStructs.updateSharedNotebook_args DeepCopy() {
          var tmp1261 = new Evernote.EDAM.NoteStore.NoteStore.InternalStructs.updateSharedNotebook_args();
          if((AuthenticationToken != null) && __isset.authenticationToken)
          {
            tmp1261.AuthenticationToken = this.AuthenticationToken;
          }
          // Copying the flag after the guarded assignment matters when the flag is true but the
          // value is null: the copy keeps the raised flag, so Equals still sees the two as equal.
          tmp1261.__isset.authenticationToken = this.__isset.authenticationToken;
          if((SharedNotebook != null) && __isset.sharedNotebook)
          {
            // The nested struct is cloned through its DeepCopy rather than shared, so later edits
            // to one object's notebook do not show through the other's reference.
            tmp1261.SharedNotebook = (Evernote.EDAM.Type.SharedNotebook)this.SharedNotebook.DeepCopy();
          }
          tmp1261.__isset.sharedNotebook = this.__isset.sharedNotebook;
          return tmp1261;
        }

        /// <summary>
        /// Reads field headers until the Stop marker and dispatches on field ID. A matching wire
        /// type is assigned through the property. A wrong type or an unknown ID is skipped whole,
        /// so the stream stays aligned on the next header. Fields that do not appear in the stream
        /// keep whatever value and flag this object had before the call.
        /// </summary>
        public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
        {
          // Paired with the decrement in the finally block, so the protocol's depth count is
          // restored even when a read throws or is cancelled. This depth counter is how the
          // protocol bounds nesting as reading descends into SharedNotebook.
          iprot.IncrementRecursionDepth();
          try
          {
            Thrift.Protocol.Entities.TField field;
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              field = await iprot.ReadFieldBeginAsync(cancellationToken);
              // The Stop header ends the struct. Breaking here, before ReadFieldEndAsync, is the
              // order the protocol expects, and the loop's only exit besides an exception.
              if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                break;
              }
              switch (field.ID)
              {
                case 1:
                  // Guards against a peer sending ID 1 with another type. For example, an I32
                  // tagged as ID 1 is skipped, and AuthenticationToken and its flag are left as
                  // they were.
                  if (field.Type == Thrift.Protocol.Entities.TType.String) {
                    string temp1262 = await iprot.ReadStringAsync(cancellationToken);
                    AuthenticationToken = temp1262;
                  } else { 
                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 2:
                  if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                    // A fresh instance is created on each occurrence, so a repeated field 2
                    // replaces the earlier notebook instead of merging into it.
                    SharedNotebook = new Evernote.EDAM.Type.SharedNotebook();
                    await SharedNotebook.ReadAsync(iprot, cancellationToken);
                  } else { 
                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                default: 
                  // Unknown IDs are skipped rather than rejected, so a stream carrying extra
                  // fields still reads; those fields are dropped.
                  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  break;
              }

              // Runs after every handled or skipped field so the protocol's field framing stays
              // balanced.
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
        /// Writes the struct header, then each field whose flag is set and whose value is non-null,
        /// in ID order 1 then 2, then the Stop marker. With neither field present, the output is an
        /// empty struct: a header followed directly by Stop.
        /// </summary>
        public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            var tmp1263 = new Thrift.Protocol.Entities.TStruct("updateSharedNotebook_args");
            await oprot.WriteStructBeginAsync(tmp1263, cancellationToken);
            // One TField instance is reused; its name, type and ID are overwritten before each
            // field header is written.
            var tmp1264 = new Thrift.Protocol.Entities.TField();
            if (AuthenticationToken != null && __isset.authenticationToken)
            {
              tmp1264.Name = "authenticationToken";
              tmp1264.Type = Thrift.Protocol.Entities.TType.String;
              tmp1264.ID = 1;
              await oprot.WriteFieldBeginAsync(tmp1264, cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if (SharedNotebook != null && __isset.sharedNotebook)
            {
              tmp1264.Name = "sharedNotebook";
              tmp1264.Type = Thrift.Protocol.Entities.TType.Struct;
              tmp1264.ID = 2;
              await oprot.WriteFieldBeginAsync(tmp1264, cancellationToken);
              await SharedNotebook.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            // The Stop marker is what ends the reader's loop in ReadAsync, so it has to be written
            // even when no field was.
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        /// <summary>
        /// Two instances are equal when, for each field, the flags match and, if raised, the values
        /// are equal by Object.Equals. Unflagged values are ignored, so two objects with both token
        /// flags false but different token strings compare equal. A null argument or another type
        /// gives false.
        /// </summary>
        public override bool Equals(object that)
        {
          var other = that as Evernote.EDAM.NoteStore.NoteStore.InternalStructs.updateSharedNotebook_args;
          if (other == null) return false;
          if (ReferenceEquals(this, other)) return true;
          return ((__isset.authenticationToken == other.__isset.authenticationToken) && ((!__isset.authenticationToken) || (System.Object.Equals(AuthenticationToken, other.AuthenticationToken))))
            && ((__isset.sharedNotebook == other.__isset.sharedNotebook) && ((!__isset.sharedNotebook) || (System.Object.Equals(SharedNotebook, other.SharedNotebook))));
        }

        /// <summary>
        /// Starts from 157, and for each flagged non-null field multiplies by 397 and adds the
        /// value's hash. unchecked lets the product wrap instead of throwing on overflow.
        /// Flagged-but-null fields add nothing, just like unflagged ones, which keeps the hash
        /// consistent with Equals.
        /// </summary>
        public override int GetHashCode() {
          int hashcode = 157;
          unchecked {
            if((AuthenticationToken != null) && __isset.authenticationToken)
            {
              hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            }
            if((SharedNotebook != null) && __isset.sharedNotebook)
            {
              hashcode = (hashcode * 397) + SharedNotebook.GetHashCode();
            }
          }
          return hashcode;
        }

        /// <summary>
        /// Produces text of the form updateSharedNotebook_args(AuthenticationToken: ...,
        /// SharedNotebook: ...). Only flagged non-null fields appear, so an empty instance prints
        /// as updateSharedNotebook_args().
        /// </summary>
        public override string ToString() {
          var tmp1265 = new System.Text.StringBuilder("updateSharedNotebook_args(");
          int tmp1266 = 0;
          if((AuthenticationToken != null) && __isset.authenticationToken)
          {
            // The post-increment counter adds separators: the first printed field sees 0 and gets
            // no comma, and each later field sees 1 or more and gets ", " before it.
            if(0 < tmp1266++) { tmp1265.Append(", "); }
            tmp1265.Append("AuthenticationToken: ");
            AuthenticationToken.ToString(tmp1265);
          }
          if((SharedNotebook != null) && __isset.sharedNotebook)
          {
            if(0 < tmp1266++) { tmp1265.Append(", "); }
            tmp1265.Append("SharedNotebook: ");
            SharedNotebook.ToString(tmp1265);
          }
          tmp1265.Append(')');
          return tmp1265.ToString();
        }
      }

      [global::System.CodeDom.Compiler.GeneratedCode("Thrift.Compiler", "1.0.0.0")]
      public partial class updateSharedNotebook_result :
        Thrift.Protocol.TBase,
        Thrift.Protocol.TUnionBase
      {
        /// <summary>
        /// Defaults to 0. Because an int cannot be null, only __isset.success tells a returned 0
        /// apart from no return value at all.
        /// </summary>
        private int _success;
        private Evernote.EDAM.Error.EDAMUserException _userException;
        private Evernote.EDAM.Error.EDAMNotFoundException _notFoundException;
        private Evernote.EDAM.Error.EDAMSystemException _systemException;

        public partial struct Isset
        {
          public bool success;
          public bool userException;
          public bool notFoundException;
          public bool systemException;
        }

        /// <summary>
        /// A public struct field, not a property, so callers can change a flag in place, for
        /// example result.__isset.success = false. That change alters what WriteAsync, DeepCopy,
        /// Equals and ToString treat as present.
        /// </summary>
        public Isset __isset;

        public int Success
        {
          get
          {
            return _success;
          }
          set
          {
            // Any assignment, including 0, raises the flag. No property clears it; only writing to
            // __isset does.
            __isset.success = true;
            this._success = value;
          }
        }

        /// <summary>
        /// Setting this to null still raises the flag. WriteAsync would then take this branch and
        /// write nothing for it.
        /// </summary>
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

        /// <summary>
        /// A new result has all four flags false, all three exception references null and Success
        /// at 0.
        /// </summary>
        public updateSharedNotebook_result()
        {
        }

        /// <summary>
        /// Success is copied by value under its flag alone, since an int has no null case. Each
        /// exception is cloned through its own DeepCopy. Flags are copied afterward so a flagged
        /// null exception stays flagged.
        /// </summary>
        public Evernote.EDAM.NoteStore.NoteStore.InternalStructs.updateSharedNotebook_result DeepCopy() {
          var tmp1267 = new Evernote.EDAM.NoteStore.NoteStore.InternalStructs.updateSharedNotebook_result();
          if(__isset.success)
          {
            tmp1267.Success = this.Success;
          }
          tmp1267.__isset.success = this.__isset.success;
          if((UserException != null) && __isset.userException)
          {
            tmp1267.UserException = (Evernote.EDAM.Error.EDAMUserException)this.UserException.DeepCopy();
          }
          tmp1267.__isset.userException = this.__isset.userException;
          if((NotFoundException != null) && __isset.notFoundException)
          {
            tmp1267.NotFoundException = (Evernote.EDAM.Error.EDAMNotFoundException)this.NotFoundException.DeepCopy();
          }
          tmp1267.__isset.notFoundException = this.__isset.notFoundException;
          if((SystemException != null) && __isset.systemException)
          {
            tmp1267.SystemException = (Evernote.EDAM.Error.EDAMSystemException)this.SystemException.DeepCopy();
          }
          tmp1267.__isset.systemException = this.__isset.systemException;
          return tmp1267;
        }

        /// <summary>
        /// Field 0 is the I32 return value, and IDs 1 to 3 are the exception structs. Each match is
        /// stored through its property, which raises the flag. If a stream carries several of them,
        /// all become flagged, and WriteAsync would later emit only the first by its priority
        /// order.
        /// </summary>
        public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            Thrift.Protocol.Entities.TField field;
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                break;
              }
              switch (field.ID)
              {
                case 0:
                  // Only an I32 on ID 0 is taken. A peer that sends a struct or string there has
                  // it skipped, and Success and its flag stay unchanged.
                  if (field.Type == Thrift.Protocol.Entities.TType.I32) {
                    int temp1268 = await iprot.ReadI32Async(cancellationToken);
                    Success = temp1268;
                  } else { 
                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 1:
                  if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                    // A new exception object is created before reading, so fields from any earlier
                    // UserException do not carry over.
                    UserException = new Evernote.EDAM.Error.EDAMUserException();
                    await UserException.ReadAsync(iprot, cancellationToken);
                  } else { 
                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 2:
                  if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                    NotFoundException = new Evernote.EDAM.Error.EDAMNotFoundException();
                    await NotFoundException.ReadAsync(iprot, cancellationToken);
                  } else { 
                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 3:
                  if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                    SystemException = new Evernote.EDAM.Error.EDAMSystemException();
                    await SystemException.ReadAsync(iprot, cancellationToken);
                  } else { 
                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                default: 
                  // IDs outside 0 to 3 are skipped, so unexpected fields in a reply do not break
                  // reading.
                  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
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
        /// Writes at most one field, chosen by the first raised flag in the order Success,
        /// UserException, NotFoundException, SystemException. Later flags are not looked at once an
        /// earlier one is raised. For example, if the user-exception flag is raised with a null
        /// value and the system-exception flag is raised with a value, only Stop is written.
        /// </summary>
        public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            var tmp1269 = new Thrift.Protocol.Entities.TStruct("updateSharedNotebook_result");
            await oprot.WriteStructBeginAsync(tmp1269, cancellationToken);
            var tmp1270 = new Thrift.Protocol.Entities.TField();

            // No null check is needed for an int, so a flagged Success of 0 is still written as
            // field 0.
            if(this.__isset.success)
            {
              tmp1270.Name = "Success";
              tmp1270.Type = Thrift.Protocol.Entities.TType.I32;
              tmp1270.ID = 0;
              await oprot.WriteFieldBeginAsync(tmp1270, cancellationToken);
              await oprot.WriteI32Async(Success, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException)
            {
              // A flagged null exception ends the chain here with no field written; the else-if
              // structure keeps the lower-priority exceptions from being tried.
              if (UserException != null)
              {
                tmp1270.Name = "UserException";
                tmp1270.Type = Thrift.Protocol.Entities.TType.Struct;
                tmp1270.ID = 1;
                await oprot.WriteFieldBeginAsync(tmp1270, cancellationToken);
                await UserException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            }
            else if (this.__isset.notFoundException)
            {
              if (NotFoundException != null)
              {
                tmp1270.Name = "NotFoundException";
                tmp1270.Type = Thrift.Protocol.Entities.TType.Struct;
                tmp1270.ID = 2;
                await oprot.WriteFieldBeginAsync(tmp1270, cancellationToken);
                await NotFoundException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            }
            else if (this.__isset.systemException)
            {
              if (SystemException != null)
              {
                tmp1270.Name = "SystemException";
                tmp1270.Type = Thrift.Protocol.Entities.TType.Struct;
                tmp1270.ID = 3;
                await oprot.WriteFieldBeginAsync(tmp1270, cancellationToken);
                await SystemException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            }
            // Stop is written on every path, including the case where no branch wrote a field.
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        /// <summary>
        /// Same rule as the args Equals: flags must match, and only flagged values are compared.
        /// Success is boxed into Object.Equals, so two flagged results holding 7 are equal, while a
        /// flagged 0 differs from an unflagged 0.
        /// </summary>
        public override bool Equals(object that)
        {
          var other = that as Evernote.EDAM.NoteStore.NoteStore.InternalStructs.updateSharedNotebook_result;
          if (other == null) return false;
          if (ReferenceEquals(this, other)) return true;
          return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success))))
            && ((__isset.userException == other.__isset.userException) && ((!__isset.userException) || (System.Object.Equals(UserException, other.UserException))))
            && ((__isset.notFoundException == other.__isset.notFoundException) && ((!__isset.notFoundException) || (System.Object.Equals(NotFoundException, other.NotFoundException))))
            && ((__isset.systemException == other.__isset.systemException) && ((!__isset.systemException) || (System.Object.Equals(SystemException, other.SystemException))));
        }

        /// <summary>
        /// For a result with only Success = 5 flagged, the hash is 157 * 397 + 5 = 62334, since an
        /// int hashes to itself. Each further flagged non-null exception multiplies by 397 again
        /// and adds its hash.
        /// </summary>
        public override int GetHashCode() {
          int hashcode = 157;
          unchecked {
            if(__isset.success)
            {
              hashcode = (hashcode * 397) + Success.GetHashCode();
            }
            if((UserException != null) && __isset.userException)
            {
              hashcode = (hashcode * 397) + UserException.GetHashCode();
            }
            if((NotFoundException != null) && __isset.notFoundException)
            {
              hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
            }
            if((SystemException != null) && __isset.systemException)
            {
              hashcode = (hashcode * 397) + SystemException.GetHashCode();
            }
          }
          return hashcode;
        }

        /// <summary>
        /// Unlike WriteAsync, this lists every flagged non-null member in ID order. A result that
        /// has both Success and an exception flagged prints both, comma-separated, inside
        /// updateSharedNotebook_result(...).
        /// </summary>
        public override string ToString() {
          var tmp1271 = new System.Text.StringBuilder("updateSharedNotebook_result(");
          int tmp1272 = 0;
          // Success is printed whenever its flag is raised, including a value of 0, because no
          // null check applies to an int.
          if(__isset.success)
          {
            if(0 < tmp1272++) { tmp1271.Append(", "); }
            tmp1271.Append("Success: ");
            Success.ToString(tmp1271);
          }
          if((UserException != null) && __isset.userException)
          {
            if(0 < tmp1272++) { tmp1271.Append(", "); }
            tmp1271.Append("UserException: ");
            UserException.ToString(tmp1271);
          }
          if((NotFoundException != null) && __isset.notFoundException)
          {
            if(0 < tmp1272++) { tmp1271.Append(", "); }
            tmp1271.Append("NotFoundException: ");
            NotFoundException.ToString(tmp1271);
          }
          if((SystemException != null) && __isset.systemException)
          {
            if(0 < tmp1272++) { tmp1271.Append(", "); }
            tmp1271.Append("SystemException: ");
            SystemException.ToString(tmp1271);
          }
          tmp1271.Append(')');
          return tmp1271.ToString();
        }
      }

      [global::System.CodeDom.Compiler.GeneratedCode("Thrift.Compiler", "1.0.0.0")]
      public partial class setNotebookRecipientSettings_args :
        Thrift.Protocol.TBase,
        Thrift.Protocol.TUnionBase
      {
        /// <summary>
        /// The backing fields are reached through the properties below so that each assignment also
        /// raises the matching __isset flag.
        /// </summary>
        private string _authenticationToken;
        private string _notebookGuid;
        private Evernote.EDAM.Type.NotebookRecipientSettings _recipientSettings;

        public partial struct Isset
        {
          public bool authenticationToken;
          public bool notebookGuid;
          public bool recipientSettings;
        }

        /// <summary>
        /// As in the result type, this is a public struct field that can be edited in place to
        /// clear or raise presence flags directly.
        /// </summary>
        public Isset __isset;

        public string AuthenticationToken
        {
          get
          {
            return _authenticationToken;
          }
          set
          {
            // Raised on every assignment, null included. Writing and copying then also require a
            // non-null value before the token is used.
            __isset.authenticationToken = true;
            this._authenticationToken = value;
          }
        }

        public string NotebookGuid
        {
          get
          {
            return _notebookGuid;
          }
          set
          {
            __isset.notebookGuid = true;
            // The GUID string is stored exactly as given; this class does no format check on it.
            this._notebookGuid = value;
          }
        }

        /// <summary>
        /// The nested settings object is stored by reference; the setter does not copy it, so
        /// outside changes to that object show through here until DeepCopy is used.
        /// </summary>
        public Evernote.EDAM.Type.NotebookRecipientSettings RecipientSettings
        {
          get
          {
            return _recipientSettings;
          }
          set
          {
            __isset.recipientSettings = true;
            this._recipientSettings = value;
          }
        }

        /// <summary>
        /// A fresh instance has all three flags false and null references, so WriteAsync on it
        /// emits only the Stop marker.
        /// </summary>
        public setNotebookRecipientSettings_args()
        {
        }

        /// <summary>
        /// Both strings are shared, since they are immutable. RecipientSettings is cloned through
        /// its DeepCopy. Each flag is copied after its guarded assignment, so flagged nulls stay
        /// flagged.
        /// </summary>
        public Evernote.EDAM.NoteStore.NoteStore.InternalStructs.setNotebookRecipientSettings_args DeepCopy() {
          var tmp1273 = new Evernote.EDAM.NoteStore.NoteStore.InternalStructs.setNotebookRecipientSettings_args();
          if((AuthenticationToken != null) && __isset.authenticationToken)
          {
            tmp1273.AuthenticationToken = this.AuthenticationToken;
          }
          tmp1273.__isset.authenticationToken = this.__isset.authenticationToken;
          if((NotebookGuid != null) && __isset.notebookGuid)
          {
            tmp1273.NotebookGuid = this.NotebookGuid;
          }
          tmp1273.__isset.notebookGuid = this.__isset.notebookGuid;
          if((RecipientSettings != null) && __isset.recipientSettings)
          {
            tmp1273.RecipientSettings = (Evernote.EDAM.Type.NotebookRecipientSettings)this.RecipientSettings.DeepCopy();
          }
          tmp1273.__isset.recipientSettings = this.__isset.recipientSettings;
          return tmp1273;
        }

        /// <summary>
        /// Reads IDs 1 and 2 as strings and ID 3 as a nested struct. Any type mismatch or unknown
        /// ID is skipped so the stream stays aligned. Fields missing from the stream keep their
        /// prior values and flags.
        /// </summary>
        public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            Thrift.Protocol.Entities.TField field;
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                break;
              }
              switch (field.ID)
              {
                case 1:
                  if (field.Type == Thrift.Protocol.Entities.TType.String) {
                    string temp1274 = await iprot.ReadStringAsync(cancellationToken);
                    AuthenticationToken = temp1274;
                  } else { 
                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 2:
                  if (field.Type == Thrift.Protocol.Entities.TType.String) {
                    string temp1275 = await iprot.ReadStringAsync(cancellationToken);
                    NotebookGuid = temp1275;
                  } else { 
                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 3:
                  if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                    // A fresh settings object receives the nested read, so a repeated field 3
                    // replaces the earlier one instead of merging into it.
                    RecipientSettings = new Evernote.EDAM.Type.NotebookRecipientSettings();
                    await RecipientSettings.ReadAsync(iprot, cancellationToken);
                  } else { 
                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                default: 
                  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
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
        /// Writes fields in ID order 1, 2, 3, each only when flagged and non-null, and then the
        /// Stop marker. A reader using ReadAsync above therefore sees the same IDs and types it
        /// dispatches on.
        /// </summary>
        public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            var tmp1276 = new Thrift.Protocol.Entities.TStruct("setNotebookRecipientSettings_args");
            await oprot.WriteStructBeginAsync(tmp1276, cancellationToken);
            // A single TField is reused, with its name, type and ID reset before each header.
            var tmp1277 = new Thrift.Protocol.Entities.TField();
            if (AuthenticationToken != null && __isset.authenticationToken)
            {
              tmp1277.Name = "authenticationToken";
              tmp1277.Type = Thrift.Protocol.Entities.TType.String;
              tmp1277.ID = 1;
              await oprot.WriteFieldBeginAsync(tmp1277, cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if (NotebookGuid != null && __isset.notebookGuid)
            {
              tmp1277.Name = "notebookGuid";
              tmp1277.Type = Thrift.Protocol.Entities.TType.String;
              tmp1277.ID = 2;
              await oprot.WriteFieldBeginAsync(tmp1277, cancellationToken);
              await oprot.WriteStringAsync(NotebookGuid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if (RecipientSettings != null && __isset.recipientSettings)
            {
              tmp1277.Name = "recipientSettings";
              tmp1277.Type = Thrift.Protocol.Entities.TType.Struct;
              tmp1277.ID = 3;
              await oprot.WriteFieldBeginAsync(tmp1277, cancellationToken);
              await RecipientSettings.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            // The Stop marker terminates the reading loop on the other side and is written even
            // when no field was.
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        /// <summary>
        /// Equal when all three flag pairs match and each flagged pair of values is equal by
        /// Object.Equals. For RecipientSettings that means the nested type's own Equals decides.
        /// </summary>
        public override bool Equals(object that)
        {
          var other = that as Evernote.EDAM.NoteStore.NoteStore.InternalStructs.setNotebookRecipientSettings_args;
          if (other == null) return false;
          if (ReferenceEquals(this, other)) return true;
          return ((__isset.authenticationToken == other.__isset.authenticationToken) && ((!__isset.authenticationToken) || (System.Object.Equals(AuthenticationToken, other.AuthenticationToken))))
            && ((__isset.notebookGuid == other.__isset.notebookGuid) && ((!__isset.notebookGuid) || (System.Object.Equals(NotebookGuid, other.NotebookGuid))))
            && ((__isset.recipientSettings == other.__isset.recipientSettings) && ((!__isset.recipientSettings) || (System.Object.Equals(RecipientSettings, other.RecipientSettings))));
        }

        /// <summary>
        /// Order matters: with only the token flagged, the hash is 157 * 397 + h = 62329 + h, where
        /// h is the token's hash. Moving the same string into NotebookGuid instead gives the same
        /// sum. Once both are flagged, though, the earlier field is multiplied by 397 once more, so
        /// swapping their values changes the result.
        /// </summary>
        public override int GetHashCode() {
          int hashcode = 157;
          unchecked {
            if((AuthenticationToken != null) && __isset.authenticationToken)
            {
              hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            }
            if((NotebookGuid != null) && __isset.notebookGuid)
            {
              hashcode = (hashcode * 397) + NotebookGuid.GetHashCode();
            }
            if((RecipientSettings != null) && __isset.recipientSettings)
            {
              hashcode = (hashcode * 397) + RecipientSettings.GetHashCode();
            }
          }
          return hashcode;
        }

        /// <summary>
        /// Prints only flagged non-null fields in ID order with ", " between them, for example
        /// setNotebookRecipientSettings_args(NotebookGuid: ...) when only the GUID is present.
        /// </summary>
        public override string ToString() {
          var tmp1278 = new System.Text.StringBuilder("setNotebookRecipientSettings_args(");
          int tmp1279 = 0;
          if((AuthenticationToken != null) && __isset.authenticationToken)
          {
            if(0 < tmp1279++) { tmp1278.Append(", "); }
            tmp1278.Append("AuthenticationToken: ");
            AuthenticationToken.ToString(tmp1278);
          }
          if((NotebookGuid != null) && __isset.notebookGuid)
          {
            if(0 < tmp1279++) { tmp1278.Append(", "); }
            tmp1278.Append("NotebookGuid: ");
            NotebookGuid.ToString(tmp1278);
          }
          if((RecipientSettings != null) && __isset.recipientSettings)
          {
            if(0 < tmp1279++) { tmp1278.Append(", "); }
            tmp1278.Append("RecipientSettings: ");
            RecipientSettings.ToString(tmp1278);
          }
          tmp1278.Append(')');
          return tmp1278.ToString();
        }
      }

      [global::System.CodeDom.Compiler.GeneratedCode("Thrift.Compiler", "1.0.0.0")]
      public partial class setNotebookRecipientSettings_result :
        Thrift.Protocol.TBase,
        Thrift.Protocol.TUnionBase
      {
        /// <summary>
        /// Unlike the int return of updateSharedNotebook_result, the return value here is a
        /// Notebook reference and may be null even when flagged.
        /// </summary>
        private Evernote.EDAM.Type.Notebook _success;
        private Evernote.EDAM.Error.EDAMUserException _userException;
        private Evernote.EDAM.Error.EDAMNotFoundException _notFoundException;
        private Evernote.EDAM.Error.EDAMSystemException _systemException;
        public partial struct Isset
        {
          public bool success;
          public bool userException;
          public bool notFoundException;
          public bool systemException;
        }

        /// <summary>
        /// Public struct field of presence flags, changeable in place like the other Isset fields
        /// in this file.
        /// </summary>
        public Isset __isset;

        public Evernote.EDAM.Type.Notebook Success
        {
          get
          {
            return _success;
          }
          set
          {
            // Assigning any value, null included, marks Success present. WriteAsync will then pick
            // this branch first and write nothing if the value is null.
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

        /// <summary>
        /// A new result has every flag false and every reference null.
        /// </summary>
        public setNotebookRecipientSettings_result()
        {
        }

        /// <summary>
        /// All four members are references here, so each is cloned through its own DeepCopy only
        /// when flagged and non-null. Flags are copied unconditionally afterward.
        /// </summary>
        public Evernote.EDAM.NoteStore.NoteStore.InternalStructs.setNotebookRecipientSettings_result DeepCopy() {
          var tmp1280 = new Evernote.EDAM.NoteStore.NoteStore.InternalStructs.setNotebookRecipientSettings_result();
          if((Success != null) && __isset.success)
          {
            tmp1280.Success = (Evernote.EDAM.Type.Notebook)this.Success.DeepCopy();
          }
          tmp1280.__isset.success = this.__isset.success;
          if((UserException != null) && __isset.userException)
          {
            tmp1280.UserException = (Evernote.EDAM.Error.EDAMUserException)this.UserException.DeepCopy();
          }
          tmp1280.__isset.userException = this.__isset.userException;
          if((NotFoundException != null) && __isset.notFoundException)
          {
            tmp1280.NotFoundException = (Evernote.EDAM.Error.EDAMNotFoundException)this.NotFoundException.DeepCopy();
          }
          tmp1280.__isset.notFoundException = this.__isset.notFoundException;
          if((SystemException != null) && __isset.systemException)
          {
            tmp1280.SystemException = (Evernote.EDAM.Error.EDAMSystemException)this.SystemException.DeepCopy();
          }
          tmp1280.__isset.systemException = this.__isset.systemException;
          return tmp1280;
        }

        /// <summary>
        /// ID 0 must arrive as a Struct here, not an I32 as in updateSharedNotebook_result. An I32
        /// on ID 0 is skipped and Success stays unflagged.
        /// </summary>
        public async global::System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            Thrift.Protocol.Entities.TField field;
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                break;
              }
              switch (field.ID)
              {
                case 0:
                  if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                    // A new Notebook is created for each occurrence, and assigning it raises the
                    // success flag before its contents are read.
                    Success = new Evernote.EDAM.Type.Notebook();
                    await Success.ReadAsync(iprot, cancellationToken);
                  } else { 
                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 1:
                  if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                    UserException = new Evernote.EDAM.Error.EDAMUserException();
                    await UserException.ReadAsync(iprot, cancellationToken);
                  } else { 
                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 2:
                  if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                    NotFoundException = new Evernote.EDAM.Error.EDAMNotFoundException();
                    await NotFoundException.ReadAsync(iprot, cancellationToken);
                  } else { 
                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 3:
                  if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                    SystemException = new Evernote.EDAM.Error.EDAMSystemException();
                    await SystemException.ReadAsync(iprot, cancellationToken);
                  } else { 
                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                default: 
                  // Unknown field IDs are skipped so the rest of the reply can still be read.
                  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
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
        /// Same single-field priority as updateSharedNotebook_result: the first raised flag among
        /// Success, UserException, NotFoundException and SystemException selects the branch. Here
        /// Success also needs a null check, so a flagged null Success leads to only the Stop marker
        /// being written.
        /// </summary>
        public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            var tmp1281 = new Thrift.Protocol.Entities.TStruct("setNotebookRecipientSettings_result");
            await oprot.WriteStructBeginAsync(tmp1281, cancellationToken);
            var tmp1282 = new Thrift.Protocol.Entities.TField();

            if(this.__isset.success)
            {
              // Because Success is a reference in this type, a flagged null produces no field, and
              // no exception field is written in its place.
              if (Success != null)
              {
                tmp1282.Name = "Success";
                tmp1282.Type = Thrift.Protocol.Entities.TType.Struct;
                tmp1282.ID = 0;
                await oprot.WriteFieldBeginAsync(tmp1282, cancellationToken);
                await Success.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            }
            else if (this.__isset.userException)
            {
              if (UserException != null)
              {
                tmp1282.Name = "UserException";
                tmp1282.Type = Thrift.Protocol.Entities.TType.Struct;
                tmp1282.ID = 1;
                await oprot.WriteFieldBeginAsync(tmp1282, cancellationToken);
                await UserException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            }
            else if (this.__isset.notFoundException)
            {
              if (NotFoundException != null)
              {
                tmp1282.Name = "NotFoundException";
                tmp1282.Type = Thrift.Protocol.Entities.TType.Struct;
                tmp1282.ID = 2;
                await oprot.WriteFieldBeginAsync(tmp1282, cancellationToken);
                await NotFoundException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            }
            else if (this.__isset.systemException)
            {
              if (SystemException != null)
              {
                tmp1282.Name = "SystemException";
                tmp1282.Type = Thrift.Protocol.Entities.TType.Struct;
                tmp1282.ID = 3;
                await oprot.WriteFieldBeginAsync(tmp1282, cancellationToken);
                await SystemException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            }
            // Stop is written on every path, so an empty or null-selected result still forms a
            // well-framed struct.
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }
      }

    }
  }
}
#pragma warning restore 1591
