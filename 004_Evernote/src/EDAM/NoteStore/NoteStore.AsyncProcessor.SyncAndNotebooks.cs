/*
 * Serves NoteStore remote calls on the server side of a Thrift connection by turning each incoming
 * message into a call on an IAsync implementation and writing back the response. ProcessAsync
 * reads the message header and looks up a handler by method name in processMap_, which the
 * constructor fills once. The handler then reads the argument struct and the message end, awaits
 * the service method, and writes a Reply carrying either the return value or one of the declared
 * EDAM exceptions. Any other failure is logged and answered with a generic InternalError message.
 * Transport failures propagate to the caller instead.
 */
namespace Evernote.EDAM.NoteStore 
{
	using Thrift;
	using Thrift.Collections;
	using System;
	using System.Collections.Generic;
	using System.IO;
	using Thrift.Processor;
	using Thrift.Protocol;
	using Thrift.Protocol.Entities;
	using Thrift.Protocol.Utilities;
	using Thrift.Transport;
	using System.Linq;
	using System.Threading;
	using System.Threading.Tasks;
	using Microsoft.Extensions.Logging;


	/// <summary>
	/// Each user account is associated with at least one NoteStore.
	/// The NoteStore contains all of the Notebooks, Notes, and Resources
	/// in that user's account.
	///
	/// The NoteStore service provides the functions that are used to
	/// create, access, and share a user's notes. This service is generally
	/// used by thick client applications that require a local cache of
	/// the user's information.
	///
	/// An Evernote consumer client application will often connect to multiple
	/// NoteStore servers over time as different users sign into the client.
	/// Additionally, some users will have access to multiple accounts (e.g.
	/// if some notebooks are shared from another user's account), so that
	/// they can switch between NoteStore instances during a single client
	/// session.
	///
	/// A NoteStore may have information about more than one notebook in the
	/// account. Each Notebook acts as a separate namespace for the GUIDs
	/// of any contained Notes.
	///
	/// Types of data in EverNote:
	///
	/// A 'notebook' is a container for 'notes'.  A notebook has a title, and
	/// can also have information about its size and sharing.
	///
	/// A 'note' is stored within a notebook.  There can be many kinds of
	/// notes, initially there will be kinds supporting simple text and
	/// images.  Each note has a title.  A note may have many 'resources'
	/// embedded, such as images, audio, etc.
	///
	/// A 'resource' is a container to hold a binary file such as an image,
	/// audio, video, or PDF.  Each note can have multiple resources embedded,
	/// but each resource is embedded into a single note.
	///
	/// A 'tag' is a user-defined searchable label that can be added to notes
	/// to categorize and group them.
	///
	/// Cardinalities of EDAM data structures:
	///
	/// A Notebook can contain an unlimited number of Notes.
	/// Notes can belong to one notebook at a time.
	///
	/// A Note may have any number of tags assigned to it.  Likewise, a Tag
	/// can be placed on an unlimited number of Notes.
	///
	/// A Note may contain multiple Resources.  Each resource can only be
	/// embedded within a single note.
	/// </summary>
	public partial class NoteStore {
		public partial class AsyncProcessor : ITAsyncProcessor {
			/// <summary>
			/// Service implementation that every handler delegates to; the constructor rejects
			/// null, so handlers use it without checking.
			/// </summary>
			private readonly IAsync _iAsync;
			/// <summary>
			/// Optional logger; when it is null, handler errors are written to standard error
			/// instead.
			/// </summary>
			private readonly ILogger<AsyncProcessor> _logger;

			/// <summary>
			/// Maps the method name from each request header to the handler that decodes, runs and
			/// answers it; it is protected so a subclass can add or replace entries, and lookups
			/// use the default case-sensitive string comparison.
			/// </summary>
			protected Dictionary<string, ProcessFunction> processMap_ = new Dictionary<string, ProcessFunction>();

