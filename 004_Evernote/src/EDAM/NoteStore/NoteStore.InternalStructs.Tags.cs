/*
 * Carries the arguments and replies of the createTag, updateTag and untagAll calls as Thrift
 * structs. Each property setter raises a per-field flag in a nested Isset value. DeepCopy, Equals,
 * GetHashCode, ToString and WriteAsync all consult those flags rather than the raw values alone.
 * ReadAsync loops over incoming fields by ID until the stop marker, building nested Tag or error
 * structs and skipping anything it does not expect. WriteAsync writes the assigned fields, then
 * the stop marker. createTag_result and updateTag_result hold a success value at ID 0 and error
 * structs at IDs 1 to 3, and write at most one of them, chosen in ID order.
 */
using Thrift.Protocol;

namespace Evernote.EDAM.NoteStore {
  
  
  public partial class NoteStore {
    
    public partial class InternalStructs {
        public partial class createTag_result : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase {
      
        /// <summary>
        /// The system error slot, field ID 2 on the wire. Any assignment, including null, records
        /// the slot as present, which decides whether writing and equality look at it.
        /// </summary>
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
        /// The not-found error slot, field ID 3, beside the user and system errors at IDs 1 and 2;
        /// the same flag-on-assignment rule applies.
        /// </summary>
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
        /// Four flags, one per reply slot. A fresh value has all of them false, so a newly built
        /// result writes as an empty struct holding only the stop marker.
        /// </summary>
        public struct Isset
        {
          public bool success;
          public bool userException;
          public bool systemException;
          public bool notFoundException;
        }
      
        /// <summary>
        /// Starts with no slot set; ReadAsync or a property setter fills one in.
        /// </summary>
        public createTag_result()
        {
        }
      
        /// <summary>
        /// The Tag and each error struct are cloned through their own DeepCopy and cast back to
        /// their exact types, so the copy does not share those objects with the source. Each flag
        /// is copied after its value, so a slot flagged with a null value stays flagged and null in
        /// the copy.
        /// </summary>
        public createTag_result DeepCopy()
        {
          var tmp1408 = new createTag_result();
          if((Success != null) && __isset.success)
          {
            tmp1408.Success = (Evernote.EDAM.Type.Tag)this.Success.DeepCopy();
          }
          tmp1408.__isset.success = this.__isset.success;
          if((UserException != null) && __isset.userException)
          {
            tmp1408.UserException = (Evernote.EDAM.Error.EDAMUserException)this.UserException.DeepCopy();
          }
          tmp1408.__isset.userException = this.__isset.userException;
          if((SystemException != null) && __isset.systemException)
          {
            tmp1408.SystemException = (Evernote.EDAM.Error.EDAMSystemException)this.SystemException.DeepCopy();
          }
          tmp1408.__isset.systemException = this.__isset.systemException;
          if((NotFoundException != null) && __isset.notFoundException)
          {
            tmp1408.NotFoundException = (Evernote.EDAM.Error.EDAMNotFoundException)this.NotFoundException.DeepCopy();
          }
          tmp1408.__isset.notFoundException = this.__isset.notFoundException;
          return tmp1408;
        }
      
