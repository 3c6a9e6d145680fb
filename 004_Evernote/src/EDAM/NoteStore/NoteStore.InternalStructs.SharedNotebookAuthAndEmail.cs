/*
 * Holds the request and reply message structures for three remote calls: one taking a share key or
 * global id plus a token and replying with an AuthenticationResult, one taking only a token and
 * replying with a SharedNotebook, and one taking a token plus NoteEmailParameters. Each structure
 * keeps its values in private fields behind properties whose setters also raise a matching flag in
 * a public Isset struct. ReadAsync fills a structure from a Thrift protocol field by field, and
 * WriteAsync emits only flagged, non-null fields. DeepCopy, Equals, GetHashCode and ToString all
 * consult the same flags, so a value that was never assigned is treated as absent everywhere.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Thrift.Transport;
using Thrift.Transport.Client;
using Thrift.Transport.Server;
using Thrift.Processor;


namespace Evernote.EDAM.NoteStore
{
  public partial class NoteStore
  {
    public partial class InternalStructs
    {
      public partial class authenticateToSharedNotebook_args : TBase, TUnionBase
      {
        /// <summary>
        /// Builds a readable dump that lists only the fields that are both flagged and non-null, in
        /// field order. With nothing set, the result is just the type name followed by "()".
        /// </summary>
        public override string ToString()
        {
          var __sb__ = new StringBuilder("authenticateToSharedNotebook_args(");
          // Counts the fields already appended, so the separator goes before every field except
          // the first.
          int tmp2178 = 0;
          if ((ShareKeyOrGlobalId != null) && __isset.shareKeyOrGlobalId)
          {
            // The post-increment compares before it bumps the count. The first field sees 0 and
            // gets no comma, and the second sees 1 and gets ", " in front.
            if(0 < tmp2178++) { __sb__.Append(", "); }
            __sb__.Append("ShareKeyOrGlobalId: ");
            ((object)ShareKeyOrGlobalId).ToString(__sb__);
          }
          if ((AuthenticationToken != null) && __isset.authenticationToken)
          {
            if(0 < tmp2178++) { __sb__.Append(", "); }
            __sb__.Append("AuthenticationToken: ");
            ((object)AuthenticationToken).ToString(__sb__);
          }
          __sb__.Append(')');
          return __sb__.ToString();
        }

        /// <summary>
        /// Holds one flag per field, false by default, recording whether that field was ever
        /// assigned through its property.
        /// </summary>
        public struct Isset
        {
          public bool shareKeyOrGlobalId;
          public bool authenticationToken;
        }
      }


      /// <summary>
      /// Reply structure for the share-key authentication call. It carries either an
      /// AuthenticationResult (field 0) or one of three error objects (fields 1 to 3), each guarded
      /// by its own Isset flag.
      /// </summary>
      public class authenticateToSharedNotebook_result : TBase, TUnionBase
      {
        /// <summary>
        /// The backing fields are private so that every assignment goes through a setter that also
        /// raises the flag.
        /// </summary>
        private Evernote.EDAM.UserStore.AuthenticationResult _success;
        private Evernote.EDAM.Error.EDAMUserException _userException;
        private Evernote.EDAM.Error.EDAMNotFoundException _notFoundException;
        private Evernote.EDAM.Error.EDAMSystemException _systemException;
        /// <summary>
        /// The flag struct is public, so a caller can clear a flag to drop a field from writing,
        /// copying, equality and hashing without nulling the value itself.
        /// </summary>
        public Isset __isset;

        /// <summary>
        /// The setter raises the flag even when the assigned value is null. WriteAsync then writes
        /// no field for Success and, because of its else-if chain, none of the exception fields
        /// either.
        /// </summary>
        public Evernote.EDAM.UserStore.AuthenticationResult Success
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
        /// A new instance has every flag false, so it writes as an empty struct with only the stop
        /// marker.
        /// </summary>
        public authenticateToSharedNotebook_result()
        {
        }

        /// <summary>
        /// Copies each flagged, non-null member through that member's own DeepCopy, so the copy
        /// shares no nested objects with this instance.
        /// </summary>
        public NoteStore.InternalStructs.authenticateToSharedNotebook_result DeepCopy()
        {
          var tmp2180 = new NoteStore.InternalStructs.authenticateToSharedNotebook_result();
          if ((Success != null) && __isset.success)
          {
            tmp2180.Success = (Success.DeepCopy());
          }
          // The flag is copied after the conditional assignment. This carries over a flag that is
          // set while the value is null, which the setter alone would not reproduce because the
          // assignment is skipped for null.
          tmp2180.__isset.success = this.__isset.success;
          if ((UserException != null) && __isset.userException)
          {
            tmp2180.UserException = (UserException.DeepCopy());
          }
          tmp2180.__isset.userException = this.__isset.userException;
          if ((NotFoundException != null) && __isset.notFoundException)
          {
            tmp2180.NotFoundException = (NotFoundException.DeepCopy());
          }
          tmp2180.__isset.notFoundException = this.__isset.notFoundException;
          if ((SystemException != null) && __isset.systemException)
          {
            tmp2180.SystemException = (SystemException.DeepCopy());
          }
          tmp2180.__isset.systemException = this.__isset.systemException;
          return tmp2180;
        }

        /// <summary>
        /// Reads fields until the protocol reports Stop, matching each one by ID and by expected
        /// wire type. Fields with unknown IDs or mismatched types are skipped. Properties that are
        /// missing from the stream keep whatever value and flag they had before, because nothing is
        /// cleared up front.
        /// </summary>
        public async global::System.Threading.Tasks.Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          // Raises the protocol's nesting-depth counter for this struct. The finally block lowers
          // it again, so a read that throws or is cancelled still leaves the counter balanced.
          iprot.IncrementRecursionDepth();
          try
          {
            TField field__;
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              field__ = await iprot.ReadFieldBeginAsync(cancellationToken);
              // A Stop field marks the end of the struct and carries no ID or value, so the loop
              // exits before the switch.
              if (field__.Type == global::Thrift.Protocol.Entities.TType.Stop)
              { 
                break;
              }
              // If the stream repeats an ID, the later occurrence overwrites the earlier one.
              switch (field__.ID)
              {
                case 0:
                  // Only a struct-typed field 0 is accepted. With any other type, the bytes are
                  // skipped, and Success and its flag stay as they were.
                  if (field__.Type == global::Thrift.Protocol.Entities.TType.Struct)
                  {
                    // The new object is assigned before it is filled, so the flag is already true.
                    // If the nested read throws, this instance is left holding a partly read
                    // object.
                    Success = new Evernote.EDAM.UserStore.AuthenticationResult();
                    await Success.ReadAsync(iprot, cancellationToken);
                  }
                  else
                  {
                    await TProtocolUtil.SkipAsync(iprot, field__.Type, cancellationToken);
                  }
                  break;
                // IDs 1 to 3 follow the same pattern as ID 0, and the ID-to-property mapping must
                // match the IDs used in WriteAsync.
                case 1:
                  if (field__.Type == global::Thrift.Protocol.Entities.TType.Struct)
                  {
                    UserException = new Evernote.EDAM.Error.EDAMUserException();
                    await UserException.ReadAsync(iprot, cancellationToken);
                  }
                  else
                  {
                    await TProtocolUtil.SkipAsync(iprot, field__.Type, cancellationToken);
                  }
                  break;
                case 2:
                  if (field__.Type == global::Thrift.Protocol.Entities.TType.Struct)
                  {
                    NotFoundException = new Evernote.EDAM.Error.EDAMNotFoundException();
                    await NotFoundException.ReadAsync(iprot, cancellationToken);
                  }
                  else
                  {
                    await TProtocolUtil.SkipAsync(iprot, field__.Type, cancellationToken);
                  }
                  break;
                case 3:
                  if (field__.Type == global::Thrift.Protocol.Entities.TType.Struct)
                  {
                    SystemException = new Evernote.EDAM.Error.EDAMSystemException();
                    await SystemException.ReadAsync(iprot, cancellationToken);
                  }
                  else
                  {
                    await TProtocolUtil.SkipAsync(iprot, field__.Type, cancellationToken);
                  }
                  break;
                // Skipping unknown IDs lets a reply that contains extra fields still be read.
                // SkipAsync consumes the whole value, including any nested content.
                default: 
                  await TProtocolUtil.SkipAsync(iprot, field__.Type, cancellationToken);
                  break;
              }
              // The field-end call runs after every field, including skipped ones, to keep the
              // protocol's framing in step.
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
        /// Writes at most one field, choosing the first flagged one in the order Success,
        /// UserException, NotFoundException, SystemException. If several flags are set, only the
        /// earliest is emitted.
        /// </summary>
        public async global::System.Threading.Tasks.Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          // Raises the nesting-depth counter in the same way as ReadAsync, and the finally block
          // restores it.
          oprot.IncrementRecursionDepth();
          try
          {
            var tmp2182 = new TStruct("authenticateToSharedNotebook_result");
            await oprot.WriteStructBeginAsync(tmp2182, cancellationToken);
            // A single TField descriptor is reused for whichever branch runs. Its name, type and
            // ID are all set before each WriteFieldBeginAsync.
            var tmp2183 = new TField();
            // Once the success flag is true, no exception branch is considered, even if Success is
            // null and nothing gets written.
            if (this.__isset.success)
            {
              if (Success != null)
              {
                tmp2183.Name = "Success";
                tmp2183.Type = global::Thrift.Protocol.Entities.TType.Struct;
                // ID 0 must match case 0 in ReadAsync, or a reader would skip the value as
                // unknown.
                tmp2183.ID = 0;
                await oprot.WriteFieldBeginAsync(tmp2183, cancellationToken);
                await Success.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            }
            else if (this.__isset.userException)
            {
              if (UserException != null)
              {
                tmp2183.Name = "UserException";
                tmp2183.Type = global::Thrift.Protocol.Entities.TType.Struct;
                tmp2183.ID = 1;
                await oprot.WriteFieldBeginAsync(tmp2183, cancellationToken);
                await UserException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            }
            else if (this.__isset.notFoundException)
            {
              if (NotFoundException != null)
              {
                tmp2183.Name = "NotFoundException";
                tmp2183.Type = global::Thrift.Protocol.Entities.TType.Struct;
                tmp2183.ID = 2;
                await oprot.WriteFieldBeginAsync(tmp2183, cancellationToken);
                await NotFoundException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            }
            else if (this.__isset.systemException)
            {
              if (SystemException != null)
              {
                tmp2183.Name = "SystemException";
                tmp2183.Type = global::Thrift.Protocol.Entities.TType.Struct;
                tmp2183.ID = 3;
                await oprot.WriteFieldBeginAsync(tmp2183, cancellationToken);
                await SystemException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            }
            // The stop marker is written even when no field was emitted, so the reader sees an
            // empty struct and sets nothing.
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        /// <summary>
        /// Two instances are equal when every flag matches and, for each flagged field, the values
        /// compare equal by Object.Equals. Values behind unset flags are ignored. For example, two
        /// instances with all flags false are equal even if their private fields differ.
        /// </summary>
        public override bool Equals(object that)
        {
          // A null argument or an argument of another type fails the pattern match and yields
          // false.
          if (!(that is NoteStore.InternalStructs.authenticateToSharedNotebook_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          // Object.Equals treats two nulls as equal, so both sides flagged with null values still
          // match.
          return ((__isset.success == other.__isset.success) && ((!__isset.success) || (global::System.Object.Equals(Success, other.Success))))
            && ((__isset.userException == other.__isset.userException) && ((!__isset.userException) || (global::System.Object.Equals(UserException, other.UserException))))
            && ((__isset.notFoundException == other.__isset.notFoundException) && ((!__isset.notFoundException) || (global::System.Object.Equals(NotFoundException, other.NotFoundException))))
            && ((__isset.systemException == other.__isset.systemException) && ((!__isset.systemException) || (global::System.Object.Equals(SystemException, other.SystemException))));
        }

        /// <summary>
        /// Starts at 157, and for each flagged, non-null field multiplies by 397 and adds that
        /// field's hash. This keeps equal instances hashing equally, since unset or null fields
        /// contribute nothing. Example: with only Success set and a Success hash of 5, the result
        /// is 157 × 397 + 5 = 62334.
        /// </summary>
        public override int GetHashCode() {
          int hashcode = 157;
          // The unchecked block lets the multiply-and-add wrap on int overflow instead of
          // throwing, even in a checked build.
          unchecked {
            if ((Success != null) && __isset.success)
            {
              hashcode = (hashcode * 397) + Success.GetHashCode();
            }
            if ((UserException != null) && __isset.userException)
            {
              hashcode = (hashcode * 397) + UserException.GetHashCode();
            }
            if ((NotFoundException != null) && __isset.notFoundException)
            {
              hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
            }
            if ((SystemException != null) && __isset.systemException)
            {
              hashcode = (hashcode * 397) + SystemException.GetHashCode();
            }
          }
          return hashcode;
        }

        /// <summary>
        /// Unlike WriteAsync, this lists every flagged, non-null field. The text can therefore show
        /// more than one outcome where the wire form would carry only the first.
        /// </summary>
        public override string ToString()
        {
          var __sb__ = new StringBuilder("authenticateToSharedNotebook_result(");
          // Works as a separator counter in the same way as the one in the request dump above.
          int tmp2184 = 0;
          if ((Success != null) && __isset.success)
          {
            if(0 < tmp2184++) { __sb__.Append(", "); }
            __sb__.Append("Success: ");
            ((object)Success).ToString(__sb__);
          }
          if ((UserException != null) && __isset.userException)
          {
            if(0 < tmp2184++) { __sb__.Append(", "); }
            __sb__.Append("UserException: ");
            ((object)UserException).ToString(__sb__);
          }
          if ((NotFoundException != null) && __isset.notFoundException)
          {
            if(0 < tmp2184++) { __sb__.Append(", "); }
            __sb__.Append("NotFoundException: ");
            ((object)NotFoundException).ToString(__sb__);
          }
          if ((SystemException != null) && __isset.systemException)
          {
            if(0 < tmp2184++) { __sb__.Append(", "); }
            __sb__.Append("SystemException: ");
            ((object)SystemException).ToString(__sb__);
          }
          __sb__.Append(')');
          return __sb__.ToString();
        }

        /// <summary>
        /// Holds one flag per outcome. ReadAsync can raise several at once if the stream carries
        /// several outcome fields.
        /// </summary>
        public struct Isset
        {
          public bool success;
          public bool userException;
          public bool notFoundException;
          public bool systemException;
        }
      }


      /// <summary>
      /// Request structure with a single string field, ID 1, holding the token.
      /// </summary>
      public class getSharedNotebookByAuth_args : TBase, TUnionBase
      {
        /// <summary>
        /// Stored as a plain string and written with the protocol's string encoding.
        /// </summary>
        private string _authenticationToken;
        public Isset __isset;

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
        /// All flags start false, so an untouched instance writes no token field.
        /// </summary>
        public getSharedNotebookByAuth_args()
        {
        }

        /// <summary>
        /// Strings are immutable in .NET, so the token is shared rather than duplicated. The copy
        /// is still independent, because it can only be replaced, never changed in place.
        /// </summary>
        public NoteStore.InternalStructs.getSharedNotebookByAuth_args DeepCopy()
        {
          var tmp2186 = new NoteStore.InternalStructs.getSharedNotebookByAuth_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken)
          {
            tmp2186.AuthenticationToken = this.AuthenticationToken;
          }
          // This copies a set flag even when the token is null, keeping the copy equal to the
          // original.
          tmp2186.__isset.authenticationToken = this.__isset.authenticationToken;
          return tmp2186;
        }

        /// <summary>
        /// Accepts only ID 1 with string type. Anything else is skipped, leaving the current token
        /// and flag unchanged.
        /// </summary>
        public async global::System.Threading.Tasks.Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          // The depth counter is balanced by the finally block even on failure.
          iprot.IncrementRecursionDepth();
          try
          {
            TField field__;
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              field__ = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field__.Type == global::Thrift.Protocol.Entities.TType.Stop)
              { 
                break;
              }
              switch (field__.ID)
              {
                case 1:
                  if (field__.Type == global::Thrift.Protocol.Entities.TType.String)
                  {
                    // Assigning through the property raises the flag. A later duplicate ID 1 would
                    // replace this value.
                    AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  }
                  else
                  {
                    await TProtocolUtil.SkipAsync(iprot, field__.Type, cancellationToken);
                  }
                  break;
                default: 
                  await TProtocolUtil.SkipAsync(iprot, field__.Type, cancellationToken);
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
        /// Emits the token as field 1 only when it is flagged and non-null, then always ends with
        /// the stop marker.
        /// </summary>
        public async global::System.Threading.Tasks.Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            var tmp2188 = new TStruct("getSharedNotebookByAuth_args");
            await oprot.WriteStructBeginAsync(tmp2188, cancellationToken);
            var tmp2189 = new TField();
            // A null token is omitted even when flagged, so a reader of this output sees the field
            // as absent and its flag stays false.
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              tmp2189.Name = "authenticationToken";
              tmp2189.Type = global::Thrift.Protocol.Entities.TType.String;
              // ID 1 must match case 1 in ReadAsync.
              tmp2189.ID = 1;
              await oprot.WriteFieldBeginAsync(tmp2189, cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            // This stop marker is what ends the reader's field loop.
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        /// <summary>
        /// The flags must match, and the tokens are compared only when flagged. Object.Equals on
        /// strings compares their contents.
        /// </summary>
        public override bool Equals(object that)
        {
          if (!(that is NoteStore.InternalStructs.getSharedNotebookByAuth_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return ((__isset.authenticationToken == other.__isset.authenticationToken) && ((!__isset.authenticationToken) || (global::System.Object.Equals(AuthenticationToken, other.AuthenticationToken))));
        }

        /// <summary>
        /// With a token set, the result is 62329 plus the string's hash, because 157 × 397 = 62329.
        /// With no token or a null token, it stays 157.
        /// </summary>
        public override int GetHashCode() {
          int hashcode = 157;
          unchecked {
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            }
          }
          return hashcode;
        }

        /// <summary>
        /// Produces "getSharedNotebookByAuth_args()" when the token is unset or null.
        /// </summary>
        public override string ToString()
        {
          var __sb__ = new StringBuilder("getSharedNotebookByAuth_args(");
          int tmp2190 = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken)
          {
            if(0 < tmp2190++) { __sb__.Append(", "); }
            __sb__.Append("AuthenticationToken: ");
            ((object)AuthenticationToken).ToString(__sb__);
          }
          __sb__.Append(')');
          return __sb__.ToString();
        }

        /// <summary>
        /// Holds the single flag that guards the token.
        /// </summary>
        public struct Isset
        {
          public bool authenticationToken;
        }
      }


      /// <summary>
      /// Reply structure shaped like the authentication reply, except that the success value at ID
      /// 0 is a SharedNotebook. The same three error types sit at IDs 1 to 3.
      /// </summary>
      public class getSharedNotebookByAuth_result : TBase, TUnionBase
      {
        private Evernote.EDAM.Type.SharedNotebook _success;
        private Evernote.EDAM.Error.EDAMUserException _userException;
        private Evernote.EDAM.Error.EDAMNotFoundException _notFoundException;
        private Evernote.EDAM.Error.EDAMSystemException _systemException;
        /// <summary>
        /// This is public for the same reason as in the other reply: clearing a flag removes a
        /// field from write, copy, equality and hash.
        /// </summary>
        public Isset __isset;

        /// <summary>
        /// The setter raises the flag even for null. When the flag is set, WriteAsync emits no
        /// field at all and skips the exception fields.
        /// </summary>
        public Evernote.EDAM.Type.SharedNotebook Success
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
        /// Starts with all flags false, giving an empty struct on write.
        /// </summary>
        public getSharedNotebookByAuth_result()
        {
        }

        /// <summary>
        /// Each flagged, non-null member is duplicated through its own DeepCopy, and each flag is
        /// copied afterwards as is.
        /// </summary>
        public NoteStore.InternalStructs.getSharedNotebookByAuth_result DeepCopy()
        {
          var tmp2192 = new NoteStore.InternalStructs.getSharedNotebookByAuth_result();
          if ((Success != null) && __isset.success)
          {
            tmp2192.Success = (Success.DeepCopy());
          }
          // Copying the flag after the branch preserves a flag that is set while the value is
          // null.
          tmp2192.__isset.success = this.__isset.success;
          if ((UserException != null) && __isset.userException)
          {
            tmp2192.UserException = (UserException.DeepCopy());
          }
          tmp2192.__isset.userException = this.__isset.userException;
          if ((NotFoundException != null) && __isset.notFoundException)
          {
            tmp2192.NotFoundException = (NotFoundException.DeepCopy());
          }
          tmp2192.__isset.notFoundException = this.__isset.notFoundException;
          if ((SystemException != null) && __isset.systemException)
          {
            tmp2192.SystemException = (SystemException.DeepCopy());
          }
          tmp2192.__isset.systemException = this.__isset.systemException;
          return tmp2192;
        }

        /// <summary>
        /// Field-by-field read that ends at Stop. IDs 0 to 3 must arrive as structs, and everything
        /// else is skipped. Nothing is reset first, so reading into a used instance merges with its
        /// old state.
        /// </summary>
        public async global::System.Threading.Tasks.Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            TField field__;
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              field__ = await iprot.ReadFieldBeginAsync(cancellationToken);
              // The Stop field ends the struct before the switch runs.
              if (field__.Type == global::Thrift.Protocol.Entities.TType.Stop)
              { 
                break;
              }
              switch (field__.ID)
              {
                case 0:
                  if (field__.Type == global::Thrift.Protocol.Entities.TType.Struct)
                  {
                    // The flag is raised on assignment, before the nested read, so a failed nested
                    // read leaves a flagged, partly filled SharedNotebook.
                    Success = new Evernote.EDAM.Type.SharedNotebook();
                    await Success.ReadAsync(iprot, cancellationToken);
                  }
                  else
                  {
                    await TProtocolUtil.SkipAsync(iprot, field__.Type, cancellationToken);
                  }
                  break;
                case 1:
                  if (field__.Type == global::Thrift.Protocol.Entities.TType.Struct)
                  {
                    UserException = new Evernote.EDAM.Error.EDAMUserException();
                    await UserException.ReadAsync(iprot, cancellationToken);
                  }
                  else
                  {
                    await TProtocolUtil.SkipAsync(iprot, field__.Type, cancellationToken);
                  }
                  break;
                case 2:
                  if (field__.Type == global::Thrift.Protocol.Entities.TType.Struct)
                  {
                    NotFoundException = new Evernote.EDAM.Error.EDAMNotFoundException();
                    await NotFoundException.ReadAsync(iprot, cancellationToken);
                  }
                  else
                  {
                    await TProtocolUtil.SkipAsync(iprot, field__.Type, cancellationToken);
                  }
                  break;
                case 3:
                  if (field__.Type == global::Thrift.Protocol.Entities.TType.Struct)
                  {
                    SystemException = new Evernote.EDAM.Error.EDAMSystemException();
                    await SystemException.ReadAsync(iprot, cancellationToken);
                  }
                  else
                  {
                    await TProtocolUtil.SkipAsync(iprot, field__.Type, cancellationToken);
                  }
                  break;
                // Unknown IDs are consumed whole by SkipAsync so that the following field starts
                // in the right place.
                default: 
                  await TProtocolUtil.SkipAsync(iprot, field__.Type, cancellationToken);
                  break;
              }
              // Closes each field, including skipped ones, to keep the protocol's framing in step.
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
        /// Emits a single outcome: the first flagged field in the order success, then the three
        /// exceptions. The flag alone chooses the branch, so a flagged null value produces no
        /// field.
        /// </summary>
        public async global::System.Threading.Tasks.Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            var tmp2194 = new TStruct("getSharedNotebookByAuth_result");
            await oprot.WriteStructBeginAsync(tmp2194, cancellationToken);
            // This one descriptor is filled in by whichever branch runs.
            var tmp2195 = new TField();
            // A set success flag takes precedence and ends the selection, whatever the other flags
            // hold.
            if (this.__isset.success)
            {
              if (Success != null)
              {
                tmp2195.Name = "Success";
                tmp2195.Type = global::Thrift.Protocol.Entities.TType.Struct;
                // ID 0 and struct type must agree with case 0 in ReadAsync.
                tmp2195.ID = 0;
                await oprot.WriteFieldBeginAsync(tmp2195, cancellationToken);
                await Success.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            }
            else if (this.__isset.userException)
            {
              if (UserException != null)
              {
                tmp2195.Name = "UserException";
                tmp2195.Type = global::Thrift.Protocol.Entities.TType.Struct;
                tmp2195.ID = 1;
                await oprot.WriteFieldBeginAsync(tmp2195, cancellationToken);
                await UserException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            }
            else if (this.__isset.notFoundException)
            {
              if (NotFoundException != null)
              {
                tmp2195.Name = "NotFoundException";
                tmp2195.Type = global::Thrift.Protocol.Entities.TType.Struct;
                tmp2195.ID = 2;
                await oprot.WriteFieldBeginAsync(tmp2195, cancellationToken);
                await NotFoundException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            }
            else if (this.__isset.systemException)
            {
              if (SystemException != null)
              {
                tmp2195.Name = "SystemException";
                tmp2195.Type = global::Thrift.Protocol.Entities.TType.Struct;
                tmp2195.ID = 3;
                await oprot.WriteFieldBeginAsync(tmp2195, cancellationToken);
                await SystemException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            }
            // The stop marker is always written, so a reply with no usable outcome reads back with
            // every flag false.
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        /// <summary>
        /// Compares the flags one by one, and compares values only under flags that are set.
        /// Instances that differ only in unflagged values are equal.
        /// </summary>
        public override bool Equals(object that)
        {
          if (!(that is NoteStore.InternalStructs.getSharedNotebookByAuth_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return ((__isset.success == other.__isset.success) && ((!__isset.success) || (global::System.Object.Equals(Success, other.Success))))
            && ((__isset.userException == other.__isset.userException) && ((!__isset.userException) || (global::System.Object.Equals(UserException, other.UserException))))
            && ((__isset.notFoundException == other.__isset.notFoundException) && ((!__isset.notFoundException) || (global::System.Object.Equals(NotFoundException, other.NotFoundException))))
            && ((__isset.systemException == other.__isset.systemException) && ((!__isset.systemException) || (global::System.Object.Equals(SystemException, other.SystemException))));
        }

        /// <summary>
        /// The same seed and multiplier as the other structures: 157, then ×397 plus the member
        /// hash for each flagged, non-null member, with wrapping arithmetic.
        /// </summary>
        public override int GetHashCode() {
          int hashcode = 157;
          unchecked {
            if ((Success != null) && __isset.success)
            {
              hashcode = (hashcode * 397) + Success.GetHashCode();
            }
            if ((UserException != null) && __isset.userException)
            {
              hashcode = (hashcode * 397) + UserException.GetHashCode();
            }
            if ((NotFoundException != null) && __isset.notFoundException)
            {
              hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
            }
            if ((SystemException != null) && __isset.systemException)
            {
              hashcode = (hashcode * 397) + SystemException.GetHashCode();
            }
          }
          return hashcode;
        }

        /// <summary>
        /// Lists every flagged, non-null outcome, so it can show several where the written form
        /// carries one.
        /// </summary>
        public override string ToString()
        {
          var __sb__ = new StringBuilder("getSharedNotebookByAuth_result(");
          // The counter keeps the ", " separator off the first listed field.
          int tmp2196 = 0;
          if ((Success != null) && __isset.success)
          {
            if(0 < tmp2196++) { __sb__.Append(", "); }
            __sb__.Append("Success: ");
            ((object)Success).ToString(__sb__);
          }
          if ((UserException != null) && __isset.userException)
          {
            if(0 < tmp2196++) { __sb__.Append(", "); }
            __sb__.Append("UserException: ");
            ((object)UserException).ToString(__sb__);
          }
          if ((NotFoundException != null) && __isset.notFoundException)
          {
            if(0 < tmp2196++) { __sb__.Append(", "); }
            __sb__.Append("NotFoundException: ");
            ((object)NotFoundException).ToString(__sb__);
          }
          if ((SystemException != null) && __isset.systemException)
          {
            if(0 < tmp2196++) { __sb__.Append(", "); }
            __sb__.Append("SystemException: ");
            ((object)SystemException).ToString(__sb__);
          }
          __sb__.Append(')');
          return __sb__.ToString();
        }

        /// <summary>
        /// Holds one flag per outcome field. The flags are independent, so more than one can be
        /// true after a read or after direct assignment.
        /// </summary>
        public struct Isset
        {
          public bool success;
          public bool userException;
          public bool notFoundException;
          public bool systemException;
        }
      }


      public partial class emailNote_args : TBase, TUnionBase
      {
        /// <summary>
        /// The token travels as field 1 with string type.
        /// </summary>
        private string _authenticationToken;
        /// <summary>
        /// The email parameters travel as field 2 with struct type and are deep-copied by DeepCopy.
        /// </summary>
        private NoteEmailParameters _parameters;
        public Isset __isset;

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
        /// This parameter contains all of the details needed to create an email
        /// message based on a note.
        /// 
        /// @see NoteEmailParameters
        /// </summary>
        public NoteEmailParameters Parameters
        {
          get
          {
            return _parameters;
          }
          // Raises the flag even when the value is null. WriteAsync then leaves field 2 out,
          // because it also requires non-null.
          set
          {
            __isset.parameters = true;
            this._parameters = value;
          }
        }

        /// <summary>
        /// No field is flagged initially, so an untouched instance writes only the stop marker.
        /// </summary>
        public emailNote_args()
        {
        }

        /// <summary>
        /// The token string is shared because it is immutable, while Parameters is duplicated
        /// through its DeepCopy. Each flag is copied unconditionally after its field.
        /// </summary>
        public NoteStore.InternalStructs.emailNote_args DeepCopy()
        {
          var tmp2198 = new NoteStore.InternalStructs.emailNote_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken)
          {
            tmp2198.AuthenticationToken = this.AuthenticationToken;
          }
          tmp2198.__isset.authenticationToken = this.__isset.authenticationToken;
          // Skipping a null Parameters keeps the copy's value null, and the next line still
          // carries a set flag across.
          if ((Parameters != null) && __isset.parameters)
          {
            tmp2198.Parameters = (Parameters.DeepCopy());
          }
          tmp2198.__isset.parameters = this.__isset.parameters;
          return tmp2198;
        }

        /// <summary>
        /// Accepts ID 1 as a string and ID 2 as a struct. Wrong types and unknown IDs are skipped,
        /// leaving earlier values and flags in place.
        /// </summary>
        public async global::System.Threading.Tasks.Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            TField field__;
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              field__ = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field__.Type == global::Thrift.Protocol.Entities.TType.Stop)
              { 
                break;
              }
              switch (field__.ID)
              {
                case 1:
                  if (field__.Type == global::Thrift.Protocol.Entities.TType.String)
                  {
                    // Assigning through the property raises the token flag, and a repeated ID 1
                    // overwrites it.
                    AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  }
                  else
                  {
                    await TProtocolUtil.SkipAsync(iprot, field__.Type, cancellationToken);
                  }
                  break;
                case 2:
                  if (field__.Type == global::Thrift.Protocol.Entities.TType.Struct)
                  {
                    // A new NoteEmailParameters is flagged before it is filled, so an exception in
                    // its read leaves a flagged, partial object.
                    Parameters = new NoteEmailParameters();
                    await Parameters.ReadAsync(iprot, cancellationToken);
                  }
                  else
                  {
                    await TProtocolUtil.SkipAsync(iprot, field__.Type, cancellationToken);
                  }
                  break;
                default: 
                  await TProtocolUtil.SkipAsync(iprot, field__.Type, cancellationToken);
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
        /// Unlike the reply structures, each field is written on its own test, so both can appear.
        /// They go out in ID order, 1 then 2, each only when flagged and non-null.
        /// </summary>
        public async global::System.Threading.Tasks.Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            var tmp2200 = new TStruct("emailNote_args");
            await oprot.WriteStructBeginAsync(tmp2200, cancellationToken);
            // One descriptor is reused. Name, type and ID are overwritten before the second field
            // begins.
            var tmp2201 = new TField();
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              tmp2201.Name = "authenticationToken";
              tmp2201.Type = global::Thrift.Protocol.Entities.TType.String;
              tmp2201.ID = 1;
              await oprot.WriteFieldBeginAsync(tmp2201, cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Parameters != null) && __isset.parameters)
            {
              tmp2201.Name = "parameters";
              tmp2201.Type = global::Thrift.Protocol.Entities.TType.Struct;
              // ID 2 with struct type must match case 2 in ReadAsync.
              tmp2201.ID = 2;
              await oprot.WriteFieldBeginAsync(tmp2201, cancellationToken);
              await Parameters.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            // The stop marker closes the struct even when neither field was written.
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        /// <summary>
        /// Both flag pairs must match, and each flagged pair of values must be equal. The nested
        /// Parameters comparison relies on NoteEmailParameters' own Equals.
        /// </summary>
        public override bool Equals(object that)
        {
          if (!(that is NoteStore.InternalStructs.emailNote_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return ((__isset.authenticationToken == other.__isset.authenticationToken) && ((!__isset.authenticationToken) || (global::System.Object.Equals(AuthenticationToken, other.AuthenticationToken))))
            && ((__isset.parameters == other.__isset.parameters) && ((!__isset.parameters) || (global::System.Object.Equals(Parameters, other.Parameters))));
        }

        /// <summary>
        /// Mixes in the token hash and then the Parameters hash, each only when flagged and
        /// non-null. Example: token hash a and Parameters hash b give ((157 × 397) + a) × 397 + b,
        /// that is (62329 + a) × 397 + b, wrapping on overflow.
        /// </summary>
        public override int GetHashCode() {
          int hashcode = 157;
          unchecked {
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            }
            if ((Parameters != null) && __isset.parameters)
            {
              hashcode = (hashcode * 397) + Parameters.GetHashCode();
            }
          }
          return hashcode;
        }
      }
    }
  }
}