			/// <summary>
			/// Every handler is registered here, so a processor instance can dispatch as soon as
			/// construction finishes; logger may be omitted and defaults to null.
			/// </summary>
			public AsyncProcessor(IAsync iAsync, ILogger<AsyncProcessor> logger = null) {
				_iAsync = iAsync ?? throw new ArgumentNullException(nameof(iAsync));
				_logger = logger;

				// Keys must match the client's method names exactly, including case; a name with
				// no entry gets an UnknownMethod exception reply rather than a handler call.
				processMap_["getSyncState"] = getSyncState_ProcessAsync;
				processMap_["getFilteredSyncChunk"] = getFilteredSyncChunk_ProcessAsync;
				processMap_["getLinkedNotebookSyncState"] = getLinkedNotebookSyncState_ProcessAsync;
				processMap_["getLinkedNotebookSyncChunk"] = getLinkedNotebookSyncChunk_ProcessAsync;
				processMap_["listNotebooks"] = listNotebooks_ProcessAsync;
				processMap_["listAccessibleBusinessNotebooks"] = listAccessibleBusinessNotebooks_ProcessAsync;
				processMap_["getNotebook"] = getNotebook_ProcessAsync;
				processMap_["getDefaultNotebook"] = getDefaultNotebook_ProcessAsync;
				processMap_["createNotebook"] = createNotebook_ProcessAsync;
				processMap_["updateNotebook"] = updateNotebook_ProcessAsync;
				processMap_["expungeNotebook"] = expungeNotebook_ProcessAsync;
				processMap_["listTags"] = listTags_ProcessAsync;
				processMap_["listTagsByNotebook"] = listTagsByNotebook_ProcessAsync;
				processMap_["getTag"] = getTag_ProcessAsync;
				processMap_["createTag"] = createTag_ProcessAsync;
				processMap_["updateTag"] = updateTag_ProcessAsync;
				processMap_["untagAll"] = untagAll_ProcessAsync;
				processMap_["expungeTag"] = expungeTag_ProcessAsync;
				processMap_["listSearches"] = listSearches_ProcessAsync;
				processMap_["getSearch"] = getSearch_ProcessAsync;
				processMap_["createSearch"] = createSearch_ProcessAsync;
				processMap_["updateSearch"] = updateSearch_ProcessAsync;
				processMap_["expungeSearch"] = expungeSearch_ProcessAsync;
				processMap_["findNoteOffset"] = findNoteOffset_ProcessAsync;
				processMap_["findNotesMetadata"] = findNotesMetadata_ProcessAsync;
				processMap_["findNoteCounts"] = findNoteCounts_ProcessAsync;
				processMap_["getNoteWithResultSpec"] = getNoteWithResultSpec_ProcessAsync;
				processMap_["getNote"] = getNote_ProcessAsync;
				processMap_["getNoteApplicationData"] = getNoteApplicationData_ProcessAsync;
				processMap_["getNoteApplicationDataEntry"] = getNoteApplicationDataEntry_ProcessAsync;
				processMap_["setNoteApplicationDataEntry"] = setNoteApplicationDataEntry_ProcessAsync;
				processMap_["unsetNoteApplicationDataEntry"] = unsetNoteApplicationDataEntry_ProcessAsync;
				processMap_["getNoteContent"] = getNoteContent_ProcessAsync;
				processMap_["getNoteSearchText"] = getNoteSearchText_ProcessAsync;
				processMap_["getResourceSearchText"] = getResourceSearchText_ProcessAsync;
				processMap_["getNoteTagNames"] = getNoteTagNames_ProcessAsync;
				processMap_["createNote"] = createNote_ProcessAsync;
				processMap_["updateNote"] = updateNote_ProcessAsync;
				processMap_["deleteNote"] = deleteNote_ProcessAsync;
				processMap_["expungeNote"] = expungeNote_ProcessAsync;
				processMap_["copyNote"] = copyNote_ProcessAsync;
				processMap_["listNoteVersions"] = listNoteVersions_ProcessAsync;
				processMap_["getNoteVersion"] = getNoteVersion_ProcessAsync;
				processMap_["getResource"] = getResource_ProcessAsync;
				processMap_["getResourceApplicationData"] = getResourceApplicationData_ProcessAsync;
				processMap_["getResourceApplicationDataEntry"] = getResourceApplicationDataEntry_ProcessAsync;
				processMap_["setResourceApplicationDataEntry"] = setResourceApplicationDataEntry_ProcessAsync;
				processMap_["unsetResourceApplicationDataEntry"] = unsetResourceApplicationDataEntry_ProcessAsync;
				processMap_["updateResource"] = updateResource_ProcessAsync;
				processMap_["getResourceData"] = getResourceData_ProcessAsync;
				processMap_["getResourceByHash"] = getResourceByHash_ProcessAsync;
				processMap_["getResourceRecognition"] = getResourceRecognition_ProcessAsync;
				processMap_["getResourceAlternateData"] = getResourceAlternateData_ProcessAsync;
				processMap_["getResourceAttributes"] = getResourceAttributes_ProcessAsync;
				processMap_["getPublicNotebook"] = getPublicNotebook_ProcessAsync;
				processMap_["shareNotebook"] = shareNotebook_ProcessAsync;
				processMap_["createOrUpdateNotebookShares"] = createOrUpdateNotebookShares_ProcessAsync;
				processMap_["updateSharedNotebook"] = updateSharedNotebook_ProcessAsync;
				processMap_["setNotebookRecipientSettings"] = setNotebookRecipientSettings_ProcessAsync;
				processMap_["listSharedNotebooks"] = listSharedNotebooks_ProcessAsync;
				processMap_["createLinkedNotebook"] = createLinkedNotebook_ProcessAsync;
				processMap_["updateLinkedNotebook"] = updateLinkedNotebook_ProcessAsync;
				processMap_["listLinkedNotebooks"] = listLinkedNotebooks_ProcessAsync;
				processMap_["expungeLinkedNotebook"] = expungeLinkedNotebook_ProcessAsync;
				processMap_["authenticateToSharedNotebook"] = authenticateToSharedNotebook_ProcessAsync;
				processMap_["getSharedNotebookByAuth"] = getSharedNotebookByAuth_ProcessAsync;
				processMap_["emailNote"] = emailNote_ProcessAsync;
				processMap_["shareNote"] = shareNote_ProcessAsync;
				processMap_["stopSharingNote"] = stopSharingNote_ProcessAsync;
				processMap_["authenticateToSharedNote"] = authenticateToSharedNote_ProcessAsync;
				processMap_["findRelated"] = findRelated_ProcessAsync;
				processMap_["updateNoteIfUsnMatches"] = updateNoteIfUsnMatches_ProcessAsync;
				processMap_["manageNotebookShares"] = manageNotebookShares_ProcessAsync;
				processMap_["getNotebookShares"] = getNotebookShares_ProcessAsync;
			}

