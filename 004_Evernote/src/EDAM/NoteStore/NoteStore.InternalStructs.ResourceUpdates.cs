/*
 * Holds the request and response records for the updateResource and getResourceData remote calls,
 * plus text formatting for unsetResourceApplicationDataEntry_result, all read from and written to
 * a Thrift protocol. Each record keeps presence flags in a nested Isset struct, and property
 * setters raise those flags. The serialization, copy, equality, hashing and text methods check the
 * flags, so a default value is not treated as absent. Argument records write every present field.
 * Result records write at most one field: the success value or the first flagged exception, in
 * field-ID order. ReadAsync and WriteAsync wrap their work in the protocol's recursion-depth
 * counter.
 */
using Thrift.Protocol;

namespace Evernote.EDAM.NoteStore {
    public partial class NoteStore {
        public partial class InternalStructs {
            public partial class unsetResourceApplicationDataEntry_result : Thrift.Protocol.TBase,Thrift.Protocol.TUnionBase {
              /// <summary>
              /// Presence flags that ToString below reads to decide which of the four result fields
              /// appear in its output.
              /// </summary>
              public  struct Isset
              {
                public bool success;
                public bool userException;
                public bool systemException;
                public bool notFoundException;
              }

              /// <summary>
              /// Success is printed on its flag alone, while each exception field needs both its
              /// flag and a non-null value.
              /// </summary>
              public override string ToString() {
                var __sb = new System.Text.StringBuilder();
                __sb.Append("unsetResourceApplicationDataEntry_result(");
                // The separator counter is compared before it is incremented, so the first printed
                // field gets no leading comma and every later one is preceded by ", ".
                int __tmp1416441 = 0;
                if((__isset.success)) {
                  if(0 < __tmp1416441++) { __sb.Append(", "); }
                  __sb.Append("Success: ");
                  Success.ToString(__sb);
                }
                if((UserException != null) && __isset.userException) {
                  if(0 < __tmp1416441++) { __sb.Append(", "); }
                  __sb.Append("UserException: ");
                  UserException.ToString(__sb);
                }
                if((SystemException != null) && __isset.systemException) {
                  if(0 < __tmp1416441++) { __sb.Append(", "); }
                  __sb.Append("SystemException: ");
                  SystemException.ToString(__sb);
                }
                if((NotFoundException != null) && __isset.notFoundException) {
                  if(0 < __tmp1416441++) { __sb.Append(", "); }
                  __sb.Append("NotFoundException: ");
                  NotFoundException.ToString(__sb);
                }
                // With nothing printed, the output is just the record name and empty parentheses,
                // for example unsetResourceApplicationDataEntry_result().
                __sb.Append(')');
                return __sb.ToString();
              }

            }

            /// <summary>
            /// Request record for updateResource: an authentication token string at field ID 1 and
            /// a Resource struct at field ID 2.
            /// </summary>
            public class updateResource_args : Thrift.Protocol.TBase,Thrift.Protocol.TUnionBase {
              /// <summary>
              /// The getters read these backing fields directly. Only the property setters also
              /// raise the matching presence flag, so assigning a backing field directly would
              /// leave the value invisible to WriteAsync, Equals, GetHashCode and ToString.
              /// </summary>
              private string _authenticationToken;
              private Evernote.EDAM.Type.Resource _resource;

              public string AuthenticationToken
              {
                get
                {
                  return _authenticationToken;
                }
                set
                {
                  // Any assignment marks the token present, including assigning null. The other
                  // methods still skip a token that is flagged but null.
                  __isset.authenticationToken = true;
                  this._authenticationToken = value;
                }
              }

              public Evernote.EDAM.Type.Resource Resource
              {
                get
                {
                  return _resource;
                }
                set
                {
                  // As with the token, assigning null here still raises the flag, so Equals treats
                  // this record as having a Resource.
                  __isset.resource = true;
                  this._resource = value;
                }
              }


              /// <summary>
              /// Both flags start false, so a freshly constructed record writes as an empty struct
              /// holding only the Stop marker.
              /// </summary>
              public  struct Isset
                  {
                public bool authenticationToken;
                public bool resource;
              }

              /// <summary>
              /// The flags are public and mutable. A caller can clear a flag to drop a field from
              /// output without nulling its value, or set a flag with no value assigned.
              /// </summary>
              public Isset __isset;

