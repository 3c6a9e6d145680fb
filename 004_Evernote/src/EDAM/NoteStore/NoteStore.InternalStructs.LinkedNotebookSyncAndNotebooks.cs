/*
 * Defines the request and reply structs for two NoteStore calls: one fetches a chunk of a linked
 * notebook's sync data and the other lists notebooks. It also converts these structs to and from
 * Thrift's wire form. Most of the classes pair private fields with properties whose setters turn
 * on a matching flag in a public __isset struct. Those flags, not the stored values, decide what
 * reading, writing, copying, equality, hashing and ToString look at. ReadAsync fills an instance
 * through the setters, so only fields found on the wire get flagged, and WriteAsync then emits
 * only flagged fields. The argument structs write every flagged non-null field, while
 * getLinkedNotebookSyncChunk_result writes at most one outcome.
 */
using Thrift;
using Thrift.Collections;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Thrift.Transport;
using System.Linq;

namespace Evernote.EDAM.NoteStore
{
	#region Service:NoteStore
  public partial class NoteStore {
    public partial class InternalStructs {
      #region Result
      
        public partial class getLinkedNotebookSyncState_result : TBase, TUnionBase
        {
          /// <summary>
          /// Records which of the four result values has been assigned. GetHashCode and ToString
          /// below skip any value whose flag is false, even when the value itself is non-null.
          /// </summary>
          public struct Isset {
            public bool success;
            public bool userException;
            public bool systemException;
            public bool notFoundException;
          }

          #region Equals and GetHashCode

          /// <summary>
          /// Folds each flagged, non-null value into a running hash: start at 157, then for each
          /// value multiply by 397 and add its hash. With only Success set to a value hashing to
          /// 10, the result is 157 * 397 + 10 = 62339; with nothing set it stays 157. The unchecked
          /// block lets the multiplication wrap instead of throwing on overflow.
          /// </summary>
          public override int GetHashCode() {
            int hashcode = 157;
            unchecked {
              if(Success != null && __isset.success)
              {
hashcode = (hashcode * 397) + (Success.GetHashCode());
              }
              if(UserException != null && __isset.userException)
              {
  hashcode = (hashcode * 397) + (UserException.GetHashCode());
              }
              if(SystemException != null && __isset.systemException)
              {
  hashcode = (hashcode * 397) + (SystemException.GetHashCode());
              }
              if(NotFoundException != null && __isset.notFoundException)
              {
  hashcode = (hashcode * 397) + (NotFoundException.GetHashCode());
              }
            }
            return hashcode;
          }

          #endregion

          /// <summary>
          /// Builds text of the form getLinkedNotebookSyncState_result(Success: ..., UserException:
          /// ...), listing only flagged non-null values in a fixed order.
          /// </summary>
          public override string ToString() {
            StringBuilder __sb = new StringBuilder("getLinkedNotebookSyncState_result(");
            // Counts the values appended so far. The post-increment test 0 < tmp3354++ is false
            // for the first value and true afterwards, so a comma goes only between values and
            // never before the first.
            int tmp3354 = 0;
            if(Success != null && __isset.success)
            {
              if(0 < tmp3354++) { __sb.Append(", "); }
              __sb.Append("Success: ");
              Success.ToString(__sb);
            }
            if(UserException != null && __isset.userException)
            {
              if(0 < tmp3354++) { __sb.Append(", "); }
              __sb.Append("UserException: ");
              UserException.ToString(__sb);
            }
            if(SystemException != null && __isset.systemException)
            {
              if(0 < tmp3354++) { __sb.Append(", "); }
              __sb.Append("SystemException: ");
              SystemException.ToString(__sb);
            }
            if(NotFoundException != null && __isset.notFoundException)
            {
              if(0 < tmp3354++) { __sb.Append(", "); }
              __sb.Append("NotFoundException: ");
              NotFoundException.ToString(__sb);
            }
            __sb.Append(")");
            return __sb.ToString();
          }

        }
      
