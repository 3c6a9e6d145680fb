/*
 * Holds the wire structures for three NoteStore calls: the reply that carries resource data, the
 * arguments and reply for finding a resource by note GUID and content hash, and the arguments for
 * fetching a resource's recognition data. Each property setter raises a matching flag in the
 * instance's __isset struct. Every other method consults those flags: WriteAsync emits flagged
 * values under fixed field IDs, ReadAsync fills properties by ID and skips anything it doesn't
 * expect, and Equals, GetHashCode, ToString and DeepCopy all treat unflagged fields as absent. The
 * reply types keep the found value in slot 0 and three exception kinds in slots 1 to 3.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Evernote.EDAM.Error;
using Evernote.EDAM.Type;

using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Thrift.Transport;
using Thrift.Transport.Client;

namespace Evernote.EDAM.NoteStore
{
    public partial class NoteStore
    {
        public partial class InternalStructs
        {

            public partial class getResourceData_result : TBase, TUnionBase
            {
                /// <summary>
                /// Folds each field that is both flagged and non-null into a running value. It
                /// starts at 157, and for each such field, in the fixed order Success,
                /// UserException, SystemException, NotFoundException, multiplies by 397 and adds
                /// that field's hash. A field that is flagged but null adds nothing, so it hashes
                /// the same as an unflagged one.
                /// </summary>
                public override int GetHashCode() {
                  // The unchecked block lets repeated multiplication by 397 wrap around instead of
                  // throwing an overflow exception.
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
                /// <summary>
                /// Produces text such as "getResourceData_result(UserException: ...)". It lists
                /// every flagged non-null field, not just one, so it can show more slots than a
                /// wire write would.
                /// </summary>
                public override string ToString() {
                  var __sb = new StringBuilder("getResourceData_result(");
                  // Counts the fields already appended so that a separator goes before every field
                  // but the first. The first test sees 0 and writes no comma; the post-increment
                  // then makes every later test see 1 or more.
                  int __tmp46 = 0;
                  if((Success != null) && __isset.success) {
                    if(0 < __tmp46++) { __sb.Append(", "); }
                    __sb.Append("Success: ");
                    Success.ToString(__sb);
                  }
                  if((UserException != null) && __isset.userException) {
                    if(0 < __tmp46++) { __sb.Append(", "); }
                    __sb.Append("UserException: ");
                    UserException.ToString(__sb);
                  }
                  if((SystemException != null) && __isset.systemException) {
                    if(0 < __tmp46++) { __sb.Append(", "); }
                    __sb.Append("SystemException: ");
                    SystemException.ToString(__sb);
                  }
                  if((NotFoundException != null) && __isset.notFoundException) {
                    if(0 < __tmp46++) { __sb.Append(", "); }
                    __sb.Append("NotFoundException: ");
                    NotFoundException.ToString(__sb);
                  }
                  __sb.Append(")");
                  return __sb.ToString();
                }
            }

            /// <summary>
            /// Carries the six arguments of the lookup-by-hash call: a token, a note GUID, the
            /// content hash bytes and three bools that choose which extra parts of the resource
            /// come back. Each value travels only when its __isset flag is raised, so a bool that
            /// was never assigned is left off the wire rather than sent as false.
            /// </summary>
            public class getResourceByHash_args : TBase, TUnionBase
            {
                private string _authenticationToken;
                private string _noteGuid;
                private byte[] _contentHash;
                /// <summary>
                /// The three bool fields default to false. Only the matching __isset flag tells an
                /// explicit false apart from a value that was never set.
                /// </summary>
                private bool _withData;
                private bool _withRecognition;
                private bool _withAlternateData;
                /// <summary>
                /// Public, so callers can inspect or change which fields count as present. The
                /// setters only ever raise a flag; lowering one takes a direct write to this
                /// struct.
                /// </summary>
                public Isset __isset;
                public struct Isset
                {
                    public bool authenticationToken;
                    public bool noteGuid;
                    public bool contentHash;
                    public bool withData;
                    public bool withRecognition;
                    public bool withAlternateData;
                }

                /// <summary>
                /// Assigning raises the flag even when the value is null. WriteAsync, GetHashCode
                /// and ToString still skip a null because they also test for it, while Equals
                /// treats two flagged nulls as equal.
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
                /// Stored as given, with no format check; the value reaches the wire as field 2
                /// only when it is flagged and non-null.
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
                /// The setter stores the caller's array itself, not a copy, so later changes to
                /// that array show up here and in what WriteAsync sends.
                /// </summary>
                public byte[] ContentHash
                {
                  get
                  {
                    return _contentHash;
                  }
                  set
                  {
                    __isset.contentHash = true;
                    this._contentHash = value;
                  }
                }

                /// <summary>
                /// Because a bool is never null, flagging is the only condition for sending it;
                /// assigning false still sends an explicit false.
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
                /// Leaves every reference null, every bool false and every flag lowered, so a new
                /// instance writes only the struct frame and the stop marker.
                /// </summary>
                public getResourceByHash_args()
                {
                }

                /// <summary>
                /// Returns an independent instance. Strings are shared because they are immutable,
                /// the hash bytes are duplicated, and bools copy by value. Each flag is copied
                /// after its value, which keeps a flagged-but-null field flagged in the copy even
                /// though its setter was skipped.
                /// </summary>
                public getResourceByHash_args DeepCopy()
                {
                  var tmp89 = new getResourceByHash_args();
                  if((AuthenticationToken != null) && __isset.authenticationToken)
                  {
                    tmp89.AuthenticationToken = this.AuthenticationToken;
                  }
                  tmp89.__isset.authenticationToken = this.__isset.authenticationToken;
                  if((NoteGuid != null) && __isset.noteGuid)
                  {
                    tmp89.NoteGuid = this.NoteGuid;
                  }
                  tmp89.__isset.noteGuid = this.__isset.noteGuid;
                  if((ContentHash != null) && __isset.contentHash)
                  {
                    // ToArray allocates a new array, so changing the bytes in either instance
                    // leaves the other untouched.
                    tmp89.ContentHash = this.ContentHash.ToArray<byte>();
                  }
                  tmp89.__isset.contentHash = this.__isset.contentHash;
                  // Bools have no null case, so the flag alone decides whether the value is
                  // carried over.
                  if(__isset.withData)
                  {
                    tmp89.WithData = this.WithData;
                  }
                  tmp89.__isset.withData = this.__isset.withData;
                  if(__isset.withRecognition)
                  {
                    tmp89.WithRecognition = this.WithRecognition;
                  }
                  tmp89.__isset.withRecognition = this.__isset.withRecognition;
                  if(__isset.withAlternateData)
                  {
                    tmp89.WithAlternateData = this.WithAlternateData;
                  }
                  tmp89.__isset.withAlternateData = this.__isset.withAlternateData;
                  return tmp89;
                }

                /// <summary>
                /// Fills this instance from the protocol one field at a time until the stop marker.
                /// A known ID is accepted only when its wire type matches the expected one; a
                /// mismatched type or an unknown ID is skipped rather than failing, and the
                /// matching property is left unchanged. Fields absent from the stream keep whatever
                /// value and flag they had before the call.
                /// </summary>
                public async global::System.Threading.Tasks.Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
                {
                  // The depth counter is raised before parsing and lowered in the finally block,
                  // so it stays balanced even when a read throws or is cancelled. The protocol
                  // uses it to limit how deeply structs may nest.
                  iprot.IncrementRecursionDepth();
                  try
                  {
                    TField field;
                    await iprot.ReadStructBeginAsync(cancellationToken);
                    while(true)
                    {
                      field = await iprot.ReadFieldBeginAsync(cancellationToken);
                      // A Stop field carries no ID or value and ends the struct, so the loop
                      // breaks before reaching the switch.
                      if (field.Type == TType.Stop) { 
                        break;
                      }
                      // These locals are reused across the cases. Each case reads into one and
                      // passes it to a property setter, which also raises that field's flag.
                      string stringValue;
                      byte[] binaryValue;
                      bool boolValue;
                      switch(field.ID)
                      {
                        // ID 1 is the token. If the type is wrong the value is skipped, so
                        // AuthenticationToken and its flag stay as they were.
                        case 1:
                          if(field.Type == TType.String) {
                            stringValue = await iprot.ReadStringAsync(cancellationToken);
                            AuthenticationToken = stringValue;
                          } else { 
                            await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                          }
                          break;
                        case 2:
                          if(field.Type == TType.String) {
                            stringValue = await iprot.ReadStringAsync(cancellationToken);
                            NoteGuid = stringValue;
                          } else { 
                            await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                          }
                          break;
                        case 3:
                          // Binary data uses the String wire type. That is why the type test
                          // checks for String even though the bytes are read with ReadBinaryAsync.
                          if(field.Type == TType.String) {
                            binaryValue = await iprot.ReadBinaryAsync(cancellationToken);
                            ContentHash = binaryValue;
                          } else { 
                            await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                          }
                          break;
                        case 4:
                          if(field.Type == TType.Bool) {
                            boolValue = await iprot.ReadBoolAsync(cancellationToken);
                            WithData = boolValue;
                          } else { 
                            await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                          }
                          break;
                        case 5:
                          if(field.Type == TType.Bool) {
                            boolValue = await iprot.ReadBoolAsync(cancellationToken);
                            WithRecognition = boolValue;
                          } else { 
                            await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                          }
                          break;
                        case 6:
                          if(field.Type == TType.Bool) {
                            boolValue = await iprot.ReadBoolAsync(cancellationToken);
                            WithAlternateData = boolValue;
                          } else { 
                            await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                          }
                          break;
                        // Unknown IDs, such as fields this reader doesn't recognise, are consumed
                        // and discarded so the stream stays aligned.
                        default: 
                          await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                          break;
                      }

                      // Runs after every field, including skipped ones, so the next
                      // ReadFieldBeginAsync starts at a field header.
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
                /// Writes a struct header, then each flagged field in ID order 1 to 6, then the
                /// stop marker and the struct end. Reference fields also have to be non-null, so a
                /// field set to null is left out and the receiver sees it as absent. Example: with
                /// only AuthenticationToken and WithData set, the stream holds field 1 (String),
                /// field 4 (Bool) and the stop marker.
                /// </summary>
                public async global::System.Threading.Tasks.Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
                {
                  // Mirrors the depth handling in ReadAsync; the finally block lowers the counter
                  // even if a write fails partway.
                  oprot.IncrementRecursionDepth();
                  try
                  {
                    var tmp91 = new TStruct("getResourceByHash_args");
                    await oprot.WriteStructBeginAsync(tmp91, cancellationToken);
                    // A single TField is reused for every field. Each block overwrites its name,
                    // type and ID before WriteFieldBeginAsync uses it.
                    var tmp92 = new TField();
                    if((AuthenticationToken != null) && __isset.authenticationToken)
                    {
                      tmp92.Name = "authenticationToken";
                      tmp92.Type = TType.String;
                      tmp92.ID = 1;
                      await oprot.WriteFieldBeginAsync(tmp92, cancellationToken);
                      await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
                      await oprot.WriteFieldEndAsync(cancellationToken);
                    }
                    if((NoteGuid != null) && __isset.noteGuid)
                    {
                      tmp92.Name = "noteGuid";
                      tmp92.Type = TType.String;
                      tmp92.ID = 2;
                      await oprot.WriteFieldBeginAsync(tmp92, cancellationToken);
                      await oprot.WriteStringAsync(NoteGuid, cancellationToken);
                      await oprot.WriteFieldEndAsync(cancellationToken);
                    }
                    // The hash is written with type String through WriteBinaryAsync, which matches
                    // how ReadAsync accepts field 3.
                    if((ContentHash != null) && __isset.contentHash)
                    {
                      tmp92.Name = "contentHash";
                      tmp92.Type = TType.String;
                      tmp92.ID = 3;
                      await oprot.WriteFieldBeginAsync(tmp92, cancellationToken);
                      await oprot.WriteBinaryAsync(ContentHash, cancellationToken);
                      await oprot.WriteFieldEndAsync(cancellationToken);
                    }
                    // Bools are written whenever they are flagged, including false, which is how
                    // an explicit false reaches the other side.
                    if(__isset.withData)
                    {
                      tmp92.Name = "withData";
                      tmp92.Type = TType.Bool;
                      tmp92.ID = 4;
                      await oprot.WriteFieldBeginAsync(tmp92, cancellationToken);
                      await oprot.WriteBoolAsync(WithData, cancellationToken);
                      await oprot.WriteFieldEndAsync(cancellationToken);
                    }
                    if(__isset.withRecognition)
                    {
                      tmp92.Name = "withRecognition";
                      tmp92.Type = TType.Bool;
                      tmp92.ID = 5;
                      await oprot.WriteFieldBeginAsync(tmp92, cancellationToken);
                      await oprot.WriteBoolAsync(WithRecognition, cancellationToken);
                      await oprot.WriteFieldEndAsync(cancellationToken);
                    }
                    if(__isset.withAlternateData)
                    {
                      tmp92.Name = "withAlternateData";
                      tmp92.Type = TType.Bool;
                      tmp92.ID = 6;
                      await oprot.WriteFieldBeginAsync(tmp92, cancellationToken);
                      await oprot.WriteBoolAsync(WithAlternateData, cancellationToken);
                      await oprot.WriteFieldEndAsync(cancellationToken);
                    }
                    // The stop marker is what ends the receiver's field loop; without it a reader
                    // would try to parse the next bytes as another field.
                    await oprot.WriteFieldStopAsync(cancellationToken);
                    await oprot.WriteStructEndAsync(cancellationToken);
                  }
                  finally
                  {
                    oprot.DecrementRecursionDepth();
                  }
                }

                /// <summary>
                /// Two instances are equal when every field has the same flag state and every field
                /// flagged on both sides holds equal values. Values behind a lowered flag are
                /// ignored. ContentHash is compared through TCollections.Equals instead of
                /// Object.Equals, which on arrays would compare only references.
                /// </summary>
                public override bool Equals(object that)
                {
                  // A null argument or an object of another type fails the pattern match and
                  // returns false.
                  if(!(that is getResourceByHash_args other)) return false;
                  // Comparing an instance with itself returns true at once, without walking the
                  // fields.
                  if(ReferenceEquals(this, other)) return true;
                  return ((__isset.authenticationToken == other.__isset.authenticationToken) && ((!__isset.authenticationToken) || (System.Object.Equals(AuthenticationToken, other.AuthenticationToken)))) && ((__isset.noteGuid == other.__isset.noteGuid) && ((!__isset.noteGuid) || (System.Object.Equals(NoteGuid, other.NoteGuid)))) && ((__isset.contentHash == other.__isset.contentHash) && ((!__isset.contentHash) || (TCollections.Equals(ContentHash, other.ContentHash)))) && ((__isset.withData == other.__isset.withData) && ((!__isset.withData) || (System.Object.Equals(WithData, other.WithData)))) && ((__isset.withRecognition == other.__isset.withRecognition) && ((!__isset.withRecognition) || (System.Object.Equals(WithRecognition, other.WithRecognition)))) && ((__isset.withAlternateData == other.__isset.withAlternateData) && ((!__isset.withAlternateData) || (System.Object.Equals(WithAlternateData, other.WithAlternateData))));
                }

                /// <summary>
                /// Mixes the flagged fields with the same 157 and 397 scheme as the other hash
                /// methods here. A bool adds 1 for true and 0 for false. With only WithData set to
                /// true the result is 157 * 397 + 1 = 62330; set to false it is 62329. Both differ
                /// from 157, the value for an empty instance.
                /// </summary>
                public override int GetHashCode() {
                  unchecked {
                    int hashcode = 157;
                    if((AuthenticationToken != null) && __isset.authenticationToken) {
                      hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
                    }
                    if((NoteGuid != null) && __isset.noteGuid) {
                      hashcode = (hashcode * 397) + NoteGuid.GetHashCode();
                    }
                    if((ContentHash != null) && __isset.contentHash) {
                      hashcode = (hashcode * 397) + ContentHash.GetHashCode();
                    }
                    if(__isset.withData) {
                      hashcode = (hashcode * 397) + WithData.GetHashCode();
                    }
                    if(__isset.withRecognition) {
                      hashcode = (hashcode * 397) + WithRecognition.GetHashCode();
                    }
                    if(__isset.withAlternateData) {
                      hashcode = (hashcode * 397) + WithAlternateData.GetHashCode();
                    }
                    return hashcode;
                  }
                }

                /// <summary>
                /// Lists the flagged non-null fields in ID order as "Name: value", separated by
                /// commas. An instance with nothing set prints "getResourceByHash_args()".
                /// </summary>
                public override string ToString()
                {
                  var __sb = new StringBuilder("getResourceByHash_args(");
                  // Separator counter: zero before the first appended field, so only the second
                  // and later fields get a leading comma.
                  int __tmp89 = 0;
                  if((AuthenticationToken != null) && __isset.authenticationToken)
                  {
                    if(0 < __tmp89++) { __sb.Append(", "); }
                    __sb.Append("AuthenticationToken: ");
                    AuthenticationToken.ToString(__sb);
                  }
                  if((NoteGuid != null) && __isset.noteGuid)
                  {
                    if(0 < __tmp89++) { __sb.Append(", "); }
                    __sb.Append("NoteGuid: ");
                    NoteGuid.ToString(__sb);
                  }
                  if((ContentHash != null) && __isset.contentHash)
                  {
                    if(0 < __tmp89++) { __sb.Append(", "); }
                    __sb.Append("ContentHash: ");
                    ContentHash.ToString(__sb);
                  }
                  if(__isset.withData)
                  {
                    if(0 < __tmp89++) { __sb.Append(", "); }
                    __sb.Append("WithData: ");
                    WithData.ToString(__sb);
                  }
                  if(__isset.withRecognition)
                  {
                    if(0 < __tmp89++) { __sb.Append(", "); }
                    __sb.Append("WithRecognition: ");
                    WithRecognition.ToString(__sb);
                  }
                  if(__isset.withAlternateData)
                  {
                    if(0 < __tmp89++) { __sb.Append(", "); }
                    __sb.Append("WithAlternateData: ");
                    WithAlternateData.ToString(__sb);
                  }
                  __sb.Append(")");
                  return __sb.ToString();
                }
            }

            /// <summary>
            /// Reply to the lookup-by-hash call. Slot 0 holds the found Resource and slots 1 to 3
            /// hold one of three exception kinds. WriteAsync sends at most one slot, while
            /// ReadAsync, Equals, GetHashCode and ToString consider all four.
            /// </summary>
            public class getResourceByHash_result : TBase, TUnionBase
            {
                private Resource _success;
                private EDAMUserException _userException;
                private EDAMSystemException _systemException;
                private EDAMNotFoundException _notFoundException;
                /// <summary>
                /// One flag per slot. WriteAsync chooses its single slot from these flags, so which
                /// flags are raised matters even when a value is null.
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
                /// Assigning any value, null included, raises the success flag; that is enough to
                /// make WriteAsync pick this slot over the exception slots.
                /// </summary>
                public Resource Success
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

                public EDAMUserException UserException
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

                public EDAMSystemException SystemException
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

                public EDAMNotFoundException NotFoundException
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


                public getResourceByHash_result()
                {
                }

                /// <summary>
                /// Copies each flagged non-null slot through that object's own DeepCopy and casts
                /// it back to the concrete type, so the copy doesn't hold the source's references.
                /// The flags are copied after the values, just as in the argument types.
                /// </summary>
                public getResourceByHash_result DeepCopy()
                {
                  var tmp96 = new getResourceByHash_result();
                  if((Success != null) && __isset.success)
                  {
                    tmp96.Success = (Resource)this.Success.DeepCopy();
                  }
                  tmp96.__isset.success = this.__isset.success;
                  if((UserException != null) && __isset.userException)
                  {
                    tmp96.UserException = (EDAMUserException)this.UserException.DeepCopy();
                  }
                  tmp96.__isset.userException = this.__isset.userException;
                  if((SystemException != null) && __isset.systemException)
                  {
                    tmp96.SystemException = (EDAMSystemException)this.SystemException.DeepCopy();
                  }
                  tmp96.__isset.systemException = this.__isset.systemException;
                  if((NotFoundException != null) && __isset.notFoundException)
                  {
                    tmp96.NotFoundException = (EDAMNotFoundException)this.NotFoundException.DeepCopy();
                  }
                  tmp96.__isset.notFoundException = this.__isset.notFoundException;
                  return tmp96;
                }

                /// <summary>
                /// Reads whichever slots the stream contains. Each match creates a new object and
                /// lets it parse its own nested struct from the same protocol, so its nesting adds
                /// to the shared depth counter. A slot missing from the stream keeps its previous
                /// value and flag.
                /// </summary>
                public async global::System.Threading.Tasks.Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
                {
                  iprot.IncrementRecursionDepth();
                  try
                  {
                    TField field;
                    await iprot.ReadStructBeginAsync(cancellationToken);
                    while(true)
                    {
                      field = await iprot.ReadFieldBeginAsync(cancellationToken);
                      if (field.Type == TType.Stop) { 
                        break;
                      }
                      switch(field.ID)
                      {
                        // ID 0 is the success slot; the exception slots use IDs 1 to 3.
                        case 0:
                          if(field.Type == TType.Struct) {
                            // The property is assigned before the nested read, so its flag is
                            // already raised if that read then throws.
                            Success = new Resource();
                            await Success.ReadAsync(iprot, cancellationToken);
                          } else { 
                            await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                          }
                          break;
                        // A reply that carries an EDAMUserException in field 1 ends up with
                        // UserException set and Success left as it was.
                        case 1:
                          if(field.Type == TType.Struct) {
                            UserException = new EDAMUserException();
                            await UserException.ReadAsync(iprot, cancellationToken);
                          } else { 
                            await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                          }
                          break;
                        case 2:
                          if(field.Type == TType.Struct) {
                            SystemException = new EDAMSystemException();
                            await SystemException.ReadAsync(iprot, cancellationToken);
                          } else { 
                            await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                          }
                          break;
                        case 3:
                          if(field.Type == TType.Struct) {
                            NotFoundException = new EDAMNotFoundException();
                            await NotFoundException.ReadAsync(iprot, cancellationToken);
                          } else { 
                            await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                          }
                          break;
                        // Other IDs are consumed without effect.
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
                /// Writes at most one slot, chosen by the first raised flag in the order success,
                /// userException, systemException, notFoundException. The choice depends only on
                /// the flags: if success is flagged but Success is null, the chain stops there and
                /// no field is written, even when an exception slot is also set. With only
                /// UserException set, the stream holds field 1 and the stop marker.
                /// </summary>
                public async global::System.Threading.Tasks.Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
                {
                  oprot.IncrementRecursionDepth();
                  try
                  {
                    var tmp98 = new TStruct("getResourceByHash_result");
                    await oprot.WriteStructBeginAsync(tmp98, cancellationToken);
                    var tmp99 = new TField();
                    // Because this is an if/else chain, a raised success flag hides every
                    // exception slot from the wire.
                    if(__isset.success)
                    {
                      if(Success != null)
                      {
                        tmp99.Name = "Success";
                        tmp99.Type = TType.Struct;
                        tmp99.ID = 0;
                        await oprot.WriteFieldBeginAsync(tmp99, cancellationToken);
                        await Success.WriteAsync(oprot, cancellationToken);
                        await oprot.WriteFieldEndAsync(cancellationToken);
                      }
                    }
                    else if(__isset.userException)
                    {
                      if(UserException != null)
                      {
                        tmp99.Name = "UserException";
                        tmp99.Type = TType.Struct;
                        tmp99.ID = 1;
                        await oprot.WriteFieldBeginAsync(tmp99, cancellationToken);
                        await UserException.WriteAsync(oprot, cancellationToken);
                        await oprot.WriteFieldEndAsync(cancellationToken);
                      }
                    }
                    else if(__isset.systemException)
                    {
                      if(SystemException != null)
                      {
                        tmp99.Name = "SystemException";
                        tmp99.Type = TType.Struct;
                        tmp99.ID = 2;
                        await oprot.WriteFieldBeginAsync(tmp99, cancellationToken);
                        await SystemException.WriteAsync(oprot, cancellationToken);
                        await oprot.WriteFieldEndAsync(cancellationToken);
                      }
                    }
                    else if (__isset.notFoundException)
                    {
                      if(NotFoundException != null)
                      {
                        tmp99.Name = "NotFoundException";
                        tmp99.Type = TType.Struct;
                        tmp99.ID = 3;
                        await oprot.WriteFieldBeginAsync(tmp99, cancellationToken);
                        await NotFoundException.WriteAsync(oprot, cancellationToken);
                        await oprot.WriteFieldEndAsync(cancellationToken);
                      }
                    }
                    // The stop marker is written even when no slot was chosen, which yields an
                    // empty struct.
                    await oprot.WriteFieldStopAsync(cancellationToken);
                    await oprot.WriteStructEndAsync(cancellationToken);
                  }
                  finally
                  {
                    oprot.DecrementRecursionDepth();
                  }
                }

                /// <summary>
                /// Compares flag states and flagged values across all four slots. Two replies that
                /// carry the same exception are unequal if any other slot's flag differs. Nested
                /// values are compared through their own Equals, reached via Object.Equals.
                /// </summary>
                public override bool Equals(object that)
                {
                  if(!(that is getResourceByHash_result other)) return false;
                  if(ReferenceEquals(this, other)) return true;
                  return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success)))) && ((__isset.userException == other.__isset.userException) && ((!__isset.userException) || (System.Object.Equals(UserException, other.UserException)))) && ((__isset.systemException == other.__isset.systemException) && ((!__isset.systemException) || (System.Object.Equals(SystemException, other.SystemException)))) && ((__isset.notFoundException == other.__isset.notFoundException) && ((!__isset.notFoundException) || (System.Object.Equals(NotFoundException, other.NotFoundException))));
                }

                /// <summary>
                /// Same scheme as the other hash methods: start at 157, then for each flagged
                /// non-null slot, in slot order, multiply by 397 and add that slot's hash.
                /// </summary>
                public override int GetHashCode() {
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

                /// <summary>
                /// Unlike WriteAsync, this prints every flagged non-null slot, so a reply with both
                /// Success and an exception set shows both.
                /// </summary>
                public override string ToString()
                {
                  var __sb = new StringBuilder("getResourceByHash_result(");
                  // Separator counter, used the same way as in the other ToString methods.
                  int __tmp96 = 0;
                  if((Success != null) && __isset.success)
                  {
                    if(0 < __tmp96++) { __sb.Append(", "); }
                    __sb.Append("Success: ");
                    Success.ToString(__sb);
                  }
                  if((UserException != null) && __isset.userException)
                  {
                    if(0 < __tmp96++) { __sb.Append(", "); }
                    __sb.Append("UserException: ");
                    UserException.ToString(__sb);
                  }
                  if((SystemException != null) && __isset.systemException)
                  {
                    if(0 < __tmp96++) { __sb.Append(", "); }
                    __sb.Append("SystemException: ");
                    SystemException.ToString(__sb);
                  }
                  if((NotFoundException != null) && __isset.notFoundException)
                  {
                    if(0 < __tmp96++) { __sb.Append(", "); }
                    __sb.Append("NotFoundException: ");
                    NotFoundException.ToString(__sb);
                  }
                  __sb.Append(")");
                  return __sb.ToString();
                }
            }

            /// <summary>
            /// Arguments for the recognition call: a token as field 1 and a resource GUID as field
            /// 2, both strings, each sent only when flagged and non-null.
            /// </summary>
            public class getResourceRecognition_args : TBase, TUnionBase
            {
                private string _authenticationToken;
                private string _guid;
                public Isset __isset;
                public struct Isset
                {
                    public bool authenticationToken;
                    public bool guid;
                }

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
                /// Typed string, so the value is kept as text exactly as assigned; nothing here
                /// parses or checks its format.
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


                public getResourceRecognition_args()
                {
                }

                /// <summary>
                /// Both fields are immutable strings, so the copy shares them. The flags are copied
                /// afterwards so that a flagged null stays flagged.
                /// </summary>
                public getResourceRecognition_args DeepCopy()
                {
                  var tmp108 = new getResourceRecognition_args();
                  if((AuthenticationToken != null) && __isset.authenticationToken)
                  {
                    tmp108.AuthenticationToken = this.AuthenticationToken;
                  }
                  tmp108.__isset.authenticationToken = this.__isset.authenticationToken;
                  if((Guid != null) && __isset.guid)
                  {
                    tmp108.Guid = this.Guid;
                  }
                  tmp108.__isset.guid = this.__isset.guid;
                  return tmp108;
                }

                /// <summary>
                /// Uses the same loop as the other readers. IDs 1 and 2 are accepted only with the
                /// String type; anything else is skipped, and the stop marker ends the loop.
                /// </summary>
                public async global::System.Threading.Tasks.Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
                {
                  iprot.IncrementRecursionDepth();
                  try
                  {
                    TField field;
                    await iprot.ReadStructBeginAsync(cancellationToken);
                    while(true)
                    {
                      field = await iprot.ReadFieldBeginAsync(cancellationToken);
                      if (field.Type == TType.Stop) { 
                        break;
                      }
                      // One reused local serves both string fields; each case reads into it and
                      // passes it straight to the setter, which raises the flag.
                      string stringValue;
                      switch(field.ID)
                      {
                        case 1:
                          if(field.Type == TType.String) {
                            stringValue = await iprot.ReadStringAsync(cancellationToken);
                            AuthenticationToken = stringValue;
                          } else { 
                            await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                          }
                          break;
                        case 2:
                          if(field.Type == TType.String) {
                            stringValue = await iprot.ReadStringAsync(cancellationToken);
                            Guid = stringValue;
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
                /// Emits field 1 and then field 2 when each is flagged and non-null, then the stop
                /// marker. An instance with neither set writes only the struct frame and the stop
                /// marker.
                /// </summary>
                public async global::System.Threading.Tasks.Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
                {
                  oprot.IncrementRecursionDepth();
                  try
                  {
                    var tmp110 = new TStruct("getResourceRecognition_args");
                    await oprot.WriteStructBeginAsync(tmp110, cancellationToken);
                    var tmp111 = new TField();
                    if((AuthenticationToken != null) && __isset.authenticationToken)
                    {
                      tmp111.Name = "authenticationToken";
                      tmp111.Type = TType.String;
                      tmp111.ID = 1;
                      await oprot.WriteFieldBeginAsync(tmp111, cancellationToken);
                      await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
                      await oprot.WriteFieldEndAsync(cancellationToken);
                    }
                    if((Guid != null) && __isset.guid)
                    {
                      tmp111.Name = "guid";
                      tmp111.Type = TType.String;
                      tmp111.ID = 2;
                      await oprot.WriteFieldBeginAsync(tmp111, cancellationToken);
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
                /// Equal when both flags match and flagged strings are equal by value through
                /// Object.Equals. Unflagged values are ignored.
                /// </summary>
                public override bool Equals(object that)
                {
                  if(!(that is getResourceRecognition_args other)) return false;
                  if(ReferenceEquals(this, other)) return true;
                  return ((__isset.authenticationToken == other.__isset.authenticationToken) && ((!__isset.authenticationToken) || (System.Object.Equals(AuthenticationToken, other.AuthenticationToken)))) && ((__isset.guid == other.__isset.guid) && ((!__isset.guid) || (System.Object.Equals(Guid, other.Guid))));
                }

                /// <summary>
                /// With only Guid set the result is 157 * 397 + Guid's hash, that is 62329 plus
                /// that hash. String hashes in .NET can differ between processes, so these values
                /// shouldn't be stored or compared across runs.
                /// </summary>
                public override int GetHashCode() {
                  unchecked {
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

                /// <summary>
                /// Prints something like "getResourceRecognition_args(AuthenticationToken: ...,
                /// Guid: ...)", leaving out any field that is unflagged or null.
                /// </summary>
                public override string ToString()
                {
                  var __sb = new StringBuilder("getResourceRecognition_args(");
                  int __tmp109 = 0;
                  if((AuthenticationToken != null) && __isset.authenticationToken)
                  {
                    if(0 < __tmp109++) { __sb.Append(", "); }
                    __sb.Append("AuthenticationToken: ");
                    AuthenticationToken.ToString(__sb);
                  }
                  if((Guid != null) && __isset.guid)
                  {
                    if(0 < __tmp109++) { __sb.Append(", "); }
                    __sb.Append("Guid: ");
                    Guid.ToString(__sb);
                  }
                  __sb.Append(")");
                  return __sb.ToString();
                }
            }

        }

    }
}