              public updateResource_args() {
              }

              /// <summary>
              /// Copies the record so that the copy's Resource is independent of this one: Resource
              /// is cloned through its own DeepCopy, while the token string is shared because
              /// strings are immutable. A value is copied only when it is flagged and non-null.
              /// </summary>
              public updateResource_args DeepCopy()
              {
                var tmp1416447 = new updateResource_args();
                if((AuthenticationToken != null) && __isset.authenticationToken)
                {
                  tmp1416447.AuthenticationToken = this.AuthenticationToken;
                }
                // The flag is copied after the value because the setter above has already raised
                // it. This line also carries over a false flag, or a true flag whose value was
                // null, so the copy compares equal to the original.
                tmp1416447.__isset.authenticationToken = this.__isset.authenticationToken;
                if((Resource != null) && __isset.resource)
                {
                  tmp1416447.Resource = (Evernote.EDAM.Type.Resource) this.Resource.DeepCopy();
                }
                tmp1416447.__isset.resource = this.__isset.resource;
                return tmp1416447;
              }

              /// <summary>
              /// Fills this record from the protocol by reading field headers until the Stop
              /// marker. Fields may arrive in any order, and each recognised one is assigned
              /// through its property, which raises its flag. Fields not present on the wire keep
              /// whatever value and flag they had.
              /// </summary>
              public async global::System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
              {
                // Paired with the decrement in the finally block, so the protocol's nesting count
                // is restored even when reading throws or is cancelled.
                iprot.IncrementRecursionDepth();
                try
                {
                  Thrift.Protocol.Entities.TField field;
                  // The struct frame must be opened before any field header is read and closed
                  // after the Stop marker, mirroring the order WriteAsync uses.
                  await iprot.ReadStructBeginAsync(cancellationToken);
                  while (true)
                  {
                    field = await iprot.ReadFieldBeginAsync(cancellationToken);
                    // The Stop type is the only exit from this loop, so a stream that ends without
                    // it surfaces as an error from the protocol rather than a partial record.
                    if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                      break;
                    }
                    switch (field.ID)
                    {
                      case 1:
                        // A field whose ID matches but whose wire type differs is skipped, not
                        // coerced, leaving AuthenticationToken and its flag untouched.
                        if (field.Type == Thrift.Protocol.Entities.TType.String) {
                          string tmp1416453 = await iprot.ReadStringAsync(cancellationToken);
                          AuthenticationToken = tmp1416453;
                        } else { 
                          await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                        }
                        break;
                      case 2:
                        if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                          // The new Resource is assigned before its contents are read, so the flag
                          // is already raised if the nested read then throws.
                          Resource = new Evernote.EDAM.Type.Resource();
                          await Resource.ReadAsync(iprot, cancellationToken);
                        } else { 
                          await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                        }
                        break;
                      // Unknown field IDs are skipped according to their wire type, so a peer
                      // sending extra fields does not break decoding of the known ones.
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
              /// Serializes the record as a struct named updateResource_args. Each field is written
              /// only when it is both flagged and non-null, in field-ID order, and the Stop marker
              /// follows. One TField instance is reused, and each block overwrites its name, type
              /// and ID before writing the header.
              /// </summary>
              public async global::System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
              {
                oprot.IncrementRecursionDepth();
                try
                {
                  var tmp1416454 = new Thrift.Protocol.Entities.TStruct("updateResource_args");
                  await oprot.WriteStructBeginAsync(tmp1416454, cancellationToken);
                  var tmp1416455 = new Thrift.Protocol.Entities.TField();
                  if((AuthenticationToken != null) && __isset.authenticationToken) {
                    tmp1416455.Name = "authenticationToken";
                    tmp1416455.Type = Thrift.Protocol.Entities.TType.String;
                    tmp1416455.ID = 1;
                    await oprot.WriteFieldBeginAsync(tmp1416455, cancellationToken);
                    await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
                    await oprot.WriteFieldEndAsync(cancellationToken);
                  }
                  if((Resource != null) && __isset.resource) {
                    tmp1416455.Name = "resource";
                    tmp1416455.Type = Thrift.Protocol.Entities.TType.Struct;
                    tmp1416455.ID = 2;
                    await oprot.WriteFieldBeginAsync(tmp1416455, cancellationToken);
                    // The nested Resource writes its own struct frame and Stop marker inside this
                    // field's begin/end pair.
                    await Resource.WriteAsync(oprot, cancellationToken);
                    await oprot.WriteFieldEndAsync(cancellationToken);
                  }
                  // The Stop marker is what ReadAsync's loop waits for. It is written even when no
                  // field was, giving an empty but readable struct.
                  await oprot.WriteFieldStopAsync(cancellationToken);
                  await oprot.WriteStructEndAsync(cancellationToken);
                }
                finally
                {
                  oprot.DecrementRecursionDepth();
                }
              }

              /// <summary>
              /// Two records are equal when, for every field, their presence flags agree and, if
              /// the field is present, the values match by Object.Equals. Values of unset fields
              /// are ignored. A null argument or a different type yields false before the reference
              /// shortcut is tried.
              /// </summary>
              public override bool Equals(object that) {
                var tmp1416456 = that as updateResource_args;
                if(tmp1416456 == null) {
                  return false;
                }
                if(ReferenceEquals(this, tmp1416456)) {
                  return true;
                }
                // Object.Equals tolerates null on either side, so two records whose token is
                // flagged but null compare equal. A flagged-null token never equals an unflagged
                // one, because the flags are compared first.
                return (((__isset.authenticationToken == tmp1416456.__isset.authenticationToken) && ((!__isset.authenticationToken) || (System.Object.Equals(AuthenticationToken, tmp1416456.AuthenticationToken))))
                  && ((__isset.resource == tmp1416456.__isset.resource) && ((!__isset.resource) || (System.Object.Equals(Resource, tmp1416456.Resource)))));
              }

              /// <summary>
              /// The hash starts at 157. For each present, non-null field it multiplies by 397 and
              /// adds that field's hash. With only the token set, the result is 157 * 397 + h =
              /// 62329 + h. Fields that Equals ignores add nothing, which keeps the hash consistent
              /// with Equals.
              /// </summary>
              public override int GetHashCode() {
                int tmp1416457 = 157;
                if((AuthenticationToken != null) && __isset.authenticationToken)
                {
                  tmp1416457 = (tmp1416457 * 397) + AuthenticationToken.GetHashCode();
                }
                if((Resource != null) && __isset.resource)
                {
                  tmp1416457 = (tmp1416457 * 397) + Resource.GetHashCode();
                }
                return tmp1416457;
              }

              /// <summary>
              /// Lists the present, non-null fields with the same separator-counter scheme used
              /// above. With both fields set, the output reads
              /// updateResource_args(AuthenticationToken: ..., Resource: ...).
              /// </summary>
              public override string ToString() {
                var __sb = new System.Text.StringBuilder();
                __sb.Append("updateResource_args(");
                int tmp1416458 = 0;
                if((AuthenticationToken != null) && __isset.authenticationToken) {
                  if(0 < tmp1416458++) { __sb.Append(", "); }
                  __sb.Append("AuthenticationToken: ");
                  AuthenticationToken.ToString(__sb);
                }
                if((Resource != null) && __isset.resource) {
                  if(0 < tmp1416458++) { __sb.Append(", "); }
                  __sb.Append("Resource: ");
                  Resource.ToString(__sb);
                }
                __sb.Append(')');
                return __sb.ToString();
              }

            }

            /// <summary>
            /// Response record for updateResource: an int return value at field ID 0 and three
            /// exception structs at IDs 1 to 3. The setters do not clear one another's flags, so
            /// several can be true at once, and WriteAsync then picks one.
            /// </summary>
            public class updateResource_result : Thrift.Protocol.TBase,Thrift.Protocol.TUnionBase {
              /// <summary>
              /// Success is a value type, so it has no null state and its presence rests on the
              /// flag alone. An unset Success reads as 0.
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


              /// <summary>
              /// ReadAsync raises one flag for each matching field it decodes, so the set flags
              /// mirror which fields the peer sent.
              /// </summary>
              public  struct Isset
                  {
                public bool success;
                public bool userException;
                public bool systemException;
                public bool notFoundException;
              }

              public Isset __isset;

              public updateResource_result() {
              }

              /// <summary>
              /// Success is copied by value whenever it is flagged, with no null test, because an
              /// int cannot be null. Each exception is cloned through its own DeepCopy, so the copy
              /// shares no exception object with the original.
              /// </summary>
              public updateResource_result DeepCopy()
              {
                var tmp1416464 = new updateResource_result();
                if(__isset.success)
                {
                  tmp1416464.Success = this.Success;
                }
                tmp1416464.__isset.success = this.__isset.success;
                if((UserException != null) && __isset.userException)
                {
                  tmp1416464.UserException = (Evernote.EDAM.Error.EDAMUserException) this.UserException.DeepCopy();
                }
                tmp1416464.__isset.userException = this.__isset.userException;
                if((SystemException != null) && __isset.systemException)
                {
                  tmp1416464.SystemException = (Evernote.EDAM.Error.EDAMSystemException) this.SystemException.DeepCopy();
                }
                tmp1416464.__isset.systemException = this.__isset.systemException;
                if((NotFoundException != null) && __isset.notFoundException)
                {
                  tmp1416464.NotFoundException = (Evernote.EDAM.Error.EDAMNotFoundException) this.NotFoundException.DeepCopy();
                }
                tmp1416464.__isset.notFoundException = this.__isset.notFoundException;
                return tmp1416464;
              }

              /// <summary>
              /// Uses the same decoding loop as updateResource_args.ReadAsync over field IDs 0 to
              /// 3. The return value must arrive as I32, or it is skipped and Success stays
              /// unflagged.
              /// </summary>
              public async global::System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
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
                      // Field ID 0 carries the return value, and IDs 1 to 3 carry the exception
                      // structs.
                      case 0:
                        if (field.Type == Thrift.Protocol.Entities.TType.I32) {
                          int tmp1416470 = await iprot.ReadI32Async(cancellationToken);
                          Success = tmp1416470;
                        } else { 
                          await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                        }
                        break;
                      case 1:
                        if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                          // Each exception is constructed and assigned first, which raises its
                          // flag, and is then filled from the nested struct on the wire.
                          UserException = new Evernote.EDAM.Error.EDAMUserException();
                          await UserException.ReadAsync(iprot, cancellationToken);
                        } else { 
                          await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                        }
                        break;
                      case 2:
                        if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                          SystemException = new Evernote.EDAM.Error.EDAMSystemException();
                          await SystemException.ReadAsync(iprot, cancellationToken);
                        } else { 
                          await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                        }
                        break;
                      case 3:
                        if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                          NotFoundException = new Evernote.EDAM.Error.EDAMNotFoundException();
                          await NotFoundException.ReadAsync(iprot, cancellationToken);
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
              /// Writes at most one field, chosen by flag in the order success, userException,
              /// systemException, notFoundException. Once an earlier flag is true, later fields are
              /// not written even when set. For example, with both Success and UserException
              /// flagged, only field 0 goes out.
              /// </summary>
              public async global::System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
              {
                oprot.IncrementRecursionDepth();
                try
                {
                  var tmp1416471 = new Thrift.Protocol.Entities.TStruct("updateResource_result");
                  await oprot.WriteStructBeginAsync(tmp1416471, cancellationToken);
                  var tmp1416472 = new Thrift.Protocol.Entities.TField();

                  // Success is written on its flag alone, since an int has no null case to guard.
                  if (this.__isset.success) {
                    tmp1416472.Name = "Success";
                    tmp1416472.Type = Thrift.Protocol.Entities.TType.I32;
                    tmp1416472.ID = 0;
                    await oprot.WriteFieldBeginAsync(tmp1416472, cancellationToken);
                    await oprot.WriteI32Async(Success, cancellationToken);
                    await oprot.WriteFieldEndAsync(cancellationToken);
                  } else if(this.__isset.userException) {
                    // The null check sits inside the branch. A flagged but null UserException
                    // therefore writes nothing and does not fall through to SystemException,
                    // leaving a struct with only the Stop marker.
                    if(UserException != null) {
                      tmp1416472.Name = "UserException";
                      tmp1416472.Type = Thrift.Protocol.Entities.TType.Struct;
                      tmp1416472.ID = 1;
                      await oprot.WriteFieldBeginAsync(tmp1416472, cancellationToken);
                      await UserException.WriteAsync(oprot, cancellationToken);
                      await oprot.WriteFieldEndAsync(cancellationToken);
                    }
                  } else if(this.__isset.systemException) {
                    if(SystemException != null) {
                      tmp1416472.Name = "SystemException";
                      tmp1416472.Type = Thrift.Protocol.Entities.TType.Struct;
                      tmp1416472.ID = 2;
                      await oprot.WriteFieldBeginAsync(tmp1416472, cancellationToken);
                      await SystemException.WriteAsync(oprot, cancellationToken);
                      await oprot.WriteFieldEndAsync(cancellationToken);
                    }
                  } else if(this.__isset.notFoundException) {
                    if(NotFoundException != null) {
                      tmp1416472.Name = "NotFoundException";
                      tmp1416472.Type = Thrift.Protocol.Entities.TType.Struct;
                      tmp1416472.ID = 3;
                      await oprot.WriteFieldBeginAsync(tmp1416472, cancellationToken);
                      await NotFoundException.WriteAsync(oprot, cancellationToken);
                      await oprot.WriteFieldEndAsync(cancellationToken);
                    }
                  }
                  // The Stop marker follows whichever single field was written, or stands alone
                  // when the chosen branch had a null value or no flag was set.
                  await oprot.WriteFieldStopAsync(cancellationToken);
                  await oprot.WriteStructEndAsync(cancellationToken);
                }
                finally
                {
                  oprot.DecrementRecursionDepth();
                }
              }

