/*
 * Serializes and deserializes, over a Thrift protocol, the reply to a search creation and the
 * arguments and replies of search update and expunge calls. Values sit in properties whose setters
 * raise a matching flag in an Isset struct. That flag, checked together with a null test for
 * reference members, decides what DeepCopy copies, what WriteAsync emits, what Equals compares and
 * what GetHashCode and ToString include. ReadAsync walks field headers until the Stop marker,
 * assigning through the setters and skipping unknown IDs or unexpected wire types. In the reply
 * types, field 0 carries the return value and fields 1 and up the declared exceptions.
 */
using Thrift.Protocol;

namespace Evernote.EDAM.NoteStore {
	public partial class NoteStore {
		public partial class InternalStructs {
			public partial class createSearch_result : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase {
				/// <summary>
				/// Presence flags for the three reply members; WriteAsync, Equals, GetHashCode and
				/// ToString below treat a member as absent whenever its flag is false, whatever
				/// value it holds.
				/// </summary>
				public struct Isset {
					public bool success;
					public bool userException;
					public bool systemException;
				}

				/// <summary>
				/// Fills this reply from the protocol by reading field headers until Stop and
				/// dispatching on the field ID; members whose IDs never appear are left as they
				/// were.
				/// </summary>
				public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken) {
					// Raises the protocol's nesting count before reading; the decrement in the
					// finally block keeps the count balanced even when a nested read throws.
					iprot.IncrementRecursionDepth();
					try {
						await iprot.ReadStructBeginAsync(cancellationToken);
						while (true)
						{
							Thrift.Protocol.Entities.TField field = await iprot.ReadFieldBeginAsync(cancellationToken);
							// Stop marks the end of the struct, and without this break the loop
							// would keep reading field headers past it.
							if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
								break;
							}
							switch (field.ID)
							{
								case 0:
									// The wire type is checked as well as the ID, so a field 0
									// sent with another type is skipped instead of being parsed as
									// a SavedSearch.
									if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
										// A new SavedSearch is created for each occurrence, so if
										// field 0 arrives twice the later one replaces the
										// earlier.
										Success = new Evernote.EDAM.Type.SavedSearch();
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
										SystemException = new Evernote.EDAM.Error.EDAMSystemException();
										await SystemException.ReadAsync(iprot, cancellationToken);
									} else { 
					                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
									}
									break;
								// Unknown IDs are skipped according to their wire type, which
								// keeps the reader positioned at the next field header.
								default: 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
									break;
							}

							// Each field header is closed before the next one is read, keeping the
							// protocol's field state in step.
							await iprot.ReadFieldEndAsync(cancellationToken);
						}

						await iprot.ReadStructEndAsync(cancellationToken);
					} 
					finally {
						iprot.DecrementRecursionDepth();
					}
				}