			/// <summary>
			/// Convenience overload that processes one message without cancellation by passing
			/// CancellationToken.None.
			/// </summary>
			public async Task<bool> ProcessAsync(TProtocol iprot, TProtocol oprot)
			{
				return await ProcessAsync(iprot, oprot, CancellationToken.None);
			}

			/// <summary>
			/// Handles exactly one request/response exchange and reports whether the connection is
			/// still usable: false only when an IOException escapes, true after a normal reply, an
			/// exception reply or an unknown method.
			/// </summary>
			public async Task<bool> ProcessAsync(TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
			{
				try
				{
					TMessage msg = await iprot.ReadMessageBeginAsync(cancellationToken);
					ProcessFunction fn;
					// TryGetValue leaves fn null when the name is not registered, which the next
					// check relies on.
					processMap_.TryGetValue(msg.Name, out fn);
					if (fn == null) {
						// The unread argument struct and message end are consumed first so the
						// input stream is positioned at the next message; otherwise the following
						// ReadMessageBeginAsync would parse leftover argument bytes.
						await TProtocolUtil.SkipAsync(iprot, TType.Struct, cancellationToken);
						await iprot.ReadMessageEndAsync(cancellationToken);
						// The rejected name is echoed in the error text, e.g. a request for
						// "fooBar" produces "Invalid method name: 'fooBar'".
						TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.UnknownMethod, "Invalid method name: '" + msg.Name + "'");
						// The exception reply reuses the request's name and SeqID so the client
						// can pair it with its pending call.
						await oprot.WriteMessageBeginAsync(new TMessage(msg.Name, TMessageType.Exception, msg.SeqID), cancellationToken); 
						await x.WriteAsync(oprot, cancellationToken);
						await oprot.WriteMessageEndAsync(cancellationToken);
						// Flushing here matters because this path returns without reaching a
						// handler, and handlers are where flushing normally happens.
						await oprot.Transport.FlushAsync(cancellationToken);
						return true;
					}
					// The handler takes over the rest of the input message (arguments and message
					// end) and the whole output message, including the flush.
					await fn(msg.SeqID, iprot, oprot, cancellationToken);
				}
				catch (IOException)
				{
					// An IOException from reading, dispatch or writing means the stream cannot
					// continue; other exception types are not caught here and reach the caller.
					return false;
				}
				return true;
			}