              /// <summary>
              /// Compares field by field, like updateResource_args.Equals. Success is compared as
              /// boxed ints through Object.Equals, which gives value equality, so two flagged zeros
              /// are equal.
              /// </summary>
              public override bool Equals(object that) {
                var tmp1416473 = that as updateResource_result;
                if(tmp1416473 == null) {
                  return false;
                }
                if(ReferenceEquals(this, tmp1416473)) {
                  return true;
                }
                return (((__isset.success == tmp1416473.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, tmp1416473.Success))))
                  && ((__isset.userException == tmp1416473.__isset.userException) && ((!__isset.userException) || (System.Object.Equals(UserException, tmp1416473.UserException))))
                  && ((__isset.systemException == tmp1416473.__isset.systemException) && ((!__isset.systemException) || (System.Object.Equals(SystemException, tmp1416473.SystemException))))
                  && ((__isset.notFoundException == tmp1416473.__isset.notFoundException) && ((!__isset.notFoundException) || (System.Object.Equals(NotFoundException, tmp1416473.NotFoundException)))));
              }

              /// <summary>
              /// Success contributes whenever it is flagged, even when it is 0. A record with only
              /// Success = 0 hashes to 157 * 397 + 0 = 62329, which differs from the empty record's
              /// 157.
              /// </summary>
              public override int GetHashCode() {
                int tmp1416474 = 157;
                if(__isset.success)
                {
                  tmp1416474 = (tmp1416474 * 397) + Success.GetHashCode();
                }
                if((UserException != null) && __isset.userException)
                {
                  tmp1416474 = (tmp1416474 * 397) + UserException.GetHashCode();
                }
                if((SystemException != null) && __isset.systemException)
                {
                  tmp1416474 = (tmp1416474 * 397) + SystemException.GetHashCode();
                }
                if((NotFoundException != null) && __isset.notFoundException)
                {
                  tmp1416474 = (tmp1416474 * 397) + NotFoundException.GetHashCode();
                }
                return tmp1416474;
              }

