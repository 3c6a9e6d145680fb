/*
 * Serializes, compares and copies the Thrift argument and result structures for two note-store
 * calls: managing notebook shares and fetching the shares of one notebook. Each args type carries
 * an authentication token plus either a parameters struct or a notebook GUID. Each result type
 * holds either a success payload or one of three EDAM exceptions. Every property setter raises a
 * matching flag in the nested Isset struct, and Equals, GetHashCode, ToString, DeepCopy and
 * WriteAsync consult those flags so that only assigned fields count. ReadAsync and WriteAsync
 * agree on field IDs (0 for success and 1 to 3 for exceptions; 1 and 2 for arguments), and both
 * bracket their work with the protocol's recursion-depth counter.
 */
namespace Evernote.EDAM.NoteStore
{
  public partial class NoteStore {
    #region Arg/Result Classes

    public partial class InternalStructs
    {

      public partial class manageNotebookShares_args : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
      {
        /// <summary>
        /// Two manageNotebookShares argument sets are equal only when the same fields are flagged
        /// as set and each set field holds an equal value. Values behind an unset flag are ignored,
        /// so two instances with no flags set are equal even if their backing values differ.
        /// </summary>
        public override bool Equals(object that)
        {
          // The as-cast yields null both for null input and for any other type, so both cases
          // return false here rather than throwing.
          manageNotebookShares_args that_manageNotebookShares_args = that as manageNotebookShares_args;
          if (that_manageNotebookShares_args == null) {
            return false;
          }
          // An instance always equals itself, so the field comparisons are skipped.
          if (ReferenceEquals(this, that_manageNotebookShares_args)) {
            return true;
          }
          // A flag mismatch alone makes the two unequal, even when both values are null. For
          // example, one side had AuthenticationToken assigned null and the other never assigned
          // it.
          if (__isset.authenticationToken != that_manageNotebookShares_args.__isset.authenticationToken) {
            return false;
          }
          // System.Object.Equals handles null on either side, so two set-but-null tokens compare
          // equal.
          if (__isset.authenticationToken && !System.Object.Equals(this.AuthenticationToken, that_manageNotebookShares_args.AuthenticationToken))
            return false;
          if (__isset.parameters != that_manageNotebookShares_args.__isset.parameters) {
            return false;
          }
          // When Parameters is non-null it is compared through its Equals method, not by
          // reference.
          if (__isset.parameters && !System.Object.Equals(this.Parameters, that_manageNotebookShares_args.Parameters))
            return false;
          return true;
        }

        /// <summary>
        /// Combines the hash codes of the set, non-null fields in declaration order, starting from
        /// seed 157 and using multiplier 397. Equal instances have the same flags and values, so
        /// they hash alike.
        /// </summary>
        public override int GetHashCode() {
          // With only AuthenticationToken set, the result is 157 * 397 + tokenHash = 62329 +
          // tokenHash. With nothing set, the result stays 157.
          int hash_code = 157;
          if (AuthenticationToken != null && __isset.authenticationToken) {
            // unchecked lets the multiply-add wrap around on overflow instead of throwing under a
            // checked build setting.
            unchecked {
              hash_code = (hash_code * 397) + (this.AuthenticationToken.GetHashCode());
            }
          }
          // The nested if acts like an && test: a Parameters that is flagged but null adds
          // nothing, just like an unset one.
          if (__isset.parameters)
          if(Parameters != null) {
            unchecked {
              hash_code = (hash_code * 397) + (this.Parameters.GetHashCode());
            }
          }
          return hash_code;
        }