			/// <summary>
			/// Handler for getSyncState; it follows the shape shared by every handler here: read
			/// args, finish the input message, call the service, write a Reply or an InternalError
			/// Exception, then end and flush.
			/// </summary>
			public async Task getSyncState_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
			{
				// The argument struct is decoded fully and the input message closed before the
				// service runs, so the input stream stays in step even when the service call
				// fails.
				InternalStructs.getSyncState_args args = new InternalStructs.getSyncState_args();
				await args.ReadAsync(iprot, cancellationToken);
				await iprot.ReadMessageEndAsync(cancellationToken);
				// One result struct carries either Success or an exception field, and the client
				// tells outcomes apart by which field is set.
				InternalStructs.getSyncState_result result = new InternalStructs.getSyncState_result();
				try
				{
					try
					{
						// Success is assigned only when the call returns normally; a thrown
						// declared exception leaves it unset and fills the matching field below
						// instead.
						result.Success = await _iAsync.getSyncState(args.AuthenticationToken, cancellationToken);
					}
					catch (Evernote.EDAM.Error.EDAMUserException userex)
					{
						// A declared user exception is not an RPC failure: it is stored in the
						// result and still sent with message type Reply.
						result.UserException = userex;
					}
					catch (Evernote.EDAM.Error.EDAMSystemException sysex)
					{
						result.SystemException = sysex;
					}
					// The reply header uses the caller's seqid so a client with several
					// outstanding requests can match this response.
					await oprot.WriteMessageBeginAsync(new TMessage("getSyncState", TMessageType.Reply, seqid), cancellationToken); 
					await result.WriteAsync(oprot, cancellationToken);
				}
				catch (TTransportException)
				{
					// Transport errors are rethrown untouched because the connection is unusable,
					// and writing an error reply to it would fail as well.
					throw;
				}
				catch (Exception ex)
				{
					// Any other exception, whether from the service or from encoding the result,
					// is reported locally with the processor's type name and the exception
					// message.
					string errorMessage =
						"Error occurred in " + GetType().FullName + ": " + ex.Message;
						if (_logger != null)
						{
							// The logger receives the exception object as well, so its stack trace
							// is kept, while the console fallback prints only the message text.
							_logger.LogError("{Exception}, {Message}", ex, errorMessage);
						}
						else
						{
							Console.Error.WriteLine(errorMessage);
						}
					// The client sees only the generic text " Internal error." with type
					// InternalError; the original exception message stays on the server.
					TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
					await oprot.WriteMessageBeginAsync(new TMessage("getSyncState", TMessageType.Exception, seqid), cancellationToken);
					await x.WriteAsync(oprot, cancellationToken);
				}
				// Ending the message and flushing run on both the Reply and the Exception path, so
				// every handled request produces exactly one flushed response unless a transport
				// error was rethrown.
				await oprot.WriteMessageEndAsync(cancellationToken);
				// Without this flush a buffered transport could hold the response, and the client
				// would wait indefinitely.
				await oprot.Transport.FlushAsync(cancellationToken);
			}

			/// <summary>
			/// Handler for getFilteredSyncChunk; AfterUSN, MaxEntries and Filter are passed to the
			/// service exactly as decoded, with no range or null checks at this layer.
			/// </summary>
			public async Task getFilteredSyncChunk_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
			{
				InternalStructs.getFilteredSyncChunk_args args = new InternalStructs.getFilteredSyncChunk_args();
				await args.ReadAsync(iprot, cancellationToken);
				await iprot.ReadMessageEndAsync(cancellationToken);
				InternalStructs.getFilteredSyncChunk_result result = new InternalStructs.getFilteredSyncChunk_result();
				try
				{
					try
					{
						// Field values come from the decoded struct, so any argument absent from
						// the request arrives as that struct's default for the field.
						result.Success = await _iAsync.getFilteredSyncChunk(args.AuthenticationToken, args.AfterUSN, args.MaxEntries, args.Filter, cancellationToken);
					}
					catch (Evernote.EDAM.Error.EDAMUserException userex)
					{
						result.UserException = userex;
					}
					catch (Evernote.EDAM.Error.EDAMSystemException sysex)
					{
						// Only user and system exceptions are declared for this call; any other
						// exception type goes to the InternalError path below.
						result.SystemException = sysex;
					}
					// The method name written in the reply header must match the registered key so
					// the client's reply name check succeeds.
					await oprot.WriteMessageBeginAsync(new TMessage("getFilteredSyncChunk", TMessageType.Reply, seqid), cancellationToken); 
					await result.WriteAsync(oprot, cancellationToken);
				}
				catch (TTransportException)
				{
					// Rethrown transport errors leave the response unfinished; ProcessAsync
					// converts an IOException into false and lets other types propagate.
					throw;
				}
				catch (Exception ex)
				{
					string errorMessage =
						"Error occurred in " + GetType().FullName + ": " + ex.Message;
						if (_logger != null)
						{
							_logger.LogError("{Exception}, {Message}", ex, errorMessage);
						}
						else
						{
							Console.Error.WriteLine(errorMessage);
						}
					// Same generic InternalError as every handler here, so clients cannot
					// distinguish server faults by their message text.
					TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
					await oprot.WriteMessageBeginAsync(new TMessage("getFilteredSyncChunk", TMessageType.Exception, seqid), cancellationToken);
					await x.WriteAsync(oprot, cancellationToken);
				}
				await oprot.WriteMessageEndAsync(cancellationToken);
				await oprot.Transport.FlushAsync(cancellationToken);
			}

