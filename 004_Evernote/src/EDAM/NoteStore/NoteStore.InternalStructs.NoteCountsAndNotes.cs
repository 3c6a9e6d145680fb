/*
 * Holds the wire messages for three NoteStore calls: the result of findNoteCounts, the arguments
 * and result of getNoteWithResultSpec, and the arguments of getNote. Each shown property setter
 * stores its value and raises the matching flag in the nested Isset struct. Those flags, together
 * with null checks, decide which fields DeepCopy copies, which ones WriteAsync emits, and which
 * ones count in Equals, GetHashCode and ToString. ReadAsync assigns through the same setters, so
 * every field taken from the wire comes out flagged. Argument structs write each flagged field,
 * skipping null strings and structs, in ID order. Result structs write at most one field: the
 * reply or a single exception.
 */
using System;
using System.Text;
using System.Threading;
using System.Linq;
using System.Threading.Tasks;

using Thrift;
using Thrift.Collections;
using System.Xml.Serialization;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Thrift.Transport;
using Evernote.EDAM.UserStore;
using Evernote.EDAM.NoteStore;

namespace Evernote.EDAM.NoteStore
{
  public partial class NoteStore {
    public partial class InternalStructs {
      public partial class findNoteCounts_result : TBase, TUnionBase
      {
        /// <summary>
        /// Two results are equal only when all four flags match pairwise and every flagged field
        /// holds equal values. A field flagged on both sides but null on both sides compares equal,
        /// because object.Equals treats two nulls as equal.
        /// </summary>
        public override bool Equals(object that)
        {
          if (!(that is NoteStore.InternalStructs.findNoteCounts_result other))
            return false;
          if (object.ReferenceEquals((object) this, (object) other))
            return true;
          // The && chain stops at the first mismatch, so a success-flag difference returns false
          // before any exception value is compared.
          return __isset.success == other.__isset.success && (!__isset.success || object.Equals((object) Success, (object) other.Success))
            && __isset.userException == other.__isset.userException && (!__isset.userException || object.Equals((object) UserException, (object) other.UserException))
            && __isset.systemException == other.__isset.systemException && (!__isset.systemException || object.Equals((object) SystemException, (object) other.SystemException))
            && __isset.notFoundException == other.__isset.notFoundException && (!__isset.notFoundException || object.Equals((object) NotFoundException, (object) other.NotFoundException));
        }

        public override int GetHashCode()
        {
          // Seed 157; for each flagged, non-null field, multiply by 397 and add that field's hash.
          // With Success hashing to a and NotFoundException to b, and the other two unset, the
          // result is (157 * 397 + a) * 397 + b = (62329 + a) * 397 + b.
          int num = 157;
          if (Success != null && __isset.success)
            num = num * 397 + ((object) Success).GetHashCode();
          if (UserException != null && __isset.userException)
            num = num * 397 + ((object) UserException).GetHashCode();
          if (SystemException != null && __isset.systemException)
            num = num * 397 + ((object) SystemException).GetHashCode();
          if (NotFoundException != null && __isset.notFoundException)
            num = num * 397 + ((object) NotFoundException).GetHashCode();
          return num;
        }

        public override string ToString()
        {
          StringBuilder stringBuilder = new StringBuilder("findNoteCounts_result(");
          // num counts the fields already appended, and the post-increment test puts ", " before
          // every field but the first. With only SystemException set, the output is
          // findNoteCounts_result(SystemException: ...).
          int num = 0;
          if (Success != null && __isset.success)
          {
            if (0 < num++)
              stringBuilder.Append(", ");
            stringBuilder.Append("Success: ");
            Success.ToString(stringBuilder);
          }
          if (UserException != null && __isset.userException)
          {
            if (0 < num++)
              stringBuilder.Append(", ");
            stringBuilder.Append("UserException: ");
            UserException.ToString(stringBuilder);
          }
          if (SystemException != null && __isset.systemException)
          {
            if (0 < num++)
              stringBuilder.Append(", ");
            stringBuilder.Append("SystemException: ");
            SystemException.ToString(stringBuilder);
          }
          if (NotFoundException != null && __isset.notFoundException)
          {
            if (0 < num++)
              stringBuilder.Append(", ");
            stringBuilder.Append("NotFoundException: ");
            NotFoundException.ToString(stringBuilder);
          }
          stringBuilder.Append(')');
          return stringBuilder.ToString();
        }

