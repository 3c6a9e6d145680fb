/*
 * Holds the wire structs for two NoteStore calls: the argument and result structs of
 * listAccessibleBusinessNotebooks and of getNotebook. Each field has a private backing value and a
 * public property whose setter also turns on the matching flag in __isset, so a field counts as
 * present once assigned, even to null. WriteAsync emits only flagged, non-null fields, and
 * ReadAsync walks fields by id until a Stop marker, assigning known ones through the properties
 * and skipping the rest. Client.recv_getNotebook reads the result flags to choose between
 * returning and throwing. Equals, GetHashCode, ToString and DeepCopy look only at flagged fields.
 */
using Thrift.Protocol;

namespace Evernote.EDAM.NoteStore {
	public partial class NoteStore {
		public partial class InternalStructs {
			/// <summary>
			/// Argument struct with a single field, the token, at id 1.
			/// </summary>
			public class listAccessibleBusinessNotebooks_args : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
			{
				private string _authenticationToken;
				/// <summary>
				/// Public and mutable, so a caller can set or clear a flag directly and change what
				/// WriteAsync sends without touching the stored value.
				/// </summary>
				public Isset __isset;
				/// <summary>
				/// Default struct values leave every flag false, so a new instance has nothing to
				/// write.
				/// </summary>
				public struct Isset {
					public bool authenticationToken;
				}