			/// <summary>
			/// Handler for getLinkedNotebookSyncState; it differs from the plain sync-state handler
			/// by taking a LinkedNotebook argument and declaring a third exception type.
			/// </summary>
			public async Task getLinkedNotebookSyncState_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
			{
				InternalStructs.getLinkedNotebookSyncState_args args = new InternalStructs.getLinkedNotebookSyncState_args();
				await args.ReadAsync(iprot, cancellationToken);
				await iprot.ReadMessageEndAsync(cancellationToken);
				InternalStructs.getLinkedNotebookSyncState_result result = new InternalStructs.getLinkedNotebookSyncState_result();
				try
				{
					try
					{
						// The LinkedNotebook struct is forwarded as decoded; the service decides
						// how to resolve it.
						result.Success = await _iAsync.getLinkedNotebookSyncState(args.AuthenticationToken, args.LinkedNotebook, cancellationToken);
					}
					catch (Evernote.EDAM.Error.EDAMUserException userex)
					{
						result.UserException = userex;
					}
					catch (Evernote.EDAM.Error.EDAMSystemException sysex)
					{
						result.SystemException = sysex;
					}
					catch (Evernote.EDAM.Error.EDAMNotFoundException notfoundex)
					{
						// A not-found condition from the service is returned to the client as a
						// declared NotFoundException inside a normal Reply, not as an
						// InternalError.
						result.NotFoundException = notfoundex;
					}
					// The reply is written only after the service call and exception mapping
					// finish, so the result struct is complete before encoding starts.
					await oprot.WriteMessageBeginAsync(new TMessage("getLinkedNotebookSyncState", TMessageType.Reply, seqid), cancellationToken); 
					await result.WriteAsync(oprot, cancellationToken);
				}
				catch (TTransportException)
				{
					throw;
				}
				catch (Exception ex)
				{
					string errorMessage =
						"Error occurred in " + GetType().FullName + ": " + ex.Message;
						if (_logger != null)
						{
							_logger.LogError("{Exception}, {Message}", ex, errorMessage);
						}
						else
						{
							Console.Error.WriteLine(errorMessage);
						}
					// Exceptions outside the three declared types reach this point and are logged
					// before the generic reply is written.
					TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
					await oprot.WriteMessageBeginAsync(new TMessage("getLinkedNotebookSyncState", TMessageType.Exception, seqid), cancellationToken);
					await x.WriteAsync(oprot, cancellationToken);
				}
				await oprot.WriteMessageEndAsync(cancellationToken);
				await oprot.Transport.FlushAsync(cancellationToken);
			}

