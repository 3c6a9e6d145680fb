/*
 * Encodes and decodes, over a Thrift protocol, the request and response structs for the
 * linked-notebook calls: the reply to listing linked notebooks, the request and reply for
 * expunging one, and the request for authenticating to a shared notebook. Each ReadAsync loops
 * over field headers until a Stop marker, decodes a known field ID only when its wire type
 * matches, and skips anything else. Each WriteAsync emits only members whose __isset flag is set.
 * The same flags also decide what Equals, GetHashCode, ToString and DeepCopy look at. Result
 * structs write at most one member, taken in the order success, user exception, not-found
 * exception, system exception.
 */
namespace Evernote.EDAM.NoteStore {
	public partial class NoteStore {
		public partial class InternalStructs {
			public partial class listLinkedNotebooks_result : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase {
				/// <summary>
				/// Decodes the reply by field ID: 0 is the notebook list and 1 to 3 are the three
				/// exception kinds. Each field is handled independently, so a stream holding both a
				/// list and an exception fills both members.
				/// </summary>
				public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken) {
					// Raised on entry and lowered in the finally block, so the counter is restored
					// even when a read throws. Nested LinkedNotebook and exception reads raise it
					// again for their own depth.
					iprot.IncrementRecursionDepth();
					try {
						await iprot.ReadStructBeginAsync(cancellationToken);
						while (true) {
							Thrift.Protocol.Entities.TField field = await iprot.ReadFieldBeginAsync(cancellationToken);
							// Stop marks the end of this struct's fields. Without the break, the
							// loop would go on reading the bytes that follow the struct.
							if (field.Type == Thrift.Protocol.Entities.TType.Stop) {
								break;
							}
							switch (field.ID) {
								case 0:
								if (field.Type == Thrift.Protocol.Entities.TType.List) {
									// The list header gives the element count, which is used both
									// as the list capacity and as the loop bound. For example, a
									// count of 3 reads three LinkedNotebook structs in wire order;
									// a count of 0 yields an empty list rather than null.
									Thrift.Protocol.Entities.TList _list1893 = await iprot.ReadListBeginAsync(cancellationToken);
									// Replaces any list already held, so a repeated field ID 0
									// keeps only the last list read.
									this.Success = new System.Collections.Generic.List<Evernote.EDAM.Type.LinkedNotebook>(_list1893.Count);
									int _i1894 = 0;
									while (_i1894 < _list1893.Count) {
										Evernote.EDAM.Type.LinkedNotebook _elem1895 = new();
										await _elem1895.ReadAsync(iprot, cancellationToken);
										this.Success.Add(_elem1895);
										++_i1894;
									}
									// Closing the list before the next field header keeps the
									// protocol's read position in step with the stream.
									await iprot.ReadListEndAsync(cancellationToken);
								} else {
									// A matching ID with an unexpected wire type is consumed and
									// dropped rather than failing the read, so the next header is
									// read from the right position.
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
								case 1:
								if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
									// Each exception is created empty and then filled by its own
									// ReadAsync from the same protocol.
									this.UserException = (Evernote.EDAM.Error.EDAMUserException)new Evernote.EDAM.Error.EDAMUserException();
									await this.UserException.ReadAsync(iprot, cancellationToken);
								} else {
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
								case 2:
								if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
									this.NotFoundException = (Evernote.EDAM.Error.EDAMNotFoundException)new Evernote.EDAM.Error.EDAMNotFoundException();
									await this.NotFoundException.ReadAsync(iprot, cancellationToken);
								} else {
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
								case 3:
								if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
									this.SystemException = (Evernote.EDAM.Error.EDAMSystemException)new Evernote.EDAM.Error.EDAMSystemException();
									await this.SystemException.ReadAsync(iprot, cancellationToken);
								} else {
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
								// Unknown field IDs are skipped, so a peer that sends extra fields
								// can still be decoded.
								default:
								await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								break;
							}
							// Called for every field, including skipped ones, so the protocol sees
							// balanced begin and end calls.
							await iprot.ReadFieldEndAsync(cancellationToken);
						}
						await iprot.ReadStructEndAsync(cancellationToken);
					} finally {
						iprot.DecrementRecursionDepth();
					}
				}

				/// <summary>
				/// Writes at most one field. The else-if chain stops at the first set flag, so if
				/// the success flag is on, no exception is written even when one of the exception
				/// flags is also set.
				/// </summary>
				public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken) {
					oprot.IncrementRecursionDepth();
					try {
						Thrift.Protocol.Entities.TStruct struc = new("listLinkedNotebooks_result");
						await oprot.WriteStructBeginAsync(struc, cancellationToken);
						Thrift.Protocol.Entities.TField field = new();
						// A set flag whose value is null produces no field at all, and the later
						// exception branches are still bypassed. In that case only the Stop marker
						// is written.
						if (this.__isset.success) {
							if (this.Success != null) {
								field.Name = "Success";
								field.Type = Thrift.Protocol.Entities.TType.List;
								field.ID = 0;
								await oprot.WriteFieldBeginAsync(field, cancellationToken);
								// The header declares Struct as the element type and gives the
								// count before the elements, which is what lets a reader size and
								// bound its loop.
								await oprot.WriteListBeginAsync(new Thrift.Protocol.Entities.TList(Thrift.Protocol.Entities.TType.Struct, this.Success.Count), cancellationToken);
								foreach (Evernote.EDAM.Type.LinkedNotebook _iter1896 in this.Success) {
									await _iter1896.WriteAsync(oprot, cancellationToken);
								}
								await oprot.WriteListEndAsync(cancellationToken);
								await oprot.WriteFieldEndAsync(cancellationToken);
							}
						} else if (this.__isset.userException) {
							if (this.UserException != null) {
								field.Name = "UserException";
								field.Type = Thrift.Protocol.Entities.TType.Struct;
								field.ID = 1;
								await oprot.WriteFieldBeginAsync(field, cancellationToken);
								await this.UserException.WriteAsync(oprot, cancellationToken);
								await oprot.WriteFieldEndAsync(cancellationToken);
							}
						} else if (this.__isset.notFoundException) {
							if (this.NotFoundException != null) {
								field.Name = "NotFoundException";
								field.Type = Thrift.Protocol.Entities.TType.Struct;
								field.ID = 2;
								await oprot.WriteFieldBeginAsync(field, cancellationToken);
								await this.NotFoundException.WriteAsync(oprot, cancellationToken);
								await oprot.WriteFieldEndAsync(cancellationToken);
							}
						} else if (this.__isset.systemException) {
							if (this.SystemException != null) {
								field.Name = "SystemException";
								field.Type = Thrift.Protocol.Entities.TType.Struct;
								field.ID = 3;
								await oprot.WriteFieldBeginAsync(field, cancellationToken);
								await this.SystemException.WriteAsync(oprot, cancellationToken);
								await oprot.WriteFieldEndAsync(cancellationToken);
							}
						}
						// Written even when no field was, so the reader's loop over field headers
						// always ends.
						await oprot.WriteFieldStopAsync(cancellationToken);
						await oprot.WriteStructEndAsync(cancellationToken);
					} finally {
						oprot.DecrementRecursionDepth();
					}
				}