        public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
        {
          // Balanced by the decrement in finally, so the protocol's nesting count returns to its
          // earlier value whether the read finishes, throws or is cancelled.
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
                // ID 0 becomes the Tag only if it arrives as a struct; any other wire type is
                // skipped and the success flag stays false.
                case 0:
                  if (field.Type == Thrift.Protocol.Entities.TType.Struct)
                  {
                    // A new Tag is created on each occurrence, so a repeated ID 0 replaces the
                    // earlier Tag instead of merging into it.
                    Success = new Evernote.EDAM.Type.Tag();
                    await Success.ReadAsync(iprot, cancellationToken);
                  }
                  else
                  {
                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 1:
                  if (field.Type == Thrift.Protocol.Entities.TType.Struct)
                  {
                    UserException = new Evernote.EDAM.Error.EDAMUserException();
                    await UserException.ReadAsync(iprot, cancellationToken);
                  }
                  else
                  {
                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 2:
                  if (field.Type == Thrift.Protocol.Entities.TType.Struct)
                  {
                    SystemException = new Evernote.EDAM.Error.EDAMSystemException();
                    await SystemException.ReadAsync(iprot, cancellationToken);
                  }
                  else
                  {
                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 3:
                  if (field.Type == Thrift.Protocol.Entities.TType.Struct)
                  {
                    NotFoundException = new Evernote.EDAM.Error.EDAMNotFoundException();
                    await NotFoundException.ReadAsync(iprot, cancellationToken);
                  }
                  else
                  {
                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                // IDs outside 0 to 3 are skipped along with any nested content, so input with
                // extra fields does not break the read.
                default: 
                  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  break;
              }
      
              // Closes each field before the loop asks for the next header; protocols that track
              // field state need this pairing.
              await iprot.ReadFieldEndAsync(cancellationToken);
            }
            
            await iprot.ReadStructEndAsync(cancellationToken);
          }
          finally
          {
            iprot.DecrementRecursionDepth();
          }
        }
      
        public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            var struc = new Thrift.Protocol.Entities.TStruct("createTag_result");
            await oprot.WriteStructBeginAsync(struc, cancellationToken);
            var field = new Thrift.Protocol.Entities.TField();
            // Only one branch can run: success first, then the user, system and not-found errors.
            // If success is flagged, no error is written even when one is also flagged. A flagged
            // slot holding null writes nothing and ends the chain, so the struct goes out empty.
            if (__isset.success) {
              if (Success != null) {
                field.Name = "Success";
                field.Type = Thrift.Protocol.Entities.TType.Struct;
                field.ID = 0;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await Success.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            } else if (__isset.userException) {
              if (UserException != null) {
                field.Name = "UserException";
                field.Type = Thrift.Protocol.Entities.TType.Struct;
                field.ID = 1;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await UserException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            } else if (__isset.systemException) {
              if (SystemException != null) {
                field.Name = "SystemException";
                field.Type = Thrift.Protocol.Entities.TType.Struct;
                field.ID = 2;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await SystemException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            } else if (__isset.notFoundException) {
              if (NotFoundException != null) {
                field.Name = "NotFoundException";
                field.Type = Thrift.Protocol.Entities.TType.Struct;
                field.ID = 3;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await NotFoundException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            }
            // Ends the field list; the reading side stops its loop on this marker, so it must come
            // after every field.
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
          var other = that as createTag_result;
          if (other == null) return false;
          if (ReferenceEquals(this, other)) return true;
          // All four slots must agree on their flags, and values are compared only where the flag
          // is set. Object.Equals makes two nulls equal and lets nested structs use their own
          // Equals. Example: both sides with only the user error set are equal when those two
          // errors are equal, whatever the other slots hold.
          return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success))))
            && ((__isset.userException == other.__isset.userException) && ((!__isset.userException) || (System.Object.Equals(UserException, other.UserException))))
            && ((__isset.systemException == other.__isset.systemException) && ((!__isset.systemException) || (System.Object.Equals(SystemException, other.SystemException))))
            && ((__isset.notFoundException == other.__isset.notFoundException) && ((!__isset.notFoundException) || (System.Object.Equals(NotFoundException, other.NotFoundException))));
        }
      
        public override int GetHashCode() {
          // unchecked lets the repeated multiply by 397 wrap on overflow. Only a user error with
          // hash u gives 157 * 397 + u = 62329 + u. Success with hash s plus that error gives
          // (62329 + s) * 397 + u.
          unchecked {
            int hashcode = 157;
            if((Success != null) && __isset.success) {
              hashcode = (hashcode * 397) + Success.GetHashCode();
            }
            if((UserException != null) && __isset.userException) {
              hashcode = (hashcode * 397) + UserException.GetHashCode();
            }
            if((SystemException != null) && __isset.systemException) {
              hashcode = (hashcode * 397) + SystemException.GetHashCode();
            }
            if((NotFoundException != null) && __isset.notFoundException) {
              hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
            }
            return hashcode;
          }
        }
      
        public override string ToString()
        {
          var tmp1409 = new System.Text.StringBuilder("createTag_result(");
          // Counts the fields already appended so a comma goes before every field after the first.
          // A success plus a user error print as createTag_result(Success: ..., UserException:
          // ...).
          int tmp1410 = 0;
          if((Success != null) && __isset.success)
          {
            if(0 < tmp1410++) { tmp1409.Append(", "); }
            tmp1409.Append("Success: ");
            Success.ToString(tmp1409);
          }
          if((UserException != null) && __isset.userException)
          {
            if(0 < tmp1410++) { tmp1409.Append(", "); }
            tmp1409.Append("UserException: ");
            UserException.ToString(tmp1409);
          }
          if((SystemException != null) && __isset.systemException)
          {
            if(0 < tmp1410++) { tmp1409.Append(", "); }
            tmp1409.Append("SystemException: ");
            SystemException.ToString(tmp1409);
          }
          if((NotFoundException != null) && __isset.notFoundException)
          {
            if(0 < tmp1410++) { tmp1409.Append(", "); }
            tmp1409.Append("NotFoundException: ");
            NotFoundException.ToString(tmp1409);
          }
          tmp1409.Append(')');
          return tmp1409.ToString();
        }
      }
    
    
        /// <summary>
        /// Request for updateTag: the token at ID 1 and the Tag at ID 2. Unlike the result types,
        /// both fields can be written together.
        /// </summary>
        public class updateTag_args : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase {
        private string _authenticationToken;
        private Evernote.EDAM.Type.Tag _tag;
      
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
      