			/// <summary>
			/// Handler for getLinkedNotebookSyncChunk; it combines the linked-notebook argument
			/// with the paging arguments of a sync chunk request plus FullSyncOnly.
			/// </summary>
			public async Task getLinkedNotebookSyncChunk_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
			{
				InternalStructs.getLinkedNotebookSyncChunk_args args = new InternalStructs.getLinkedNotebookSyncChunk_args();
				await args.ReadAsync(iprot, cancellationToken);
				await iprot.ReadMessageEndAsync(cancellationToken);
				InternalStructs.getLinkedNotebookSyncChunk_result result = new InternalStructs.getLinkedNotebookSyncChunk_result();
				try
				{
					try
					{
						// Five decoded arguments plus the cancellation token are forwarded in the
						// order of the service method's parameters; reordering them here would
						// silently pass the wrong values.
						result.Success = await _iAsync.getLinkedNotebookSyncChunk(args.AuthenticationToken, args.LinkedNotebook, args.AfterUSN, args.MaxEntries, args.FullSyncOnly, cancellationToken);
					}
					catch (Evernote.EDAM.Error.EDAMUserException userex)
					{
						result.UserException = userex;
					}
					catch (Evernote.EDAM.Error.EDAMSystemException sysex)
					{
						result.SystemException = sysex;
					}
					catch (Evernote.EDAM.Error.EDAMNotFoundException notfoundex)
					{
						// Same three-way mapping as the linked-notebook sync state handler: user,
						// system and not-found exceptions each fill their own result field.
						result.NotFoundException = notfoundex;
					}
					// As in every handler, the reply type is Reply whether the result holds
					// Success or a declared exception.
					await oprot.WriteMessageBeginAsync(new TMessage("getLinkedNotebookSyncChunk", TMessageType.Reply, seqid), cancellationToken); 
					await result.WriteAsync(oprot, cancellationToken);
				}
				catch (TTransportException)
				{
					throw;
				}
				catch (Exception ex)
				{
					string errorMessage =
						"Error occurred in " + GetType().FullName + ": " + ex.Message;
						if (_logger != null)
						{
							_logger.LogError("{Exception}, {Message}", ex, errorMessage);
						}
						else
						{
							Console.Error.WriteLine(errorMessage);
						}
					// The cancellation token also governs writing this error reply, so a cancelled
					// request may end without any response being written.
					TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
					await oprot.WriteMessageBeginAsync(new TMessage("getLinkedNotebookSyncChunk", TMessageType.Exception, seqid), cancellationToken);
					await x.WriteAsync(oprot, cancellationToken);
				}
				await oprot.WriteMessageEndAsync(cancellationToken);
				await oprot.Transport.FlushAsync(cancellationToken);
			}

			/// <summary>
			/// Handler for listNotebooks; the only argument is the authentication token, and
			/// Success holds whatever collection the service returns.
			/// </summary>
			public async Task listNotebooks_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
			{
				InternalStructs.listNotebooks_args args = new InternalStructs.listNotebooks_args();
				await args.ReadAsync(iprot, cancellationToken);
				await iprot.ReadMessageEndAsync(cancellationToken);
				InternalStructs.listNotebooks_result result = new InternalStructs.listNotebooks_result();
				try
				{
					try
					{
						// The returned collection is placed in the result struct as is, and its
						// encoding happens only when the result is written below.
						result.Success = await _iAsync.listNotebooks(args.AuthenticationToken, cancellationToken);
					}
					catch (Evernote.EDAM.Error.EDAMUserException userex)
					{
						result.UserException = userex;
					}
					catch (Evernote.EDAM.Error.EDAMSystemException sysex)
					{
						result.SystemException = sysex;
					}
					await oprot.WriteMessageBeginAsync(new TMessage("listNotebooks", TMessageType.Reply, seqid), cancellationToken); 
					// Encoding failures from result.WriteAsync that are not transport errors fall
					// into the general catch and produce an InternalError reply.
					await result.WriteAsync(oprot, cancellationToken);
				}
				catch (TTransportException)
				{
					throw;
				}
				catch (Exception ex)
				{
					string errorMessage =
						"Error occurred in " + GetType().FullName + ": " + ex.Message;
						if (_logger != null)
						{
							_logger.LogError("{Exception}, {Message}", ex, errorMessage);
						}
						else
						{
							Console.Error.WriteLine(errorMessage);
						}
					TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
					await oprot.WriteMessageBeginAsync(new TMessage("listNotebooks", TMessageType.Exception, seqid), cancellationToken);
					await x.WriteAsync(oprot, cancellationToken);
				}
				await oprot.WriteMessageEndAsync(cancellationToken);
				await oprot.Transport.FlushAsync(cancellationToken);
			}