        /// <summary>
        /// One flag per field of findNoteCounts_result. The flags are checked before any value is
        /// used by Equals, GetHashCode and ToString.
        /// </summary>
        public struct Isset
        {
          public bool success;
          public bool userException;
          public bool systemException;
          public bool notFoundException;
        }
      }

      /// <summary>
      /// Arguments of getNoteWithResultSpec: an authentication token under ID 1, a note guid under
      /// ID 2 and a NoteResultSpec under ID 3.
      /// </summary>
      public class getNoteWithResultSpec_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private string _guid;
        private NoteResultSpec _resultSpec;

        /// <summary>
        /// The flags are a public field, so they can be set or cleared directly. Clearing one hides
        /// its field from DeepCopy, WriteAsync, Equals, GetHashCode and ToString, even while the
        /// backing value is still stored.
        /// </summary>
        public NoteStore.InternalStructs.getNoteWithResultSpec_args.Isset __isset;

        public string AuthenticationToken
        {
          get => this._authenticationToken;
          set
          {
            // Any assignment raises the flag, null included. Equals then compares the field, while
            // WriteAsync, GetHashCode and ToString still pass over a null value.
            this.__isset.authenticationToken = true;
            this._authenticationToken = value;
          }
        }

        public string Guid
        {
          get => this._guid;
          set
          {
            this.__isset.guid = true;
            this._guid = value;
          }
        }

        public NoteResultSpec ResultSpec
        {
          get => this._resultSpec;
          set
          {
            this.__isset.resultSpec = true;
            this._resultSpec = value;
          }
        }

        public getNoteWithResultSpec_args()
        {
        }

        /// <summary>
        /// Builds a new instance field by field. The two strings are assigned as they are, while
        /// ResultSpec is copied through its own DeepCopy, so the copy doesn't hold the same
        /// NoteResultSpec object.
        /// </summary>
        public NoteStore.InternalStructs.getNoteWithResultSpec_args DeepCopy()
        {
          NoteStore.InternalStructs.getNoteWithResultSpec_args structsGetNoteWithResultSpecArgs = new NoteStore.InternalStructs.getNoteWithResultSpec_args();
          if (AuthenticationToken != null && __isset.authenticationToken)
            structsGetNoteWithResultSpecArgs.AuthenticationToken = AuthenticationToken;
          // The flag is copied outright after the conditional assignment. A field that is flagged
          // but null in the source therefore stays flagged and null in the copy, and an unflagged
          // field stays unflagged.
          structsGetNoteWithResultSpecArgs.__isset.authenticationToken = __isset.authenticationToken;
          if (Guid != null && __isset.guid)
            structsGetNoteWithResultSpecArgs.Guid = Guid;
          structsGetNoteWithResultSpecArgs.__isset.guid = __isset.guid;
          if (ResultSpec != null && __isset.resultSpec)
            structsGetNoteWithResultSpecArgs.ResultSpec = ResultSpec.DeepCopy();
          structsGetNoteWithResultSpecArgs.__isset.resultSpec = __isset.resultSpec;
          return structsGetNoteWithResultSpecArgs;
        }