				/// <summary>
				/// Emits at most one member: the else-if chain picks the first flagged one in the
				/// order success, userException, systemException and ignores any later flags. If
				/// that chosen member is null, no field is written at all and the struct carries
				/// only the Stop marker.
				/// </summary>
				public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken) {
					oprot.IncrementRecursionDepth();
					try
					{
						var struc = new Thrift.Protocol.Entities.TStruct("createSearch_result");
						await oprot.WriteStructBeginAsync(struc, cancellationToken);
						// A single TField is reused; its name, type and ID are overwritten before
						// each header is written.
						var field = new Thrift.Protocol.Entities.TField();

						if (this.__isset.success) {
							if (Success != null) {
								field.Name = "Success";
								field.Type = Thrift.Protocol.Entities.TType.Struct;
								field.ID = 0;
								await oprot.WriteFieldBeginAsync(field, cancellationToken);
								await Success.WriteAsync(oprot, cancellationToken);
								await oprot.WriteFieldEndAsync(cancellationToken);
							}
						} else if (this.__isset.userException) {
							if (UserException != null) {
								field.Name = "UserException";
								field.Type = Thrift.Protocol.Entities.TType.Struct;
								field.ID = 1;
								await oprot.WriteFieldBeginAsync(field, cancellationToken);
								await UserException.WriteAsync(oprot, cancellationToken);
								await oprot.WriteFieldEndAsync(cancellationToken);
							}
						} else if (this.__isset.systemException) { 
							if (SystemException != null) {
								field.Name = "SystemException";
								field.Type = Thrift.Protocol.Entities.TType.Struct;
								field.ID = 2;
								await oprot.WriteFieldBeginAsync(field, cancellationToken);
								await SystemException.WriteAsync(oprot, cancellationToken);
								await oprot.WriteFieldEndAsync(cancellationToken);
							}
						}
						// The Stop marker is written on every path, so a reader's field loop
						// always has an end to find.
						await oprot.WriteFieldStopAsync(cancellationToken);
						await oprot.WriteStructEndAsync(cancellationToken);
					}
					finally
					{
						oprot.DecrementRecursionDepth();
					}
				}

				/// <summary>
				/// Two replies are equal when each member has the same flag on both sides and,
				/// where flagged, equal values; a member whose flag is false is ignored even if the
				/// stored values differ.
				/// </summary>
				public override bool Equals(object that) {
					var other = that as createSearch_result;
					if (other == null) {
						return false;
					}
					if (ReferenceEquals(this, other)) {
						return true;
					}
					return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success))))
						&& ((__isset.userException == other.__isset.userException) && ((!__isset.userException) || (System.Object.Equals(UserException, other.UserException))))
						&& ((__isset.systemException == other.__isset.systemException) && ((!__isset.systemException) || (System.Object.Equals(SystemException, other.SystemException))));
				}

				/// <summary>
				/// Mixes in only flagged, non-null members, starting from 157 and multiplying by
				/// 397 before each addition. With only Success present and its hash h, the result
				/// is 157 * 397 + h = 62329 + h; the unchecked block lets larger products wrap
				/// instead of throwing.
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

				/// <summary>
				/// Lists only flagged, non-null members inside parentheses, so a reply with nothing
				/// set prints as createSearch_result().
				/// </summary>
				public override string ToString() {
					var __sb = new System.Text.StringBuilder("createSearch_result(");
					// Counts members appended so far; because the test uses post-increment, the
					// first member gets no separator and every later one is preceded by a comma.
					int tmp1338 = 0;
					if((Success != null) && __isset.success) {
						if(0 < tmp1338++) { __sb.Append(", "); }
						__sb.Append("Success: ");
						Success.ToString(__sb);
					}
					if((UserException != null) && __isset.userException) {
						if(0 < tmp1338++) { __sb.Append(", "); }
						__sb.Append("UserException: ");
						UserException.ToString(__sb);
					}
					if((SystemException != null) && __isset.systemException) {
						if(0 < tmp1338++) { __sb.Append(", "); }
						__sb.Append("SystemException: ");
						SystemException.ToString(__sb);
					}
					__sb.Append(')');
					return __sb.ToString();
				}
			}
			public partial class updateSearch_args : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase {
				/// <summary>
				/// Backing fields for the two call arguments; assign them through the properties,
				/// because a value stored here with its flag still false is dropped by WriteAsync,
				/// DeepCopy, Equals, GetHashCode and ToString.
				/// </summary>
				private string _authenticationToken;
				private Evernote.EDAM.Type.SavedSearch _search;

				public string AuthenticationToken {
					get {
						return _authenticationToken;
					}
					// Any assignment, null included, sets the flag; a flagged null is still left
					// out by WriteAsync, which also tests for null.
					set {
						__isset.authenticationToken = true;
						this._authenticationToken = value;
					}
				}

				public Evernote.EDAM.Type.SavedSearch Search {
					get {
						return _search;
					}
					set {
						__isset.search = true;
						this._search = value;
					}
				}

				/// <summary>
				/// A public mutable struct: clearing a flag by hand hides the value from every
				/// method below without erasing it.
				/// </summary>
				public Isset __isset;
				public struct Isset {
					public bool authenticationToken;
					public bool search;
				}

				/// <summary>
				/// All flags start false, so a freshly built instance writes an empty struct
				/// containing only Stop.
				/// </summary>
				public updateSearch_args() {
				}

				/// <summary>
				/// Shares the token string, since strings are immutable, and copies the SavedSearch
				/// through its own DeepCopy.
				/// </summary>
				public updateSearch_args DeepCopy() {
					var tmp1453 = new updateSearch_args();
					if((AuthenticationToken != null) && __isset.authenticationToken) {
						tmp1453.AuthenticationToken = this.AuthenticationToken;
					}
					// The flag is copied after the value because the setter forces it true;
					// copying it afterwards reproduces the source flags exactly, including a
					// flagged null that the null test skipped.
					tmp1453.__isset.authenticationToken = this.__isset.authenticationToken;
					if((Search != null) && __isset.search) {
						tmp1453.Search = (Evernote.EDAM.Type.SavedSearch)this.Search.DeepCopy();
					}
					tmp1453.__isset.search = this.__isset.search;
					return tmp1453;
				}

				/// <summary>
				/// Reads field 1 as the token string and field 2 as a nested SavedSearch; each
				/// value read goes through its setter and so becomes flagged, and any other ID or
				/// wire type is skipped.
				/// </summary>
				public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken) {
					iprot.IncrementRecursionDepth();
					try {
						await iprot.ReadStructBeginAsync(cancellationToken);
						while (true)
						{
							Thrift.Protocol.Entities.TField field = await iprot.ReadFieldBeginAsync(cancellationToken);
							if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
								break;
							}
							switch (field.ID)
							{
								case 1:
									if (field.Type == Thrift.Protocol.Entities.TType.String) {
										AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
									} else { 
					                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
									}
									break;
								case 2:
									if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
										// The nested struct is created before reading so its own
										// ReadAsync fills it, raising the depth count once more
										// while it runs.
										Search = new Evernote.EDAM.Type.SavedSearch();
										await Search.ReadAsync(iprot, cancellationToken);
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
					finally {
						iprot.DecrementRecursionDepth();
					}
				}

				/// <summary>
				/// Unlike the reply types, both members can be written in one struct; each needs
				/// its flag set and a non-null value, and IDs 1 and 2 match the ones ReadAsync
				/// dispatches on.
				/// </summary>
				public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken) {
					oprot.IncrementRecursionDepth();
					try
					{
						var struc = new Thrift.Protocol.Entities.TStruct("updateSearch_args");
						await oprot.WriteStructBeginAsync(struc, cancellationToken);
						var field = new Thrift.Protocol.Entities.TField();
						if ((AuthenticationToken != null) && __isset.authenticationToken) {
							field.Name = "authenticationToken";
							field.Type = Thrift.Protocol.Entities.TType.String;
							field.ID = 1;
							await oprot.WriteFieldBeginAsync(field, cancellationToken);
							await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
							await oprot.WriteFieldEndAsync(cancellationToken);
						}
						if ((Search != null) && __isset.search) {
							field.Name = "search";
							field.Type = Thrift.Protocol.Entities.TType.Struct;
							field.ID = 2;
							await oprot.WriteFieldBeginAsync(field, cancellationToken);
							await Search.WriteAsync(oprot, cancellationToken);
							await oprot.WriteFieldEndAsync(cancellationToken);
						}
						// Stop closes the field list whether zero, one or two fields were written.
						await oprot.WriteFieldStopAsync(cancellationToken);
						await oprot.WriteStructEndAsync(cancellationToken);
					}
					finally
					{
						oprot.DecrementRecursionDepth();
					}
				}

				/// <summary>
				/// Flag and value must both match member by member; two instances with the same
				/// token whose search flags are both false compare equal even if one still holds a
				/// SavedSearch in _search.
				/// </summary>
				public override bool Equals(object that) {
					var other = that as updateSearch_args;
					if (other == null) {
						return false;
					}
					if (ReferenceEquals(this, other)) {
						return true;
					}
					return ((__isset.authenticationToken == other.__isset.authenticationToken) && ((!__isset.authenticationToken) || (System.Object.Equals(AuthenticationToken, other.AuthenticationToken))))
						&& ((__isset.search == other.__isset.search) && ((!__isset.search) || (System.Object.Equals(Search, other.Search))));
				}

				/// <summary>
				/// With token hash t and search hash s both present, the result is (62329 + t) *
				/// 397 + s, wrapping on overflow.
				/// </summary>
				public override int GetHashCode() {
					int hashcode = 157;
					unchecked {
						if((AuthenticationToken != null) && __isset.authenticationToken) {
							hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
						}
						if((Search != null) && __isset.search) {
							hashcode = (hashcode * 397) + Search.GetHashCode();
						}
					}
					return hashcode;
				}

				/// <summary>
				/// Output has the form updateSearch_args(AuthenticationToken: ..., Search: ...),
				/// listing only flagged, non-null members with separators placed by the counter.
				/// </summary>
				public override string ToString() {
					var __sb = new System.Text.StringBuilder("updateSearch_args(");
					int tmp1455 = 0;
					if((AuthenticationToken != null) && __isset.authenticationToken) {
						if(0 < tmp1455++) { __sb.Append(", "); }
						__sb.Append("AuthenticationToken: ");
						AuthenticationToken.ToString(__sb);
					}
					if((Search != null) && __isset.search) {
						if(0 < tmp1455++) { __sb.Append(", "); }
						__sb.Append("Search: ");
						Search.ToString(__sb);
					}
					__sb.Append(')');
					return __sb.ToString();
				}
			}
			public partial class updateSearch_result : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase {
				/// <summary>
				/// _success is an int and has no null state, so its flag alone tells a returned 0
				/// apart from no return value.
				/// </summary>
				private int _success;
				private Evernote.EDAM.Error.EDAMUserException _userException;
				private Evernote.EDAM.Error.EDAMSystemException _systemException;
				private Evernote.EDAM.Error.EDAMNotFoundException _notFoundException;

				public int Success {
					get {
						return _success;
					}
					// Even assigning 0 marks Success present, which makes WriteAsync prefer it
					// over every exception.
					set {
						__isset.success = true;
						this._success = value;
					}
				}

				public Evernote.EDAM.Error.EDAMUserException UserException {
					get {
						return _userException;
					}
					set {
						__isset.userException = true;
						this._userException = value;
					}
				}

				public Evernote.EDAM.Error.EDAMSystemException SystemException {
					get {
						return _systemException;
					}
					set {
						__isset.systemException = true;
						this._systemException = value;
					}
				}

				public Evernote.EDAM.Error.EDAMNotFoundException NotFoundException {
					get {
						return _notFoundException;
					}
					set {
						__isset.notFoundException = true;
						this._notFoundException = value;
					}
				}

				/// <summary>
				/// One flag per reply member; ReadAsync can leave several of them set if the reply
				/// carries several fields.
				/// </summary>
				public Isset __isset;
				public struct Isset {
					public bool success;
					public bool userException;
					public bool systemException;
					public bool notFoundException;
				}

				/// <summary>
				/// All flags start false, so a new reply writes nothing but Stop until a member is
				/// assigned.
				/// </summary>
				public updateSearch_result() {
				}

				/// <summary>
				/// Success is copied by value on its flag alone; the three exceptions are copied
				/// through their DeepCopy and cast back to their own types.
				/// </summary>
				public updateSearch_result DeepCopy() {
					var tmp1458 = new updateSearch_result();
					if(__isset.success) {
						tmp1458.Success = this.Success;
					}
					// Copying the flag after the value restores it exactly, whether or not the
					// value branch ran.
					tmp1458.__isset.success = this.__isset.success;
					if((UserException != null) && __isset.userException) {
						tmp1458.UserException = (Evernote.EDAM.Error.EDAMUserException)this.UserException.DeepCopy();
					}
					tmp1458.__isset.userException = this.__isset.userException;
					if((SystemException != null) && __isset.systemException) {
						tmp1458.SystemException = (Evernote.EDAM.Error.EDAMSystemException)this.SystemException.DeepCopy();
					}
					tmp1458.__isset.systemException = this.__isset.systemException;
					if((NotFoundException != null) && __isset.notFoundException) {
						tmp1458.NotFoundException = (Evernote.EDAM.Error.EDAMNotFoundException)this.NotFoundException.DeepCopy();
					}
					tmp1458.__isset.notFoundException = this.__isset.notFoundException;
					return tmp1458;
				}

				/// <summary>
				/// Field 0 must arrive as I32 to be taken as Success, and fields 1 to 3 as structs
				/// for the three exceptions. Each recognised field is stored independently, so a
				/// reply carrying both field 0 and field 1 leaves both flags set.
				/// </summary>
				public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken) {
					iprot.IncrementRecursionDepth();
					try {
						await iprot.ReadStructBeginAsync(cancellationToken);
						while (true)
						{
							Thrift.Protocol.Entities.TField field = await iprot.ReadFieldBeginAsync(cancellationToken);
							if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
								break;
							}
							switch (field.ID)
							{
								case 0:
									if (field.Type == Thrift.Protocol.Entities.TType.I32) {
										// The value goes through the setter, so even a returned 0
										// sets the success flag.
										Success = await iprot.ReadI32Async(cancellationToken);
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
					finally {
						iprot.DecrementRecursionDepth();
					}
				}

				/// <summary>
				/// Success wins whenever its flag is set, because it is tested first and, being an
				/// int, needs no null test; with both success and userException flagged, only field
				/// 0 is written.
				/// </summary>
				public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken) {
					oprot.IncrementRecursionDepth();
					try
					{
						var struc = new Thrift.Protocol.Entities.TStruct("updateSearch_result");
						await oprot.WriteStructBeginAsync(struc, cancellationToken);
						var field = new Thrift.Protocol.Entities.TField();

						if (this.__isset.success) {
							field.Name = "Success";
							field.Type = Thrift.Protocol.Entities.TType.I32;
							field.ID = 0;
							await oprot.WriteFieldBeginAsync(field, cancellationToken);
							await oprot.WriteI32Async(Success, cancellationToken);
							await oprot.WriteFieldEndAsync(cancellationToken);
						} else if (this.__isset.userException) {
							if (UserException != null) {
								field.Name = "UserException";
								field.Type = Thrift.Protocol.Entities.TType.Struct;
								field.ID = 1;
								await oprot.WriteFieldBeginAsync(field, cancellationToken);
								await UserException.WriteAsync(oprot, cancellationToken);
								await oprot.WriteFieldEndAsync(cancellationToken);
							}
						} else if (this.__isset.systemException) {
							if (SystemException != null) {
								field.Name = "SystemException";
								field.Type = Thrift.Protocol.Entities.TType.Struct;
								field.ID = 2;
								await oprot.WriteFieldBeginAsync(field, cancellationToken);
								await SystemException.WriteAsync(oprot, cancellationToken);
								await oprot.WriteFieldEndAsync(cancellationToken);
							}
						} else if (this.__isset.notFoundException) { 
							if (NotFoundException != null) {
								field.Name = "NotFoundException";
								field.Type = Thrift.Protocol.Entities.TType.Struct;
								field.ID = 3;
								await oprot.WriteFieldBeginAsync(field, cancellationToken);
								await NotFoundException.WriteAsync(oprot, cancellationToken);
								await oprot.WriteFieldEndAsync(cancellationToken);
							}
						}
						// Stop is written on every path, including when no member qualified.
						await oprot.WriteFieldStopAsync(cancellationToken);
						await oprot.WriteStructEndAsync(cancellationToken);
					}
					finally
					{
						oprot.DecrementRecursionDepth();
					}
				}

				/// <summary>
				/// Success is compared through Object.Equals, which boxes both ints and compares
				/// their values, so two flagged zeros are equal.
				/// </summary>
				public override bool Equals(object that) {
					var other = that as updateSearch_result;
					if (other == null) {
						return false;
					}
					if (ReferenceEquals(this, other)) {
						return true;
					}
					return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success))))
						&& ((__isset.userException == other.__isset.userException) && ((!__isset.userException) || (System.Object.Equals(UserException, other.UserException))))
						&& ((__isset.systemException == other.__isset.systemException) && ((!__isset.systemException) || (System.Object.Equals(SystemException, other.SystemException))))
						&& ((__isset.notFoundException == other.__isset.notFoundException) && ((!__isset.notFoundException) || (System.Object.Equals(NotFoundException, other.NotFoundException))));
				}

				/// <summary>
				/// Success is hashed whenever flagged, with no null test; an int's hash is its own
				/// value, so a reply holding only Success 5 hashes to 62329 + 5 = 62334.
				/// </summary>
				public override int GetHashCode() {
					int hashcode = 157;
					unchecked {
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
					}
					return hashcode;
				}

				/// <summary>
				/// Lists flagged members in field order; Success is printed whenever flagged, while
				/// the exceptions also need a non-null value.
				/// </summary>
				public override string ToString() {
					var __sb = new System.Text.StringBuilder("updateSearch_result(");
					int tmp1460 = 0;
					if(__isset.success) {
						if(0 < tmp1460++) { __sb.Append(", "); }
						__sb.Append("Success: ");
						Success.ToString(__sb);
					}
					if((UserException != null) && __isset.userException) {
						if(0 < tmp1460++) { __sb.Append(", "); }
						__sb.Append("UserException: ");
						UserException.ToString(__sb);
					}
					if((SystemException != null) && __isset.systemException) {
						if(0 < tmp1460++) { __sb.Append(", "); }
						__sb.Append("SystemException: ");
						SystemException.ToString(__sb);
					}
					if((NotFoundException != null) && __isset.notFoundException) {
						if(0 < tmp1460++) { __sb.Append(", "); }
						__sb.Append("NotFoundException: ");
						NotFoundException.ToString(__sb);
					}
					__sb.Append(')');
					return __sb.ToString();
				}
			}
			public partial class expungeSearch_args : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase {
				/// <summary>
				/// Both arguments are strings, the token and the Guid value, each written only
				/// through its property so its flag is raised.
				/// </summary>
				private string _authenticationToken;
				private string _guid;

				public string AuthenticationToken {
					get {
						return _authenticationToken;
					}
					set {
						__isset.authenticationToken = true;
						this._authenticationToken = value;
					}
				}

				public string Guid {
					get {
						return _guid;
					}
					// Assigning any value, null included, marks Guid present.
					set {
						__isset.guid = true;
						this._guid = value;
					}
				}

				/// <summary>
				/// Flags for the two arguments, read by DeepCopy, WriteAsync, Equals, GetHashCode
				/// and ToString.
				/// </summary>
				public Isset __isset;
				public struct Isset {
					public bool authenticationToken;
					public bool guid;
				}

				public expungeSearch_args() {
				}

				/// <summary>
				/// Both members are strings, so the copy shares them outright; the flags are copied
				/// after the values, as in updateSearch_args, to reproduce the source exactly.
				/// </summary>
				public expungeSearch_args DeepCopy() {
					var tmp1461 = new expungeSearch_args();
					if((AuthenticationToken != null) && __isset.authenticationToken) {
						tmp1461.AuthenticationToken = this.AuthenticationToken;
					}
					tmp1461.__isset.authenticationToken = this.__isset.authenticationToken;
					if((Guid != null) && __isset.guid) {
						tmp1461.Guid = this.Guid;
					}
					tmp1461.__isset.guid = this.__isset.guid;
					return tmp1461;
				}

				/// <summary>
				/// Fields 1 and 2 must both arrive as String; a Guid sent with another wire type is
				/// skipped and its flag stays false, so a later WriteAsync omits it.
				/// </summary>
				public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken) {
					iprot.IncrementRecursionDepth();
					try {
						await iprot.ReadStructBeginAsync(cancellationToken);
						while (true)
						{
							Thrift.Protocol.Entities.TField field = await iprot.ReadFieldBeginAsync(cancellationToken);
							if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
								break;
							}
							switch (field.ID)
							{
								case 1:
									if (field.Type == Thrift.Protocol.Entities.TType.String) {
										AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
									} else { 
					                    await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
									}
									break;
								case 2:
									if (field.Type == Thrift.Protocol.Entities.TType.String) {
										Guid = await iprot.ReadStringAsync(cancellationToken);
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
					finally {
						iprot.DecrementRecursionDepth();
					}
				}

				/// <summary>
				/// Writes the token as field 1 and the Guid as field 2, each only when flagged and
				/// non-null, then the Stop marker.
				/// </summary>
				public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken) {
					oprot.IncrementRecursionDepth();
					try
					{
						var struc = new Thrift.Protocol.Entities.TStruct("expungeSearch_args");
						await oprot.WriteStructBeginAsync(struc, cancellationToken);
						var field = new Thrift.Protocol.Entities.TField();
						if ((AuthenticationToken != null) && __isset.authenticationToken) {
							field.Name = "authenticationToken";
							field.Type = Thrift.Protocol.Entities.TType.String;
							field.ID = 1;
							await oprot.WriteFieldBeginAsync(field, cancellationToken);
							await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
							await oprot.WriteFieldEndAsync(cancellationToken);
						}
						if ((Guid != null) && __isset.guid) {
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

				/// <summary>
				/// Object.Equals on strings compares their contents, so two separately read copies
				/// of the same token and Guid compare equal.
				/// </summary>
				public override bool Equals(object that) {
					var other = that as expungeSearch_args;
					if (other == null) {
						return false;
					}
					if (ReferenceEquals(this, other)) {
						return true;
					}
					return ((__isset.authenticationToken == other.__isset.authenticationToken) && ((!__isset.authenticationToken) || (System.Object.Equals(AuthenticationToken, other.AuthenticationToken))))
						&& ((__isset.guid == other.__isset.guid) && ((!__isset.guid) || (System.Object.Equals(Guid, other.Guid))));
				}

				/// <summary>
				/// With token hash t and Guid hash g both present, the result is (62329 + t) * 397
				/// + g, wrapping on overflow.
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
				/// Prints flagged, non-null members as expungeSearch_args(AuthenticationToken: ...,
				/// Guid: ...), with a comma only between members.
				/// </summary>
				public override string ToString() {
					var __sb = new System.Text.StringBuilder("expungeSearch_args(");
					int tmp1463 = 0;
					if((AuthenticationToken != null) && __isset.authenticationToken) {
						if(0 < tmp1463++) { __sb.Append(", "); }
						__sb.Append("AuthenticationToken: ");
						AuthenticationToken.ToString(__sb);
					}
					if((Guid != null) && __isset.guid) {
						if(0 < tmp1463++) { __sb.Append(", "); }
						__sb.Append("Guid: ");
						Guid.ToString(__sb);
					}
					__sb.Append(')');
					return __sb.ToString();
				}
			}
			public partial class expungeSearch_result : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase {
				/// <summary>
				/// Same shape as updateSearch_result: an int return value plus three exception
				/// members, each with its own flag.
				/// </summary>
				private int _success;
				private Evernote.EDAM.Error.EDAMUserException _userException;
				private Evernote.EDAM.Error.EDAMSystemException _systemException;
				private Evernote.EDAM.Error.EDAMNotFoundException _notFoundException;

				public int Success {
					get {
						return _success;
					}
					// Any assignment, including 0, raises the success flag, since an int cannot be
					// null.
					set {
						__isset.success = true;
						this._success = value;
					}
				}

				public Evernote.EDAM.Error.EDAMUserException UserException {
					get {
						return _userException;
					}
					set {
						__isset.userException = true;
						this._userException = value;
					}
				}

				public Evernote.EDAM.Error.EDAMSystemException SystemException {
					get {
						return _systemException;
					}
					set {
						__isset.systemException = true;
						this._systemException = value;
					}
				}

				public Evernote.EDAM.Error.EDAMNotFoundException NotFoundException {
					get {
						return _notFoundException;
					}
					set {
						__isset.notFoundException = true;
						this._notFoundException = value;
					}
				}

				/// <summary>
				/// One flag per member; they decide what DeepCopy carries over.
				/// </summary>
				public Isset __isset;
				public struct Isset {
					public bool success;
					public bool userException;
					public bool systemException;
					public bool notFoundException;
				}

				public expungeSearch_result() {
				}

				/// <summary>
				/// Copies Success by value on its flag alone and the three exceptions through their
				/// DeepCopy, then sets each copied flag after its value so a flagged null or an
				/// unflagged member comes out exactly as in the source.
				/// </summary>
				public expungeSearch_result DeepCopy() {
					var tmp1464 = new expungeSearch_result();
					if(__isset.success) {
						tmp1464.Success = this.Success;
					}
					tmp1464.__isset.success = this.__isset.success;
					if((UserException != null) && __isset.userException) {
						tmp1464.UserException = (Evernote.EDAM.Error.EDAMUserException)this.UserException.DeepCopy();
					}
					tmp1464.__isset.userException = this.__isset.userException;
					if((SystemException != null) && __isset.systemException) {
						tmp1464.SystemException = (Evernote.EDAM.Error.EDAMSystemException)this.SystemException.DeepCopy();
					}
					tmp1464.__isset.systemException = this.__isset.systemException;
					if((NotFoundException != null) && __isset.notFoundException) {
						tmp1464.NotFoundException = (Evernote.EDAM.Error.EDAMNotFoundException)this.NotFoundException.DeepCopy();
					}
					tmp1464.__isset.notFoundException = this.__isset.notFoundException;
					return tmp1464;
				}
			}
		}
	}
}
