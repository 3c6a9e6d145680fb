/*
 * Holds the request and reply structures for two resource calls, getResource and
 * getResourceApplicationData, and converts them to and from a Thrift protocol stream. Each
 * structure pairs its values with an Isset struct of flags that records which values are present.
 * Serialization, equality, hashing, ToString and DeepCopy all consult those flags, not just the
 * values. A caller fills an args object and writes it with WriteAsync. The reply is read into a
 * result object by ReadAsync, which sets either Success or one of the three exception properties,
 * depending on what the stream carries.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Thrift.Protocol;
using Evernote.EDAM.Error;
using Evernote.EDAM.Type;

namespace Evernote.EDAM.NoteStore
{
  public partial class NoteStore {
    public partial class InternalStructs {
      public partial class getResource_args : TBase, TUnionBase
      {
        /// <summary>
        /// One flag per request value; a flag is true when the value counts as present. WriteAsync
        /// sends a value only if its flag is true, and Equals compares a value only if its flag is
        /// true. A false bool is therefore distinct from an absent one.
        /// </summary>
        public struct Isset {
          public bool authenticationToken;
          public bool guid;
          public bool withData;
          public bool withRecognition;
          public bool withAttributes;
          public bool withAlternateData;
        }

        /// <summary>
        /// Copies the six values and their flags into a new instance. The two strings and four
        /// bools are assigned, not cloned, because strings are immutable and bools are values, so
        /// the copy shares nothing mutable with the source.
        /// </summary>
        public getResource_args DeepCopy() {
          var tmp984 = new getResource_args();
          // A string is copied only when it is both non-null and flagged; a flagged null leaves
          // the copy's string at its default.
          if((AuthenticationToken != null) && __isset.authenticationToken) {
            tmp984.AuthenticationToken = this.AuthenticationToken;
          }
          // The flag is copied separately after the value, so the copy's flag always matches the
          // source, including the flagged-but-null case where the assignment above was skipped.
          tmp984.__isset.authenticationToken = this.__isset.authenticationToken;
          if((Guid != null) && __isset.guid) {
            tmp984.Guid = this.Guid;
          }
          tmp984.__isset.guid = this.__isset.guid;
          // Bools cannot be null, so only the flag decides whether the value is carried across.
          if(__isset.withData) {
            tmp984.WithData = this.WithData;
          }
          tmp984.__isset.withData = this.__isset.withData;
          if(__isset.withRecognition) {
            tmp984.WithRecognition = this.WithRecognition;
          }
          tmp984.__isset.withRecognition = this.__isset.withRecognition;
          if(__isset.withAttributes) {
            tmp984.WithAttributes = this.WithAttributes;
          }
          tmp984.__isset.withAttributes = this.__isset.withAttributes;
          if(__isset.withAlternateData) {
            tmp984.WithAlternateData = this.WithAlternateData;
          }
          tmp984.__isset.withAlternateData = this.__isset.withAlternateData;
          return tmp984;
        }

        /// <summary>
        /// Fills this instance from a struct on the stream by reading fields until the Stop marker.
        /// Values are matched by numeric ID, not by name. A value absent from the stream keeps
        /// whatever this instance already held, and a repeated ID lets the later occurrence
        /// overwrite the earlier one.
        /// </summary>
        public async global::System.Threading.Tasks.Task ReadAsync(global::Thrift.Protocol.TProtocol iprot, CancellationToken cancellationToken)
        {
          // Raising the protocol's nesting depth before reading lets the protocol refuse input
          // nested too deeply; the matching decrement sits in the finally block.
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            // The number of fields is not known ahead of time, so the loop runs until the stream
            // yields a field of type Stop.
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              // Stop ends the struct; it has no ID and no payload, so nothing else is read for it.
              if (field.Type == global::Thrift.Protocol.Entities.TType.Stop) { 
                break;
              }
              // IDs 1 to 6 map to the six request values in the order AuthenticationToken, Guid,
              // WithData, WithRecognition, WithAttributes, WithAlternateData; WriteAsync uses the
              // same numbers.
              switch (field.ID)
              {
                case 1:
                  // A known ID with an unexpected wire type is skipped rather than treated as an
                  // error. For example, ID 1 arriving as an I32 is consumed and discarded, and
                  // AuthenticationToken stays unchanged.
                  if (field.Type == global::Thrift.Protocol.Entities.TType.String) {
                    AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  } else { 
                    await global::Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 2:
                  if (field.Type == global::Thrift.Protocol.Entities.TType.String) {
                    Guid = await iprot.ReadStringAsync(cancellationToken);
                  } else { 
                    await global::Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 3:
                  // IDs 3 to 6 must arrive as Bool; any other type for them is skipped in the same
                  // way as above.
                  if (field.Type == global::Thrift.Protocol.Entities.TType.Bool) {
                    WithData = await iprot.ReadBoolAsync(cancellationToken);
                  } else { 
                    await global::Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 4:
                  if (field.Type == global::Thrift.Protocol.Entities.TType.Bool) {
                    WithRecognition = await iprot.ReadBoolAsync(cancellationToken);
                  } else { 
                    await global::Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 5:
                  if (field.Type == global::Thrift.Protocol.Entities.TType.Bool) {
                    WithAttributes = await iprot.ReadBoolAsync(cancellationToken);
                  } else { 
                    await global::Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 6:
                  if (field.Type == global::Thrift.Protocol.Entities.TType.Bool) {
                    WithAlternateData = await iprot.ReadBoolAsync(cancellationToken);
                  } else { 
                    await global::Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                // Unknown IDs are consumed with SkipAsync so the stream stays aligned on the next
                // field header; without this, the next ReadFieldBeginAsync would start inside the
                // unknown field's payload.
                default: 
                  await global::Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  break;
              }

              // Every field header, whether read, skipped or unknown, is closed here before the
              // next header is read.
              await iprot.ReadFieldEndAsync(cancellationToken);
            }

            await iprot.ReadStructEndAsync(cancellationToken);
          }
          finally
          {
            // Running the decrement in finally keeps the depth counter balanced even when a read
            // throws or is cancelled.
            iprot.DecrementRecursionDepth();
          }
        }

        /// <summary>
        /// Writes this request as a struct. Only present values are emitted, in ID order, followed
        /// by the Stop marker that ReadAsync on the other side waits for.
        /// </summary>
        public async global::System.Threading.Tasks.Task WriteAsync(global::Thrift.Protocol.TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            var struc = new global::Thrift.Protocol.Entities.TStruct("getResource_args");
            await oprot.WriteStructBeginAsync(struc, cancellationToken);
            // A single TField instance is reused for every value; its Name, Type and ID are
            // overwritten before each WriteFieldBeginAsync.
            var field = new global::Thrift.Protocol.Entities.TField();
            // Strings need both a true flag and a non-null value to be written, so a flagged null
            // is silently left out of the stream.
            if (AuthenticationToken != null && __isset.authenticationToken)
            {
              field.Name = "authenticationToken";
              field.Type = global::Thrift.Protocol.Entities.TType.String;
              field.ID = 1;
              await oprot.WriteFieldBeginAsync(field, cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if (Guid != null && __isset.guid)
            {
              field.Name = "guid";
              field.Type = global::Thrift.Protocol.Entities.TType.String;
              field.ID = 2;
              await oprot.WriteFieldBeginAsync(field, cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            // The bools are written whenever flagged, so WithData set to false still goes on the
            // wire as an explicit false.
            if (__isset.withData)
            {
              field.Name = "withData";
              field.Type = global::Thrift.Protocol.Entities.TType.Bool;
              field.ID = 3;
              await oprot.WriteFieldBeginAsync(field, cancellationToken);
              await oprot.WriteBoolAsync(WithData, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if (__isset.withRecognition)
            {
              field.Name = "withRecognition";
              field.Type = global::Thrift.Protocol.Entities.TType.Bool;
              field.ID = 4;
              await oprot.WriteFieldBeginAsync(field, cancellationToken);
              await oprot.WriteBoolAsync(WithRecognition, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if (__isset.withAttributes)
            {
              field.Name = "withAttributes";
              field.Type = global::Thrift.Protocol.Entities.TType.Bool;
              field.ID = 5;
              await oprot.WriteFieldBeginAsync(field, cancellationToken);
              await oprot.WriteBoolAsync(WithAttributes, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if (__isset.withAlternateData)
            {
              field.Name = "withAlternateData";
              field.Type = global::Thrift.Protocol.Entities.TType.Bool;
              field.ID = 6;
              await oprot.WriteFieldBeginAsync(field, cancellationToken);
              await oprot.WriteBoolAsync(WithAlternateData, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            // The Stop marker is what ends the reader's field loop; without it the peer would keep
            // reading past this struct.
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        /// <summary>
        /// Two requests are equal when their flags match pairwise and, for each flagged value, the
        /// values are equal. Unflagged values are ignored entirely.
        /// </summary>
        public override bool Equals(object that) {
          var other = that as getResource_args;
          if (other == null) return false;
          // Identity short-circuits the field comparisons.
          if (ReferenceEquals(this, other)) return true;
          // For example, if both sides have the guid flag false but hold different Guid strings,
          // that clause is true. If one side flags a value and the other does not, the result is
          // false even when the values are equal.
          return ((__isset.authenticationToken == other.__isset.authenticationToken) && ((!__isset.authenticationToken) || (global::System.Object.Equals(AuthenticationToken, other.AuthenticationToken))))
            && ((__isset.guid == other.__isset.guid) && ((!__isset.guid) || (global::System.Object.Equals(Guid, other.Guid))))
            && ((__isset.withData == other.__isset.withData) && ((!__isset.withData) || (global::System.Object.Equals(WithData, other.WithData))))
            && ((__isset.withRecognition == other.__isset.withRecognition) && ((!__isset.withRecognition) || (global::System.Object.Equals(WithRecognition, other.WithRecognition))))
            && ((__isset.withAttributes == other.__isset.withAttributes) && ((!__isset.withAttributes) || (global::System.Object.Equals(WithAttributes, other.WithAttributes))))
            && ((__isset.withAlternateData == other.__isset.withAlternateData) && ((!__isset.withAlternateData) || (global::System.Object.Equals(WithAlternateData, other.WithAlternateData))));
        }

        /// <summary>
        /// Folds every present value into a running hash so that instances equal under Equals hash
        /// alike.
        /// </summary>
        public override int GetHashCode() {
          // Starts at 157 and, for each present value in ID order, multiplies by 397 and adds that
          // value's hash. With only Guid present, whose hash is h, the result is 157 * 397 + h =
          // 62329 + h.
          int hashcode = 157;
          // Overflow during the multiply-and-add wraps around instead of throwing, which is
          // intended for a hash.
          unchecked {
            if((AuthenticationToken != null) && __isset.authenticationToken) {
              hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            }
            if((Guid != null) && __isset.guid) {
              hashcode = (hashcode * 397) + Guid.GetHashCode();
            }
            if(__isset.withData) {
              hashcode = (hashcode * 397) + WithData.GetHashCode();
            }
            if(__isset.withRecognition) {
              hashcode = (hashcode * 397) + WithRecognition.GetHashCode();
            }
            if(__isset.withAttributes) {
              hashcode = (hashcode * 397) + WithAttributes.GetHashCode();
            }
            if(__isset.withAlternateData) {
              hashcode = (hashcode * 397) + WithAlternateData.GetHashCode();
            }
          }
          return hashcode;
        }

        /// <summary>
        /// Builds a readable form such as getResource_args(Guid: ..., WithData: ...), listing only
        /// present values in ID order. It is for display and is not read back anywhere here.
        /// </summary>
        public override string ToString() {
          var __sb = new StringBuilder("getResource_args(");
          // Counts the values appended so far; the post-increment test is true from the second
          // value on, so ", " appears between values but not before the first.
          int __first = 0;
          if(AuthenticationToken != null && __isset.authenticationToken) {
            if(0 < __first++) { 
              __sb.Append(", ");
            }
            __sb.Append("AuthenticationToken: ");
            // This ToString overload takes the builder and appends the value's text to it, rather
            // than returning a new string.
            AuthenticationToken.ToString(__sb);
          }
          if((Guid != null) && __isset.guid)
          {
            if(0 < __first++) { 
              __sb.Append(", ");
            }
            __sb.Append("Guid: ");
            Guid.ToString(__sb);
          }
          if(__isset.withData)
          {
            if(0 < __first++) { 
              __sb.Append(", ");
            }
            __sb.Append("WithData: ");
            WithData.ToString(__sb);
          }
          if(__isset.withRecognition)
          {
            if(0 < __first++) { 
              __sb.Append(", ");
            }
            __sb.Append("WithRecognition: ");
            WithRecognition.ToString(__sb);
          }
          if(__isset.withAttributes)
          {
            if(0 < __first++) { 
              __sb.Append(", ");
            }
            __sb.Append("WithAttributes: ");
            WithAttributes.ToString(__sb);
          }
          if(__isset.withAlternateData)
          {
            if(0 < __first++) { 
              __sb.Append(", ");
            }
            __sb.Append("WithAlternateData: ");
            WithAlternateData.ToString(__sb);
          }
          // The closing parenthesis is appended even when no value was present, giving
          // getResource_args() for an empty request.
          __sb.Append(')');
          return __sb.ToString();
        }
      }


      public partial class getResource_result : TBase, TUnionBase
      {
        /// <summary>
        /// Flags for the reply, which carries either the Resource in Success or one of three
        /// exceptions.
        /// </summary>
        public struct Isset {
          public bool success;
          public bool userException;
          public bool systemException;
          public bool notFoundException;
        }

        /// <summary>
        /// Backing fields for the four reply properties. They are private so that every assignment
        /// goes through a setter that also raises the matching flag.
        /// </summary>
        private Evernote.EDAM.Type.Resource _success;
        private Evernote.EDAM.Error.EDAMUserException _userException;
        private Evernote.EDAM.Error.EDAMSystemException _systemException;
        private Evernote.EDAM.Error.EDAMNotFoundException _notFoundException;

        /// <summary>
        /// The Resource returned on success. It travels as field ID 0, which Thrift reserves for a
        /// call's return value.
        /// </summary>
        public Evernote.EDAM.Type.Resource Success
        {
          get
          {
            return _success;
          }
          set
          {
            // Any assignment, even of null, marks the value as present; the flag is never cleared
            // by the setter.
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
        /// The flags are a public field, so callers can clear or set them directly without changing
        /// the value they describe.
        /// </summary>
        public Isset __isset;
        public getResource_result() {
        }

        /// <summary>
        /// Unlike the request copy, this one clones the nested Resource and exceptions through
        /// their own DeepCopy, so the copy shares no mutable objects with the source.
        /// </summary>
        public getResource_result DeepCopy() {
          var tmp985 = new getResource_result();
          if((Success != null) && __isset.success) {
            // The nested DeepCopy result is cast back to the property's type before assignment;
            // assigning through the setter also raises the copy's flag.
            tmp985.Success = (Evernote.EDAM.Type.Resource)this.Success.DeepCopy();
          }
          tmp985.__isset.success = this.__isset.success;
          if ((UserException != null) && __isset.userException) {
            tmp985.UserException = (Evernote.EDAM.Error.EDAMUserException)this.UserException.DeepCopy();
          }
          tmp985.__isset.userException = this.__isset.userException;
          if ((SystemException != null) && __isset.systemException) {
            tmp985.SystemException = (Evernote.EDAM.Error.EDAMSystemException)this.SystemException.DeepCopy();
          }
          tmp985.__isset.systemException = this.__isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) {
            tmp985.NotFoundException = (Evernote.EDAM.Error.EDAMNotFoundException)this.NotFoundException.DeepCopy();
          }
          tmp985.__isset.notFoundException = this.__isset.notFoundException;
          return tmp985;
        }

        /// <summary>
        /// Reads the reply, filling at most the values whose IDs appear on the stream: 0 for
        /// Success and 1 to 3 for the user, system and not-found exceptions. Each one is a nested
        /// struct read by its own ReadAsync. Wrong types and unknown IDs are skipped as in the
        /// request reader.
        /// </summary>
        public async global::System.Threading.Tasks.Task ReadAsync(global::Thrift.Protocol.TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == global::Thrift.Protocol.Entities.TType.Stop) { 
                break;
              }
              switch (field.ID)
              {
                // ID 0 holds the Resource returned by a successful call.
                case 0:
                  if (field.Type == global::Thrift.Protocol.Entities.TType.Struct) {
                    // A fresh object is created for each occurrence before the nested read fills
                    // it. A repeated ID therefore replaces the earlier object rather than merging
                    // into it.
                    Success = new Evernote.EDAM.Type.Resource();
                    await Success.ReadAsync(iprot, cancellationToken);
                  } else { 
                    await global::Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 1:
                  if (field.Type == global::Thrift.Protocol.Entities.TType.Struct) {
                    UserException = new Evernote.EDAM.Error.EDAMUserException();
                    await UserException.ReadAsync(iprot, cancellationToken);
                  } else { 
                    await global::Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 2:
                  if (field.Type == global::Thrift.Protocol.Entities.TType.Struct) {
                    SystemException = new Evernote.EDAM.Error.EDAMSystemException();
                    await SystemException.ReadAsync(iprot, cancellationToken);
                  } else { 
                    await global::Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 3:
                  if (field.Type == global::Thrift.Protocol.Entities.TType.Struct) {
                    NotFoundException = new Evernote.EDAM.Error.EDAMNotFoundException();
                    await NotFoundException.ReadAsync(iprot, cancellationToken);
                  } else { 
                    await global::Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                default: 
                  await global::Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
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
        /// Writes the reply with at most one value field, then the Stop marker.
        /// </summary>
        public async global::System.Threading.Tasks.Task WriteAsync(global::Thrift.Protocol.TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            var struc = new global::Thrift.Protocol.Entities.TStruct("getResource_result");
            await oprot.WriteStructBeginAsync(struc, cancellationToken);
            var field = new global::Thrift.Protocol.Entities.TField();

            // The else-if chain picks a single outcome in the order Success, UserException,
            // SystemException, NotFoundException. The first flagged one wins even if later ones
            // are also flagged.
            if (__isset.success)
            {
              // If the chosen branch's value is null, nothing is written for it and the later
              // branches are not tried. The reply then carries only the Stop marker.
              if (Success != null)
              {
                field.Name = "Success";
                field.Type = global::Thrift.Protocol.Entities.TType.Struct;
                field.ID = 0;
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
                field.Type = global::Thrift.Protocol.Entities.TType.Struct;
                field.ID = 1;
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
                field.Type = global::Thrift.Protocol.Entities.TType.Struct;
                field.ID = 2;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await SystemException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            }
            else if (__isset.notFoundException)
            {
              if (NotFoundException != null)
              {
                field.Name = "NotFoundException";
                field.Type = global::Thrift.Protocol.Entities.TType.Struct;
                field.ID = 3;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await NotFoundException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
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
        /// Same rule as the request: flags must match, and flagged values must be equal. For the
        /// nested types, Object.Equals defers to their own Equals.
        /// </summary>
        public override bool Equals(object that) {
          var other = that as getResource_result;
          if (other == null) return false;
          if (ReferenceEquals(this, other)) return true;
          return ((__isset.success == other.__isset.success) && ((!__isset.success) || (global::System.Object.Equals(Success, other.Success))))
            && ((__isset.userException == other.__isset.userException) && ((!__isset.userException) || (global::System.Object.Equals(UserException, other.UserException))))
            && ((__isset.systemException == other.__isset.systemException) && ((!__isset.systemException) || (global::System.Object.Equals(SystemException, other.SystemException))))
            && ((__isset.notFoundException == other.__isset.notFoundException) && ((!__isset.notFoundException) || (global::System.Object.Equals(NotFoundException, other.NotFoundException))));
        }

        /// <summary>
        /// Same 157 seed and 397 multiplier as the request hash, over the four reply values in ID
        /// order, skipping any that are unflagged or null.
        /// </summary>
        public override int GetHashCode() {
          int hashcode = 157;
          unchecked {
            if((Success != null) && __isset.success) {
              hashcode = (hashcode * 397) + Success.GetHashCode();
            }
            if ((UserException != null) && __isset.userException) {
              hashcode = (hashcode * 397) + UserException.GetHashCode();
            }
            if ((SystemException != null) && __isset.systemException) {
              hashcode = (hashcode * 397) + SystemException.GetHashCode();
            }
            if ((NotFoundException != null) && __isset.notFoundException) {
              hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
            }
          }
          return hashcode;
        }

        /// <summary>
        /// Lists each present, non-null reply value with its label. The nested objects append their
        /// own text through ToString(StringBuilder).
        /// </summary>
        public override string ToString() {
          var __sb = new StringBuilder("getResource_result(");
          int __first = 0;
          if ((Success != null) && __isset.success) {
            if(0 < __first++) {
              __sb.Append(", ");
            }
            __sb.Append("Success: ");
            Success.ToString(__sb);
          }
          if ((UserException != null) && __isset.userException) {
            if(0 < __first++) {
              __sb.Append(", ");
            }
            __sb.Append("UserException: ");
            UserException.ToString(__sb);
          }
          if ((SystemException != null) && __isset.systemException) {
            if(0 < __first++) {
              __sb.Append(", ");
            }
            __sb.Append("SystemException: ");
            SystemException.ToString(__sb);
          }
          if((NotFoundException != null) && __isset.notFoundException) {
            if(0 < __first++) {
              __sb.Append(", ");
            }
            __sb.Append("NotFoundException: ");
            NotFoundException.ToString(__sb);
          }
          __sb.Append(')');
          return __sb.ToString();
        }
      }


      public partial class getResourceApplicationData_args : TBase, TUnionBase
      {
        /// <summary>
        /// Flags for the two request values of getResourceApplicationData.
        /// </summary>
        public struct Isset {
          public bool authenticationToken;
          public bool guid;
        }

        /// <summary>
        /// Backing fields, written only through the property setters below so that each assignment
        /// also raises its flag.
        /// </summary>
        private string _authenticationToken;
        private string _guid;

        public string AuthenticationToken
        {
          get
          {
            return _authenticationToken;
          }
          set
          {
            // Setting a value, including null, marks it present. WriteAsync still omits a flagged
            // null string.
            __isset.authenticationToken = true;
            this._authenticationToken = value;
          }
        }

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
        /// Public flags that DeepCopy, ReadAsync, WriteAsync, Equals and GetHashCode all read
        /// directly.
        /// </summary>
        public Isset __isset;
        public getResourceApplicationData_args() {
        }

        /// <summary>
        /// Copies both strings by assignment and then copies the two flags explicitly, so the
        /// copy's flags mirror the source exactly.
        /// </summary>
        public getResourceApplicationData_args DeepCopy() {
          var tmp986 = new getResourceApplicationData_args();
          // Assigning here also raises the copy's flag through the setter; the explicit flag copy
          // below covers the case where this branch is skipped.
          if((AuthenticationToken != null) && __isset.authenticationToken) {
            tmp986.AuthenticationToken = this.AuthenticationToken;
          }
          // Copying the flag after the value keeps a flagged null from being lost, since the null
          // branch above never runs the setter.
          tmp986.__isset.authenticationToken = this.__isset.authenticationToken;
          if ((Guid != null) && __isset.guid) {
            tmp986.Guid = this.Guid;
          }
          tmp986.__isset.guid = this.__isset.guid;
          return tmp986;
        }

        /// <summary>
        /// Reads the request by field ID: 1 is the authentication token and 2 is the guid, both
        /// strings. Everything else is skipped until Stop. Values absent from the stream keep their
        /// current contents.
        /// </summary>
        public async global::System.Threading.Tasks.Task ReadAsync(global::Thrift.Protocol.TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == global::Thrift.Protocol.Entities.TType.Stop) { 
                break;
              }
              switch (field.ID)
              {
                case 1:
                  if (field.Type == global::Thrift.Protocol.Entities.TType.String) {
                    // Assigning through the property sets the authenticationToken flag as part of
                    // the read.
                    AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  } else { 
                    await global::Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 2:
                  if (field.Type == global::Thrift.Protocol.Entities.TType.String) {
                    Guid = await iprot.ReadStringAsync(cancellationToken);
                  } else { 
                    await global::Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                default: 
                  await global::Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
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
        /// Writes the token as ID 1 and the guid as ID 2 when each is flagged and non-null, then
        /// the Stop marker.
        /// </summary>
        public async global::System.Threading.Tasks.Task WriteAsync(global::Thrift.Protocol.TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            var struc = new global::Thrift.Protocol.Entities.TStruct("getResourceApplicationData_args");
            await oprot.WriteStructBeginAsync(struc, cancellationToken);
            var field = new global::Thrift.Protocol.Entities.TField();
            // The same TField is reused for both values, and a null string is never written, even
            // when its flag is set.
            if (AuthenticationToken != null && __isset.authenticationToken)
            {
              field.Name = "authenticationToken";
              field.Type = global::Thrift.Protocol.Entities.TType.String;
              field.ID = 1;
              await oprot.WriteFieldBeginAsync(field, cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if (Guid != null && __isset.guid)
            {
              field.Name = "guid";
              field.Type = global::Thrift.Protocol.Entities.TType.String;
              field.ID = 2;
              await oprot.WriteFieldBeginAsync(field, cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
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
        /// Equal when both flags match and each flagged string matches. An unflagged value is
        /// ignored, whatever it holds.
        /// </summary>
        public override bool Equals(object that) {
          var other = that as getResourceApplicationData_args;
          if (other == null) return false;
          if (ReferenceEquals(this, other)) return true;
          return ((__isset.authenticationToken == other.__isset.authenticationToken) && ((!__isset.authenticationToken) || (global::System.Object.Equals(AuthenticationToken, other.AuthenticationToken))))
            && ((__isset.guid == other.__isset.guid) && ((!__isset.guid) || (global::System.Object.Equals(Guid, other.Guid))));
        }

        /// <summary>
        /// Hash seed 157 with multiplier 397. With both strings present, whose hashes are a and b,
        /// the result is (62329 + a) * 397 + b, wrapping on overflow.
        /// </summary>
        public override int GetHashCode() {
          int hashcode = 157;
          unchecked {
            if((AuthenticationToken != null) && __isset.authenticationToken) {
              hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            }
            if((Guid != null) && __isset.guid) {
              hashcode = (hashcode * 397) + Guid.GetHashCode();
            }
          }
          return hashcode;
        }

        /// <summary>
        /// Produces a form such as getResourceApplicationData_args(AuthenticationToken: ..., Guid:
        /// ...), including only flagged, non-null values.
        /// </summary>
        public override string ToString() {
          var __sb = new StringBuilder("getResourceApplicationData_args(");
          int __first = 0;
          if (AuthenticationToken != null && __isset.authenticationToken) {
            if(0 < __first++) {
              __sb.Append(", ");
            }
            __sb.Append("AuthenticationToken: ");
            AuthenticationToken.ToString(__sb);
          }
          if((Guid != null) && __isset.guid) {
            if(0 < __first++) {
              __sb.Append(", ");
            }
            __sb.Append("Guid: ");
            Guid.ToString(__sb);
          }
          __sb.Append(')');
          return __sb.ToString();
        }
      }


      public partial class getResourceApplicationData_result : TBase, TUnionBase
      {
        /// <summary>
        /// Flags for the reply to getResourceApplicationData: a LazyMap on success, or one of the
        /// three exceptions.
        /// </summary>
        public struct Isset {
          public bool success;
          public bool userException;
          public bool systemException;
          public bool notFoundException;
        }

        /// <summary>
        /// The success value here is a LazyMap rather than a Resource. Each backing field is paired
        /// with a flag that its setter raises.
        /// </summary>
        private Evernote.EDAM.Type.LazyMap _success;
        private Evernote.EDAM.Error.EDAMUserException _userException;
        private Evernote.EDAM.Error.EDAMSystemException _systemException;
        private Evernote.EDAM.Error.EDAMNotFoundException _notFoundException;

        public Evernote.EDAM.Type.LazyMap Success
        {
          get
          {
            return _success;
          }
          set
          {
            // Assigning Success, even null, marks it present.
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
        /// Public flags shared by the properties above and by DeepCopy.
        /// </summary>
        public Isset __isset;
        public getResourceApplicationData_result() {
        }

        /// <summary>
        /// Clones each flagged, non-null value through its own DeepCopy, then copies each flag
        /// explicitly. A flagged null therefore stays flagged in the copy.
        /// </summary>
        public getResourceApplicationData_result DeepCopy() {
          var tmp987 = new getResourceApplicationData_result();
          if((Success != null) && __isset.success) {
            // The nested DeepCopy result is cast back to LazyMap before assignment.
            tmp987.Success = (Evernote.EDAM.Type.LazyMap)this.Success.DeepCopy();
          }
          tmp987.__isset.success = this.__isset.success;
          if ((UserException != null) && __isset.userException) {
            tmp987.UserException = (Evernote.EDAM.Error.EDAMUserException)this.UserException.DeepCopy();
          }
          tmp987.__isset.userException = this.__isset.userException;
          if ((SystemException != null) && __isset.systemException) {
            tmp987.SystemException = (Evernote.EDAM.Error.EDAMSystemException)this.SystemException.DeepCopy();
          }
          tmp987.__isset.systemException = this.__isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) {
            tmp987.NotFoundException = (Evernote.EDAM.Error.EDAMNotFoundException)this.NotFoundException.DeepCopy();
          }
          tmp987.__isset.notFoundException = this.__isset.notFoundException;
          // The copy is independent of the source: later changes to either one's nested objects or
          // flags do not affect the other.
          return tmp987;
        }
      }
    }
  }
}