        /// <summary>
        /// Builds a debug string listing only set, non-null fields, such as
        /// "manageNotebookShares_args(AuthenticationToken: ..., Parameters: ...)". When nothing
        /// qualifies, the result is "manageNotebookShares_args()".
        /// </summary>
        public override string ToString()
        {
          var tmp1504 = new System.Text.StringBuilder("manageNotebookShares_args(");
          // Counts the fields appended so far. The post-increment test is false for the first
          // field and true afterwards, so ", " goes only between entries.
          int tmp1505 = 0;
          if (AuthenticationToken != null && __isset.authenticationToken)
          {
            if(0 < tmp1505++) { tmp1504.Append(", "); }
            tmp1504.Append("AuthenticationToken: ");
            // The Thrift helper appends the value into the same builder instead of returning a
            // separate string.
            Thrift.Protocol.ToStringExtensions.ToString(AuthenticationToken, tmp1504, true);
          }
          if (Parameters != null && __isset.parameters)
          {
            if(0 < tmp1505++) { tmp1504.Append(", "); }
            tmp1504.Append("Parameters: ");
            Thrift.Protocol.ToStringExtensions.ToString(Parameters, tmp1504, true);
          }
          tmp1504.Append(")");
          return tmp1504.ToString();
        }

        /// <summary>
        /// Serializes the arguments as a Thrift struct: a field header, a value and a field end for
        /// each set, non-null field, followed by a stop marker. The peer's reader dispatches on the
        /// IDs written here.
        /// </summary>
        public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot,
            System.Threading.CancellationToken cancellationToken)
        {
          // Raises the protocol's nesting counter for the duration of the write. The finally block
          // lowers it again, so the counter stays balanced even when a write throws or is
          // cancelled.
          oprot.IncrementRecursionDepth();
          try
          {
            var tmp1506 = new Thrift.Protocol.Entities.TStruct("manageNotebookShares_args");
            await oprot.WriteStructBeginAsync(tmp1506, cancellationToken);
            // One TField value is reused for every field. Name, Type and ID are all overwritten
            // before each header is written, so nothing carries over from the previous field.
            var tmp1507 = default(Thrift.Protocol.Entities.TField);
            if (AuthenticationToken != null && __isset.authenticationToken)
            {
              tmp1507.Name = "authenticationToken";
              tmp1507.Type = Thrift.Protocol.Entities.TType.String;
              // ID 1 with type String must match what the reading side expects, or the reader will
              // skip the token.
              tmp1507.ID = 1;
              await oprot.WriteFieldBeginAsync(tmp1507, cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if (Parameters != null && __isset.parameters)
            {
              tmp1507.Name = "parameters";
              tmp1507.Type = Thrift.Protocol.Entities.TType.Struct;
              tmp1507.ID = 2;
              await oprot.WriteFieldBeginAsync(tmp1507, cancellationToken);
              // The nested struct's own WriteAsync runs between this field's header and its field
              // end.
              await Parameters.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            // The stop marker ends the reader's field loop; without it, the peer would keep
            // reading into whatever data follows.
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }
      }


      public partial class manageNotebookShares_result : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
      {
        /// <summary>
        /// Result envelope for manageNotebookShares: it holds the success payload at field 0 or one
        /// of three EDAM exceptions at fields 1 to 3, each tracked by its own set flag.
        /// </summary>
        private ManageNotebookSharesResult _success;
        private Evernote.EDAM.Error.EDAMUserException _userException;
        private Evernote.EDAM.Error.EDAMNotFoundException _notFoundException;
        private Evernote.EDAM.Error.EDAMSystemException _systemException;

        public ManageNotebookSharesResult Success
        {
          get
          {
            return _success;
          }
          set
          {
            // The flag is raised even when value is null, so assigning null still counts as set.
            // That affects Equals and decides which branch WriteAsync takes.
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
        /// Because the flags are public, they can be read or cleared directly. Clearing one hides
        /// the field from serialization, comparison and ToString without touching the stored value.
        /// </summary>
        public Isset __isset;
        
        /// <summary>
        /// There is one bool per field, and all are false in a fresh instance because the struct is
        /// default-initialised.
        /// </summary>
        public struct Isset {
          public bool success;
          public bool userException;
          public bool notFoundException;
          public bool systemException;
        }
        

        public manageNotebookShares_result() {
        }

        /// <summary>
        /// Copies every flagged, non-null member through its own DeepCopy and then copies each flag
        /// verbatim.
        /// </summary>
        public manageNotebookShares_result DeepCopy()
        {
          var tmp1908 = new manageNotebookShares_result();
          if ((Success != null) && __isset.success)
          {
            // The property setter raises the copy's flag here; the next line then overwrites it
            // with the source's flag.
            tmp1908.Success = (ManageNotebookSharesResult)this.Success.DeepCopy();
          }
          // Copying the flag after the if keeps a set-but-null member set. The branch above skips
          // it, yet the copy still reports the field as set, so Equals finds the two alike.
          tmp1908.__isset.success = this.__isset.success;
          if ((UserException != null) && __isset.userException)
          {
            tmp1908.UserException = (Evernote.EDAM.Error.EDAMUserException)this.UserException.DeepCopy();
          }
          tmp1908.__isset.userException = this.__isset.userException;
          if ((NotFoundException != null) && __isset.notFoundException)
          {
            tmp1908.NotFoundException = (Evernote.EDAM.Error.EDAMNotFoundException)this.NotFoundException.DeepCopy();
          }
          tmp1908.__isset.notFoundException = this.__isset.notFoundException;
          if ((SystemException != null) && __isset.systemException)
          {
            tmp1908.SystemException = (Evernote.EDAM.Error.EDAMSystemException)this.SystemException.DeepCopy();
          }
          tmp1908.__isset.systemException = this.__isset.systemException;
          return tmp1908;
        }

        /// <summary>
        /// Deserializes a result by reading field headers until a Stop and dispatching on field ID.
        /// Each matching member is created fresh and filled by its own ReadAsync. Fields absent
        /// from the stream keep whatever this instance already held.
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
              // Stop marks the end of this struct; breaking here leaves the stream positioned for
              // ReadStructEndAsync.
              if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                break;
              }
              switch (field.ID)
              {
                // ID 0 carries the success payload. Assigning through the property raises its set
                // flag before the nested read fills the object.
                case 0:
                  if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                    Success = new ManageNotebookSharesResult();
                    await Success.ReadAsync(iprot, cancellationToken);
                  } else { 
                    // A field with the expected ID but a different wire type is skipped rather
                    // than treated as an error, and the member stays as it was.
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
                // Unknown IDs are skipped as whole values, so this reader accepts streams
                // containing fields it does not know.
                default: 
                  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  break;
              }

              // Each field is closed with ReadFieldEndAsync before the next header is read,
              // matching the begin/end pairing used on the writing side.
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
        /// Writes at most one field. The else-if chain picks the first raised flag in the order
        /// success, userException, notFoundException, systemException, and later flags are never
        /// consulted.
        /// </summary>
        public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            var tmp1910 = new Thrift.Protocol.Entities.TStruct("manageNotebookShares_result");
            await oprot.WriteStructBeginAsync(tmp1910, cancellationToken);
            var tmp1911 = default(Thrift.Protocol.Entities.TField);

            // If success is flagged but Success is null, the inner test fails and no field is
            // written, even when an exception flag is also set. The struct then holds only the
            // stop marker.
            if (this.__isset.success) {
              if (Success != null) {
                tmp1911.Name = "Success";
                tmp1911.Type = Thrift.Protocol.Entities.TType.Struct;
                // IDs 0 to 3 here match the cases in ReadAsync; changing one side without the
                // other makes the peer skip the field.
                tmp1911.ID = 0;
                await oprot.WriteFieldBeginAsync(tmp1911, cancellationToken);
                await Success.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            } else if (this.__isset.userException) {
              if (UserException != null) {
                tmp1911.Name = "UserException";
                tmp1911.Type = Thrift.Protocol.Entities.TType.Struct;
                tmp1911.ID = 1;
                await oprot.WriteFieldBeginAsync(tmp1911, cancellationToken);
                await UserException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            } else if (this.__isset.notFoundException) {
              if (NotFoundException != null) {
                tmp1911.Name = "NotFoundException";
                tmp1911.Type = Thrift.Protocol.Entities.TType.Struct;
                tmp1911.ID = 2;
                await oprot.WriteFieldBeginAsync(tmp1911, cancellationToken);
                await NotFoundException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            } else if (this.__isset.systemException) {
              if (SystemException != null) {
                tmp1911.Name = "SystemException";
                tmp1911.Type = Thrift.Protocol.Entities.TType.Struct;
                tmp1911.ID = 3;
                await oprot.WriteFieldBeginAsync(tmp1911, cancellationToken);
                await SystemException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            }
            // The stop marker is written in every case, including when no branch produced a field,
            // so the reader always finds the end of the struct.
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        /// <summary>
        /// Uses the same rule as the args Equals: flags must agree field by field, and only set
        /// members are compared, each through its own Equals.
        /// </summary>
        public override bool Equals(object that)
        {
          manageNotebookShares_result that_manageNotebookShares_result = that as manageNotebookShares_result;
          if (that_manageNotebookShares_result == null) {
            return false;
          }
          if (ReferenceEquals(this, that_manageNotebookShares_result)) {
            return true;
          }
          if (__isset.success != that_manageNotebookShares_result.__isset.success) {
            return false;
          }
          if (__isset.success && !System.Object.Equals(this.Success, that_manageNotebookShares_result.Success))
            return false;
          if (__isset.userException != that_manageNotebookShares_result.__isset.userException) {
            return false;
          }
          if (__isset.userException && !System.Object.Equals(this.UserException, that_manageNotebookShares_result.UserException))
            return false;
          if (__isset.notFoundException != that_manageNotebookShares_result.__isset.notFoundException) {
            return false;
          }
          if (__isset.notFoundException && !System.Object.Equals(this.NotFoundException, that_manageNotebookShares_result.NotFoundException))
            return false;
          if (__isset.systemException != that_manageNotebookShares_result.__isset.systemException) {
            return false;
          }
          if (__isset.systemException && !System.Object.Equals(this.SystemException, that_manageNotebookShares_result.SystemException))
            return false;
          return true;
        }

        /// <summary>
        /// Mixes in the hash of each flagged, non-null member in order, with seed 157 and
        /// multiplier 397. A result with only SystemException set hashes to 62329 + its hash,
        /// wrapping on overflow.
        /// </summary>
        public override int GetHashCode() {
          int hash_code = 157;
          if (__isset.success)
          if(Success != null) {
            unchecked {
              hash_code = (hash_code * 397) + (this.Success.GetHashCode());
            }
          }
          if (__isset.userException)
          if(UserException != null) {
            unchecked {
              hash_code = (hash_code * 397) + (this.UserException.GetHashCode());
            }
          }
          if (__isset.notFoundException)
          if(NotFoundException != null) {
            unchecked {
              hash_code = (hash_code * 397) + (this.NotFoundException.GetHashCode());
            }
          }
          if (__isset.systemException)
          if(SystemException != null) {
            unchecked {
              hash_code = (hash_code * 397) + (this.SystemException.GetHashCode());
            }
          }
          return hash_code;
        }

        /// <summary>
        /// Lists every flagged, non-null member, so unlike WriteAsync it can show several at once,
        /// as in "manageNotebookShares_result(Success: ..., UserException: ...)".
        /// </summary>
        public override string ToString()
        {
          var tmp1912 = new System.Text.StringBuilder("manageNotebookShares_result(");
          int tmp1913 = 0;
          if (Success != null && __isset.success)
          {
            if(0 < tmp1913++) { tmp1912.Append(", "); }
            tmp1912.Append("Success: ");
            Thrift.Protocol.ToStringExtensions.ToString(Success, tmp1912, true);
          }
          if (UserException != null && __isset.userException)
          {
            if(0 < tmp1913++) { tmp1912.Append(", "); }
            tmp1912.Append("UserException: ");
            Thrift.Protocol.ToStringExtensions.ToString(UserException, tmp1912, true);
          }
          if (NotFoundException != null && __isset.notFoundException)
          {
            if(0 < tmp1913++) { tmp1912.Append(", "); }
            tmp1912.Append("NotFoundException: ");
            Thrift.Protocol.ToStringExtensions.ToString(NotFoundException, tmp1912, true);
          }
          if (SystemException != null && __isset.systemException)
          {
            if(0 < tmp1913++) { tmp1912.Append(", "); }
            tmp1912.Append("SystemException: ");
            Thrift.Protocol.ToStringExtensions.ToString(SystemException, tmp1912, true);
          }
          tmp1912.Append(")");
          return tmp1912.ToString();
        }
      }


      public partial class getNotebookShares_args : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
      {
        /// <summary>
        /// Arguments for getNotebookShares: an authentication token at field 1 and a notebook GUID
        /// at field 2, both strings, each tracked by a set flag.
        /// </summary>
        private string _authenticationToken;
        private string _notebookGuid;

        public string AuthenticationToken
        {
          get
          {
            return _authenticationToken;
          }
          set
          {
            // Assigning null still raises the flag. WriteAsync omits the field anyway, because it
            // also requires a non-null value, but Equals still sees it as set.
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
            this._notebookGuid = value;
          }
        }


        public Isset __isset;
        
        public struct Isset {
          public bool authenticationToken;
          public bool notebookGuid;
        }
        

        public getNotebookShares_args() {
        }

        /// <summary>
        /// Strings are immutable, so the copy can share the same instances. The flags are copied
        /// afterwards so that a set-but-null field stays set in the copy.
        /// </summary>
        public getNotebookShares_args DeepCopy()
        {
          var tmp1794 = new getNotebookShares_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken)
          {
            tmp1794.AuthenticationToken = this.AuthenticationToken;
          }
          tmp1794.__isset.authenticationToken = this.__isset.authenticationToken;
          if ((NotebookGuid != null) && __isset.notebookGuid)
          {
            tmp1794.NotebookGuid = this.NotebookGuid;
          }
          tmp1794.__isset.notebookGuid = this.__isset.notebookGuid;
          return tmp1794;
        }

        /// <summary>
        /// Reads string fields 1 and 2 until a Stop header. Any other ID, or either ID with a
        /// non-string wire type, is skipped. A field absent from the stream leaves the current
        /// value and flag unchanged.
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
                    // Assigning through the property raises the flag, so a token read from the
                    // wire is always treated as set.
                    AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  } else { 
                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  }
                  break;
                case 2:
                  if (field.Type == Thrift.Protocol.Entities.TType.String) {
                    NotebookGuid = await iprot.ReadStringAsync(cancellationToken);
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
        /// Writes the token at ID 1 and the GUID at ID 2, each only when flagged and non-null, then
        /// the stop marker. ReadAsync dispatches by ID, so the field order on the wire does not
        /// matter to it.
        /// </summary>
        public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            var tmp1804 = new Thrift.Protocol.Entities.TStruct("getNotebookShares_args");
            await oprot.WriteStructBeginAsync(tmp1804, cancellationToken);
            var tmp1805 = default(Thrift.Protocol.Entities.TField);
            if (AuthenticationToken != null && __isset.authenticationToken)
            {
              tmp1805.Name = "authenticationToken";
              tmp1805.Type = Thrift.Protocol.Entities.TType.String;
              tmp1805.ID = 1;
              await oprot.WriteFieldBeginAsync(tmp1805, cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if (NotebookGuid != null && __isset.notebookGuid)
            {
              tmp1805.Name = "notebookGuid";
              tmp1805.Type = Thrift.Protocol.Entities.TType.String;
              tmp1805.ID = 2;
              await oprot.WriteFieldBeginAsync(tmp1805, cancellationToken);
              await oprot.WriteStringAsync(NotebookGuid, cancellationToken);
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
        /// Two argument sets match when both flags agree and each set string is equal by value. For
        /// example, two instances with only NotebookGuid set to the same text are equal whatever
        /// token value is stored behind the unset flag.
        /// </summary>
        public override bool Equals(object that)
        {
          getNotebookShares_args that_getNotebookShares_args = that as getNotebookShares_args;
          if (that_getNotebookShares_args == null) {
            return false;
          }
          if (ReferenceEquals(this, that_getNotebookShares_args)) {
            return true;
          }
          if (__isset.authenticationToken != that_getNotebookShares_args.__isset.authenticationToken) {
            return false;
          }
          if (__isset.authenticationToken && !System.Object.Equals(this.AuthenticationToken, that_getNotebookShares_args.AuthenticationToken))
            return false;
          if (__isset.notebookGuid != that_getNotebookShares_args.__isset.notebookGuid) {
            return false;
          }
          if (__isset.notebookGuid && !System.Object.Equals(this.NotebookGuid, that_getNotebookShares_args.NotebookGuid))
            return false;
          return true;
        }

        /// <summary>
        /// With both fields set, the result is (157 * 397 + tokenHash) * 397 + guidHash, computed
        /// with wraparound. String hashes in .NET can differ between processes, so the result
        /// should not be persisted.
        /// </summary>
        public override int GetHashCode() {
          int hash_code = 157;
          if (AuthenticationToken != null && __isset.authenticationToken) {
            unchecked {
              hash_code = (hash_code * 397) + (this.AuthenticationToken.GetHashCode());
            }
          }
          if (NotebookGuid != null && __isset.notebookGuid) {
            unchecked {
              hash_code = (hash_code * 397) + (this.NotebookGuid.GetHashCode());
            }
          }
          return hash_code;
        }

        /// <summary>
        /// Produces "getNotebookShares_args(AuthenticationToken: ..., NotebookGuid: ...)"
        /// containing only the set, non-null fields, with commas only between entries.
        /// </summary>
        public override string ToString()
        {
          var tmp1806 = new System.Text.StringBuilder("getNotebookShares_args(");
          int tmp1807 = 0;
          if (AuthenticationToken != null && __isset.authenticationToken)
          {
            if(0 < tmp1807++) { tmp1806.Append(", "); }
            tmp1806.Append("AuthenticationToken: ");
            Thrift.Protocol.ToStringExtensions.ToString(AuthenticationToken, tmp1806, true);
          }
          if (NotebookGuid != null && __isset.notebookGuid)
          {
            if(0 < tmp1807++) { tmp1806.Append(", "); }
            tmp1806.Append("NotebookGuid: ");
            Thrift.Protocol.ToStringExtensions.ToString(NotebookGuid, tmp1806, true);
          }
          tmp1806.Append(")");
          return tmp1806.ToString();
        }
      }


      public partial class getNotebookShares_result : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
      {
        /// <summary>
        /// Result envelope for getNotebookShares: field 0 holds the ShareRelationships payload and
        /// fields 1 to 3 hold the user, not-found and system exceptions. The flag rules are the
        /// same as in the manageNotebookShares result.
        /// </summary>
        private ShareRelationships _success;
        private Evernote.EDAM.Error.EDAMUserException _userException;
        private Evernote.EDAM.Error.EDAMNotFoundException _notFoundException;
        private Evernote.EDAM.Error.EDAMSystemException _systemException;

        public ShareRelationships Success
        {
          get
          {
            return _success;
          }
          set
          {
            // As elsewhere, the flag is raised even for null, which affects both Equals and the
            // branch chosen in WriteAsync.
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
        /// A fresh instance has all four flags false, and WriteAsync then emits an empty struct
        /// containing just the stop marker.
        /// </summary>
        public Isset __isset;
        
        public struct Isset {
          public bool success;
          public bool userException;
          public bool notFoundException;
          public bool systemException;
        }
        

        public getNotebookShares_result() {
        }

        /// <summary>
        /// Deep-copies each flagged, non-null member so the copy can be changed without affecting
        /// this instance, then copies each flag verbatim.
        /// </summary>
        public getNotebookShares_result DeepCopy()
        {
          var tmp1808 = new getNotebookShares_result();
          if ((Success != null) && __isset.success)
          {
            tmp1808.Success = (ShareRelationships)this.Success.DeepCopy();
          }
          tmp1808.__isset.success = this.__isset.success;
          if ((UserException != null) && __isset.userException)
          {
            tmp1808.UserException = (Evernote.EDAM.Error.EDAMUserException)this.UserException.DeepCopy();
          }
          tmp1808.__isset.userException = this.__isset.userException;
          if ((NotFoundException != null) && __isset.notFoundException)
          {
            tmp1808.NotFoundException = (Evernote.EDAM.Error.EDAMNotFoundException)this.NotFoundException.DeepCopy();
          }
          tmp1808.__isset.notFoundException = this.__isset.notFoundException;
          if ((SystemException != null) && __isset.systemException)
          {
            tmp1808.SystemException = (Evernote.EDAM.Error.EDAMSystemException)this.SystemException.DeepCopy();
          }
          tmp1808.__isset.systemException = this.__isset.systemException;
          return tmp1808;
        }

        /// <summary>
        /// Reads fields until Stop: ID 0 as ShareRelationships and IDs 1 to 3 as the exceptions,
        /// each only when the wire type is Struct; everything else is skipped. If a stream carries
        /// several of these fields, all of them are stored and flagged.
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
                  if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                    Success = new ShareRelationships();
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
        /// At most one field is written, chosen by the first raised flag in the order success,
        /// userException, notFoundException, systemException. If the chosen flag's value is null,
        /// nothing is written.
        /// </summary>
        public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            var tmp1810 = new Thrift.Protocol.Entities.TStruct("getNotebookShares_result");
            await oprot.WriteStructBeginAsync(tmp1810, cancellationToken);
            var tmp1811 = default(Thrift.Protocol.Entities.TField);

            // After a ReadAsync that stored both Success and UserException, this rewrite emits
            // only Success at ID 0.
            if (this.__isset.success) {
              if (Success != null) {
                tmp1811.Name = "Success";
                tmp1811.Type = Thrift.Protocol.Entities.TType.Struct;
                tmp1811.ID = 0;
                await oprot.WriteFieldBeginAsync(tmp1811, cancellationToken);
                await Success.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            } else if (this.__isset.userException) {
              if (UserException != null) {
                tmp1811.Name = "UserException";
                tmp1811.Type = Thrift.Protocol.Entities.TType.Struct;
                tmp1811.ID = 1;
                await oprot.WriteFieldBeginAsync(tmp1811, cancellationToken);
                await UserException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            } else if (this.__isset.notFoundException) {
              if (NotFoundException != null) {
                tmp1811.Name = "NotFoundException";
                tmp1811.Type = Thrift.Protocol.Entities.TType.Struct;
                tmp1811.ID = 2;
                await oprot.WriteFieldBeginAsync(tmp1811, cancellationToken);
                await NotFoundException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            } else if (this.__isset.systemException) {
              if (SystemException != null) {
                tmp1811.Name = "SystemException";
                tmp1811.Type = Thrift.Protocol.Entities.TType.Struct;
                tmp1811.ID = 3;
                await oprot.WriteFieldBeginAsync(tmp1811, cancellationToken);
                await SystemException.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
            }
            // The closing stop marker is written whichever branch ran, or when none did.
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        /// <summary>
        /// Equality requires matching flags for all four members and equal values for each flagged
        /// one. A result holding a success and one holding an exception are therefore never equal,
        /// since their flags differ.
        /// </summary>
        public override bool Equals(object that)
        {
          getNotebookShares_result that_getNotebookShares_result = that as getNotebookShares_result;
          if (that_getNotebookShares_result == null) {
            return false;
          }
          if (ReferenceEquals(this, that_getNotebookShares_result)) {
            return true;
          }
          if (__isset.success != that_getNotebookShares_result.__isset.success) {
            return false;
          }
          if (__isset.success && !System.Object.Equals(this.Success, that_getNotebookShares_result.Success))
            return false;
          if (__isset.userException != that_getNotebookShares_result.__isset.userException) {
            return false;
          }
          if (__isset.userException && !System.Object.Equals(this.UserException, that_getNotebookShares_result.UserException))
            return false;
          if (__isset.notFoundException != that_getNotebookShares_result.__isset.notFoundException) {
            return false;
          }
          if (__isset.notFoundException && !System.Object.Equals(this.NotFoundException, that_getNotebookShares_result.NotFoundException))
            return false;
          if (__isset.systemException != that_getNotebookShares_result.__isset.systemException) {
            return false;
          }
          if (__isset.systemException && !System.Object.Equals(this.SystemException, that_getNotebookShares_result.SystemException))
            return false;
          return true;
        }

        /// <summary>
        /// Uses the same seed and multiplier as the other types. Flagged-but-null members are
        /// skipped here, while Equals still requires their flags to match, so equal instances still
        /// hash alike.
        /// </summary>
        public override int GetHashCode() {
          int hash_code = 157;
          if (__isset.success)
          if(Success != null) {
            unchecked {
              hash_code = (hash_code * 397) + (this.Success.GetHashCode());
            }
          }
          if (__isset.userException)
          if(UserException != null) {
            unchecked {
              hash_code = (hash_code * 397) + (this.UserException.GetHashCode());
            }
          }
          if (__isset.notFoundException)
          if(NotFoundException != null) {
            unchecked {
              hash_code = (hash_code * 397) + (this.NotFoundException.GetHashCode());
            }
          }
          if (__isset.systemException)
          if(SystemException != null) {
            unchecked {
              hash_code = (hash_code * 397) + (this.SystemException.GetHashCode());
            }
          }
          return hash_code;
        }

        /// <summary>
        /// Shows every flagged, non-null member with ", " between them, or
        /// "getNotebookShares_result()" when none qualify.
        /// </summary>
        public override string ToString()
        {
          var tmp1812 = new System.Text.StringBuilder("getNotebookShares_result(");
          int tmp1813 = 0;
          if (Success != null && __isset.success)
          {
            if(0 < tmp1813++) { tmp1812.Append(", "); }
            tmp1812.Append("Success: ");
            Thrift.Protocol.ToStringExtensions.ToString(Success, tmp1812, true);
          }
          if (UserException != null && __isset.userException)
          {
            if(0 < tmp1813++) { tmp1812.Append(", "); }
            tmp1812.Append("UserException: ");
            Thrift.Protocol.ToStringExtensions.ToString(UserException, tmp1812, true);
          }
          if (NotFoundException != null && __isset.notFoundException)
          {
            if(0 < tmp1813++) { tmp1812.Append(", "); }
            tmp1812.Append("NotFoundException: ");
            Thrift.Protocol.ToStringExtensions.ToString(NotFoundException, tmp1812, true);
          }
          if (SystemException != null && __isset.systemException)
          {
            if(0 < tmp1813++) { tmp1812.Append(", "); }
            tmp1812.Append("SystemException: ");
            Thrift.Protocol.ToStringExtensions.ToString(SystemException, tmp1812, true);
          }
          tmp1812.Append(")");
          return tmp1812.ToString();
        }
      }

    }
    #endregion
  }
}