 #endregion Result
      #region Arguments
      
        /// <summary>
        /// Request arguments for fetching a linked notebook's sync chunk: the token, the
        /// LinkedNotebook, AfterUSN, MaxEntries and FullSyncOnly, carried on the wire as fields 1
        /// to 5 in that order.
        /// </summary>
        public class getLinkedNotebookSyncChunk_args : TBase, TUnionBase
        {
          /// <summary>
          /// Backing storage for the five properties below. Inside the class, writing one of these
          /// fields directly leaves its __isset flag false, and the value is then ignored by
          /// serialization, copying, equality and hashing.
          /// </summary>
          private string _authenticationToken;
          private Evernote.EDAM.Type.LinkedNotebook _linkedNotebook;
          private int _afterUSN;
          private int _maxEntries;
          private bool _fullSyncOnly;

          /// <summary>
          /// Setting the property, even to null, marks the field as present. A flagged null token
          /// is still left out of WriteAsync, GetHashCode and ToString, because those also check
          /// for null.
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
          /// The setter stores the reference it is given, so later changes to that LinkedNotebook
          /// object show through this property.
          /// </summary>
          public Evernote.EDAM.Type.LinkedNotebook LinkedNotebook
          {
            get
            {
              return _linkedNotebook;
            }
            set
            {
              __isset.linkedNotebook = true;
              this._linkedNotebook = value;
            }
          }

          /// <summary>
          /// Value-type properties have no null to test, so once the setter runs, even with 0, the
          /// value counts as present and gets written. An unset AfterUSN and an AfterUSN set to 0
          /// return the same value from the getter but differ in __isset.
          /// </summary>
          public int AfterUSN
          {
            get
            {
              return _afterUSN;
            }
            set
            {
              __isset.afterUSN = true;
              this._afterUSN = value;
            }
          }

          /// <summary>
          /// Same flag rule as AfterUSN: assigning 0 still flags the field and sends field 4 with
          /// value 0.
          /// </summary>
          public int MaxEntries
          {
            get
            {
              return _maxEntries;
            }
            set
            {
              __isset.maxEntries = true;
              this._maxEntries = value;
            }
          }

          /// <summary>
          /// Assigning false flags the field, so false is sent explicitly rather than left out.
          /// </summary>
          public bool FullSyncOnly
          {
            get
            {
              return _fullSyncOnly;
            }
            set
            {
              __isset.fullSyncOnly = true;
              this._fullSyncOnly = value;
            }
          }


          /// <summary>
          /// This is a public field rather than a property, so callers can clear a flag in place,
          /// as in args.__isset.maxEntries = false. That drops the value from the next write
          /// without changing the stored value.
          /// </summary>
          public Isset __isset;
          public struct Isset {
            public bool authenticationToken;
            public bool linkedNotebook;
            public bool afterUSN;
            public bool maxEntries;
            public bool fullSyncOnly;
          }

          /// <summary>
          /// Leaves every flag false and every field at its default (null, 0 or false), so a new
          /// instance writes only the stop marker until properties are set.
          /// </summary>
          public getLinkedNotebookSyncChunk_args() {
          }