              /// <summary>
              /// Prints Success whenever it is flagged, so an unflagged zero is omitted and a
              /// flagged zero appears. Exceptions need both a flag and a non-null value.
              /// </summary>
              public override string ToString() {
                var __sb = new System.Text.StringBuilder();
                __sb.Append("updateResource_result(");
                int tmp1416475 = 0;
                if(__isset.success) {
                  if(0 < tmp1416475++) { __sb.Append(", "); }
                  __sb.Append("Success: ");
                  Success.ToString(__sb);
                }
                if((UserException != null) && __isset.userException) {
                  if(0 < tmp1416475++) { __sb.Append(", "); }
                  __sb.Append("UserException: ");
                  UserException.ToString(__sb);
                }
                if((SystemException != null) && __isset.systemException) {
                  if(0 < tmp1416475++) { __sb.Append(", "); }
                  __sb.Append("SystemException: ");
                  SystemException.ToString(__sb);
                }
                if((NotFoundException != null) && __isset.notFoundException) {
                  if(0 < tmp1416475++) { __sb.Append(", "); }
                  __sb.Append("NotFoundException: ");
                  NotFoundException.ToString(__sb);
                }
                __sb.Append(')');
                return __sb.ToString();
              }

            }

            /// <summary>
            /// Request record for getResourceData: an authentication token at field ID 1 and a guid
            /// string at field ID 2, both sent with the String wire type.
            /// </summary>
            public class getResourceData_args : Thrift.Protocol.TBase,Thrift.Protocol.TUnionBase {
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


