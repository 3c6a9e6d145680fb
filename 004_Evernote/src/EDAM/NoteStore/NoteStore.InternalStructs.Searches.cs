/*
 * Defines the Thrift message structs for saved-search calls: the arguments for creating and
 * fetching a search, and the results of listing, creating and fetching them. Each struct records
 * which fields were assigned in an Isset flag struct, which the shown property setters switch on.
 * ReadAsync fills fields by field ID and skips unknown or mistyped ones. WriteAsync emits only
 * fields that are flagged and non-null, and Equals, GetHashCode, ToString and DeepCopy consult the
 * same flags. The listSearches and getSearch results write at most one field, picked in field-ID
 * order, so a reply carries either the value or a single exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Evernote.EDAM.Error;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Thrift.Transport;
using SavedSearch = Evernote.EDAM.Type.SavedSearch;

namespace Evernote.EDAM.NoteStore
{
	public partial class NoteStore
	{
		public partial class InternalStructs
		{
			public partial class listSearches_result : TBase, TUnionBase
			{
				/// <summary>
				/// One flag per result field. WriteAsync, Equals, GetHashCode and ToString read
				/// these flags, so a field that was never assigned counts as absent, which is not
				/// the same as one assigned null.
				/// </summary>
				public struct Isset
				{
					public bool success;

					public bool userException;

					public bool systemException;
				}

				/// <summary>
				/// Reads one struct from the protocol. Field 0 is a list of SavedSearch, 1 is the
				/// user exception and 2 is the system exception. Fields are consumed in stream
				/// order until the Stop marker, so the same ID arriving twice leaves the last value
				/// in place.
				/// </summary>
				public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
				{
					// Raises the protocol's nesting counter so the protocol can enforce its depth
					// limit on nested structs. The matching decrement sits in the finally block.
					iprot.IncrementRecursionDepth();
					try
					{
						await iprot.ReadStructBeginAsync(cancellationToken);
						while (true)
						{
							TField tField = await iprot.ReadFieldBeginAsync(cancellationToken);
							// A Stop-typed field header marks the end of the struct and carries no
							// ID or payload, so the loop ends before any field dispatch.
							if (tField.Type == TType.Stop)
							{
								break;
							}
							switch (tField.ID)
							{
								case 0:
									// A known ID that arrives with an unexpected wire type is
									// skipped instead of being read as the wrong type. Skipping
									// consumes exactly that value's bytes, so the next field
									// header is still read from the correct position.
									if (tField.Type == TType.List)
									{
										TList list = await iprot.ReadListBeginAsync(cancellationToken);
										// Capacity comes from the count in the list header. A
										// second field 0 in the same stream replaces the earlier
										// list instead of appending to it.
										Success = new List<SavedSearch>(list.Count);
										int i = 0;
										// Reads exactly list.Count elements. For example, a count
										// of 3 runs the body for i = 0, 1 and 2. A count of 0
										// leaves Success as an empty list, not null.
										while (i < list.Count)
										{
											// Each element gets a fresh SavedSearch that reads its
											// own nested struct, including that struct's own depth
											// bookkeeping, from the same protocol.
											SavedSearch elem = new SavedSearch();
											await elem.ReadAsync(iprot, cancellationToken);
											Success.Add(elem);
											int next = i + 1;
											i = next;
										}
										// Closes the list framing opened by ReadListBeginAsync.
										// The list end must be read before the field end below.
										await iprot.ReadListEndAsync(cancellationToken);
									}
									else
									{
										await TProtocolUtil.SkipAsync(iprot, tField.Type, cancellationToken);
									}
									break;
								case 1:
									if (tField.Type == TType.Struct)
									{
										UserException = new EDAMUserException();
										await UserException.ReadAsync(iprot, cancellationToken);
									}
									else
									{
										await TProtocolUtil.SkipAsync(iprot, tField.Type, cancellationToken);
									}
									break;
								case 2:
									if (tField.Type == TType.Struct)
									{
										SystemException = new EDAMSystemException();
										await SystemException.ReadAsync(iprot, cancellationToken);
									}
									else
									{
										await TProtocolUtil.SkipAsync(iprot, tField.Type, cancellationToken);
									}
									break;
								// IDs this struct does not know are skipped whole, so a sender
								// with extra fields can still be read.
								default:
									await TProtocolUtil.SkipAsync(iprot, tField.Type, cancellationToken);
									break;
							}

							// Called after every field, including skipped ones, to keep begin and
							// end calls paired.
							await iprot.ReadFieldEndAsync(cancellationToken);
						}
						await iprot.ReadStructEndAsync(cancellationToken);
					}
					finally
					{
						// Runs even when a read throws or is cancelled, so the protocol's depth
						// counter always returns to its value on entry.
						iprot.DecrementRecursionDepth();
					}
				}

				/// <summary>
				/// Writes at most one payload field, then the stop marker. The else-if chain gives
				/// priority by ID: success, then user exception, then system exception.
				/// </summary>
				public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
				{
					oprot.IncrementRecursionDepth();
					try
					{
						TStruct struc = new TStruct("listSearches_result");
						await oprot.WriteStructBeginAsync(struc, cancellationToken);
						TField field = default(TField);
						// Once the success flag is set, the exception branches are not consulted.
						// If Success is null at that point, only the stop marker is written.
						if (__isset.success)
						{
							if (Success != null)
							{
								field.Name = "Success";
								field.Type = TType.List;
								field.ID = 0;
								await oprot.WriteFieldBeginAsync(field, cancellationToken);
								// The list header states the element type and Success.Count. The
								// foreach must then write exactly that many items for a reader to
								// stay in step.
								await oprot.WriteListBeginAsync(new TList(TType.Struct, Success.Count), cancellationToken);
								foreach (SavedSearch item in Success)
								{
									await item.WriteAsync(oprot, cancellationToken);
								}
								await oprot.WriteListEndAsync(cancellationToken);
								await oprot.WriteFieldEndAsync(cancellationToken);
							}
						}
						else if (__isset.userException)
						{
							if (UserException != null)
							{
								field.Name = "UserException";
								field.Type = TType.Struct;
								field.ID = 1;
								await oprot.WriteFieldBeginAsync(field, cancellationToken);
								await UserException.WriteAsync(oprot, cancellationToken);
								await oprot.WriteFieldEndAsync(cancellationToken);
							}
						}
						else if (__isset.systemException && SystemException != null)
						{
							field.Name = "SystemException";
							field.Type = TType.Struct;
							field.ID = 2;
							await oprot.WriteFieldBeginAsync(field, cancellationToken);
							await SystemException.WriteAsync(oprot, cancellationToken);
							await oprot.WriteFieldEndAsync(cancellationToken);
						}
						// The stop marker is written in every case, so a result with nothing
						// flagged still goes out as a valid empty struct.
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
					if (!(that is listSearches_result))
					{
						return false;
					}
					// Reference shortcut, tested after the type check so that a null argument has
					// already returned false.
					if (this == that)
					{
						return true;
					}
					listSearches_result other = (listSearches_result)that;
					// Each field must have the same flag on both sides, and values are compared
					// only when flagged. Two results that both leave Success unflagged are equal
					// here even if their Success values differ.
					if (__isset.success == other.__isset.success)
					{
						// TCollections.Equals compares the two lists by their elements rather than
						// by reference.
						if (!__isset.success || TCollections.Equals(Success, other.Success))
						{
							if (__isset.userException == other.__isset.userException)
							{
								if (!__isset.userException || object.Equals(UserException, other.UserException))
								{
									return __isset.systemException == other.__isset.systemException && (!__isset.systemException || object.Equals(SystemException, other.SystemException));
								}
							}
						}
					}
					return false;
				}

				public override int GetHashCode()
				{
					// Seed 157, with each flagged non-null field folded in as hash*397 +
					// fieldHash. With only Success present, the result is 62329 +
					// TCollections.GetHashCode(Success).
					int hashcode = 157;
					// unchecked lets the multiply-and-add wrap around on overflow instead of
					// throwing in a checked build.
					unchecked
					{
						// Skips fields that are null or unflagged. Equals treats such fields as
						// matching, so equal objects still get equal hashes.
						if (Success != null && __isset.success)
						{
							hashcode = (hashcode * 397) + TCollections.GetHashCode(Success);
						}
						if (UserException != null && __isset.userException)
						{
							hashcode = (hashcode * 397) + UserException.GetHashCode();
						}
						if (SystemException != null && __isset.systemException)
						{
							hashcode = (hashcode * 397) + SystemException.GetHashCode();
						}
					}
					return hashcode;
				}

				public override string ToString()
				{
					// Produces a text such as "listSearches_result(UserException: ...)", listing
					// only fields that are flagged and non-null.
					StringBuilder __sb = new StringBuilder("listSearches_result(");
					int count = 0;
					if (Success != null && __isset.success)
					{
						// The post-increment makes the first printed field see 0 and print no
						// separator, while every later field sees 1 or more and is prefixed with
						// ", ".
						if (0 < count++)
						{
							__sb.Append(", ");
						}
						__sb.Append("Success: ");
						// The StringBuilder overload appends the list's text straight into the
						// shared builder.
						Success.ToString(__sb);
					}
					if (UserException != null && __isset.userException)
					{
						if (0 < count++)
						{
							__sb.Append(", ");
						}
						__sb.Append("UserException: ");
						UserException.ToString(__sb);
					}
					if (SystemException != null && __isset.systemException)
					{
						if (0 < count++)
						{
							__sb.Append(", ");
						}
						__sb.Append("SystemException: ");
						SystemException.ToString(__sb);
					}
					__sb.Append(')');
					return __sb.ToString();
				}
			}

			/// <summary>
			/// Arguments for creating a saved search: the authentication token is field 1 and the
			/// SavedSearch to create is field 2.
			/// </summary>
			public class createSearch_args : TBase, TUnionBase
			{
				/// <summary>
				/// The flags record whether each argument was assigned, which lets an explicitly
				/// assigned null be told apart from a field never touched.
				/// </summary>
				public struct Isset
				{
					public bool authenticationToken;

					public bool search;
				}

				private string _authenticationToken;

				private SavedSearch _search;

				public Isset __isset;

				public string AuthenticationToken
				{
					get
					{
						return _authenticationToken;
					}
					set
					{
						// The flag is set even when value is null. Equals then counts the field as
						// present, while WriteAsync still omits it because it also checks for
						// null.
						__isset.authenticationToken = true;
						_authenticationToken = value;
					}
				}

				public SavedSearch Search
				{
					get
					{
						return _search;
					}
					set
					{
						__isset.search = true;
						_search = value;
					}
				}

				public createSearch_args()
				{
				}

				/// <summary>
				/// Builds an independent copy. Strings are shared because they are immutable, and
				/// the SavedSearch is copied through its own DeepCopy, so changing the copy's
				/// search leaves the original untouched.
				/// </summary>
				public createSearch_args DeepCopy()
				{
					createSearch_args createSearch_args = new createSearch_args();
					if (AuthenticationToken != null && __isset.authenticationToken)
					{
						createSearch_args.AuthenticationToken = AuthenticationToken;
					}
					// The flag is copied on its own line, so a field flagged with a null value
					// stays flagged in the copy even though the setter above was not called.
					createSearch_args.__isset.authenticationToken = __isset.authenticationToken;
					if (Search != null && __isset.search)
					{
						// The cast is needed because DeepCopy is called on the SavedSearch and its
						// result is cast back to SavedSearch before it is stored.
						createSearch_args.Search = (SavedSearch)Search.DeepCopy();
					}
					createSearch_args.__isset.search = __isset.search;
					return createSearch_args;
				}

				/// <summary>
				/// Reads field 1 as a string and field 2 as a nested SavedSearch. Other IDs, and
				/// known IDs with the wrong type, are skipped.
				/// </summary>
				public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
				{
					iprot.IncrementRecursionDepth();
					try
					{
						await iprot.ReadStructBeginAsync(cancellationToken);
						while (true)
						{
							TField field = await iprot.ReadFieldBeginAsync(cancellationToken);
							if (field.Type == TType.Stop)
							{
								break;
							}
							switch (field.ID)
							{
								case 1:
									if (field.Type == TType.String)
									{
										string str = await iprot.ReadStringAsync(cancellationToken);
										// Assigning through the property, not the backing field,
										// is what sets the isset flag for a value read from the
										// stream.
										AuthenticationToken = str;
									}
									else
									{
										await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
									}
									break;
								case 2:
									if (field.Type == TType.Struct)
									{
										// A fresh SavedSearch is created before reading, so a
										// repeated field 2 replaces the earlier object instead of
										// merging into it.
										Search = new SavedSearch();
										await Search.ReadAsync(iprot, cancellationToken);
									}
									else
									{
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
				/// Unlike the result structs, each argument is written on its own, so both, one or
				/// neither may appear before the stop marker.
				/// </summary>
				public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
				{
					oprot.IncrementRecursionDepth();
					try
					{
						TStruct tStruct = new TStruct("createSearch_args");
						await oprot.WriteStructBeginAsync(tStruct, cancellationToken);
						TField field = default(TField);
						if (AuthenticationToken != null && __isset.authenticationToken)
						{
							field.Name = "authenticationToken";
							field.Type = TType.String;
							// The ID must match case 1 in ReadAsync; readers dispatch on the ID,
							// not the name.
							field.ID = 1;
							await oprot.WriteFieldBeginAsync(field, cancellationToken);
							await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
							await oprot.WriteFieldEndAsync(cancellationToken);
						}
						if (Search != null && __isset.search)
						{
							field.Name = "search";
							field.Type = TType.Struct;
							field.ID = 2;
							await oprot.WriteFieldBeginAsync(field, cancellationToken);
							await Search.WriteAsync(oprot, cancellationToken);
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
				/// Same scheme as the result Equals: flags must agree, and values are compared only
				/// where the field is flagged.
				/// </summary>
				public override bool Equals(object that)
				{
					if (!(that is createSearch_args))
					{
						return false;
					}
					if (this == that)
					{
						return true;
					}
					createSearch_args other = (createSearch_args)that;
					if (__isset.authenticationToken == other.__isset.authenticationToken)
					{
						if (!__isset.authenticationToken || object.Equals(AuthenticationToken, other.AuthenticationToken))
						{
							return __isset.search == other.__isset.search && (!__isset.search || object.Equals(Search, other.Search));
						}
					}
					return false;
				}

				/// <summary>
				/// With a token hashing to h1 and a search hashing to h2, the result is (62329 +
				/// h1) * 397 + h2, wrapping on overflow.
				/// </summary>
				public override int GetHashCode()
				{
					int hashcode = 157;
					unchecked
					{
						if (AuthenticationToken != null && __isset.authenticationToken)
						{
							hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
						}
						if (Search != null && __isset.search)
						{
							hashcode = (hashcode * 397) + Search.GetHashCode();
						}
					}
					return hashcode;
				}

				public override string ToString()
				{
					// For example "createSearch_args(AuthenticationToken: ..., Search: ...)", with
					// unset or null arguments left out.
					StringBuilder __sb = new StringBuilder("createSearch_args(");
					int count = 0;
					if (AuthenticationToken != null && __isset.authenticationToken)
					{
						if (0 < count++)
						{
							__sb.Append(", ");
						}
						__sb.Append("AuthenticationToken: ");
						AuthenticationToken.ToString(__sb);
					}
					if (Search != null && __isset.search)
					{
						if (0 < count++)
						{
							__sb.Append(", ");
						}
						__sb.Append("Search: ");
						Search.ToString(__sb);
					}
					__sb.Append(')');
					return __sb.ToString();
				}
			}

			public partial class createSearch_result : TBase, TUnionBase
			{
				/// <summary>
				/// Backing fields for the three outcomes of a create call. Each is reached through
				/// a property whose setter also flags it in __isset.
				/// </summary>
				private SavedSearch _success;

				private EDAMUserException _userException;

				private EDAMSystemException _systemException;

				public Isset __isset;

				public SavedSearch Success
				{
					get
					{
						return _success;
					}
					set
					{
						// Assigning any value, null included, marks the field as set.
						__isset.success = true;
						_success = value;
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
						_userException = value;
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
						_systemException = value;
					}
				}

				public createSearch_result()
				{
				}

				/// <summary>
				/// Copies each flagged non-null field with its own DeepCopy, exceptions included.
				/// All three flags are copied afterwards so that flagged nulls are preserved.
				/// </summary>
				public createSearch_result DeepCopy()
				{
					createSearch_result createSearch_result = new createSearch_result();
					if (Success != null && __isset.success)
					{
						createSearch_result.Success = (SavedSearch)Success.DeepCopy();
					}
					createSearch_result.__isset.success = __isset.success;
					if (UserException != null && __isset.userException)
					{
						createSearch_result.UserException = (EDAMUserException)UserException.DeepCopy();
					}
					createSearch_result.__isset.userException = __isset.userException;
					if (SystemException != null && __isset.systemException)
					{
						createSearch_result.SystemException = (EDAMSystemException)SystemException.DeepCopy();
					}
					createSearch_result.__isset.systemException = __isset.systemException;
					return createSearch_result;
				}
			}

			/// <summary>
			/// Arguments for fetching one saved search: the authentication token is field 1 and the
			/// search's guid is field 2, both strings.
			/// </summary>
			public class getSearch_args : TBase, TUnionBase
			{
				public struct Isset
				{
					public bool authenticationToken;

					public bool guid;
				}

				private string _authenticationToken;

				private string _guid;

				public Isset __isset;

				public string AuthenticationToken
				{
					get
					{
						return _authenticationToken;
					}
					set
					{
						__isset.authenticationToken = true;
						_authenticationToken = value;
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
						_guid = value;
					}
				}

				public getSearch_args()
				{
				}

				/// <summary>
				/// Both fields are strings, so the copy shares the same string instances, and the
				/// flags are then copied so that flagged nulls carry over.
				/// </summary>
				public getSearch_args DeepCopy()
				{
					getSearch_args getSearch_args = new getSearch_args();
					if (AuthenticationToken != null && __isset.authenticationToken)
					{
						getSearch_args.AuthenticationToken = AuthenticationToken;
					}
					getSearch_args.__isset.authenticationToken = __isset.authenticationToken;
					if (Guid != null && __isset.guid)
					{
						getSearch_args.Guid = Guid;
					}
					getSearch_args.__isset.guid = __isset.guid;
					return getSearch_args;
				}

				public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
				{
					iprot.IncrementRecursionDepth();
					try
					{
						await iprot.ReadStructBeginAsync(cancellationToken);
						while (true)
						{
							TField tField = await iprot.ReadFieldBeginAsync(cancellationToken);
							if (tField.Type == TType.Stop)
							{
								break;
							}
							short fieldId = tField.ID;
							// Shared local for the two string-typed cases. Each case assigns it
							// before use.
							string str;
							switch (fieldId)
							{
								case 1:
									if (tField.Type == TType.String)
									{
										str = await iprot.ReadStringAsync(cancellationToken);
										AuthenticationToken = str;
									}
									else
									{
										await TProtocolUtil.SkipAsync(iprot, tField.Type, cancellationToken);
									}
									break;
								case 2:
									// Both cases expect the String wire type. A guid sent as any
									// other type is skipped, and Guid keeps its previous value.
									if (tField.Type == TType.String)
									{
										str = await iprot.ReadStringAsync(cancellationToken);
										Guid = str;
									}
									else
									{
										await TProtocolUtil.SkipAsync(iprot, tField.Type, cancellationToken);
									}
									break;
								default:
									await TProtocolUtil.SkipAsync(iprot, tField.Type, cancellationToken);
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
				/// Writes the token as field 1 and the guid as field 2, each only when flagged and
				/// non-null, then the stop marker.
				/// </summary>
				public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
				{
					oprot.IncrementRecursionDepth();
					try
					{
						TStruct tStruct = new TStruct("getSearch_args");
						await oprot.WriteStructBeginAsync(tStruct, cancellationToken);
						TField field = default(TField);
						if (AuthenticationToken != null && __isset.authenticationToken)
						{
							field.Name = "authenticationToken";
							field.Type = TType.String;
							field.ID = 1;
							await oprot.WriteFieldBeginAsync(field, cancellationToken);
							await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
							await oprot.WriteFieldEndAsync(cancellationToken);
						}
						if (Guid != null && __isset.guid)
						{
							field.Name = "guid";
							field.Type = TType.String;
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
					if (!(that is getSearch_args))
					{
						return false;
					}
					if (this == that)
					{
						return true;
					}
					getSearch_args other = (getSearch_args)that;
					if (__isset.authenticationToken == other.__isset.authenticationToken)
					{
						if (!__isset.authenticationToken || object.Equals(AuthenticationToken, other.AuthenticationToken))
						{
							// Last link of the chain: the guid flags must match and, when set, the
							// guids must be equal by value.
							return __isset.guid == other.__isset.guid && (!__isset.guid || object.Equals(Guid, other.Guid));
						}
					}
					return false;
				}

				public override int GetHashCode()
				{
					int hashcode = 157;
					unchecked
					{
						if (AuthenticationToken != null && __isset.authenticationToken)
						{
							hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
						}
						if (Guid != null && __isset.guid)
						{
							// String hashing is by content, so two args with equal guids
							// contribute the same value here.
							hashcode = (hashcode * 397) + Guid.GetHashCode();
						}
					}
					return hashcode;
				}

				public override string ToString()
				{
					StringBuilder __sb = new StringBuilder("getSearch_args(");
					int count = 0;
					if (AuthenticationToken != null && __isset.authenticationToken)
					{
						if (0 < count++)
						{
							__sb.Append(", ");
						}
						__sb.Append("AuthenticationToken: ");
						AuthenticationToken.ToString(__sb);
					}
					if (Guid != null && __isset.guid)
					{
						if (0 < count++)
						{
							__sb.Append(", ");
						}
						__sb.Append("Guid: ");
						// This goes through the StringBuilder overload, so the guid is appended
						// into __sb directly.
						Guid.ToString(__sb);
					}
					__sb.Append(')');
					return __sb.ToString();
				}
			}

			/// <summary>
			/// Result of a get call: the SavedSearch on success, or a user, system or not-found
			/// exception.
			/// </summary>
			public class getSearch_result : TBase, TUnionBase
			{
				/// <summary>
				/// Four flags, one per outcome field. WriteAsync checks them in this order to
				/// choose the single field it writes.
				/// </summary>
				public struct Isset
				{
					public bool success;

					public bool userException;

					public bool systemException;

					public bool notFoundException;
				}

				private SavedSearch _success;

				private EDAMUserException _userException;

				private EDAMSystemException _systemException;

				private EDAMNotFoundException _notFoundException;

				public Isset __isset;

				public SavedSearch Success
				{
					get
					{
						return _success;
					}
					set
					{
						__isset.success = true;
						_success = value;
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
						_userException = value;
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
						_systemException = value;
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
						_notFoundException = value;
					}
				}

				public getSearch_result()
				{
				}

				public getSearch_result DeepCopy()
				{
					getSearch_result getSearch_result = new getSearch_result();
					if (Success != null && __isset.success)
					{
						getSearch_result.Success = (SavedSearch)Success.DeepCopy();
					}
					getSearch_result.__isset.success = __isset.success;
					if (UserException != null && __isset.userException)
					{
						getSearch_result.UserException = (EDAMUserException)UserException.DeepCopy();
					}
					getSearch_result.__isset.userException = __isset.userException;
					if (SystemException != null && __isset.systemException)
					{
						getSearch_result.SystemException = (EDAMSystemException)SystemException.DeepCopy();
					}
					getSearch_result.__isset.systemException = __isset.systemException;
					if (NotFoundException != null && __isset.notFoundException)
					{
						getSearch_result.NotFoundException = (EDAMNotFoundException)NotFoundException.DeepCopy();
					}
					getSearch_result.__isset.notFoundException = __isset.notFoundException;
					return getSearch_result;
				}

				/// <summary>
				/// Field IDs 0 to 3 map to Success, UserException, SystemException and
				/// NotFoundException, and each is read as a nested struct. Nothing here checks that
				/// only one of them arrives.
				/// </summary>
				public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
				{
					iprot.IncrementRecursionDepth();
					try
					{
						await iprot.ReadStructBeginAsync(cancellationToken);
						while (true)
						{
							TField field = await iprot.ReadFieldBeginAsync(cancellationToken);
							if (field.Type == TType.Stop)
							{
								break;
							}
							switch (field.ID)
							{
								case 0:
									if (field.Type == TType.Struct)
									{
										// A fresh instance is created before each nested read, so
										// a repeated ID replaces the previous value.
										Success = new SavedSearch();
										await Success.ReadAsync(iprot, cancellationToken);
									}
									else
									{
										await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
									}
									break;
								case 1:
									if (field.Type == TType.Struct)
									{
										UserException = new EDAMUserException();
										await UserException.ReadAsync(iprot, cancellationToken);
									}
									else
									{
										await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
									}
									break;
								case 2:
									if (field.Type == TType.Struct)
									{
										SystemException = new EDAMSystemException();
										await SystemException.ReadAsync(iprot, cancellationToken);
									}
									else
									{
										await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
									}
									break;
								case 3:
									if (field.Type == TType.Struct)
									{
										NotFoundException = new EDAMNotFoundException();
										await NotFoundException.ReadAsync(iprot, cancellationToken);
									}
									else
									{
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
				/// Writes one outcome by priority. For example, with both systemException and
				/// notFoundException flagged, only SystemException is written, as field 2.
				/// </summary>
				public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
				{
					oprot.IncrementRecursionDepth();
					try
					{
						TStruct struc = new TStruct("getSearch_result");
						await oprot.WriteStructBeginAsync(struc, cancellationToken);
						TField field = default(TField);
						// A flagged but null Success stops the chain here, so no exception field
						// is written, just the stop marker.
						if (__isset.success)
						{
							if (Success != null)
							{
								field.Name = "Success";
								field.Type = TType.Struct;
								field.ID = 0;
								await oprot.WriteFieldBeginAsync(field, cancellationToken);
								await Success.WriteAsync(oprot, cancellationToken);
								await oprot.WriteFieldEndAsync(cancellationToken);
							}
						}
						else if (__isset.userException)
						{
							if (UserException != null)
							{
								field.Name = "UserException";
								field.Type = TType.Struct;
								field.ID = 1;
								await oprot.WriteFieldBeginAsync(field, cancellationToken);
								await UserException.WriteAsync(oprot, cancellationToken);
								await oprot.WriteFieldEndAsync(cancellationToken);
							}
						}
						else if (__isset.systemException)
						{
							if (SystemException != null)
							{
								field.Name = "SystemException";
								field.Type = TType.Struct;
								field.ID = 2;
								await oprot.WriteFieldBeginAsync(field, cancellationToken);
								await SystemException.WriteAsync(oprot, cancellationToken);
								await oprot.WriteFieldEndAsync(cancellationToken);
							}
						}
						else if (__isset.notFoundException && NotFoundException != null)
						{
							field.Name = "NotFoundException";
							field.Type = TType.Struct;
							field.ID = 3;
							await oprot.WriteFieldBeginAsync(field, cancellationToken);
							await NotFoundException.WriteAsync(oprot, cancellationToken);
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
					if (!(that is getSearch_result))
					{
						return false;
					}
					if (this == that)
					{
						return true;
					}
					getSearch_result other = (getSearch_result)that;
					// Nested so the comparison stops at the first mismatching flag or flagged
					// value, working through IDs 0 to 3 in order.
					if (__isset.success == other.__isset.success)
					{
						if (!__isset.success || object.Equals(Success, other.Success))
						{
							if (__isset.userException == other.__isset.userException)
							{
								if (!__isset.userException || object.Equals(UserException, other.UserException))
								{
									if (__isset.systemException == other.__isset.systemException)
									{
										if (!__isset.systemException || object.Equals(SystemException, other.SystemException))
										{
											return __isset.notFoundException == other.__isset.notFoundException && (!__isset.notFoundException || object.Equals(NotFoundException, other.NotFoundException));
										}
									}
								}
							}
						}
					}
					return false;
				}

				public override int GetHashCode()
				{
					// Same 157/397 scheme over up to four fields. Only flagged non-null outcomes
					// add to the hash, in ID order, so the order of assignment does not change it.
					int hashcode = 157;
					unchecked
					{
						if (Success != null && __isset.success)
						{
							hashcode = (hashcode * 397) + Success.GetHashCode();
						}
						if (UserException != null && __isset.userException)
						{
							hashcode = (hashcode * 397) + UserException.GetHashCode();
						}
						if (SystemException != null && __isset.systemException)
						{
							hashcode = (hashcode * 397) + SystemException.GetHashCode();
						}
						if (NotFoundException != null && __isset.notFoundException)
						{
							hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
						}
					}
					return hashcode;
				}

				public override string ToString()
				{
					// For example, with only NotFoundException set the text is
					// "getSearch_result(NotFoundException: ...)", with no leading separator
					// because count is still 0 at that point.
					StringBuilder __sb = new StringBuilder("getSearch_result(");
					int count = 0;
					if (Success != null && __isset.success)
					{
						if (0 < count++)
						{
							__sb.Append(", ");
						}
						__sb.Append("Success: ");
						Success.ToString(__sb);
					}
					if (UserException != null && __isset.userException)
					{
						if (0 < count++)
						{
							__sb.Append(", ");
						}
						__sb.Append("UserException: ");
						UserException.ToString(__sb);
					}
					if (SystemException != null && __isset.systemException)
					{
						if (0 < count++)
						{
							__sb.Append(", ");
						}
						__sb.Append("SystemException: ");
						SystemException.ToString(__sb);
					}
					if (NotFoundException != null && __isset.notFoundException)
					{
						if (0 < count++)
						{
							__sb.Append(", ");
						}
						__sb.Append("NotFoundException: ");
						NotFoundException.ToString(__sb);
					}
					__sb.Append(')');
					return __sb.ToString();
				}
			}
		}
	}
}