				public listAccessibleBusinessNotebooks_args() {}
				/// <summary>
				/// Strings are immutable, so copying the reference is enough; the flag is copied
				/// separately, so a flagged null stays flagged in the copy.
				/// </summary>
				public listAccessibleBusinessNotebooks_args DeepCopy() {
					var tmp1294 = new listAccessibleBusinessNotebooks_args();
					if ((AuthenticationToken != null) && __isset.authenticationToken) {
						tmp1294.AuthenticationToken = this.AuthenticationToken;
					}
					tmp1294.__isset.authenticationToken = this.__isset.authenticationToken;
					return tmp1294;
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

				public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken) {
					// Lets the protocol track nesting depth so that overly deep input can be
					// refused; the finally block restores the count even when reading throws.
					iprot.IncrementRecursionDepth();
					try
					{
						await iprot.ReadStructBeginAsync(cancellationToken);
						// Fields may arrive in any order, so the loop runs until the Stop marker
						// rather than for a fixed count.
						while (true)
						{
							var field = await iprot.ReadFieldBeginAsync(cancellationToken);
							if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
								break;
							}
							switch (field.ID)
							{
								case 1:
									// A field with id 1 but a non-string type is skipped rather
									// than rejected, leaving the token unset.
									if (field.Type == Thrift.Protocol.Entities.TType.String) {
										AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
									} else { 
										await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
									}
									break;
								// Unknown ids are skipped whole, so input from a peer that sends
								// extra fields can still be read.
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

				public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken) {
					oprot.IncrementRecursionDepth();
					try
					{
						var struc = new Thrift.Protocol.Entities.TStruct("listAccessibleBusinessNotebooks_args");
						await oprot.WriteStructBeginAsync(struc, cancellationToken);
						var field = new Thrift.Protocol.Entities.TField();
						// A token that is unset or null is left out entirely, so the reader sees
						// no field 1 rather than an empty value.
						if ((AuthenticationToken != null) && __isset.authenticationToken) {
							field.Name = "authenticationToken";
							field.Type = Thrift.Protocol.Entities.TType.String;
							field.ID = 1;
							await oprot.WriteFieldBeginAsync(field, cancellationToken);
							await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
							await oprot.WriteFieldEndAsync(cancellationToken);
						}
						// The Stop marker is what ends the reader's loop, and it is written even
						// when no field was.
						await oprot.WriteFieldStopAsync(cancellationToken);
						await oprot.WriteStructEndAsync(cancellationToken);
					}
					finally
					{
						oprot.DecrementRecursionDepth();
					}
				}

				/// <summary>
				/// Any object that is not this type, including null, compares unequal.
				/// </summary>
				public override bool Equals(object that) {
					if (!(that is listAccessibleBusinessNotebooks_args other)) { 
						return false;
					}
					if (ReferenceEquals(this, other)) {
						return true;
					}

					// Equal only when both objects agree on the flag and, if it is set, on the
					// value; an unflagged value is ignored even if it differs.
					return 
						((__isset.authenticationToken == other.__isset.authenticationToken) && ((!__isset.authenticationToken) || (System.Object.Equals(AuthenticationToken, other.AuthenticationToken))));

				}

				public override int GetHashCode() {
					// Starts at 157 and folds in each present field as hash*397+fieldHash,
					// wrapping on overflow; with only a token whose hash is h, the result is
					// 62329+h.
					int calculatedHashCode = 157;					
					unchecked
					{
						if ((AuthenticationToken != null) && __isset.authenticationToken) {
							calculatedHashCode = (calculatedHashCode * 397) + AuthenticationToken.GetHashCode();
						}
					}
					return calculatedHashCode;
				}

				public override string ToString() {
					var __sb = new System.Text.StringBuilder("listAccessibleBusinessNotebooks_args(");
					// Counts the fields appended so far; a separator goes before every field after
					// the first.
					int __tmp1 = 0;
					if (AuthenticationToken != null && __isset.authenticationToken) {
						if(0 < __tmp1++) { __sb.Append(", "); }
						__sb.Append("AuthenticationToken: ");
						AuthenticationToken.ToString(__sb);
					}
					__sb.Append(')');
					return __sb.ToString();
				}

			}

			public class listAccessibleBusinessNotebooks_result : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
			{
				/// <summary>
				/// Notebook list returned on success, at field id 0.
				/// </summary>
				private System.Collections.Generic.List<Evernote.EDAM.Type.Notebook> _success;
				private Evernote.EDAM.Error.EDAMUserException _userException;
				private Evernote.EDAM.Error.EDAMSystemException _systemException;
				public Isset __isset;
				public struct Isset {
					public bool success;
					public bool userException;
					public bool systemException;
				}

				public listAccessibleBusinessNotebooks_result() {}
				public listAccessibleBusinessNotebooks_result DeepCopy() {
					var tmp1298 = new listAccessibleBusinessNotebooks_result();
					// Each present field is copied through DeepCopy, with the exceptions cast back
					// to their concrete types; flags are copied even when the value is null.
					if ((Success != null) && __isset.success) {
						tmp1298.Success = this.Success.DeepCopy();
					}
					tmp1298.__isset.success = this.__isset.success;
					if ((UserException != null) && __isset.userException) {
						tmp1298.UserException = (Evernote.EDAM.Error.EDAMUserException)this.UserException.DeepCopy();
					}
					tmp1298.__isset.userException = this.__isset.userException;
					if ((SystemException != null) && __isset.systemException) {
						tmp1298.SystemException = (Evernote.EDAM.Error.EDAMSystemException)this.SystemException.DeepCopy();
					}
					tmp1298.__isset.systemException = this.__isset.systemException;
					return tmp1298;
				}
				public System.Collections.Generic.List<Evernote.EDAM.Type.Notebook> Success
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

				public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken) {
					iprot.IncrementRecursionDepth();
					try
					{
						await iprot.ReadStructBeginAsync(cancellationToken);
						while (true)
						{
							var field = await iprot.ReadFieldBeginAsync(cancellationToken);
							if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
								break;
							}
							switch (field.ID)
							{
								case 0:
									if (field.Type == Thrift.Protocol.Entities.TType.List) {
										{
											// Reads the element count first and sizes the list
											// with it. A count of 0 still assigns an empty list,
											// so success is flagged with no notebooks, which
											// differs from success being absent.
											var _list1299 = await iprot.ReadListBeginAsync(cancellationToken);
											Success = new System.Collections.Generic.List<Evernote.EDAM.Type.Notebook>(_list1299.Count);
											for(int _i1300 = 0; _i1300 < _list1299.Count; ++_i1300)
											{
												Evernote.EDAM.Type.Notebook _elem1301;
												// Each element is a new Notebook filled from the
												// stream, added in list order.
												_elem1301 = new Evernote.EDAM.Type.Notebook();
												await _elem1301.ReadAsync(iprot, cancellationToken);
												Success.Add(_elem1301);
											}
											await iprot.ReadListEndAsync(cancellationToken);
										}
									} else { 
										await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
									}
									break;
								case 1:
									// Exceptions arrive as structs at ids 1 and 2; they are built
									// and read in place through the properties, which flags them.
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

				public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken) {
					oprot.IncrementRecursionDepth();
					try
					{
						var struc = new Thrift.Protocol.Entities.TStruct("listAccessibleBusinessNotebooks_result");
						await oprot.WriteStructBeginAsync(struc, cancellationToken);
						var field = new Thrift.Protocol.Entities.TField();

						// The if/else chain writes at most one field, checked in the order
						// success, user exception, system exception. If success is flagged but
						// null, nothing is written even when an exception is also flagged.
						if (this.__isset.success) {
							if (Success != null) {
								field.Name = "Success";
								field.Type = Thrift.Protocol.Entities.TType.List;
								field.ID = 0;
								await oprot.WriteFieldBeginAsync(field, cancellationToken);
								{
									// The list header records the element type as struct and gives
									// the count before the elements, which the reader uses to size
									// its list.
									await oprot.WriteListBeginAsync(new Thrift.Protocol.Entities.TList(Thrift.Protocol.Entities.TType.Struct, Success.Count), cancellationToken);
									foreach (Evernote.EDAM.Type.Notebook _iter1302 in Success)
									{
										await _iter1302.WriteAsync(oprot, cancellationToken);
									}
									await oprot.WriteListEndAsync(cancellationToken);
								}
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
						await oprot.WriteFieldStopAsync(cancellationToken);
						await oprot.WriteStructEndAsync(cancellationToken);
					}
					finally
					{
						oprot.DecrementRecursionDepth();
					}
				}

				public override bool Equals(object that) {
					if (!(that is listAccessibleBusinessNotebooks_result other)) { 
						return false;
					}
					if (ReferenceEquals(this, other)) {
						return true;
					}

					// Lists are compared by content through TCollections.Equals and the exceptions
					// by Object.Equals; as in the args struct, unflagged fields take no part.
					return 
						((__isset.success == other.__isset.success) && ((!__isset.success) || (Thrift.Collections.TCollections.Equals((System.Collections.IEnumerable)Success, (System.Collections.IEnumerable)other.Success)))) &&
						((__isset.userException == other.__isset.userException) && ((!__isset.userException) || (System.Object.Equals(UserException, other.UserException)))) &&
						((__isset.systemException == other.__isset.systemException) && ((!__isset.systemException) || (System.Object.Equals(SystemException, other.SystemException))));

				}

				public override int GetHashCode() {
					int calculatedHashCode = 157;					
					unchecked
					{
						if ((Success != null) && __isset.success) {
							// With all three fields present the hash is ((157*397+s)*397+u)*397+e,
							// for field hashes s, u and e.
							calculatedHashCode = (calculatedHashCode * 397) + Thrift.Collections.TCollections.GetHashCode((System.Collections.IEnumerable)Success);
						}
						if ((UserException != null) && __isset.userException) {
							calculatedHashCode = (calculatedHashCode * 397) + UserException.GetHashCode();
						}
						if ((SystemException != null) && __isset.systemException) {
							calculatedHashCode = (calculatedHashCode * 397) + SystemException.GetHashCode();
						}
					}
					return calculatedHashCode;
				}

				public override string ToString() {
					var __sb = new System.Text.StringBuilder("listAccessibleBusinessNotebooks_result(");
					int __tmp8 = 0;
					if (Success != null && __isset.success) {
						if(0 < __tmp8++) { __sb.Append(", "); }
						__sb.Append("Success: ");
						Success.ToString(__sb);
					}
					if (UserException != null && __isset.userException) {
						if(0 < __tmp8++) { __sb.Append(", "); }
						__sb.Append("UserException: ");
						UserException.ToString(__sb);
					}
					if (SystemException != null && __isset.systemException) {
						if(0 < __tmp8++) { __sb.Append(", "); }
						__sb.Append("SystemException: ");
						SystemException.ToString(__sb);
					}
					__sb.Append(')');
					return __sb.ToString();
				}

			}

			/// <summary>
			/// Arguments for getNotebook: the token at id 1 and the notebook guid at id 2.
			/// </summary>
			public class getNotebook_args : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
			{
				private string _authenticationToken;
				private string _guid;
				public Isset __isset;
				public struct Isset {
					public bool authenticationToken;
					public bool guid;
				}

				public getNotebook_args() {}
				public getNotebook_args DeepCopy() {
					var tmp1304 = new getNotebook_args();
					if ((AuthenticationToken != null) && __isset.authenticationToken) {
						tmp1304.AuthenticationToken = this.AuthenticationToken;
					}
					tmp1304.__isset.authenticationToken = this.__isset.authenticationToken;
					// Same per-field pattern as the token: copy the reference if present, then
					// copy the flag on its own.
					if ((Guid != null) && __isset.guid) {
						tmp1304.Guid = this.Guid;
					}
					tmp1304.__isset.guid = this.__isset.guid;
					return tmp1304;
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

				public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken) {
					iprot.IncrementRecursionDepth();
					try
					{
						await iprot.ReadStructBeginAsync(cancellationToken);
						while (true)
						{
							var field = await iprot.ReadFieldBeginAsync(cancellationToken);
							if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
								break;
							}
							// Each id is checked against its expected string type, so ids 1 and 2
							// both fall back to skipping when the type does not match.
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
					finally
					{
						iprot.DecrementRecursionDepth();
					}
				}

				public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken) {
					oprot.IncrementRecursionDepth();
					try
					{
						var struc = new Thrift.Protocol.Entities.TStruct("getNotebook_args");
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
						// Guid is written after the token, in id order; the reader does not depend
						// on this order because it dispatches on id.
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

				public override bool Equals(object that) {
					if (!(that is getNotebook_args other)) { 
						return false;
					}
					if (ReferenceEquals(this, other)) {
						return true;
					}

					// Both fields must agree on the flag and, when flagged, on the value.
					return 
						((__isset.authenticationToken == other.__isset.authenticationToken) && ((!__isset.authenticationToken) || (System.Object.Equals(AuthenticationToken, other.AuthenticationToken)))) &&
						((__isset.guid == other.__isset.guid) && ((!__isset.guid) || (System.Object.Equals(Guid, other.Guid))));

				}

				public override int GetHashCode() {
					int calculatedHashCode = 157;					
					unchecked
					{
						if ((AuthenticationToken != null) && __isset.authenticationToken) {
							calculatedHashCode = (calculatedHashCode * 397) + AuthenticationToken.GetHashCode();
						}
						// For token hash a and guid hash b the result is (62329+a)*397+b; a
						// missing or null token gives 62329+b instead.
						if ((Guid != null) && __isset.guid) {
							calculatedHashCode = (calculatedHashCode * 397) + Guid.GetHashCode();
						}
					}
					return calculatedHashCode;
				}

				public override string ToString() {
					var __sb = new System.Text.StringBuilder("getNotebook_args(");
					int __tmp11 = 0;
					if (AuthenticationToken != null && __isset.authenticationToken) {
						if(0 < __tmp11++) { __sb.Append(", "); }
						__sb.Append("AuthenticationToken: ");
						AuthenticationToken.ToString(__sb);
					}
					if (Guid != null && __isset.guid) {
						if(0 < __tmp11++) { __sb.Append(", "); }
						__sb.Append("Guid: ");
						Guid.ToString(__sb);
					}
					__sb.Append(')');
					return __sb.ToString();
				}

			}

			public partial class getNotebook_result : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
			{
				/// <summary>
				/// Result for getNotebook: the notebook on success plus three exception fields, one
				/// more than listAccessibleBusinessNotebooks_result has.
				/// </summary>
				private Evernote.EDAM.Type.Notebook _success;
				private Evernote.EDAM.Error.EDAMUserException _userException;
				private Evernote.EDAM.Error.EDAMSystemException _systemException;
				/// <summary>
				/// Not-found exception slot; Client.recv_getNotebook checks it last, after the user
				/// and system exceptions.
				/// </summary>
				private Evernote.EDAM.Error.EDAMNotFoundException _notFoundException;
				public Isset __isset;

				public getNotebook_result() { }

				/// <summary>
				/// Copies the notebook and each exception through DeepCopy with casts, and copies
				/// every flag even when its value is null.
				/// </summary>
				public getNotebook_result DeepCopy() {
					var tmp1306 = new getNotebook_result();
					if ((Success != null) && __isset.success) {
						tmp1306.Success = (Evernote.EDAM.Type.Notebook)this.Success.DeepCopy();
					}
					tmp1306.__isset.success = this.__isset.success;
					if ((UserException != null) && __isset.userException) {
						tmp1306.UserException = (Evernote.EDAM.Error.EDAMUserException)this.UserException.DeepCopy();
					}
					tmp1306.__isset.userException = this.__isset.userException;
					if ((SystemException != null) && __isset.systemException) {
						tmp1306.SystemException = (Evernote.EDAM.Error.EDAMSystemException)this.SystemException.DeepCopy();
					}
					tmp1306.__isset.systemException = this.__isset.systemException;
					if ((NotFoundException != null) && __isset.notFoundException) {
						tmp1306.NotFoundException = (Evernote.EDAM.Error.EDAMNotFoundException)this.NotFoundException.DeepCopy();
					}
					tmp1306.__isset.notFoundException = this.__isset.notFoundException;
					return tmp1306;
				}
				public Evernote.EDAM.Type.Notebook Success
				{
					get
					{
						return _success;
					}
					set
					{
						// Setting Success flags it even when the value is null; recv_getNotebook
						// would then return null without looking at the exception fields.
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
						// Assigning this flags the not-found case; if success or another exception
						// is also flagged, the order of checks on receive decides which one the
						// caller sees.
						__isset.notFoundException = true;
						this._notFoundException = value;
					}
				}
			}

		}
	}
}
