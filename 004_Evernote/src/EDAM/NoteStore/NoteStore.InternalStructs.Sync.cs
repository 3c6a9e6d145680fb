/*
 * Holds the request and reply data for the sync-state call, plus the request properties for the
 * filtered sync-chunk call, in the shape the Thrift protocol reads and writes. Every property
 * setter raises a matching flag in the struct's Isset value. Copying, equality, hashing, printing
 * and writing consult those flags, not just null or zero. ReadAsync walks incoming fields by
 * numeric ID until a stop marker and skips unknown IDs or wrong wire types. WriteAsync emits the
 * assigned fields and then the stop marker. The reply type writes at most one of its three fields:
 * the SyncState on success, or one of two error structs.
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


// ReSharper disable once CheckNamespace
namespace Evernote.EDAM.NoteStore
{
  public partial class NoteStore {
    public partial class InternalStructs
    {
    public partial class getSyncState_args : TBase {
      /// <summary>
      /// Backing store for the token; assign it through AuthenticationToken so the Isset flag stays
      /// in step with the value.
      /// </summary>
      private string _authenticationToken;
      /// <summary>
      /// A public field rather than a property, so a caller can clear a flag in place
      /// (args.__isset.authenticationToken = false) and drop the token from writing, hashing and
      /// printing without touching the stored string.
      /// </summary>
      public Isset __isset;
      public string AuthenticationToken {
        get
        {
          return _authenticationToken;
        }
        set
        {
          // The flag is raised even when value is null. WriteAsync, GetHashCode and ToString still
          // skip a null token because they also test for null. Equals compares the flag itself, so
          // a token assigned as null differs from one never assigned.
          __isset.authenticationToken = true;
          this._authenticationToken = value;
        }
      }
      public getSyncState_args() {
      }
      /// <summary>
      /// Shares the token string by reference, which suffices because C# strings are immutable.
      /// </summary>
      public getSyncState_args DeepCopy()
      {
        var tmp1483 = new getSyncState_args();
        if((AuthenticationToken != null) && __isset.authenticationToken)
        {
          tmp1483.AuthenticationToken = this.AuthenticationToken;
        }
        // Copied after the conditional assignment, so a source whose flag is set but whose token
        // is null yields a copy with the same flag and a null token, equal to the source under
        // Equals.
        tmp1483.__isset.authenticationToken = this.__isset.authenticationToken;
        return tmp1483;
      }
      public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
      {
        // Raises the protocol's nesting counter for the span of this struct; the finally block
        // lowers it again even if a read throws or is cancelled, so a reused protocol keeps a
        // correct count.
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
            // Fields are matched by numeric ID, not by name, and may arrive in any order; a
            // repeated ID overwrites the value read earlier.
            switch (field.ID)
            {
              case 1:
                if (field.Type == TType.String) {
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                } else { 
                  // A field 1 that is not a string is consumed and discarded, leaving the token
                  // unset instead of failing the read.
                  await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                }
                break;
              default: 
                // Unknown IDs are skipped whole, so input carrying extra fields still reads.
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
          var struc = new TStruct("getSyncState_args");
          await oprot.WriteStructBeginAsync(struc, cancellationToken);
          var field = new TField();
          // The token is sent only when it was assigned and is non-null; otherwise the struct goes
          // out with no fields, just the stop marker below.
          if (AuthenticationToken != null && __isset.authenticationToken)
          {
            field.Name = "authenticationToken";
            field.Type = TType.String;
            field.ID = 1;
            await oprot.WriteFieldBeginAsync(field, cancellationToken);
            await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
            await oprot.WriteFieldEndAsync(cancellationToken);
          }
          // The stop marker is what ends the field loop in ReadAsync, so it must follow the last
          // field written.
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
        var other = that as getSyncState_args;
        if (other == null) return false;
        if (ReferenceEquals(this, other)) return true;
        // The flags must match first; the tokens are compared only when both sides have the flag
        // set. Example: two instances that never had the token assigned are equal whatever their
        // private fields hold.
        return ((__isset.authenticationToken == other.__isset.authenticationToken) && ((!__isset.authenticationToken) || (System.Object.Equals(AuthenticationToken, other.AuthenticationToken))));
      }

      public override int GetHashCode() {
        // Seed 157; each present value folds in as hash * 397 + valueHash, inside unchecked so
        // overflow wraps instead of throwing. A token with hash h gives 157 * 397 + h = 62329 + h;
        // with no token the result stays 157.
        int hashcode = 157;
        unchecked {
          if((AuthenticationToken != null) && __isset.authenticationToken) {
            hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
          }
        }
        return hashcode;
      }

      public override string ToString()
      {
        var __sb = new StringBuilder("getSyncState_args(");
        // Counts the fields already appended, so a separator precedes every field but the first;
        // with a single field here it never fires.
        int tmp1487 = 0;
        if ((AuthenticationToken != null) && __isset.authenticationToken)
        {
          if(0 < tmp1487++) { __sb.Append(", "); }
          __sb.Append("AuthenticationToken: ");
          AuthenticationToken.ToString(__sb);
        }
        __sb.Append(')');
        return __sb.ToString();
      }

      /// <summary>
      /// A mutable value type: a new instance starts with every flag false, and assigning a whole
      /// Isset copies all flags at once.
      /// </summary>
      public struct Isset {
        public bool authenticationToken;
      }
    }


    public partial class getSyncState_result : TBase {
      private SyncState _success;
      private Evernote.EDAM.Error.EDAMUserException _userException;
      private Evernote.EDAM.Error.EDAMSystemException _systemException;
      public Isset __isset;
      public SyncState Success {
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

      public Evernote.EDAM.Error.EDAMUserException UserException {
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

      public Evernote.EDAM.Error.EDAMSystemException SystemException {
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
      public getSyncState_result() {
      }
      /// <summary>
      /// Nested SyncState and error structs are cloned through their own DeepCopy and cast back,
      /// rather than shared by reference; each flag is copied verbatim after its value.
      /// </summary>
      public getSyncState_result DeepCopy()
      {
        var tmp1489 = new getSyncState_result();
        if((Success != null) && __isset.success)
        {
          tmp1489.Success = (SyncState)this.Success.DeepCopy();
        }
        tmp1489.__isset.success = this.__isset.success;
        if((UserException != null) && __isset.userException)
        {
          tmp1489.UserException = (Evernote.EDAM.Error.EDAMUserException)this.UserException.DeepCopy();
        }
        tmp1489.__isset.userException = this.__isset.userException;
        if((SystemException != null) && __isset.systemException)
        {
          tmp1489.SystemException = (Evernote.EDAM.Error.EDAMSystemException)this.SystemException.DeepCopy();
        }
        tmp1489.__isset.systemException = this.__isset.systemException;
        return tmp1489;
      }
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
              // ID 0 carries the SyncState and IDs 1 and 2 the user and system error structs; each
              // one is created fresh before it is filled from the stream, so a repeated ID
              // replaces the earlier object.
              case 0:
                if (field.Type == TType.Struct) {
                  Success = new SyncState();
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
          var struc = new TStruct("getSyncState_result");
          await oprot.WriteStructBeginAsync(struc, cancellationToken);
          var field = new TField();

          // The else-if chain picks one field in the order success, user error, system error, so
          // when several flags are set only the first is written. A set flag with a null value
          // writes nothing and still ends the chain: success flagged with a null SyncState gives
          // an empty struct even if an error is also set.
          if (this.__isset.success) {
            if (Success != null) {
              field.Name = "Success";
              field.Type = TType.Struct;
              field.ID = 0;
              await oprot.WriteFieldBeginAsync(field, cancellationToken);
              await Success.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
          } else if (this.__isset.userException) {
            if (UserException != null) {
              field.Name = "UserException";
              field.Type = TType.Struct;
              field.ID = 1;
              await oprot.WriteFieldBeginAsync(field, cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
          } else if (this.__isset.systemException) {
            if (SystemException != null) {
              field.Name = "SystemException";
              field.Type = TType.Struct;
              field.ID = 2;
              await oprot.WriteFieldBeginAsync(field, cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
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

      public override bool Equals(object that)
      {
        var other = that as getSyncState_result;
        if (other == null) return false;
        if (ReferenceEquals(this, other)) return true;
        // Nested values are compared through Object.Equals, so two nulls count as equal and
        // non-null structs use their own Equals.
        return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success))))
          && ((__isset.userException == other.__isset.userException) && ((!__isset.userException) || (System.Object.Equals(UserException, other.UserException))))
          && ((__isset.systemException == other.__isset.systemException) && ((!__isset.systemException) || (System.Object.Equals(SystemException, other.SystemException))));
      }

      /// <summary>
      /// Uses the same 157/397 scheme, folding present fields in the order success, user error,
      /// system error; changing that order changes every hash.
      /// </summary>
      public override int GetHashCode() {
        int hashcode = 157;
        unchecked {
          if((Success != null) && __isset.success) {
            hashcode = (hashcode * 397) + Success.GetHashCode();
          }
          if((UserException != null) && __isset.userException) {
            hashcode = (hashcode * 397) + UserException.GetHashCode();
          }
          if((SystemException != null) && __isset.systemException) {
            hashcode = (hashcode * 397) + SystemException.GetHashCode();
          }
        }
        return hashcode;
      }

      public override string ToString()
      {
        var __sb = new StringBuilder("getSyncState_result(");
        int tmp1501 = 0;
        if ((Success != null) && __isset.success)
        {
          if(0 < tmp1501++) { __sb.Append(", "); }
          __sb.Append("Success: ");
          Success.ToString(__sb);
        }
        if ((UserException != null) && __isset.userException)
        {
          if(0 < tmp1501++) { __sb.Append(", "); }
          __sb.Append("UserException: ");
          UserException.ToString(__sb);
        }
        if ((SystemException != null) && __isset.systemException)
        {
          if(0 < tmp1501++) { __sb.Append(", "); }
          __sb.Append("SystemException: ");
          SystemException.ToString(__sb);
        }
        __sb.Append(')');
        return __sb.ToString();
      }

      public struct Isset {
        public bool success;
        public bool userException;
        public bool systemException;
      }
    }


    public partial class getFilteredSyncChunk_args : TBase {
      /// <summary>
      /// AfterUSN and MaxEntries are ints whose default 0 cannot show whether they were assigned;
      /// their Isset flags record that instead.
      /// </summary>
      private string _authenticationToken;
      private int _afterUSN;
      private int _maxEntries;
      private SyncChunkFilter _filter;
      public Isset __isset;
      public string AuthenticationToken {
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

      public int AfterUSN {
        get
        {
          return _afterUSN;
        }
        set
        {
          // Setting 0 still raises the flag, so an explicit zero can be told apart from a value
          // never set.
          __isset.afterUSN = true;
          this._afterUSN = value;
        }
      }

      public int MaxEntries {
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

      public SyncChunkFilter Filter {
        get
        {
          return _filter;
        }
        set
        {
          // Assigning null raises the flag like any other value.
          __isset.filter = true;
          this._filter = value;
        }
      }
      /// <summary>
      /// Leaves every flag false and every field at its default.
      /// </summary>
      public getFilteredSyncChunk_args() {
      }
    }
    }
  }
}