			/// <summary>
			/// Handler for listAccessibleBusinessNotebooks; it has the same argument and exception
			/// shape as listNotebooks and differs only in the service method and message name.
			/// </summary>
			public async Task listAccessibleBusinessNotebooks_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
			{
				InternalStructs.listAccessibleBusinessNotebooks_args args = new InternalStructs.listAccessibleBusinessNotebooks_args();
				await args.ReadAsync(iprot, cancellationToken);
				await iprot.ReadMessageEndAsync(cancellationToken);
				InternalStructs.listAccessibleBusinessNotebooks_result result = new InternalStructs.listAccessibleBusinessNotebooks_result();
				try
				{
					try
					{
						// Only the authentication token is forwarded; which notebooks come back is
						// decided entirely by the service implementation.
						result.Success = await _iAsync.listAccessibleBusinessNotebooks(args.AuthenticationToken, cancellationToken);
					}
					catch (Evernote.EDAM.Error.EDAMUserException userex)
					{
						result.UserException = userex;
					}
					catch (Evernote.EDAM.Error.EDAMSystemException sysex)
					{
						result.SystemException = sysex;
					}
					// The hard-coded name here must stay equal to the key registered in the
					// constructor and to the client's method name.
					await oprot.WriteMessageBeginAsync(new TMessage("listAccessibleBusinessNotebooks", TMessageType.Reply, seqid), cancellationToken); 
					await result.WriteAsync(oprot, cancellationToken);
				}
				catch (TTransportException)
				{
					throw;
				}
				catch (Exception ex)
				{
					string errorMessage =
						"Error occurred in " + GetType().FullName + ": " + ex.Message;
						if (_logger != null)
						{
							_logger.LogError("{Exception}, {Message}", ex, errorMessage);
						}
						else
						{
							Console.Error.WriteLine(errorMessage);
						}
					// Only the generic InternalError is sent; the details are available solely
					// through the server log or the standard error output.
					TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
					await oprot.WriteMessageBeginAsync(new TMessage("listAccessibleBusinessNotebooks", TMessageType.Exception, seqid), cancellationToken);
					await x.WriteAsync(oprot, cancellationToken);
				}
				await oprot.WriteMessageEndAsync(cancellationToken);
				await oprot.Transport.FlushAsync(cancellationToken);
			}

			/// <summary>
			/// Handler for getNotebook; it forwards the authentication token and the notebook Guid
			/// and declares user, system and not-found exceptions.
			/// </summary>
			public async Task getNotebook_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
			{
				InternalStructs.getNotebook_args args = new InternalStructs.getNotebook_args();
				await args.ReadAsync(iprot, cancellationToken);
				await iprot.ReadMessageEndAsync(cancellationToken);
				InternalStructs.getNotebook_result result = new InternalStructs.getNotebook_result();
				try
				{
					try
					{
						// The Guid is passed as decoded, so an unknown or malformed value is left
						// for the service to reject, typically with one of the declared exceptions
						// below.
						result.Success = await _iAsync.getNotebook(args.AuthenticationToken, args.Guid, cancellationToken);
					}
					catch (Evernote.EDAM.Error.EDAMUserException userex)
					{
						result.UserException = userex;
					}
					catch (Evernote.EDAM.Error.EDAMSystemException sysex)
					{
						result.SystemException = sysex;
					}
					catch (Evernote.EDAM.Error.EDAMNotFoundException notfoundex)
					{
						// A not-found result still yields a normal Reply, keeping the connection
						// and message stream in step for the next request.
						result.NotFoundException = notfoundex;
					}
					await oprot.WriteMessageBeginAsync(new TMessage("getNotebook", TMessageType.Reply, seqid), cancellationToken); 
					await result.WriteAsync(oprot, cancellationToken);
				}
				catch (TTransportException)
				{
					throw;
				}
				catch (Exception ex)
				{
					string errorMessage =
						"Error occurred in " + GetType().FullName + ": " + ex.Message;
						if (_logger != null)
						{
							_logger.LogError("{Exception}, {Message}", ex, errorMessage);
						}
						else
						{
							Console.Error.WriteLine(errorMessage);
						}
					// Reached only for undeclared exceptions or non-transport encoding failures;
					// declared EDAM exceptions never arrive here.
					TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
					await oprot.WriteMessageBeginAsync(new TMessage("getNotebook", TMessageType.Exception, seqid), cancellationToken);
					await x.WriteAsync(oprot, cancellationToken);
				}
				// Closing and flushing the output message completes this request; the next call to
				// ProcessAsync begins reading a new message.
				await oprot.WriteMessageEndAsync(cancellationToken);
				await oprot.Transport.FlushAsync(cancellationToken);
			}
		}
	}
}
