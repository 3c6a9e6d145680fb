/*
 * Reads, writes, compares, hashes and prints the reply of a listNotebooks call. The reply is a
 * list of Notebook records under field 0, an EDAMUserException under field 1 or an
 * EDAMSystemException under field 2. ReadAsync and WriteAsync walk the same field IDs through a
 * TProtocol. The Isset flags decide which field WriteAsync sends and which fields count in Equals,
 * GetHashCode and ToString. Both async methods raise the protocol's recursion depth on entry and
 * lower it in a finally block, so the count is restored even when a nested Notebook or exception
 * read or write throws.
 */
using Thrift.Protocol;

namespace Evernote.EDAM.NoteStore {
	public partial class NoteStore {
		public partial class InternalStructs {
			public partial class listNotebooks_result : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
			{
				public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken) {
					iprot.IncrementRecursionDepth();
					try
					{
						await iprot.ReadStructBeginAsync(cancellationToken);
						// Fields may arrive in any order until a Stop field ends the struct. An ID
						// this code doesn't know, or a known ID with an unexpected wire type, is
						// skipped whole, so a reply with extra fields still parses.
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
											var _list1281 = await iprot.ReadListBeginAsync(cancellationToken);
											// The list is sized from the count in the list header.
											// Each element is a fresh Notebook that reads its own
											// nested struct from the same protocol, and a count of
											// zero leaves an empty list rather than null.
											Success = new System.Collections.Generic.List<Evernote.EDAM.Type.Notebook>(_list1281.Count);
											for(int _i1282 = 0; _i1282 < _list1281.Count; ++_i1282)
											{
												Evernote.EDAM.Type.Notebook _elem1283;
												_elem1283 = new Evernote.EDAM.Type.Notebook();
												await _elem1283.ReadAsync(iprot, cancellationToken);
												Success.Add(_elem1283);
											}
											await iprot.ReadListEndAsync(cancellationToken);
										}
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
								default: 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
									break;
							}

							// ReadFieldEndAsync runs after every field, whether it was read or
							// skipped, so the next ReadFieldBeginAsync starts at the following
							// field.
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
						var struc = new Thrift.Protocol.Entities.TStruct("listNotebooks_result");
						await oprot.WriteStructBeginAsync(struc, cancellationToken);
						var field = new Thrift.Protocol.Entities.TField();

						// Only the first flagged field in the order success, userException,
						// systemException is written. If success is flagged but Success is null,
						// no field goes out at all, only the stop marker, even when an exception
						// is also flagged.
						if (this.__isset.success) {
							if (Success != null) {
								field.Name = "Success";
								field.Type = Thrift.Protocol.Entities.TType.List;
								field.ID = 0;
								await oprot.WriteFieldBeginAsync(field, cancellationToken);
								{
									// The list header carries the element type Struct and the
									// current count, and each Notebook then writes itself in list
									// order.
									await oprot.WriteListBeginAsync(new Thrift.Protocol.Entities.TList(Thrift.Protocol.Entities.TType.Struct, Success.Count), cancellationToken);
									foreach (Evernote.EDAM.Type.Notebook _iter1284 in Success)
									{
										await _iter1284.WriteAsync(oprot, cancellationToken);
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
					if (!(that is listNotebooks_result other)) { 
						return false;
					}
					if (ReferenceEquals(this, other)) {
						return true;
					}

					// A field counts only when both sides flag it the same way, and its values are
					// compared only when it is flagged. Success goes through TCollections.Equals
					// as an IEnumerable, while the two exceptions use object.Equals.
					return 
						((__isset.success == other.__isset.success) && ((!__isset.success) || (Thrift.Collections.TCollections.Equals((System.Collections.IEnumerable)Success, (System.Collections.IEnumerable)other.Success)))) &&
						((__isset.userException == other.__isset.userException) && ((!__isset.userException) || (System.Object.Equals(UserException, other.UserException)))) &&
						((__isset.systemException == other.__isset.systemException) && ((!__isset.systemException) || (System.Object.Equals(SystemException, other.SystemException))));

				}

				public override int GetHashCode() {
					// Seed 157; for each flagged, non-null field, multiply by 397 and add the
					// field's hash, wrapping on overflow. With only UserException set, hashing to
					// h, the result is 157 * 397 + h = 62329 + h.
					int calculatedHashCode = 157;					
					unchecked
					{
						if ((Success != null) && __isset.success) {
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
					var __sb = new System.Text.StringBuilder("listNotebooks_result(");
					// Counts the fields already printed, so a comma goes before every field but
					// the first, as in listNotebooks_result(Success: ..., UserException: ...).
					int __tmp7 = 0;
					if (Success != null && __isset.success) {
						if(0 < __tmp7++) { __sb.Append(", "); }
						__sb.Append("Success: ");
						Success.ToString(__sb);
					}
					if (UserException != null && __isset.userException) {
						if(0 < __tmp7++) { __sb.Append(", "); }
						__sb.Append("UserException: ");
						UserException.ToString(__sb);
					}
					if (SystemException != null && __isset.systemException) {
						if(0 < __tmp7++) { __sb.Append(", "); }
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

		}
	}
}