          /// <summary>
          /// Builds a new instance field by field. The token string reference is assigned as is,
          /// and the LinkedNotebook goes through its own DeepCopy, whose result is cast back to
          /// LinkedNotebook.
          /// </summary>
          public getLinkedNotebookSyncChunk_args DeepCopy() {
            var tmp3355 = new getLinkedNotebookSyncChunk_args();
            if((AuthenticationToken != null) && __isset.authenticationToken)
            {
              tmp3355.AuthenticationToken = this.AuthenticationToken;
            }
            // The flag is copied after the guarded assignment. When the source has the token
            // flagged but null, the setter is skipped yet the copy still ends up flagged, so
            // Equals treats source and copy as equal.
            tmp3355.__isset.authenticationToken = this.__isset.authenticationToken;
            if((LinkedNotebook != null) && __isset.linkedNotebook)
            {
              tmp3355.LinkedNotebook = (Evernote.EDAM.Type.LinkedNotebook)this.LinkedNotebook.DeepCopy();
            }
            tmp3355.__isset.linkedNotebook = this.__isset.linkedNotebook;
            // Value fields need only the flag as a guard. The following line restates the flag,
            // which the setter has already set to true when it ran.
            if(__isset.afterUSN)
            {
              tmp3355.AfterUSN = this.AfterUSN;
            }
            tmp3355.__isset.afterUSN = this.__isset.afterUSN;
            if(__isset.maxEntries)
            {
              tmp3355.MaxEntries = this.MaxEntries;
            }
            tmp3355.__isset.maxEntries = this.__isset.maxEntries;
            if(__isset.fullSyncOnly)
            {
              tmp3355.FullSyncOnly = this.FullSyncOnly;
            }
            tmp3355.__isset.fullSyncOnly = this.__isset.fullSyncOnly;
            return tmp3355;
          }