        public Evernote.EDAM.Type.Tag Tag
        {
          get
          {
            return _tag;
          }
          set
          {
            __isset.tag = true;
            this._tag = value;
          }
        }
      
      
        /// <summary>
        /// A public field so flags can be read or cleared in place; clearing one drops that field
        /// from writing, equality, hashing and printing while the stored value stays.
        /// </summary>
        public Isset __isset;
        public struct Isset
        {
          public bool authenticationToken;
          public bool tag;
        }
      
        public updateTag_args()
        {
        }
      
        public updateTag_args DeepCopy()
        {
          // The token string is shared by reference, which suffices because strings are immutable.
          // The Tag is cloned through its own DeepCopy; each flag is copied after its value.
          var tmp1403 = new updateTag_args();
          if((AuthenticationToken != null) && __isset.authenticationToken)
          {
            tmp1403.AuthenticationToken = this.AuthenticationToken;
          }
          tmp1403.__isset.authenticationToken = this.__isset.authenticationToken;
          if((Tag != null) && __isset.tag)
          {
            tmp1403.Tag = (Evernote.EDAM.Type.Tag)this.Tag.DeepCopy();
          }
          tmp1403.__isset.tag = this.__isset.tag;
          return tmp1403;
        }
      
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
                  if (field.Type == Thrift.Protocol.Entities.TType.String)
                  {
                    // Read into a local first, then assigned through the property so the flag is
                    // raised.
                    string tmp1404 = await iprot.ReadStringAsync(cancellationToken);
                    AuthenticationToken = tmp1404;
                  }
                  else
                  {
                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 2:
                  if (field.Type == Thrift.Protocol.Entities.TType.Struct)
                  {
                    // A fresh Tag per occurrence of ID 2, so a repeated field replaces the earlier
                    // one.
                    Tag = new Evernote.EDAM.Type.Tag();
                    await Tag.ReadAsync(iprot, cancellationToken);
                  }
                  else
                  {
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
      
        public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            var struc = new Thrift.Protocol.Entities.TStruct("updateTag_args");
            await oprot.WriteStructBeginAsync(struc, cancellationToken);
            var field = new Thrift.Protocol.Entities.TField();
            // Each field is written independently in ID order, only when it is flagged and
            // non-null; with neither assigned the struct carries just the stop marker.
            if (AuthenticationToken != null && __isset.authenticationToken) {
              field.Name = "authenticationToken";
              field.Type = Thrift.Protocol.Entities.TType.String;
              field.ID = 1;
              await oprot.WriteFieldBeginAsync(field, cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Tag != null) && __isset.tag) {
              field.Name = "tag";
              field.Type = Thrift.Protocol.Entities.TType.Struct;
              field.ID = 2;
              await oprot.WriteFieldBeginAsync(field, cancellationToken);
              await Tag.WriteAsync(oprot, cancellationToken);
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
          var other = that as updateTag_args;
          if (other == null) return false;
          if (ReferenceEquals(this, other)) return true;
          // Flags must match for both fields, and values are compared only where flagged. A null
          // Tag that was assigned differs from a Tag never assigned, because the flags differ.
          return ((__isset.authenticationToken == other.__isset.authenticationToken) && ((!__isset.authenticationToken) || (System.Object.Equals(AuthenticationToken, other.AuthenticationToken))))
            && ((__isset.tag == other.__isset.tag) && ((!__isset.tag) || (System.Object.Equals(Tag, other.Tag))));
        }
      
        public override int GetHashCode() {
          unchecked {
            // Example: a token with hash t and a Tag with hash g give (62329 + t) * 397 + g,
            // wrapping on overflow; with only the Tag set the result is 62329 + g.
            int hashcode = 157;
            if((AuthenticationToken != null) && __isset.authenticationToken) {
              hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            }
            if((Tag != null) && __isset.tag) {
              hashcode = (hashcode * 397) + Tag.GetHashCode();
            }
            return hashcode;
          }
        }
      
        public override string ToString()
        {
          var tmp1405 = new System.Text.StringBuilder("updateTag_args(");
          // Fields print in ID order with a comma between them, for example
          // updateTag_args(AuthenticationToken: ..., Tag: ...); unassigned or null fields are left
          // out.
          int tmp1406 = 0;
          if((AuthenticationToken != null) && __isset.authenticationToken)
          {
            if(0 < tmp1406++) { tmp1405.Append(", "); }
            tmp1405.Append("AuthenticationToken: ");
            AuthenticationToken.ToString(tmp1405);
          }
          if((Tag != null) && __isset.tag)
          {
            if(0 < tmp1406++) { tmp1405.Append(", "); }
            tmp1405.Append("Tag: ");
            Tag.ToString(tmp1405);
          }
          tmp1405.Append(')');
          return tmp1405.ToString();
        }
      }
    
    
        /// <summary>
        /// Reply for updateTag: an int at ID 0 on success, or one of three error structs at IDs 1
        /// to 3.
        /// </summary>
        public class updateTag_result : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase {
        /// <summary>
        /// A plain int, so 0 is a valid result; only __isset.success tells whether a value was
        /// received or assigned.
        /// </summary>
        private int _success;
        private Evernote.EDAM.Error.EDAMUserException _userException;
        private Evernote.EDAM.Error.EDAMSystemException _systemException;
        private Evernote.EDAM.Error.EDAMNotFoundException _notFoundException;
      
        public int Success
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
      
      
        public Isset __isset;
        public struct Isset
        {
          public bool success;
          public bool userException;
          public bool systemException;
          public bool notFoundException;
        }
      
        public updateTag_result()
        {
        }
      
        public updateTag_result DeepCopy()
        {
          var tmp1412 = new updateTag_result();
          // An int cannot be null, so the flag alone decides, and the value itself is copied.
          if(__isset.success)
          {
            tmp1412.Success = this.Success;
          }
          tmp1412.__isset.success = this.__isset.success;
          if((UserException != null) && __isset.userException)
          {
            tmp1412.UserException = (Evernote.EDAM.Error.EDAMUserException)this.UserException.DeepCopy();
          }
          tmp1412.__isset.userException = this.__isset.userException;
          if((SystemException != null) && __isset.systemException)
          {
            tmp1412.SystemException = (Evernote.EDAM.Error.EDAMSystemException)this.SystemException.DeepCopy();
          }
          tmp1412.__isset.systemException = this.__isset.systemException;
          if((NotFoundException != null) && __isset.notFoundException)
          {
            tmp1412.NotFoundException = (Evernote.EDAM.Error.EDAMNotFoundException)this.NotFoundException.DeepCopy();
          }
          tmp1412.__isset.notFoundException = this.__isset.notFoundException;
          return tmp1412;
        }
      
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
                  // Success travels as a 32-bit integer here, not a struct; a field 0 of any other
                  // wire type is skipped and leaves the flag false.
                  if (field.Type == Thrift.Protocol.Entities.TType.I32)
                  {
                    int tmp1413 = await iprot.ReadI32Async(cancellationToken);
                    Success = tmp1413;
                  }
                  else
                  {
                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 1:
                  if (field.Type == Thrift.Protocol.Entities.TType.Struct)
                  {
                    UserException = new Evernote.EDAM.Error.EDAMUserException();
                    await UserException.ReadAsync(iprot, cancellationToken);
                  }
                  else
                  {
                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 2:
                  if (field.Type == Thrift.Protocol.Entities.TType.Struct)
                  {
                    SystemException = new Evernote.EDAM.Error.EDAMSystemException();
                    await SystemException.ReadAsync(iprot, cancellationToken);
                  }
                  else
                  {
                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 3:
                  if (field.Type == Thrift.Protocol.Entities.TType.Struct)
                  {
                    NotFoundException = new Evernote.EDAM.Error.EDAMNotFoundException();
                    await NotFoundException.ReadAsync(iprot, cancellationToken);
                  }
                  else
                  {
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
      
        public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            var struc = new Thrift.Protocol.Entities.TStruct("updateTag_result");
            await oprot.WriteStructBeginAsync(struc, cancellationToken);
            var field = new Thrift.Protocol.Entities.TField();
            // A set success flag always writes field 0, including a value of 0, and no error
            // follows it even if one is also flagged. With success unset, the first flagged
            // non-null error is written.
            if (__isset.success) {
              field.Name = "Success";
              field.Type = Thrift.Protocol.Entities.TType.I32;
              field.ID = 0;
              await oprot.WriteFieldBeginAsync(field, cancellationToken);
              await oprot.WriteI32Async(Success, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            } else if (__isset.userException) {
              if (UserException != null) {
                field.Name = "UserException";
                field.Type = Thrift.Protocol.Entities.TType.Struct;
                field.ID = 1;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await UserException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            } else if (__isset.systemException) {
              if (SystemException != null) {
                field.Name = "SystemException";
                field.Type = Thrift.Protocol.Entities.TType.Struct;
                field.ID = 2;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await SystemException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            } else if (__isset.notFoundException) {
              if (NotFoundException != null) {
                field.Name = "NotFoundException";
                field.Type = Thrift.Protocol.Entities.TType.Struct;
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
      
        public override bool Equals(object that)
        {
          var other = that as updateTag_result;
          if (other == null) return false;
          if (ReferenceEquals(this, other)) return true;
          // Success is compared as an int only when both sides have it flagged; two results that
          // never received a success value are equal on that slot whatever the backing ints hold.
          return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success))))
            && ((__isset.userException == other.__isset.userException) && ((!__isset.userException) || (System.Object.Equals(UserException, other.UserException))))
            && ((__isset.systemException == other.__isset.systemException) && ((!__isset.systemException) || (System.Object.Equals(SystemException, other.SystemException))))
            && ((__isset.notFoundException == other.__isset.notFoundException) && ((!__isset.notFoundException) || (System.Object.Equals(NotFoundException, other.NotFoundException))));
        }
      
        public override int GetHashCode() {
          unchecked {
            int hashcode = 157;
            // The int's hash joins whenever the flag is set; an int's hash is the value itself, so
            // Success = 5 alone gives 62329 + 5 = 62334.
            if(__isset.success) {
              hashcode = (hashcode * 397) + Success.GetHashCode();
            }
            if((UserException != null) && __isset.userException) {
              hashcode = (hashcode * 397) + UserException.GetHashCode();
            }
            if((SystemException != null) && __isset.systemException) {
              hashcode = (hashcode * 397) + SystemException.GetHashCode();
            }
            if((NotFoundException != null) && __isset.notFoundException) {
              hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
            }
            return hashcode;
          }
        }
      
        public override string ToString()
        {
          var tmp1414 = new System.Text.StringBuilder("updateTag_result(");
          int tmp1415 = 0;
          // Tested on the flag alone, so a success of 0 still prints as Success: 0.
          if(__isset.success)
          {
            if(0 < tmp1415++) { tmp1414.Append(", "); }
            tmp1414.Append("Success: ");
            Success.ToString(tmp1414);
          }
          if((UserException != null) && __isset.userException)
          {
            if(0 < tmp1415++) { tmp1414.Append(", "); }
            tmp1414.Append("UserException: ");
            UserException.ToString(tmp1414);
          }
          if((SystemException != null) && __isset.systemException)
          {
            if(0 < tmp1415++) { tmp1414.Append(", "); }
            tmp1414.Append("SystemException: ");
            SystemException.ToString(tmp1414);
          }
          if((NotFoundException != null) && __isset.notFoundException)
          {
            if(0 < tmp1415++) { tmp1414.Append(", "); }
            tmp1414.Append("NotFoundException: ");
            NotFoundException.ToString(tmp1414);
          }
          tmp1414.Append(')');
          return tmp1414.ToString();
        }
      }
    
    
        /// <summary>
        /// Request for untagAll: two strings, the token at ID 1 and Guid at ID 2.
        /// </summary>
        public class untagAll_args : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase {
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
            __isset.authenticationToken = true;
            this._authenticationToken = value;
          }
        }
      
        /// <summary>
        /// Holds whatever string was read or assigned; the setter applies no format check, only
        /// raises the flag.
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
      
      
        public Isset __isset;
        public struct Isset
        {
          public bool authenticationToken;
          public bool guid;
        }
      
        public untagAll_args()
        {
        }
      
        public untagAll_args DeepCopy()
        {
          // Both values are strings, so the copy shares them by reference and duplicates only the
          // references and flags.
          var tmp1416 = new untagAll_args();
          if((AuthenticationToken != null) && __isset.authenticationToken)
          {
            tmp1416.AuthenticationToken = this.AuthenticationToken;
          }
          tmp1416.__isset.authenticationToken = this.__isset.authenticationToken;
          if((Guid != null) && __isset.guid)
          {
            tmp1416.Guid = this.Guid;
          }
          tmp1416.__isset.guid = this.__isset.guid;
          return tmp1416;
        }
      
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
                  if (field.Type == Thrift.Protocol.Entities.TType.String)
                  {
                    string tmp1417 = await iprot.ReadStringAsync(cancellationToken);
                    AuthenticationToken = tmp1417;
                  }
                  else
                  {
                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 2:
                  if (field.Type == Thrift.Protocol.Entities.TType.String)
                  {
                    string tmp1418 = await iprot.ReadStringAsync(cancellationToken);
                    // Assigned through the property so the guid flag is raised; a non-string field
                    // 2 is skipped instead and the flag stays false.
                    Guid = tmp1418;
                  }
                  else
                  {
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
      
        public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            var struc = new Thrift.Protocol.Entities.TStruct("untagAll_args");
            await oprot.WriteStructBeginAsync(struc, cancellationToken);
            var field = new Thrift.Protocol.Entities.TField();
            if (AuthenticationToken != null && __isset.authenticationToken) {
              field.Name = "authenticationToken";
              field.Type = Thrift.Protocol.Entities.TType.String;
              field.ID = 1;
              await oprot.WriteFieldBeginAsync(field, cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            // Written after the token so fields go out in ID order; a null Guid is left out even
            // when flagged.
            if (Guid != null && __isset.guid) {
              field.Name = "guid";
              field.Type = Thrift.Protocol.Entities.TType.String;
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
      
        public override bool Equals(object that)
        {
          var other = that as untagAll_args;
          if (other == null) return false;
          if (ReferenceEquals(this, other)) return true;
          // Token and Guid are compared as strings, ordinal and case-sensitive under string
          // equality, and only where both sides have the flag set.
          return ((__isset.authenticationToken == other.__isset.authenticationToken) && ((!__isset.authenticationToken) || (System.Object.Equals(AuthenticationToken, other.AuthenticationToken))))
            && ((__isset.guid == other.__isset.guid) && ((!__isset.guid) || (System.Object.Equals(Guid, other.Guid))));
        }
      
        public override int GetHashCode() {
          unchecked {
            // Example: a token hash t and a Guid hash g give (62329 + t) * 397 + g; neither set
            // leaves 157.
            int hashcode = 157;
            if((AuthenticationToken != null) && __isset.authenticationToken) {
              hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            }
            if((Guid != null) && __isset.guid) {
              hashcode = (hashcode * 397) + Guid.GetHashCode();
            }
            return hashcode;
          }
        }
      
        public override string ToString()
        {
          var tmp1419 = new System.Text.StringBuilder("untagAll_args(");
          // Counts appended fields so only the second field gets a leading comma:
          // untagAll_args(AuthenticationToken: ..., Guid: ...).
          int tmp1420 = 0;
          if((AuthenticationToken != null) && __isset.authenticationToken)
          {
            if(0 < tmp1420++) { tmp1419.Append(", "); }
            tmp1419.Append("AuthenticationToken: ");
            AuthenticationToken.ToString(tmp1419);
          }
          if((Guid != null) && __isset.guid)
          {
            if(0 < tmp1420++) { tmp1419.Append(", "); }
            tmp1419.Append("Guid: ");
            Guid.ToString(tmp1419);
          }
          tmp1419.Append(')');
          return tmp1419.ToString();
        }
      }
    
    
        public partial class untagAll_result : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase {
        /// <summary>
        /// Error slots of the untagAll reply, each paired with a flag in __isset.
        /// </summary>
        private Evernote.EDAM.Error.EDAMUserException _userException;
        private Evernote.EDAM.Error.EDAMSystemException _systemException;
        private Evernote.EDAM.Error.EDAMNotFoundException _notFoundException;
      
        public Evernote.EDAM.Error.EDAMUserException UserException
        {
          get
          {
            return _userException;
          }
          set
          {
            // Raising the flag on assignment lets writing and equality tell an assigned error,
            // even a null one, from no error.
            __isset.userException = true;
            this._userException = value;
          }
        }
      
      
        /// <summary>
        /// Holds the per-slot flags that the setters raise; a new reply starts with every flag
        /// false.
        /// </summary>
        public Isset __isset;
      }
    }
  }
}