				/// <summary>
				/// Two instances are equal when every flag matches and, for each set flag, the
				/// values match. Values behind unset flags are ignored. The list is compared
				/// through TCollections.Equals rather than by reference.
				/// </summary>
				public override bool Equals(object that) {
					var other = that as NoteStore.InternalStructs.listLinkedNotebooks_result;
					if (other == null) return false;
					if (System.Object.ReferenceEquals(this, other)) return true;
					return ((__isset.success == other.__isset.success) && ((!__isset.success) || (Thrift.Collections.TCollections.Equals(Success, other.Success))))
						&& ((__isset.userException == other.__isset.userException) && ((!__isset.userException) || (System.Object.Equals(UserException, other.UserException))))
						&& ((__isset.notFoundException == other.__isset.notFoundException) && ((!__isset.notFoundException) || (System.Object.Equals(NotFoundException, other.NotFoundException))))
						&& ((__isset.systemException == other.__isset.systemException) && ((!__isset.systemException) || (System.Object.Equals(SystemException, other.SystemException))))
					;
				}

				/// <summary>
				/// Starts at 157, and for each set, non-null member multiplies by 397 and adds that
				/// member's hash, with overflow wrapping under unchecked. For example, with only
				/// UserException set and hash h, the result is 157*397 + h = 62329 + h.
				/// </summary>
				public override int GetHashCode() {
					int hashcode = 157;
					unchecked {
						if (Success != null && __isset.success) {
							hashcode = (hashcode * 397) + Thrift.Collections.TCollections.GetHashCode(Success);
						}
						if (UserException != null && __isset.userException) {
							hashcode = (hashcode * 397) + UserException.GetHashCode();
						}
						if (NotFoundException != null && __isset.notFoundException) {
							hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
						}
						if (SystemException != null && __isset.systemException) {
							hashcode = (hashcode * 397) + SystemException.GetHashCode();
						}
					}
					return hashcode;
				}