        /// <summary>
        /// Fills this instance from iprot. The recursion depth is raised first and lowered in
        /// finally, so it is restored even when a read or the cancellation token throws.
        /// </summary>
        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            TField tfield;
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              tfield = await iprot.ReadFieldBeginAsync(cancellationToken);
              // Loops until the Stop field. A known ID with the expected type is read into its
              // property, and anything else is skipped whole, so unknown or mistyped fields don't
              // end the parse.
              if (tfield.Type != TType.Stop)
              {
                switch (tfield.ID)
                {
                  case 1:
                    if (tfield.Type == TType.String)
                    {
                      // Assigning through the property also flags AuthenticationToken as set.
                      AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                      break;
                    }
                    await TProtocolUtil.SkipAsync(iprot, tfield.Type, cancellationToken);
                    break;
                  case 2:
                    if (tfield.Type == TType.String)
                    {
                      Guid = await iprot.ReadStringAsync(cancellationToken);
                      break;
                    }
                    await TProtocolUtil.SkipAsync(iprot, tfield.Type, cancellationToken);
                    break;
                  case 3:
                    if (tfield.Type == TType.Struct)
                    {
                      // A fresh NoteResultSpec reads its own nested struct from the same protocol
                      // before this field's end is consumed.
                      ResultSpec = new NoteResultSpec();
                      await ResultSpec.ReadAsync(iprot, cancellationToken);
                      break;
                    }
                    await TProtocolUtil.SkipAsync(iprot, tfield.Type, cancellationToken);
                    break;
                  default:
                    await TProtocolUtil.SkipAsync(iprot, tfield.Type, cancellationToken);
                    break;
                }
                // Runs after every handled or skipped field, keeping the field framing in step
                // before the next ReadFieldBeginAsync.
                await iprot.ReadFieldEndAsync(cancellationToken);
              }
              else
                break;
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
            TStruct struc = new TStruct("getNoteWithResultSpec_args");
            await oprot.WriteStructBeginAsync(struc, cancellationToken);
            TField field = new TField();
            // Each field is written only when it is flagged and non-null, in ID order 1, 2, 3. One
            // TField instance is reused, with its name, type and ID overwritten for each field.
            if (AuthenticationToken != null && __isset.authenticationToken)
            {
              field.Name = "authenticationToken";
              field.Type = TType.String;
              field.ID = (short) 1;
              await oprot.WriteFieldBeginAsync(field, cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if (Guid != null && __isset.guid)
            {
              field.Name = "guid";
              field.Type = TType.String;
              field.ID = (short) 2;
              await oprot.WriteFieldBeginAsync(field, cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if (ResultSpec != null && __isset.resultSpec)
            {
              field.Name = "resultSpec";
              field.Type = TType.Struct;
              field.ID = (short) 3;
              await oprot.WriteFieldBeginAsync(field, cancellationToken);
              await ResultSpec.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            // The stop marker closes the field list and is what the ReadAsync loop waits for.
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
          if (!(that is NoteStore.InternalStructs.getNoteWithResultSpec_args other))
            return false;
          if (object.ReferenceEquals((object) this, (object) other))
            return true;
          // Flags must match pairwise, and values are compared only for flagged fields. Guid and
          // AuthenticationToken are compared with string equality through object.Equals, and
          // ResultSpec with its own Equals.
          return __isset.authenticationToken == other.__isset.authenticationToken && (!__isset.authenticationToken || object.Equals((object) AuthenticationToken, (object) other.AuthenticationToken))
            && __isset.guid == other.__isset.guid && (!__isset.guid || object.Equals((object) Guid, (object) other.Guid))
            && __isset.resultSpec == other.__isset.resultSpec && (!__isset.resultSpec || object.Equals((object) ResultSpec, (object) other.ResultSpec));
        }

        public override int GetHashCode()
        {
          // Seed 157, then multiply by 397 and add the hash of each flagged, non-null field in ID
          // order. With only Guid set, hashing to g, the result is 157 * 397 + g = 62329 + g.
          int num = 157;
          if (AuthenticationToken != null && __isset.authenticationToken)
            num = num * 397 + AuthenticationToken.GetHashCode();
          if (Guid != null && __isset.guid)
            num = num * 397 + Guid.GetHashCode();
          if (ResultSpec != null && __isset.resultSpec)
            num = num * 397 + ((object) ResultSpec).GetHashCode();
          return num;
        }

        public override string ToString()
        {
          StringBuilder stringBuilder = new StringBuilder("getNoteWithResultSpec_args(");
          // num counts the fields already appended, so the separator is skipped before the first
          // printed field.
          int num = 0;
          if (AuthenticationToken != null && __isset.authenticationToken)
          {
            if (0 < num++)
              stringBuilder.Append(", ");
            stringBuilder.Append("AuthenticationToken: ");
            AuthenticationToken.ToString(stringBuilder);
          }
          if (Guid != null && __isset.guid)
          {
            if (0 < num++)
              stringBuilder.Append(", ");
            stringBuilder.Append("Guid: ");
            Guid.ToString(stringBuilder);
          }
          if (ResultSpec != null && __isset.resultSpec)
          {
            if (0 < num++)
              stringBuilder.Append(", ");
            stringBuilder.Append("ResultSpec: ");
            ResultSpec.ToString(stringBuilder);
          }
          stringBuilder.Append(')');
          return stringBuilder.ToString();
        }

        /// <summary>
        /// One flag per argument of getNoteWithResultSpec_args, raised by the property setters and
        /// copied verbatim by DeepCopy.
        /// </summary>
        public struct Isset
        {
          public bool authenticationToken;
          public bool guid;
          public bool resultSpec;
        }
      }

      /// <summary>
      /// Reply of getNoteWithResultSpec: a Note under field 0, or an EDAMUserException,
      /// EDAMSystemException or EDAMNotFoundException under fields 1 to 3.
      /// </summary>
      public class getNoteWithResultSpec_result : TBase, TUnionBase
      {
        private Evernote.EDAM.Type.Note _success;
        private Evernote.EDAM.Error.EDAMUserException _userException;
        private Evernote.EDAM.Error.EDAMSystemException _systemException;
        private Evernote.EDAM.Error.EDAMNotFoundException _notFoundException;

        /// <summary>
        /// The flags record which of the four members was assigned. WriteAsync reads them in order
        /// to pick the single field it sends.
        /// </summary>
        public NoteStore.InternalStructs.getNoteWithResultSpec_result.Isset __isset;

        public Evernote.EDAM.Type.Note Success
        {
          get => this._success;
          set
          {
            this.__isset.success = true;
            this._success = value;
          }
        }

        public Evernote.EDAM.Error.EDAMUserException UserException
        {
          get => this._userException;
          set
          {
            this.__isset.userException = true;
            this._userException = value;
          }
        }

        public Evernote.EDAM.Error.EDAMSystemException SystemException
        {
          get => this._systemException;
          set
          {
            this.__isset.systemException = true;
            this._systemException = value;
          }
        }

        public Evernote.EDAM.Error.EDAMNotFoundException NotFoundException
        {
          get => this._notFoundException;
          set
          {
            this.__isset.notFoundException = true;
            this._notFoundException = value;
          }
        }

        public getNoteWithResultSpec_result()
        {
        }

        /// <summary>
        /// Every flagged, non-null member, including the Note and each exception, is copied through
        /// its own DeepCopy, so the copy shares no nested object with this one. The flags are then
        /// copied outright, as in the argument struct.
        /// </summary>
        public NoteStore.InternalStructs.getNoteWithResultSpec_result DeepCopy()
        {
          NoteStore.InternalStructs.getNoteWithResultSpec_result structsGetNoteWithResultSpecResult = new NoteStore.InternalStructs.getNoteWithResultSpec_result();
          if (Success != null && __isset.success)
            structsGetNoteWithResultSpecResult.Success = Success.DeepCopy();
          structsGetNoteWithResultSpecResult.__isset.success = __isset.success;
          if (UserException != null && __isset.userException)
            structsGetNoteWithResultSpecResult.UserException = UserException.DeepCopy();
          structsGetNoteWithResultSpecResult.__isset.userException = __isset.userException;
          if (SystemException != null && __isset.systemException)
            structsGetNoteWithResultSpecResult.SystemException = SystemException.DeepCopy();
          structsGetNoteWithResultSpecResult.__isset.systemException = __isset.systemException;
          if (NotFoundException != null && __isset.notFoundException)
            structsGetNoteWithResultSpecResult.NotFoundException = NotFoundException.DeepCopy();
          structsGetNoteWithResultSpecResult.__isset.notFoundException = __isset.notFoundException;
          return structsGetNoteWithResultSpecResult;
        }

        /// <summary>
        /// Every field found on the wire is read and flagged. A reply carrying both a Note and an
        /// exception keeps both, though WriteAsync would send only the Note.
        /// </summary>
        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            TField tfield;
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              tfield = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (tfield.Type != TType.Stop)
              {
                switch (tfield.ID)
                {
                  // Field 0 holds the Note. It and each exception are read as nested structs, and
                  // a field with the right ID but the wrong wire type is skipped and leaves its
                  // member unflagged.
                  case 0:
                    if (tfield.Type == TType.Struct)
                    {
                      Success = new Evernote.EDAM.Type.Note();
                      await Success.ReadAsync(iprot, cancellationToken);
                      break;
                    }
                    await TProtocolUtil.SkipAsync(iprot, tfield.Type, cancellationToken);
                    break;
                  case 1:
                    if (tfield.Type == TType.Struct)
                    {
                      UserException = new Evernote.EDAM.Error.EDAMUserException();
                      await UserException.ReadAsync(iprot, cancellationToken);
                      break;
                    }
                    await TProtocolUtil.SkipAsync(iprot, tfield.Type, cancellationToken);
                    break;
                  case 2:
                    if (tfield.Type == TType.Struct)
                    {
                      SystemException = new Evernote.EDAM.Error.EDAMSystemException();
                      await SystemException.ReadAsync(iprot, cancellationToken);
                      break;
                    }
                    await TProtocolUtil.SkipAsync(iprot, tfield.Type, cancellationToken);
                    break;
                  case 3:
                    if (tfield.Type == TType.Struct)
                    {
                      NotFoundException = new Evernote.EDAM.Error.EDAMNotFoundException();
                      await NotFoundException.ReadAsync(iprot, cancellationToken);
                      break;
                    }
                    await TProtocolUtil.SkipAsync(iprot, tfield.Type, cancellationToken);
                    break;
                  default:
                    await TProtocolUtil.SkipAsync(iprot, tfield.Type, cancellationToken);
                    break;
                }
                await iprot.ReadFieldEndAsync(cancellationToken);
              }
              else
                break;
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
            TStruct struc = new TStruct("getNoteWithResultSpec_result");
            await oprot.WriteStructBeginAsync(struc, cancellationToken);
            TField field = new TField();
            // The else-if chain emits at most one field, chosen by flag in the order success,
            // userException, systemException, notFoundException. If a flagged but null member
            // comes earlier in that order, nothing is written, even if a later member is set and
            // non-null.
            if (__isset.success)
            {
              if (Success != null)
              {
                field.Name = "Success";
                field.Type = TType.Struct;
                field.ID = (short) 0;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await Success.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            }
            else if (__isset.userException)
            {
              if (UserException != null)
              {
                field.Name = "UserException";
                field.Type = TType.Struct;
                field.ID = (short) 1;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await UserException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            }
            else if (__isset.systemException)
            {
              if (SystemException != null)
              {
                field.Name = "SystemException";
                field.Type = TType.Struct;
                field.ID = (short) 2;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await SystemException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            }
            else if (__isset.notFoundException && NotFoundException != null)
            {
              field.Name = "NotFoundException";
              field.Type = TType.Struct;
              field.ID = (short) 3;
              await oprot.WriteFieldBeginAsync(field, cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            // The stop marker is written in every case, so an empty result is still a valid struct
            // holding zero fields.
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
          if (!(that is NoteStore.InternalStructs.getNoteWithResultSpec_result other))
            return false;
          if (object.ReferenceEquals((object) this, (object) other))
            return true;
          // Flags must match pairwise for all four members. Only flagged members are then
          // compared, each through its own Equals via object.Equals.
          return __isset.success == other.__isset.success && (!__isset.success || object.Equals((object) Success, (object) other.Success))
            && __isset.userException == other.__isset.userException && (!__isset.userException || object.Equals((object) UserException, (object) other.UserException))
            && __isset.systemException == other.__isset.systemException && (!__isset.systemException || object.Equals((object) SystemException, (object) other.SystemException))
            && __isset.notFoundException == other.__isset.notFoundException && (!__isset.notFoundException || object.Equals((object) NotFoundException, (object) other.NotFoundException));
        }

        public override int GetHashCode()
        {
          // Same scheme as the other hashes: seed 157, and for each flagged, non-null member
          // multiply by 397 and add its hash. With only Success set, hashing to s, the result is
          // 62329 + s.
          int num = 157;
          if (Success != null && __isset.success)
            num = num * 397 + ((object) Success).GetHashCode();
          if (UserException != null && __isset.userException)
            num = num * 397 + ((object) UserException).GetHashCode();
          if (SystemException != null && __isset.systemException)
            num = num * 397 + ((object) SystemException).GetHashCode();
          if (NotFoundException != null && __isset.notFoundException)
            num = num * 397 + ((object) NotFoundException).GetHashCode();
          return num;
        }

        public override string ToString()
        {
          StringBuilder stringBuilder = new StringBuilder("getNoteWithResultSpec_result(");
          // num counts the members already printed, so a comma separates them and none comes
          // before the first.
          int num = 0;
          if (Success != null && __isset.success)
          {
            if (0 < num++)
              stringBuilder.Append(", ");
            stringBuilder.Append("Success: ");
            Success.ToString(stringBuilder);
          }
          if (UserException != null && __isset.userException)
          {
            if (0 < num++)
              stringBuilder.Append(", ");
            stringBuilder.Append("UserException: ");
            UserException.ToString(stringBuilder);
          }
          if (SystemException != null && __isset.systemException)
          {
            if (0 < num++)
              stringBuilder.Append(", ");
            stringBuilder.Append("SystemException: ");
            SystemException.ToString(stringBuilder);
          }
          if (NotFoundException != null && __isset.notFoundException)
          {
            if (0 < num++)
              stringBuilder.Append(", ");
            stringBuilder.Append("NotFoundException: ");
            NotFoundException.ToString(stringBuilder);
          }
          stringBuilder.Append(')');
          return stringBuilder.ToString();
        }

        /// <summary>
        /// One flag per member of getNoteWithResultSpec_result. The else-if chain in WriteAsync
        /// reads them in this declaration order.
        /// </summary>
        public struct Isset
        {
          public bool success;
          public bool userException;
          public bool systemException;
          public bool notFoundException;
        }
      }

      public partial class getNote_args : TBase, TUnionBase
      {
        /// <summary>
        /// Backing fields for the getNote arguments with IDs 1 to 6: token, guid and four booleans.
        /// A bool's default false can't be told apart from an explicitly given false, so only
        /// __isset records whether a value was supplied.
        /// </summary>
        private string _authenticationToken;
        private string _guid;
        private bool _withContent;
        private bool _withResourcesData;
        private bool _withResourcesRecognition;
        private bool _withResourcesAlternateData;

        /// <summary>
        /// The flags cover all six arguments and are raised by the property setters.
        /// </summary>
        public NoteStore.InternalStructs.getNote_args.Isset __isset;

        public string AuthenticationToken
        {
          get => this._authenticationToken;
          set
          {
            this.__isset.authenticationToken = true;
            this._authenticationToken = value;
          }
        }

        public string Guid
        {
          get => this._guid;
          set
          {
            this.__isset.guid = true;
            this._guid = value;
          }
        }

        /// <summary>
        /// Setting WithContent, even to false, flags it, and WriteAsync then sends an explicit
        /// false instead of leaving the field out.
        /// </summary>
        public bool WithContent
        {
          get => this._withContent;
          set
          {
            this.__isset.withContent = true;
            this._withContent = value;
          }
        }

        public bool WithResourcesData
        {
          get => this._withResourcesData;
          set
          {
            this.__isset.withResourcesData = true;
            this._withResourcesData = value;
          }
        }

        public bool WithResourcesRecognition
        {
          get => this._withResourcesRecognition;
          set
          {
            this.__isset.withResourcesRecognition = true;
            this._withResourcesRecognition = value;
          }
        }

        public bool WithResourcesAlternateData
        {
          get => this._withResourcesAlternateData;
          set
          {
            this.__isset.withResourcesAlternateData = true;
            this._withResourcesAlternateData = value;
          }
        }

        public getNote_args()
        {
        }

        /// <summary>
        /// Strings are assigned as they are, and bools are copied by value. Each bool is copied
        /// only when flagged; otherwise the copy keeps the default false, and the following line
        /// leaves its flag cleared.
        /// </summary>
        public NoteStore.InternalStructs.getNote_args DeepCopy()
        {
          NoteStore.InternalStructs.getNote_args structsGetNoteArgs = new NoteStore.InternalStructs.getNote_args();
          if (AuthenticationToken != null && __isset.authenticationToken)
            structsGetNoteArgs.AuthenticationToken = AuthenticationToken;
          // The flag is copied after the conditional assignment, so a flagged null token stays
          // flagged and null in the copy.
          structsGetNoteArgs.__isset.authenticationToken = __isset.authenticationToken;
          if (Guid != null && __isset.guid)
            structsGetNoteArgs.Guid = Guid;
          structsGetNoteArgs.__isset.guid = __isset.guid;
          if (__isset.withContent)
            structsGetNoteArgs.WithContent = WithContent;
          structsGetNoteArgs.__isset.withContent = __isset.withContent;
          if (__isset.withResourcesData)
            structsGetNoteArgs.WithResourcesData = WithResourcesData;
          structsGetNoteArgs.__isset.withResourcesData = __isset.withResourcesData;
          if (__isset.withResourcesRecognition)
            structsGetNoteArgs.WithResourcesRecognition = WithResourcesRecognition;
          structsGetNoteArgs.__isset.withResourcesRecognition = __isset.withResourcesRecognition;
          if (__isset.withResourcesAlternateData)
            structsGetNoteArgs.WithResourcesAlternateData = WithResourcesAlternateData;
          structsGetNoteArgs.__isset.withResourcesAlternateData = __isset.withResourcesAlternateData;
          return structsGetNoteArgs;
        }

        /// <summary>
        /// Same reading scheme as the other structs: the depth is raised and restored in finally,
        /// fields are read until Stop, and unknown IDs are skipped.
        /// </summary>
        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            TField tfield;
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              tfield = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (tfield.Type != TType.Stop)
              {
                switch (tfield.ID)
                {
                  case 1:
                    if (tfield.Type == TType.String)
                    {
                      AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                      break;
                    }
                    await TProtocolUtil.SkipAsync(iprot, tfield.Type, cancellationToken);
                    break;
                  case 2:
                    if (tfield.Type == TType.String)
                    {
                      Guid = await iprot.ReadStringAsync(cancellationToken);
                      break;
                    }
                    await TProtocolUtil.SkipAsync(iprot, tfield.Type, cancellationToken);
                    break;
                  case 3:
                    // IDs 3 to 6 must arrive as Bool. A field with one of these IDs in any other
                    // type is skipped, and its property stays false and unflagged.
                    if (tfield.Type == TType.Bool)
                    {
                      WithContent = await iprot.ReadBoolAsync(cancellationToken);
                      break;
                    }
                    await TProtocolUtil.SkipAsync(iprot, tfield.Type, cancellationToken);
                    break;
                  case 4:
                    if (tfield.Type == TType.Bool)
                    {
                      WithResourcesData = await iprot.ReadBoolAsync(cancellationToken);
                      break;
                    }
                    await TProtocolUtil.SkipAsync(iprot, tfield.Type, cancellationToken);
                    break;
                  case 5:
                    if (tfield.Type == TType.Bool)
                    {
                      WithResourcesRecognition = await iprot.ReadBoolAsync(cancellationToken);
                      break;
                    }
                    await TProtocolUtil.SkipAsync(iprot, tfield.Type, cancellationToken);
                    break;
                  case 6:
                    if (tfield.Type == TType.Bool)
                    {
                      // Assigning through the setter flags WithResourcesAlternateData, so a false
                      // read from the wire is still treated as supplied.
                      WithResourcesAlternateData = await iprot.ReadBoolAsync(cancellationToken);
                      break;
                    }
                    await TProtocolUtil.SkipAsync(iprot, tfield.Type, cancellationToken);
                    break;
                  default:
                    await TProtocolUtil.SkipAsync(iprot, tfield.Type, cancellationToken);
                    break;
                }
                await iprot.ReadFieldEndAsync(cancellationToken);
              }
              else
                break;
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
            TStruct struc = new TStruct("getNote_args");
            await oprot.WriteStructBeginAsync(struc, cancellationToken);
            TField field = new TField();
            // The strings are written only when flagged and non-null, in ID order, before the four
            // booleans.
            if (AuthenticationToken != null && __isset.authenticationToken)
            {
              field.Name = "authenticationToken";
              field.Type = TType.String;
              field.ID = (short) 1;
              await oprot.WriteFieldBeginAsync(field, cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if (Guid != null && __isset.guid)
            {
              field.Name = "guid";
              field.Type = TType.String;
              field.ID = (short) 2;
              await oprot.WriteFieldBeginAsync(field, cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            // Booleans need no null test: each one is written whenever its flag is set, false
            // included, and an unflagged bool is left out entirely.
            if (__isset.withContent)
            {
              field.Name = "withContent";
              field.Type = TType.Bool;
              field.ID = (short) 3;
              await oprot.WriteFieldBeginAsync(field, cancellationToken);
              await oprot.WriteBoolAsync(WithContent, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if (__isset.withResourcesData)
            {
              field.Name = "withResourcesData";
              field.Type = TType.Bool;
              field.ID = (short) 4;
              await oprot.WriteFieldBeginAsync(field, cancellationToken);
              await oprot.WriteBoolAsync(WithResourcesData, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if (__isset.withResourcesRecognition)
            {
              field.Name = "withResourcesRecognition";
              field.Type = TType.Bool;
              field.ID = (short) 5;
              await oprot.WriteFieldBeginAsync(field, cancellationToken);
              await oprot.WriteBoolAsync(WithResourcesRecognition, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if (__isset.withResourcesAlternateData)
            {
              field.Name = "withResourcesAlternateData";
              field.Type = TType.Bool;
              field.ID = (short) 6;
              await oprot.WriteFieldBeginAsync(field, cancellationToken);
              await oprot.WriteBoolAsync(WithResourcesAlternateData, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            // The stop marker follows the last flagged field, or is the only thing written when no
            // argument is flagged.
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            // Restores the depth raised on entry, even when a write or the cancellation token
            // throws.
            oprot.DecrementRecursionDepth();
          }
        }
      }
    }
  }
}