              public  struct Isset
                  {
                public bool authenticationToken;
                public bool guid;
              }

              public Isset __isset;

              public getResourceData_args() {
              }

              /// <summary>
              /// Both fields are strings, so the copy shares the same string instances. The flags
              /// are copied separately, so a flagged-but-null Guid keeps its flag in the copy.
              /// </summary>
              public getResourceData_args DeepCopy()
              {
                var tmp1416480 = new getResourceData_args();
                if((AuthenticationToken != null) && __isset.authenticationToken)
                {
                  tmp1416480.AuthenticationToken = this.AuthenticationToken;
                }
                tmp1416480.__isset.authenticationToken = this.__isset.authenticationToken;
                if((Guid != null) && __isset.guid)
                {
                  tmp1416480.Guid = this.Guid;
                }
                tmp1416480.__isset.guid = this.__isset.guid;
                return tmp1416480;
              }

              /// <summary>
              /// Reads fields 1 and 2, both of which must carry the String wire type. A guid sent
              /// under another type is skipped, leaving Guid unset.
              /// </summary>
              public async global::System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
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
                          string tmp1416486 = await iprot.ReadStringAsync(cancellationToken);
                          AuthenticationToken = tmp1416486;
                        } else { 
                          await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                        }
                        break;
                      case 2:
                        if (field.Type == Thrift.Protocol.Entities.TType.String) {
                          string tmp1416487 = await iprot.ReadStringAsync(cancellationToken);
                          Guid = tmp1416487;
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
              /// Writes the token, then the guid, each only when it is flagged and non-null. A
              /// record with neither produces a struct holding just the Stop marker.
              /// </summary>
              public async global::System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
              {
                oprot.IncrementRecursionDepth();
                try
                {
                  var tmp1416488 = new Thrift.Protocol.Entities.TStruct("getResourceData_args");
                  await oprot.WriteStructBeginAsync(tmp1416488, cancellationToken);
                  var tmp1416489 = new Thrift.Protocol.Entities.TField();
                  if((AuthenticationToken != null) && __isset.authenticationToken) {
                    tmp1416489.Name = "authenticationToken";
                    tmp1416489.Type = Thrift.Protocol.Entities.TType.String;
                    tmp1416489.ID = 1;
                    await oprot.WriteFieldBeginAsync(tmp1416489, cancellationToken);
                    await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
                    await oprot.WriteFieldEndAsync(cancellationToken);
                  }
                  if((Guid != null) && __isset.guid) {
                    tmp1416489.Name = "guid";
                    tmp1416489.Type = Thrift.Protocol.Entities.TType.String;
                    tmp1416489.ID = 2;
                    await oprot.WriteFieldBeginAsync(tmp1416489, cancellationToken);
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
              /// The flags must agree before values are compared. A flagged-null Guid therefore
              /// equals another flagged-null Guid but not an unflagged one, even though both values
              /// are null.
              /// </summary>
              public override bool Equals(object that) {
                var tmp1416490 = that as getResourceData_args;
                if(tmp1416490 == null) {
                  return false;
                }
                if(ReferenceEquals(this, tmp1416490)) {
                  return true;
                }
                return (((__isset.authenticationToken == tmp1416490.__isset.authenticationToken) && ((!__isset.authenticationToken) || (System.Object.Equals(AuthenticationToken, tmp1416490.AuthenticationToken))))
                  && ((__isset.guid == tmp1416490.__isset.guid) && ((!__isset.guid) || (System.Object.Equals(Guid, tmp1416490.Guid)))));
              }

              /// <summary>
              /// With both fields set, the hash is (157 * 397 + hToken) * 397 + hGuid. A record
              /// with only Guid set gives 62329 + hGuid, the same form as a token-only record, so
              /// the two can collide when their string hashes match.
              /// </summary>
              public override int GetHashCode() {
                int tmp1416491 = 157;
                if((AuthenticationToken != null) && __isset.authenticationToken)
                {
                  tmp1416491 = (tmp1416491 * 397) + AuthenticationToken.GetHashCode();
                }
                if((Guid != null) && __isset.guid)
                {
                  tmp1416491 = (tmp1416491 * 397) + Guid.GetHashCode();
                }
                return tmp1416491;
              }

              /// <summary>
              /// Prints the present, non-null fields with the token first. An empty record prints
              /// getResourceData_args().
              /// </summary>
              public override string ToString() {
                var __sb = new System.Text.StringBuilder();
                __sb.Append("getResourceData_args(");
                int tmp1416492 = 0;
                if((AuthenticationToken != null) && __isset.authenticationToken) {
                  if(0 < tmp1416492++) { __sb.Append(", "); }
                  __sb.Append("AuthenticationToken: ");
                  AuthenticationToken.ToString(__sb);
                }
                if((Guid != null) && __isset.guid) {
                  if(0 < tmp1416492++) { __sb.Append(", "); }
                  __sb.Append("Guid: ");
                  Guid.ToString(__sb);
                }
                __sb.Append(')');
                return __sb.ToString();
              }

            }

            public partial class getResourceData_result : Thrift.Protocol.TBase,Thrift.Protocol.TUnionBase {
              /// <summary>
              /// Response record for getResourceData: the payload bytes at field ID 0 and three
              /// exception structs at IDs 1 to 3. Because Success is a byte array, it can be null,
              /// and DeepCopy and WriteAsync then treat it as absent.
              /// </summary>
              private byte[] _success;
              private Evernote.EDAM.Error.EDAMUserException _userException;
              private Evernote.EDAM.Error.EDAMSystemException _systemException;
              private Evernote.EDAM.Error.EDAMNotFoundException _notFoundException;

              public byte[] Success
              {
                get
                {
                  return _success;
                }
                set
                {
                  // The array reference is stored as given, not copied, so later changes the
                  // caller makes to that array show through Success.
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


              public  struct Isset
                  {
                public bool success;
                public bool userException;
                public bool systemException;
                public bool notFoundException;
              }

              public Isset __isset;

              public getResourceData_result() {
              }

              /// <summary>
              /// Enumerable.ToArray builds a fresh array, so the copy's bytes can be changed
              /// without affecting the original. A flagged-null Success stays null, with its flag
              /// carried over below.
              /// </summary>
              public getResourceData_result DeepCopy()
              {
                var tmp1416500 = new getResourceData_result();
                if((Success != null) && __isset.success)
                {
                  tmp1416500.Success = global::System.Linq.Enumerable.ToArray(this.Success);
                }
                tmp1416500.__isset.success = this.__isset.success;
                if((UserException != null) && __isset.userException)
                {
                  tmp1416500.UserException = (Evernote.EDAM.Error.EDAMUserException) this.UserException.DeepCopy();
                }
                tmp1416500.__isset.userException = this.__isset.userException;
                if((SystemException != null) && __isset.systemException)
                {
                  tmp1416500.SystemException = (Evernote.EDAM.Error.EDAMSystemException) this.SystemException.DeepCopy();
                }
                tmp1416500.__isset.systemException = this.__isset.systemException;
                if((NotFoundException != null) && __isset.notFoundException)
                {
                  tmp1416500.NotFoundException = (Evernote.EDAM.Error.EDAMNotFoundException) this.NotFoundException.DeepCopy();
                }
                tmp1416500.__isset.notFoundException = this.__isset.notFoundException;
                return tmp1416500;
              }

              /// <summary>
              /// Follows the same loop as updateResource_result.ReadAsync. The payload is expected
              /// under the String wire type, which Thrift uses for both text and raw bytes, and it
              /// is read with ReadBinaryAsync so no text decoding takes place.
              /// </summary>
              public async global::System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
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
                        if (field.Type == Thrift.Protocol.Entities.TType.String) {
                          // The array returned by the protocol is stored directly as Success,
                          // raising its flag.
                          byte[] tmp1416506 = await iprot.ReadBinaryAsync(cancellationToken);
                          Success = tmp1416506;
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
                          SystemException = new Evernote.EDAM.Error.EDAMSystemException();
                          await SystemException.ReadAsync(iprot, cancellationToken);
                        } else { 
                          await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                        }
                        break;
                      case 3:
                        if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                          NotFoundException = new Evernote.EDAM.Error.EDAMNotFoundException();
                          await NotFoundException.ReadAsync(iprot, cancellationToken);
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
              /// Uses the same priority order as updateResource_result.WriteAsync, but Success also
              /// needs a non-null array. A flagged-null Success writes nothing, and because the
              /// else-if chain has already matched, no exception is written either.
              /// </summary>
              public async global::System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
              {
                oprot.IncrementRecursionDepth();
                try
                {
                  var tmp1416507 = new Thrift.Protocol.Entities.TStruct("getResourceData_result");
                  await oprot.WriteStructBeginAsync(tmp1416507, cancellationToken);
                  var tmp1416508 = new Thrift.Protocol.Entities.TField();

                  if (this.__isset.success) {
                    if(Success != null) {
                      tmp1416508.Name = "Success";
                      // The binary payload is tagged with the String wire type, matching the type
                      // check in ReadAsync.
                      tmp1416508.Type = Thrift.Protocol.Entities.TType.String;
                      tmp1416508.ID = 0;
                      await oprot.WriteFieldBeginAsync(tmp1416508, cancellationToken);
                      await oprot.WriteBinaryAsync(Success, cancellationToken);
                      await oprot.WriteFieldEndAsync(cancellationToken);
                    }
                  } else if(this.__isset.userException) {
                    if(UserException != null) {
                      tmp1416508.Name = "UserException";
                      tmp1416508.Type = Thrift.Protocol.Entities.TType.Struct;
                      tmp1416508.ID = 1;
                      await oprot.WriteFieldBeginAsync(tmp1416508, cancellationToken);
                      await UserException.WriteAsync(oprot, cancellationToken);
                      await oprot.WriteFieldEndAsync(cancellationToken);
                    }
                  } else if(this.__isset.systemException) {
                    if(SystemException != null) {
                      tmp1416508.Name = "SystemException";
                      tmp1416508.Type = Thrift.Protocol.Entities.TType.Struct;
                      tmp1416508.ID = 2;
                      await oprot.WriteFieldBeginAsync(tmp1416508, cancellationToken);
                      await SystemException.WriteAsync(oprot, cancellationToken);
                      await oprot.WriteFieldEndAsync(cancellationToken);
                    }
                  } else if(this.__isset.notFoundException) {
                    if(NotFoundException != null) {
                      tmp1416508.Name = "NotFoundException";
                      tmp1416508.Type = Thrift.Protocol.Entities.TType.Struct;
                      tmp1416508.ID = 3;
                      await oprot.WriteFieldBeginAsync(tmp1416508, cancellationToken);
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
              /// Success is compared through TCollections.Equals rather than Object.Equals, because
              /// Object.Equals on two arrays compares references. The exception fields use
              /// Object.Equals, as in the other records.
              /// </summary>
              public override bool Equals(object that) {
                var tmp1416509 = that as getResourceData_result;
                if(tmp1416509 == null) {
                  return false;
                }
                if(ReferenceEquals(this, tmp1416509)) {
                  return true;
                }
                // As elsewhere, each field must first agree on its flag. Two records that both
                // leave Success unflagged are equal here even if their byte arrays differ.
                return (((__isset.success == tmp1416509.__isset.success) && ((!__isset.success) || (Thrift.Collections.TCollections.Equals(Success, tmp1416509.Success))))
                  && ((__isset.userException == tmp1416509.__isset.userException) && ((!__isset.userException) || (System.Object.Equals(UserException, tmp1416509.UserException))))
                  && ((__isset.systemException == tmp1416509.__isset.systemException) && ((!__isset.systemException) || (System.Object.Equals(SystemException, tmp1416509.SystemException))))
                  && ((__isset.notFoundException == tmp1416509.__isset.notFoundException) && ((!__isset.notFoundException) || (System.Object.Equals(NotFoundException, tmp1416509.NotFoundException)))));
              }

            }

        }
    }
}