				/// <summary>
				/// Only set, non-null members appear. The __first counter puts ", " before every
				/// entry but the first, so an instance with nothing set prints as
				/// "listLinkedNotebooks_result()".
				/// </summary>
				public override string ToString() {
					System.Text.StringBuilder __sb = new("listLinkedNotebooks_result(");
					int __first = 0;
					if (Success != null && __isset.success) {
						if (0 < __first++) { __sb.Append(", "); }
						__sb.Append("Success: ");
						Thrift.Protocol.ToStringExtensions.ToString(Success, __sb);
					}
					if (UserException != null && __isset.userException) {
						if (0 < __first++) { __sb.Append(", "); }
						__sb.Append("UserException: ");
						Thrift.Protocol.ToStringExtensions.ToString(UserException, __sb);
					}
					if (NotFoundException != null && __isset.notFoundException) {
						if (0 < __first++) { __sb.Append(", "); }
						__sb.Append("NotFoundException: ");
						Thrift.Protocol.ToStringExtensions.ToString(NotFoundException, __sb);
					}
					if (SystemException != null && __isset.systemException) {
						if (0 < __first++) { __sb.Append(", "); }
						__sb.Append("SystemException: ");
						Thrift.Protocol.ToStringExtensions.ToString(SystemException, __sb);
					}
					__sb.Append(")");
					return __sb.ToString();
				}

				/// <summary>
				/// One flag per member; in a fresh struct all are false, which is how an absent
				/// member is told apart from a default value.
				/// </summary>
				public struct Isset {
					public bool success;
					public bool userException;
					public bool notFoundException;
					public bool systemException;
				}
			}

			/// <summary>
			/// Request for expunging a linked notebook, carrying the token as field 1 and the
			/// notebook's Guid as field 2.
			/// </summary>
			public class expungeLinkedNotebook_args : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase {
				/// <summary>
				/// Backing fields are reached through the properties so that each assignment also
				/// records its __isset flag.
				/// </summary>
				private string _authenticationToken;
				private string _guid;
				/// <summary>
				/// Public and mutable: callers can clear a flag directly to leave a member out of
				/// writes, comparisons and hashing without changing its value.
				/// </summary>
				public NoteStore.InternalStructs.expungeLinkedNotebook_args.Isset __isset;

				public string AuthenticationToken {
					get {
						return _authenticationToken;
					}
					set {
						// The flag turns on even when null is assigned. WriteAsync, GetHashCode
						// and ToString therefore also check for null, while Equals counts a set
						// null as a present value.
						__isset.authenticationToken = true;
						this._authenticationToken = value;
					}
				}

				public string Guid {
					get {
						return _guid;
					}
					set {
						__isset.guid = true;
						this._guid = value;
					}
				}

				/// <summary>
				/// Leaves both flags false, so a fresh instance writes only the Stop marker.
				/// </summary>
				public expungeLinkedNotebook_args() {
				}

				/// <summary>
				/// Builds a new instance member by member. Strings are immutable, so sharing the
				/// reference is enough. The copy goes through the property only when the value is
				/// non-null.
				/// </summary>
				public NoteStore.InternalStructs.expungeLinkedNotebook_args DeepCopy() {
					var tmp1909 = new NoteStore.InternalStructs.expungeLinkedNotebook_args();
					if ((AuthenticationToken != null) && __isset.authenticationToken) {
						tmp1909.AuthenticationToken = this.AuthenticationToken;
					}
					// Copying the flag explicitly keeps a set-but-null member marked as set, since
					// the property setter above is bypassed for null values.
					tmp1909.__isset.authenticationToken = this.__isset.authenticationToken;
					if ((Guid != null) && __isset.guid) {
						tmp1909.Guid = this.Guid;
					}
					tmp1909.__isset.guid = this.__isset.guid;
					return tmp1909;
				}