          /// <summary>
          /// Reads fields until the protocol's stop marker and fills properties through their
          /// setters, so each field found gets flagged. Fields that never arrive keep whatever flag
          /// and value the instance had before the call, because nothing here resets them.
          /// </summary>
          public async global::System.Threading.Tasks.Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
          {
            // Raises the protocol's nesting counter before reading. The finally block lowers it
            // again even when a read throws or is cancelled, so the depth returns to where it was.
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
                // Dispatches on the field's numeric ID only; the field name plays no part in
                // matching.
                switch (field.ID)
                {
                  case 1:
                    // A field with the right ID but an unexpected wire type is skipped. That
                    // leaves the property and its flag untouched instead of reading a wrongly
                    // typed value.
                    if (field.Type == TType.String) {
                      AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 2:
                    if (field.Type == TType.Struct) {
                      // A fresh LinkedNotebook is created and assigned, which flags it, before its
                      // contents are read. A read that fails partway therefore leaves a flagged,
                      // partly filled notebook on this instance.
                      LinkedNotebook = new Evernote.EDAM.Type.LinkedNotebook();
                      await LinkedNotebook.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 3:
                    // AfterUSN and MaxEntries are both 32-bit values, so an ID mix-up between
                    // fields 3 and 4 would not be caught by the type check.
                    if (field.Type == TType.I32) {
                      AfterUSN = await iprot.ReadI32Async(cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 4:
                    if (field.Type == TType.I32) {
                      MaxEntries = await iprot.ReadI32Async(cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 5:
                    if (field.Type == TType.Bool) {
                      FullSyncOnly = await iprot.ReadBoolAsync(cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  // Unknown IDs are skipped whole, nested content included, so reading can go on
                  // with the next field header.
                  default: 
                    await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    break;
                }

                // Each field, whether read or skipped, is closed before the next header is read.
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
          /// Writes a struct header, then each flagged field in ID order 1 to 5, then the stop
          /// marker that ReadAsync's loop waits for.
          /// </summary>
          public async global::System.Threading.Tasks.Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken) {
            oprot.IncrementRecursionDepth();
            try {
              var tmp3356 = new TStruct("getLinkedNotebookSyncChunk_args");
              await oprot.WriteStructBeginAsync(tmp3356, cancellationToken);
              // One TField is reused for every field. Each block overwrites its Name, Type and ID
              // before writing the header, so no block depends on what an earlier block left in
              // it.
              var tmp3357 = new TField();
              // A token that is flagged but null is left out entirely, so the receiver sees it as
              // absent.
              if((AuthenticationToken != null) && __isset.authenticationToken)
              {
                tmp3357.Name = "authenticationToken";
                tmp3357.Type = TType.String;
                tmp3357.ID = 1;
                await oprot.WriteFieldBeginAsync(tmp3357, cancellationToken);
                await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              // The nested notebook writes its own header, fields and stop marker inside this
              // field, between the field begin and end calls.
              if((LinkedNotebook != null) && __isset.linkedNotebook)
              {
                tmp3357.Name = "linkedNotebook";
                tmp3357.Type = TType.Struct;
                tmp3357.ID = 2;
                await oprot.WriteFieldBeginAsync(tmp3357, cancellationToken);
                await LinkedNotebook.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              // Value fields are written whenever they are flagged, even when they hold 0 or
              // false.
              if(__isset.afterUSN)
              {
                tmp3357.Name = "afterUSN";
                tmp3357.Type = TType.I32;
                tmp3357.ID = 3;
                await oprot.WriteFieldBeginAsync(tmp3357, cancellationToken);
                await oprot.WriteI32Async(AfterUSN, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              if(__isset.maxEntries)
              {
                tmp3357.Name = "maxEntries";
                tmp3357.Type = TType.I32;
                tmp3357.ID = 4;
                await oprot.WriteFieldBeginAsync(tmp3357, cancellationToken);
                await oprot.WriteI32Async(MaxEntries, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              if(__isset.fullSyncOnly)
              {
                tmp3357.Name = "fullSyncOnly";
                tmp3357.Type = TType.Bool;
                tmp3357.ID = 5;
                await oprot.WriteFieldBeginAsync(tmp3357, cancellationToken);
                await oprot.WriteBoolAsync(FullSyncOnly, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              // ReadAsync's loop ends only on the stop marker, so the marker must follow the last
              // field, including when no field was written.
              await oprot.WriteFieldStopAsync(cancellationToken);
              await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
              oprot.DecrementRecursionDepth();
            }
          }

          /// <summary>
          /// Two instances are equal when, for each of the five fields, both have the same flag
          /// and, if that flag is set, values that Object.Equals accepts. Values behind an unset
          /// flag are ignored.
          /// </summary>
          public override bool Equals(object that) {
            // Null or an object of another type gives false.
            if (!(that is getLinkedNotebookSyncChunk_args other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return ((__isset.authenticationToken == other.__isset.authenticationToken) && ((!__isset.authenticationToken) || (global::System.Object.Equals(AuthenticationToken, other.AuthenticationToken)))) && ((__isset.linkedNotebook == other.__isset.linkedNotebook) && ((!__isset.linkedNotebook) || (global::System.Object.Equals(LinkedNotebook, other.LinkedNotebook)))) && ((__isset.afterUSN == other.__isset.afterUSN) && ((!__isset.afterUSN) || (global::System.Object.Equals(AfterUSN, other.AfterUSN)))) && ((__isset.maxEntries == other.__isset.maxEntries) && ((!__isset.maxEntries) || (global::System.Object.Equals(MaxEntries, other.MaxEntries)))) && ((__isset.fullSyncOnly == other.__isset.fullSyncOnly) && ((!__isset.fullSyncOnly) || (global::System.Object.Equals(FullSyncOnly, other.FullSyncOnly))));
          }

          /// <summary>
          /// Uses the same 157 and 397 scheme over flagged values. For AfterUSN = 3 alone the
          /// result is 157 * 397 + 3 = 62332, since an int hashes to itself. A flagged null token
          /// adds nothing, which matches Equals treating two flagged nulls as equal.
          /// </summary>
          public override int GetHashCode() {
            int hashcode = 157;
            unchecked {
              if(AuthenticationToken != null && __isset.authenticationToken)
              {
hashcode = (hashcode * 397) + (AuthenticationToken.GetHashCode());
              }
              if(LinkedNotebook != null && __isset.linkedNotebook)
              {
  hashcode = (hashcode * 397) + (LinkedNotebook.GetHashCode());
              }
              if(__isset.afterUSN)
              {
  hashcode = (hashcode * 397) + (AfterUSN.GetHashCode());
              }
              if(__isset.maxEntries)
              {
  hashcode = (hashcode * 397) + (MaxEntries.GetHashCode());
              }
              if(__isset.fullSyncOnly)
              {
  hashcode = (hashcode * 397) + (FullSyncOnly.GetHashCode());
              }
            }
            return hashcode;
          }

          /// <summary>
          /// Shows flagged values only. For example, AfterUSN = 5 and MaxEntries = 100 give
          /// getLinkedNotebookSyncChunk_args(AfterUSN: 5, MaxEntries: 100).
          /// </summary>
          public override string ToString() {
            StringBuilder __sb = new StringBuilder("getLinkedNotebookSyncChunk_args(");
            int tmp3358 = 0;
            if(AuthenticationToken != null && __isset.authenticationToken)
            {
              if(0 < tmp3358++) { __sb.Append(", "); }
              __sb.Append("AuthenticationToken: ");
              AuthenticationToken.ToString(__sb);
            }
            if(LinkedNotebook != null && __isset.linkedNotebook)
            {
              if(0 < tmp3358++) { __sb.Append(", "); }
              __sb.Append("LinkedNotebook: ");
              LinkedNotebook.ToString(__sb);
            }
            if(__isset.afterUSN)
            {
              if(0 < tmp3358++) { __sb.Append(", "); }
              __sb.Append("AfterUSN: ");
              AfterUSN.ToString(__sb);
            }
            if(__isset.maxEntries)
            {
              if(0 < tmp3358++) { __sb.Append(", "); }
              __sb.Append("MaxEntries: ");
              MaxEntries.ToString(__sb);
            }
            if(__isset.fullSyncOnly)
            {
              if(0 < tmp3358++) { __sb.Append(", "); }
              __sb.Append("FullSyncOnly: ");
              FullSyncOnly.ToString(__sb);
            }
            __sb.Append(")");
            return __sb.ToString();
          }

        }
		
 #endregion Argument
  #region Result
      
        /// <summary>
        /// Reply for the sync chunk call: field 0 carries a SyncChunk on success, and fields 1 to 3
        /// carry one of three EDAM exceptions.
        /// </summary>
        public class getLinkedNotebookSyncChunk_result : TBase, TUnionBase
        {
          /// <summary>
          /// Backing storage for the four outcomes; each is read and written only through the
          /// property that flags it.
          /// </summary>
          private SyncChunk _success;
          private Evernote.EDAM.Error.EDAMUserException _userException;
          private Evernote.EDAM.Error.EDAMSystemException _systemException;
          private Evernote.EDAM.Error.EDAMNotFoundException _notFoundException;

          /// <summary>
          /// As with the arguments, the setter flags the value. ReadAsync relies on this, so a
          /// caller can tell which outcome arrived by checking __isset.
          /// </summary>
          public SyncChunk Success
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
          /// Any combination of flags can be true at once in memory; only WriteAsync below limits
          /// the reply to a single outcome.
          /// </summary>
          public Isset __isset;
          public struct Isset {
            public bool success;
            public bool userException;
            public bool systemException;
            public bool notFoundException;
          }

          public getLinkedNotebookSyncChunk_result() {
          }

          /// <summary>
          /// Copies each flagged non-null value through its own DeepCopy and a cast back to its
          /// type.
          /// </summary>
          public getLinkedNotebookSyncChunk_result DeepCopy() {
            var tmp3359 = new getLinkedNotebookSyncChunk_result();
            if((Success != null) && __isset.success)
            {
              tmp3359.Success = (SyncChunk)this.Success.DeepCopy();
            }
            // Each flag is copied after its guarded assignment, so a flagged null stays flagged in
            // the copy.
            tmp3359.__isset.success = this.__isset.success;
            if((UserException != null) && __isset.userException)
            {
              tmp3359.UserException = (Evernote.EDAM.Error.EDAMUserException)this.UserException.DeepCopy();
            }
            tmp3359.__isset.userException = this.__isset.userException;
            if((SystemException != null) && __isset.systemException)
            {
              tmp3359.SystemException = (Evernote.EDAM.Error.EDAMSystemException)this.SystemException.DeepCopy();
            }
            tmp3359.__isset.systemException = this.__isset.systemException;
            if((NotFoundException != null) && __isset.notFoundException)
            {
              tmp3359.NotFoundException = (Evernote.EDAM.Error.EDAMNotFoundException)this.NotFoundException.DeepCopy();
            }
            tmp3359.__isset.notFoundException = this.__isset.notFoundException;
            return tmp3359;
          }

          /// <summary>
          /// Uses the same loop as the arguments struct, but the success value arrives as field 0.
          /// A reply carrying more than one known field leaves several flags set, since nothing
          /// here clears the others.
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
                if (field.Type == TType.Stop) { 
                  break;
                }
                switch (field.ID)
                {
                  case 0:
                    if (field.Type == TType.Struct) {
                      // The new SyncChunk is assigned, and so flagged, before its contents are
                      // read; it stays flagged even if its own read throws.
                      Success = new SyncChunk();
                      await Success.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 1:
                    if (field.Type == TType.Struct) {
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
                  // Same handling as fields 1 and 2: create, assign and flag, then read the
                  // exception's contents.
                  case 3:
                    if (field.Type == TType.Struct) {
                      NotFoundException = new Evernote.EDAM.Error.EDAMNotFoundException();
                      await NotFoundException.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  default: 
                    await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    break;
                }

                // Closes the field whether it was read or skipped, before the next header is read.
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
          /// Unlike the arguments struct, this writes at most one field, through an else-if chain
          /// tried in the order success, user exception, system exception, not-found exception.
          /// </summary>
          public async global::System.Threading.Tasks.Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken) {
            oprot.IncrementRecursionDepth();
            try {
              var tmp3360 = new TStruct("getLinkedNotebookSyncChunk_result");
              await oprot.WriteStructBeginAsync(tmp3360, cancellationToken);
              var tmp3361 = new TField();

              // The first flagged outcome wins even if its value is null. With __isset.success
              // true, Success null and UserException set, only the stop marker is written.
              if (this.__isset.success) {
                if(Success != null)
                {
                  tmp3361.Name = "Success";
                  tmp3361.Type = TType.Struct;
                  tmp3361.ID = 0;
                  await oprot.WriteFieldBeginAsync(tmp3361, cancellationToken);
                  await Success.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              } else if (this.__isset.userException) {
                if(UserException != null)
                {
                  tmp3361.Name = "UserException";
                  tmp3361.Type = TType.Struct;
                  tmp3361.ID = 1;
                  await oprot.WriteFieldBeginAsync(tmp3361, cancellationToken);
                  await UserException.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              } else if (this.__isset.systemException) {
                if(SystemException != null)
                {
                  tmp3361.Name = "SystemException";
                  tmp3361.Type = TType.Struct;
                  tmp3361.ID = 2;
                  await oprot.WriteFieldBeginAsync(tmp3361, cancellationToken);
                  await SystemException.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              } else if (this.__isset.notFoundException) {
                if(NotFoundException != null)
                {
                  tmp3361.Name = "NotFoundException";
                  tmp3361.Type = TType.Struct;
                  tmp3361.ID = 3;
                  await oprot.WriteFieldBeginAsync(tmp3361, cancellationToken);
                  await NotFoundException.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              }
              // Reached on every path, so a reply with no outcome flagged is still written as a
              // valid empty struct.
              await oprot.WriteFieldStopAsync(cancellationToken);
              await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
              oprot.DecrementRecursionDepth();
            }
          }

          /// <summary>
          /// Compares all four outcomes, not just the first flagged one. Two instances that
          /// WriteAsync would turn into identical output can still be unequal here.
          /// </summary>
          public override bool Equals(object that) {
            if (!(that is getLinkedNotebookSyncChunk_result other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return ((__isset.success == other.__isset.success) && ((!__isset.success) || (global::System.Object.Equals(Success, other.Success)))) && ((__isset.userException == other.__isset.userException) && ((!__isset.userException) || (global::System.Object.Equals(UserException, other.UserException)))) && ((__isset.systemException == other.__isset.systemException) && ((!__isset.systemException) || (global::System.Object.Equals(SystemException, other.SystemException)))) && ((__isset.notFoundException == other.__isset.notFoundException) && ((!__isset.notFoundException) || (global::System.Object.Equals(NotFoundException, other.NotFoundException))));
          }

          /// <summary>
          /// Hashes every flagged non-null outcome with the 157 and 397 scheme, matching what
          /// Equals compares rather than what WriteAsync emits.
          /// </summary>
          public override int GetHashCode() {
            int hashcode = 157;
            unchecked {
              if(Success != null && __isset.success)
              {
hashcode = (hashcode * 397) + (Success.GetHashCode());
              }
              if(UserException != null && __isset.userException)
              {
  hashcode = (hashcode * 397) + (UserException.GetHashCode());
              }
              if(SystemException != null && __isset.systemException)
              {
  hashcode = (hashcode * 397) + (SystemException.GetHashCode());
              }
              if(NotFoundException != null && __isset.notFoundException)
              {
  hashcode = (hashcode * 397) + (NotFoundException.GetHashCode());
              }
            }
            return hashcode;
          }

          /// <summary>
          /// Unlike WriteAsync, lists every flagged non-null outcome, so the text can show both a
          /// SyncChunk and an exception.
          /// </summary>
          public override string ToString() {
            StringBuilder __sb = new StringBuilder("getLinkedNotebookSyncChunk_result(");
            int tmp3362 = 0;
            if(Success != null && __isset.success)
            {
              if(0 < tmp3362++) { __sb.Append(", "); }
              __sb.Append("Success: ");
              Success.ToString(__sb);
            }
            if(UserException != null && __isset.userException)
            {
              if(0 < tmp3362++) { __sb.Append(", "); }
              __sb.Append("UserException: ");
              UserException.ToString(__sb);
            }
            if(SystemException != null && __isset.systemException)
            {
              if(0 < tmp3362++) { __sb.Append(", "); }
              __sb.Append("SystemException: ");
              SystemException.ToString(__sb);
            }
            if(NotFoundException != null && __isset.notFoundException)
            {
              if(0 < tmp3362++) { __sb.Append(", "); }
              __sb.Append("NotFoundException: ");
              NotFoundException.ToString(__sb);
            }
            __sb.Append(")");
            return __sb.ToString();
          }

        }
      
 #endregion Result
  #region Arguments
      
        /// <summary>
        /// Request arguments for listing notebooks; the only field is the token, sent as field 1.
        /// </summary>
        public class listNotebooks_args : TBase, TUnionBase
        {
          private string _authenticationToken;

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
          /// Public so a caller can clear the token's flag in place and stop it from being sent.
          /// </summary>
          public Isset __isset;
          public struct Isset {
            public bool authenticationToken;
          }

          public listNotebooks_args() {
          }

          /// <summary>
          /// The token string reference is assigned rather than duplicated. .NET strings cannot be
          /// changed in place, so sharing the reference does not let one instance alter the other.
          /// </summary>
          public listNotebooks_args DeepCopy() {
            var tmp3363 = new listNotebooks_args();
            if((AuthenticationToken != null) && __isset.authenticationToken)
            {
              tmp3363.AuthenticationToken = this.AuthenticationToken;
            }
            tmp3363.__isset.authenticationToken = this.__isset.authenticationToken;
            return tmp3363;
          }

          /// <summary>
          /// Reads field 1 as the token and skips every other field, including a field 1 whose wire
          /// type is not a string.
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
                if (field.Type == TType.Stop) { 
                  break;
                }
                switch (field.ID)
                {
                  case 1:
                    if (field.Type == TType.String) {
                      AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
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

          /// <summary>
          /// With no token flagged, or a flagged null, the written struct holds only the stop
          /// marker.
          /// </summary>
          public async global::System.Threading.Tasks.Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken) {
            oprot.IncrementRecursionDepth();
            try {
              var tmp3364 = new TStruct("listNotebooks_args");
              await oprot.WriteStructBeginAsync(tmp3364, cancellationToken);
              var tmp3365 = new TField();
              if((AuthenticationToken != null) && __isset.authenticationToken)
              {
                tmp3365.Name = "authenticationToken";
                tmp3365.Type = TType.String;
                tmp3365.ID = 1;
                await oprot.WriteFieldBeginAsync(tmp3365, cancellationToken);
                await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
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
          /// Equal when both token flags match and, if set, the two tokens are equal strings; two
          /// flagged null tokens compare equal.
          /// </summary>
          public override bool Equals(object that) {
            if (!(that is listNotebooks_args other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return ((__isset.authenticationToken == other.__isset.authenticationToken) && ((!__isset.authenticationToken) || (global::System.Object.Equals(AuthenticationToken, other.AuthenticationToken))));
          }

          /// <summary>
          /// With a token set the hash is 157 * 397 plus the token's hash; with none it is 157.
          /// </summary>
          public override int GetHashCode() {
            int hashcode = 157;
            unchecked {
              if(AuthenticationToken != null && __isset.authenticationToken)
              {
hashcode = (hashcode * 397) + (AuthenticationToken.GetHashCode());
              }
            }
            return hashcode;
          }

          /// <summary>
          /// Gives listNotebooks_args() when no non-null token is flagged, otherwise
          /// listNotebooks_args(AuthenticationToken: ...) with the token text appended.
          /// </summary>
          public override string ToString() {
            StringBuilder __sb = new StringBuilder("listNotebooks_args(");
            int tmp3366 = 0;
            if(AuthenticationToken != null && __isset.authenticationToken)
            {
              if(0 < tmp3366++) { __sb.Append(", "); }
              __sb.Append("AuthenticationToken: ");
              AuthenticationToken.ToString(__sb);
            }
            __sb.Append(")");
            return __sb.ToString();
          }

        }
		
 #endregion Argument
  #region Result
      
        public partial class listNotebooks_result : TBase, TUnionBase
        {
          /// <summary>
          /// Success holds the list of notebooks; the two exception fields hold the error outcomes.
          /// </summary>
          private List<Evernote.EDAM.Type.Notebook> _success;
          private Evernote.EDAM.Error.EDAMUserException _userException;
          private Evernote.EDAM.Error.EDAMSystemException _systemException;

          /// <summary>
          /// The setter flags the list even when it is null or empty. An empty list is a set,
          /// non-null value and counts as present.
          /// </summary>
          public List<Evernote.EDAM.Type.Notebook> Success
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


          /// <summary>
          /// Flags for the three values; each setter above turns on its own flag.
          /// </summary>
          public Isset __isset;

          /// <summary>
          /// Starts with no outcome flagged and all three values null.
          /// </summary>
          public listNotebooks_result() {
          }

          /// <summary>
          /// Copies each flagged non-null value and then its flag, so a flagged null stays flagged
          /// in the copy.
          /// </summary>
          public listNotebooks_result DeepCopy() {
            var tmp3367 = new listNotebooks_result();
            if((Success != null) && __isset.success)
            {
              // The list goes through its DeepCopy, whose result is assigned without a cast. The
              // exceptions below use their own DeepCopy and are cast back to their types.
              tmp3367.Success = this.Success.DeepCopy();
            }
            tmp3367.__isset.success = this.__isset.success;
            if((UserException != null) && __isset.userException)
            {
              tmp3367.UserException = (Evernote.EDAM.Error.EDAMUserException)this.UserException.DeepCopy();
            }
            tmp3367.__isset.userException = this.__isset.userException;
            if((SystemException != null) && __isset.systemException)
            {
              tmp3367.SystemException = (Evernote.EDAM.Error.EDAMSystemException)this.SystemException.DeepCopy();
            }
            tmp3367.__isset.systemException = this.__isset.systemException;
            return tmp3367;
          }
        }
      
 #endregion Result
    }

  }
	#endregion Service:NoteStore
}