				/// <summary>
				/// Field 1 fills AuthenticationToken and field 2 fills Guid. Both go through the
				/// setters, so each decoded field also marks its flag.
				/// </summary>
				public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken) {
					iprot.IncrementRecursionDepth();
					try {
						await iprot.ReadStructBeginAsync(cancellationToken);
						while (true) {
							Thrift.Protocol.Entities.TField field = await iprot.ReadFieldBeginAsync(cancellationToken);
							if (field.Type == Thrift.Protocol.Entities.TType.Stop) {
								break;
							}
							// Fields may arrive in any order. A repeated ID overwrites the earlier
							// value.
							switch (field.ID) {
								case 1:
								if (field.Type == Thrift.Protocol.Entities.TType.String) {
									string tmp1911 = await iprot.ReadStringAsync(cancellationToken);
									this.AuthenticationToken = tmp1911;
								} else {
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
								case 2:
								if (field.Type == Thrift.Protocol.Entities.TType.String) {
									string tmp1912 = await iprot.ReadStringAsync(cancellationToken);
									this.Guid = tmp1912;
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
					} finally {
						iprot.DecrementRecursionDepth();
					}
				}

				/// <summary>
				/// Unlike the result structs, each member is written independently when it is set
				/// and non-null, so zero, one or both fields may appear on the wire.
				/// </summary>
				public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken) {
					oprot.IncrementRecursionDepth();
					try {
						Thrift.Protocol.Entities.TStruct struc = new("expungeLinkedNotebook_args");
						await oprot.WriteStructBeginAsync(struc, cancellationToken);
						// A single TField is reused for both fields. Each branch overwrites Name,
						// Type and ID before WriteFieldBeginAsync, so no value carries over
						// between fields.
						Thrift.Protocol.Entities.TField tmp1913 = new();
						if ((AuthenticationToken != null) && __isset.authenticationToken) {
							tmp1913.Name = "authenticationToken";
							tmp1913.Type = Thrift.Protocol.Entities.TType.String;
							tmp1913.ID = 1;
							await oprot.WriteFieldBeginAsync(tmp1913, cancellationToken);
							await oprot.WriteStringAsync(this.AuthenticationToken, cancellationToken);
							await oprot.WriteFieldEndAsync(cancellationToken);
						}
						if ((Guid != null) && __isset.guid) {
							tmp1913.Name = "guid";
							tmp1913.Type = Thrift.Protocol.Entities.TType.String;
							tmp1913.ID = 2;
							await oprot.WriteFieldBeginAsync(tmp1913, cancellationToken);
							await oprot.WriteStringAsync(this.Guid, cancellationToken);
							await oprot.WriteFieldEndAsync(cancellationToken);
						}
						// The Stop marker always closes the struct, matching the reader's loop
						// exit.
						await oprot.WriteFieldStopAsync(cancellationToken);
						await oprot.WriteStructEndAsync(cancellationToken);
					} finally {
						oprot.DecrementRecursionDepth();
					}
				}

				/// <summary>
				/// Equal when both flags match and each set value is equal by Object.Equals, which
				/// compares strings by content.
				/// </summary>
				public override bool Equals(object that) {
					var other = that as NoteStore.InternalStructs.expungeLinkedNotebook_args;
					if (other == null) return false;
					if (System.Object.ReferenceEquals(this, other)) return true;
					return ((__isset.authenticationToken == other.__isset.authenticationToken) && ((!__isset.authenticationToken) || (System.Object.Equals(AuthenticationToken, other.AuthenticationToken))))
						&& ((__isset.guid == other.__isset.guid) && ((!__isset.guid) || (System.Object.Equals(Guid, other.Guid))))
					;
				}

				/// <summary>
				/// Same 157/397 scheme. With both members set, the result is (157*397 +
				/// tokenHash)*397 + guidHash. Since each value is multiplied by a different power
				/// of 397, swapping the two strings usually changes the hash.
				/// </summary>
				public override int GetHashCode() {
					int hashcode = 157;
					unchecked {
						if (AuthenticationToken != null && __isset.authenticationToken) {
							hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
						}
						if (Guid != null && __isset.guid) {
							hashcode = (hashcode * 397) + Guid.GetHashCode();
						}
					}
					return hashcode;
				}

				/// <summary>
				/// Prints set, non-null members with their full values, including the token string,
				/// separated by ", ".
				/// </summary>
				public override string ToString() {
					System.Text.StringBuilder __sb = new("expungeLinkedNotebook_args(");
					int __first = 0;
					if (AuthenticationToken != null && __isset.authenticationToken) {
						if (0 < __first++) { __sb.Append(", "); }
						__sb.Append("AuthenticationToken: ");
						Thrift.Protocol.ToStringExtensions.ToString(AuthenticationToken, __sb);
					}
					if (Guid != null && __isset.guid) {
						if (0 < __first++) { __sb.Append(", "); }
						__sb.Append("Guid: ");
						Thrift.Protocol.ToStringExtensions.ToString(Guid, __sb);
					}
					__sb.Append(")");
					return __sb.ToString();
				}

				/// <summary>
				/// A flag for each of the two string members, false until a setter or DeepCopy
				/// turns it on.
				/// </summary>
				public struct Isset {
					public bool authenticationToken;
					public bool guid;
				}
			}

			/// <summary>
			/// Reply to the expunge call: an int Success under ID 0, or one of three exceptions
			/// under IDs 1 to 3.
			/// </summary>
			public class expungeLinkedNotebook_result : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase {
				/// <summary>
				/// An int can't be null, so __isset.success alone tells a returned 0 apart from no
				/// success value at all.
				/// </summary>
				private int _success;
				private Evernote.EDAM.Error.EDAMUserException _userException;
				private Evernote.EDAM.Error.EDAMNotFoundException _notFoundException;
				private Evernote.EDAM.Error.EDAMSystemException _systemException;
				public NoteStore.InternalStructs.expungeLinkedNotebook_result.Isset __isset;

				public int Success {
					get {
						return _success;
					}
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

				public Evernote.EDAM.Error.EDAMNotFoundException NotFoundException {
					get {
						return _notFoundException;
					}
					set {
						__isset.notFoundException = true;
						this._notFoundException = value;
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

				public expungeLinkedNotebook_result() {
				}

				/// <summary>
				/// Exceptions are cloned through their own DeepCopy and cast back, so the copy
				/// shares no exception object with the source. Each flag is copied afterwards for
				/// the same reason as in the args struct.
				/// </summary>
				public NoteStore.InternalStructs.expungeLinkedNotebook_result DeepCopy() {
					var tmp1916 = new NoteStore.InternalStructs.expungeLinkedNotebook_result();
					// Only the flag is checked, since the int has no null state.
					if (__isset.success) {
						tmp1916.Success = this.Success;
					}
					tmp1916.__isset.success = this.__isset.success;
					if ((UserException != null) && __isset.userException) {
						// The cast is needed because the exception's DeepCopy result is assigned
						// to the typed property.
						tmp1916.UserException = (Evernote.EDAM.Error.EDAMUserException)this.UserException.DeepCopy();
					}
					tmp1916.__isset.userException = this.__isset.userException;
					if ((NotFoundException != null) && __isset.notFoundException) {
						tmp1916.NotFoundException = (Evernote.EDAM.Error.EDAMNotFoundException)this.NotFoundException.DeepCopy();
					}
					tmp1916.__isset.notFoundException = this.__isset.notFoundException;
					if ((SystemException != null) && __isset.systemException) {
						tmp1916.SystemException = (Evernote.EDAM.Error.EDAMSystemException)this.SystemException.DeepCopy();
					}
					tmp1916.__isset.systemException = this.__isset.systemException;
					return tmp1916;
				}

				/// <summary>
				/// The same decode loop as the list reply, except that field 0 must arrive as I32
				/// and is stored directly.
				/// </summary>
				public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken) {
					iprot.IncrementRecursionDepth();
					try {
						await iprot.ReadStructBeginAsync(cancellationToken);
						while (true) {
							Thrift.Protocol.Entities.TField field = await iprot.ReadFieldBeginAsync(cancellationToken);
							if (field.Type == Thrift.Protocol.Entities.TType.Stop) {
								break;
							}
							switch (field.ID) {
								// ID 0 carries the call's return value; a wrong wire type is
								// skipped, which leaves the success flag false.
								case 0:
								if (field.Type == Thrift.Protocol.Entities.TType.I32) {
									int tmp1918 = await iprot.ReadI32Async(cancellationToken);
									this.Success = tmp1918;
								} else {
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
								case 1:
								if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
									this.UserException = (Evernote.EDAM.Error.EDAMUserException)new Evernote.EDAM.Error.EDAMUserException();
									await this.UserException.ReadAsync(iprot, cancellationToken);
								} else {
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
								case 2:
								if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
									this.NotFoundException = (Evernote.EDAM.Error.EDAMNotFoundException)new Evernote.EDAM.Error.EDAMNotFoundException();
									await this.NotFoundException.ReadAsync(iprot, cancellationToken);
								} else {
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
								case 3:
								if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
									this.SystemException = (Evernote.EDAM.Error.EDAMSystemException)new Evernote.EDAM.Error.EDAMSystemException();
									await this.SystemException.ReadAsync(iprot, cancellationToken);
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
					} finally {
						iprot.DecrementRecursionDepth();
					}
				}

				/// <summary>
				/// The same first-flag-wins chain as the list reply. The success branch has no null
				/// check, so a set success flag always writes field 0, even with a value of 0.
				/// </summary>
				public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken) {
					oprot.IncrementRecursionDepth();
					try {
						Thrift.Protocol.Entities.TStruct struc = new("expungeLinkedNotebook_result");
						await oprot.WriteStructBeginAsync(struc, cancellationToken);
						Thrift.Protocol.Entities.TField field = new();
						// Because this check comes first, a set success flag suppresses every
						// exception member on the wire.
						if (this.__isset.success) {
							field.Name = "Success";
							field.Type = Thrift.Protocol.Entities.TType.I32;
							field.ID = 0;
							await oprot.WriteFieldBeginAsync(field, cancellationToken);
							await oprot.WriteI32Async(Success, cancellationToken);
							await oprot.WriteFieldEndAsync(cancellationToken);
						} else if (this.__isset.userException) {
							if (this.UserException != null) {
								field.Name = "UserException";
								field.Type = Thrift.Protocol.Entities.TType.Struct;
								field.ID = 1;
								await oprot.WriteFieldBeginAsync(field, cancellationToken);
								await this.UserException.WriteAsync(oprot, cancellationToken);
								await oprot.WriteFieldEndAsync(cancellationToken);
							}
						} else if (this.__isset.notFoundException) {
							if (this.NotFoundException != null) {
								field.Name = "NotFoundException";
								field.Type = Thrift.Protocol.Entities.TType.Struct;
								field.ID = 2;
								await oprot.WriteFieldBeginAsync(field, cancellationToken);
								await this.NotFoundException.WriteAsync(oprot, cancellationToken);
								await oprot.WriteFieldEndAsync(cancellationToken);
							}
						} else if (this.__isset.systemException) {
							if (this.SystemException != null) {
								field.Name = "SystemException";
								field.Type = Thrift.Protocol.Entities.TType.Struct;
								field.ID = 3;
								await oprot.WriteFieldBeginAsync(field, cancellationToken);
								await this.SystemException.WriteAsync(oprot, cancellationToken);
								await oprot.WriteFieldEndAsync(cancellationToken);
							}
						}
						await oprot.WriteFieldStopAsync(cancellationToken);
						await oprot.WriteStructEndAsync(cancellationToken);
					} finally {
						oprot.DecrementRecursionDepth();
					}
				}

				/// <summary>
				/// Success goes through Object.Equals on boxed ints, which compares values. For
				/// example, two instances both set to 5 are equal, while a set 0 and an unset 0 are
				/// not.
				/// </summary>
				public override bool Equals(object that) {
					var other = that as NoteStore.InternalStructs.expungeLinkedNotebook_result;
					if (other == null) return false;
					if (System.Object.ReferenceEquals(this, other)) return true;
					return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success))))
						&& ((__isset.userException == other.__isset.userException) && ((!__isset.userException) || (System.Object.Equals(UserException, other.UserException))))
						&& ((__isset.notFoundException == other.__isset.notFoundException) && ((!__isset.notFoundException) || (System.Object.Equals(NotFoundException, other.NotFoundException))))
						&& ((__isset.systemException == other.__isset.systemException) && ((!__isset.systemException) || (System.Object.Equals(SystemException, other.SystemException))))
					;
				}

				/// <summary>
				/// An int's hash is its own value. For example, with only Success = 5 set, the
				/// result is 62329 + 5 = 62334.
				/// </summary>
				public override int GetHashCode() {
					int hashcode = 157;
					unchecked {
						if (__isset.success) {
							hashcode = (hashcode * 397) + Success.GetHashCode();
						}
						if (UserException != null && __isset.userException) {
							hashcode = (hashcode * 397) + UserException.GetHashCode();
						}
						if (NotFoundException != null && __isset.notFoundException) {
							hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
						}
						if (SystemException != null && __isset.systemException) {
							hashcode = (hashcode * 397) + SystemException.GetHashCode();
						}
					}
					return hashcode;
				}

				/// <summary>
				/// Success is printed whenever its flag is set, including a value of 0. Exceptions
				/// also need to be non-null to be printed.
				/// </summary>
				public override string ToString() {
					System.Text.StringBuilder __sb = new("expungeLinkedNotebook_result(");
					int __first = 0;
					if (__isset.success) {
						if (0 < __first++) { __sb.Append(", "); }
						__sb.Append("Success: ");
						Thrift.Protocol.ToStringExtensions.ToString(Success, __sb);
					}
					if (UserException != null && __isset.userException) {
						if (0 < __first++) { __sb.Append(", "); }
						__sb.Append("UserException: ");
						Thrift.Protocol.ToStringExtensions.ToString(UserException, __sb);
					}
					if (NotFoundException != null && __isset.notFoundException) {
						if (0 < __first++) { __sb.Append(", "); }
						__sb.Append("NotFoundException: ");
						Thrift.Protocol.ToStringExtensions.ToString(NotFoundException, __sb);
					}
					if (SystemException != null && __isset.systemException) {
						if (0 < __first++) { __sb.Append(", "); }
						__sb.Append("SystemException: ");
						Thrift.Protocol.ToStringExtensions.ToString(SystemException, __sb);
					}
					__sb.Append(")");
					return __sb.ToString();
				}

				/// <summary>
				/// One flag for each of the four members of the reply.
				/// </summary>
				public struct Isset {
					public bool success;
					public bool userException;
					public bool notFoundException;
					public bool systemException;
				}
			}

			public partial class authenticateToSharedNotebook_args : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase {
				/// <summary>
				/// Holds the key or global ID naming the shared notebook, as field 1. The token
				/// follows as field 2, the reverse of the expunge request's numbering.
				/// </summary>
				private string _shareKeyOrGlobalId;
				private string _authenticationToken;
				/// <summary>
				/// The same kind of flag record as the other structs, set by the property setters
				/// and by DeepCopy.
				/// </summary>
				public NoteStore.InternalStructs.authenticateToSharedNotebook_args.Isset __isset;

				public string ShareKeyOrGlobalId {
					get {
						return _shareKeyOrGlobalId;
					}
					set {
						// As with the other setters, assigning null still marks the member as set.
						__isset.shareKeyOrGlobalId = true;
						this._shareKeyOrGlobalId = value;
					}
				}

				public string AuthenticationToken {
					get {
						return _authenticationToken;
					}
					set {
						__isset.authenticationToken = true;
						this._authenticationToken = value;
					}
				}

				public authenticateToSharedNotebook_args() {
				}

				/// <summary>
				/// Copies both strings by reference and then copies the flags, so a set-but-null
				/// member stays marked in the copy.
				/// </summary>
				public NoteStore.InternalStructs.authenticateToSharedNotebook_args DeepCopy() {
					var tmp1920 = new NoteStore.InternalStructs.authenticateToSharedNotebook_args();
					if ((ShareKeyOrGlobalId != null) && __isset.shareKeyOrGlobalId) {
						tmp1920.ShareKeyOrGlobalId = this.ShareKeyOrGlobalId;
					}
					// Needed because the conditional copy above skips the setter when the value is
					// null.
					tmp1920.__isset.shareKeyOrGlobalId = this.__isset.shareKeyOrGlobalId;
					if ((AuthenticationToken != null) && __isset.authenticationToken) {
						tmp1920.AuthenticationToken = this.AuthenticationToken;
					}
					tmp1920.__isset.authenticationToken = this.__isset.authenticationToken;
					return tmp1920;
				}

				/// <summary>
				/// Reads ID 1 into ShareKeyOrGlobalId and ID 2 into AuthenticationToken. A peer
				/// using the expunge request's numbering would have its values swapped here.
				/// </summary>
				public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken) {
					iprot.IncrementRecursionDepth();
					try {
						await iprot.ReadStructBeginAsync(cancellationToken);
						while (true) {
							Thrift.Protocol.Entities.TField field = await iprot.ReadFieldBeginAsync(cancellationToken);
							if (field.Type == Thrift.Protocol.Entities.TType.Stop) {
								break;
							}
							// Any other ID, or a matching ID with a non-string type, is skipped so
							// the stream stays aligned.
							switch (field.ID) {
								case 1:
								if (field.Type == Thrift.Protocol.Entities.TType.String) {
									string tmp1922 = await iprot.ReadStringAsync(cancellationToken);
									this.ShareKeyOrGlobalId = tmp1922;
								} else {
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
								case 2:
								if (field.Type == Thrift.Protocol.Entities.TType.String) {
									string tmp1923 = await iprot.ReadStringAsync(cancellationToken);
									this.AuthenticationToken = tmp1923;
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
					} finally {
						iprot.DecrementRecursionDepth();
					}
				}

				/// <summary>
				/// Writes each member on its own when set and non-null, reusing one TField for
				/// both, then closes the struct with Stop.
				/// </summary>
				public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken) {
					oprot.IncrementRecursionDepth();
					try {
						Thrift.Protocol.Entities.TStruct struc = new("authenticateToSharedNotebook_args");
						await oprot.WriteStructBeginAsync(struc, cancellationToken);
						Thrift.Protocol.Entities.TField tmp1924 = new();
						// The name written here is the lowercase wire name, while ToString
						// elsewhere uses the capitalised property names.
						if ((ShareKeyOrGlobalId != null) && __isset.shareKeyOrGlobalId) {
							tmp1924.Name = "shareKeyOrGlobalId";
							tmp1924.Type = Thrift.Protocol.Entities.TType.String;
							tmp1924.ID = 1;
							await oprot.WriteFieldBeginAsync(tmp1924, cancellationToken);
							await oprot.WriteStringAsync(this.ShareKeyOrGlobalId, cancellationToken);
							await oprot.WriteFieldEndAsync(cancellationToken);
						}
						if ((AuthenticationToken != null) && __isset.authenticationToken) {
							tmp1924.Name = "authenticationToken";
							tmp1924.Type = Thrift.Protocol.Entities.TType.String;
							tmp1924.ID = 2;
							await oprot.WriteFieldBeginAsync(tmp1924, cancellationToken);
							await oprot.WriteStringAsync(this.AuthenticationToken, cancellationToken);
							await oprot.WriteFieldEndAsync(cancellationToken);
						}
						await oprot.WriteFieldStopAsync(cancellationToken);
						await oprot.WriteStructEndAsync(cancellationToken);
					} finally {
						oprot.DecrementRecursionDepth();
					}
				}

				/// <summary>
				/// Compares flags first and then, only for set members, the string contents.
				/// </summary>
				public override bool Equals(object that) {
					var other = that as NoteStore.InternalStructs.authenticateToSharedNotebook_args;
					if (other == null) return false;
					if (System.Object.ReferenceEquals(this, other)) return true;
					return ((__isset.shareKeyOrGlobalId == other.__isset.shareKeyOrGlobalId) && ((!__isset.shareKeyOrGlobalId) || (System.Object.Equals(ShareKeyOrGlobalId, other.ShareKeyOrGlobalId))))
						&& ((__isset.authenticationToken == other.__isset.authenticationToken) && ((!__isset.authenticationToken) || (System.Object.Equals(AuthenticationToken, other.AuthenticationToken))))
					;
				}

				/// <summary>
				/// Same scheme as the other structs. With only ShareKeyOrGlobalId set to a string
				/// whose hash is s, the result is 62329 + s, wrapping on overflow.
				/// </summary>
				public override int GetHashCode() {
					int hashcode = 157;
					unchecked {
						if (ShareKeyOrGlobalId != null && __isset.shareKeyOrGlobalId) {
							hashcode = (hashcode * 397) + ShareKeyOrGlobalId.GetHashCode();
						}
						if (AuthenticationToken != null && __isset.authenticationToken) {
							hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
						}
					}
					return hashcode;
				}
			}
		}
	}
}
