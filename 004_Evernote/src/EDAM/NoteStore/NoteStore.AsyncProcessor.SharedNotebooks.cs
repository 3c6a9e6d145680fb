/*
 * Server-side Thrift handlers for the shared-notebook, linked-notebook and note-email calls of the
 * note store. Each method decodes one request's argument struct from iprot, passes its fields to
 * the handler held in _iAsync, and encodes the outcome on oprot under the caller's seqid. Every
 * method follows the same order: read the arguments, read the message end, call the handler, then
 * write a Reply holding either the success value or the declared EDAM error that was caught.
 * Transport failures are rethrown untouched. Any other failure is logged through _logger, or to
 * standard error when no logger is set, and is answered with an InternalError application
 * exception. The methods share only _iAsync and _logger, and on every non-transport path after the
 * arguments are read they end the message and flush the output transport.
 */
#pragma warning disable 1587
#region Header
namespace Evernote.EDAM.NoteStore
{
  using System;
  using System.Threading;
  using System.Threading.Tasks;
  using Thrift;
  using Thrift.Collections;
  using Microsoft.Extensions.Logging;
  using Thrift.Protocol;
  using Thrift.Transport;
#endregion
#pragma warning restore 1587

  public partial class NoteStore {

    public partial class AsyncProcessor : Thrift.Processor.ITAsyncProcessor {

      /// <summary>
      /// Handles one shareNotebook request. The message header must already have been consumed from
      /// iprot, because this method reads only the argument struct and the message end. The handler
      /// gets the token, the shared-notebook struct and the message text, and its return value
      /// becomes result.Success.
      /// </summary>
      public async Task shareNotebook_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, CancellationToken cancellationToken) {
        var args = new InternalStructs.shareNotebook_args();
        // Reading happens outside both try blocks. A malformed or truncated request therefore
        // throws straight to the caller, and no reply is written for this seqid, not even an
        // InternalError one.
        await args.ReadAsync(iprot, cancellationToken);
        // Pairs with the message-begin read done by the caller and completes the Thrift read
        // sequence before any reply is produced.
        await iprot.ReadMessageEndAsync(cancellationToken);
        // The result struct is created before the call so that a caught declared exception can be
        // stored in it in place of a success value. A call that returns normally assigns no
        // exception field.
        var result = new InternalStructs.shareNotebook_result();
        try
        {
          // The inner try catches only the EDAM error types declared for this call. These are
          // ordinary outcomes sent back in a Reply, not failures of the processor.
          try
          {
            // The handler is awaited with the request's cancellation token. A cancellation it
            // raises is not one of the declared types, so it ends up in the general catch below.
            result.Success = await _iAsync.shareNotebook(args.AuthenticationToken, args.SharedNotebook, args.Message, cancellationToken);
          }
          catch (Evernote.EDAM.Error.EDAMUserException edamUserEx)
          {
            // Each caught error goes into its own result field. For one request, at most one of
            // Success, UserException, NotFoundException and SystemException is assigned here.
            result.UserException = edamUserEx;
          }
          catch (Evernote.EDAM.Error.EDAMNotFoundException edamNotFoundEx)
          {
            result.NotFoundException = edamNotFoundEx;
          }
          catch (Evernote.EDAM.Error.EDAMSystemException edamSystemEx)
          {
            result.SystemException = edamSystemEx;
          }
          // The Reply header echoes the method name and the request's seqid, which lets the client
          // pair this answer with its outstanding call. Both the success path and the
          // declared-error paths reach this line.
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("shareNotebook", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken);
          // Serialises whichever result field was assigned. If this write throws a non-transport
          // exception, control passes to the general catch below.
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Transport errors are rethrown as they are, skipping the logging and the InternalError
          // reply. Nothing further is written to oprot for this request, not even the message end
          // or the flush.
          throw;
        }
        catch (Exception ex)
        {
          // Every other exception lands here: an undeclared error from the handler, or a failure
          // while writing the reply. The text names the runtime type of the processor through
          // GetType(), so a subclass reports its own name.
          var errorMessage = $"Error occurred in {GetType().FullName}: {ex.Message}";
          if (_logger != null)
          {
            // The exception object and the composed text fill the two named placeholders of the
            // template, so structured logging records both values.
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          }
          else
          {
            // Without a logger, only the composed text reaches standard error, and the stack trace
            // is not printed.
            Console.Error.WriteLine(errorMessage);
          }

          // The client receives only the fixed InternalError text, not ex.Message, so the details
          // of the failure stay in the server-side log.
          var tApplicationException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          // The header uses message type Exception instead of Reply, with the same method name and
          // seqid. The client reads it as an application error for its call rather than as a
          // result struct.
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("shareNotebook", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
          await tApplicationException.WriteAsync(oprot, cancellationToken);
        }
        // Runs after both the Reply path and the Exception path. It and the flush are skipped only
        // when a transport exception was rethrown.
        await oprot.WriteMessageEndAsync(cancellationToken);
        // Sends whatever the protocol has buffered for this reply. Until the flush, earlier writes
        // may still sit in the transport's buffer.
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Follows the same flow as shareNotebook, taking the token and a share template as
      /// arguments. This call declares a fourth error type, so its result struct can also carry an
      /// invalid-contacts exception.
      /// </summary>
      public async Task createOrUpdateNotebookShares_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, CancellationToken cancellationToken) {
        var args = new InternalStructs.createOrUpdateNotebookShares_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.createOrUpdateNotebookShares_result();
        try
        {
          try
          {
            result.Success = await _iAsync.createOrUpdateNotebookShares(args.AuthenticationToken, args.ShareTemplate, cancellationToken);
          }
          catch (Evernote.EDAM.Error.EDAMUserException edamUserEx)
          {
            result.UserException = edamUserEx;
          }
          catch (Evernote.EDAM.Error.EDAMNotFoundException edamNotFoundEx)
          {
            result.NotFoundException = edamNotFoundEx;
          }
          catch (Evernote.EDAM.Error.EDAMSystemException edamSystemEx)
          {
            result.SystemException = edamSystemEx;
          }
          catch (Evernote.EDAM.Error.EDAMInvalidContactsException invalidContactsEx)
          {
            // Among the calls in this class, EDAMInvalidContactsException is caught only here. It
            // is stored like the other declared errors and still answered with a Reply.
            result.InvalidContactsException = invalidContactsEx;
          }
          // The method name is a string literal repeated in the Reply header and the Exception
          // header of each method. Both copies must stay equal to this call's name when a method
          // is copied or renamed.
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("createOrUpdateNotebookShares", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errorMessage = $"Error occurred in {GetType().FullName}: {ex.Message}";
          if (_logger != null)
          {
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          }
          else
          {
            Console.Error.WriteLine(errorMessage);
          }

          var tApplicationException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("createOrUpdateNotebookShares", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
          await tApplicationException.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Passes the token and the edited shared-notebook struct to the handler and returns its
      /// result as Success. Only the three common EDAM error types are declared here.
      /// </summary>
      public async Task updateSharedNotebook_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, CancellationToken cancellationToken) {
        var args = new InternalStructs.updateSharedNotebook_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.updateSharedNotebook_result();
        try
        {
          try
          {
            result.Success = await _iAsync.updateSharedNotebook(args.AuthenticationToken, args.SharedNotebook, cancellationToken);
          }
          catch (Evernote.EDAM.Error.EDAMUserException edamUserEx)
          {
            result.UserException = edamUserEx;
          }
          catch (Evernote.EDAM.Error.EDAMNotFoundException edamNotFoundEx)
          {
            result.NotFoundException = edamNotFoundEx;
          }
          catch (Evernote.EDAM.Error.EDAMSystemException edamSystemEx)
          {
            result.SystemException = edamSystemEx;
          }
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("updateSharedNotebook", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errorMessage = $"Error occurred in {GetType().FullName}: {ex.Message}";
          if (_logger != null)
          {
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          }
          else
          {
            Console.Error.WriteLine(errorMessage);
          }

          var tApplicationException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("updateSharedNotebook", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
          await tApplicationException.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Takes three arguments in order: the token, the notebook GUID and the recipient-settings
      /// struct. The reply carries the handler's return value.
      /// </summary>
      public async Task setNotebookRecipientSettings_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, CancellationToken cancellationToken) {
        var args = new InternalStructs.setNotebookRecipientSettings_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.setNotebookRecipientSettings_result();
        try
        {
          try
          {
            // The three values are taken from the decoded args struct and passed on without any
            // check in this method, so any validation is left to the handler.
            result.Success = await _iAsync.setNotebookRecipientSettings(args.AuthenticationToken, args.NotebookGuid, args.RecipientSettings, cancellationToken);
          }
          catch (Evernote.EDAM.Error.EDAMUserException edamUserEx)
          {
            result.UserException = edamUserEx;
          }
          catch (Evernote.EDAM.Error.EDAMNotFoundException edamNotFoundEx)
          {
            result.NotFoundException = edamNotFoundEx;
          }
          catch (Evernote.EDAM.Error.EDAMSystemException edamSystemEx)
          {
            result.SystemException = edamSystemEx;
          }
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("setNotebookRecipientSettings", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errorMessage = $"Error occurred in {GetType().FullName}: {ex.Message}";
          if (_logger != null)
          {
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          }
          else
          {
            Console.Error.WriteLine(errorMessage);
          }

          var tApplicationException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("setNotebookRecipientSettings", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
          await tApplicationException.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Needs only the authentication token, and whatever the handler returns becomes Success.
      /// </summary>
      public async Task listSharedNotebooks_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, CancellationToken cancellationToken) {
        var args = new InternalStructs.listSharedNotebooks_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.listSharedNotebooks_result();
        try
        {
          try
          {
            result.Success = await _iAsync.listSharedNotebooks(args.AuthenticationToken, cancellationToken);
          }
          catch (Evernote.EDAM.Error.EDAMUserException edamUserEx)
          {
            result.UserException = edamUserEx;
          }
          catch (Evernote.EDAM.Error.EDAMNotFoundException edamNotFoundEx)
          {
            result.NotFoundException = edamNotFoundEx;
          }
          catch (Evernote.EDAM.Error.EDAMSystemException edamSystemEx)
          {
            result.SystemException = edamSystemEx;
          }
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("listSharedNotebooks", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errorMessage = $"Error occurred in {GetType().FullName}: {ex.Message}";
          if (_logger != null)
          {
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          }
          else
          {
            Console.Error.WriteLine(errorMessage);
          }

          var tApplicationException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("listSharedNotebooks", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
          await tApplicationException.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Forwards the token and the linked-notebook struct, and the handler's return value is sent
      /// back as Success.
      /// </summary>
      public async Task createLinkedNotebook_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, CancellationToken cancellationToken) {
        var args = new InternalStructs.createLinkedNotebook_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.createLinkedNotebook_result();
        try
        {
          try
          {
            result.Success = await _iAsync.createLinkedNotebook(args.AuthenticationToken, args.LinkedNotebook, cancellationToken);
          }
          catch (Evernote.EDAM.Error.EDAMUserException edamUserEx)
          {
            result.UserException = edamUserEx;
          }
          catch (Evernote.EDAM.Error.EDAMNotFoundException edamNotFoundEx)
          {
            result.NotFoundException = edamNotFoundEx;
          }
          catch (Evernote.EDAM.Error.EDAMSystemException edamSystemEx)
          {
            result.SystemException = edamSystemEx;
          }
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("createLinkedNotebook", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errorMessage = $"Error occurred in {GetType().FullName}: {ex.Message}";
          if (_logger != null)
          {
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          }
          else
          {
            Console.Error.WriteLine(errorMessage);
          }

          var tApplicationException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("createLinkedNotebook", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
          await tApplicationException.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Has the same argument shape as createLinkedNotebook, a token plus a linked-notebook
      /// struct. It dispatches to the handler's update method and replies under the
      /// updateLinkedNotebook name.
      /// </summary>
      public async Task updateLinkedNotebook_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, CancellationToken cancellationToken) {
        var args = new InternalStructs.updateLinkedNotebook_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.updateLinkedNotebook_result();
        try
        {
          try
          {
            result.Success = await _iAsync.updateLinkedNotebook(args.AuthenticationToken, args.LinkedNotebook, cancellationToken);
          }
          catch (Evernote.EDAM.Error.EDAMUserException edamUserEx)
          {
            result.UserException = edamUserEx;
          }
          catch (Evernote.EDAM.Error.EDAMNotFoundException edamNotFoundEx)
          {
            result.NotFoundException = edamNotFoundEx;
          }
          catch (Evernote.EDAM.Error.EDAMSystemException edamSystemEx)
          {
            result.SystemException = edamSystemEx;
          }
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("updateLinkedNotebook", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errorMessage = $"Error occurred in {GetType().FullName}: {ex.Message}";
          if (_logger != null)
          {
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          }
          else
          {
            Console.Error.WriteLine(errorMessage);
          }

          var tApplicationException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("updateLinkedNotebook", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
          await tApplicationException.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// A token-only call like listSharedNotebooks, whose handler return value goes back as
      /// Success.
      /// </summary>
      public async Task listLinkedNotebooks_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, CancellationToken cancellationToken) {
        var args = new InternalStructs.listLinkedNotebooks_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.listLinkedNotebooks_result();
        try
        {
          try
          {
            result.Success = await _iAsync.listLinkedNotebooks(args.AuthenticationToken, cancellationToken);
          }
          catch (Evernote.EDAM.Error.EDAMUserException edamUserEx)
          {
            result.UserException = edamUserEx;
          }
          catch (Evernote.EDAM.Error.EDAMNotFoundException edamNotFoundEx)
          {
            result.NotFoundException = edamNotFoundEx;
          }
          catch (Evernote.EDAM.Error.EDAMSystemException edamSystemEx)
          {
            result.SystemException = edamSystemEx;
          }
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("listLinkedNotebooks", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errorMessage = $"Error occurred in {GetType().FullName}: {ex.Message}";
          if (_logger != null)
          {
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          }
          else
          {
            Console.Error.WriteLine(errorMessage);
          }

          var tApplicationException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("listLinkedNotebooks", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
          await tApplicationException.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Passes the token and the Guid field of the args to the handler, and its return value
      /// becomes the Success of the reply.
      /// </summary>
      public async Task expungeLinkedNotebook_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, CancellationToken cancellationToken) {
        var args = new InternalStructs.expungeLinkedNotebook_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.expungeLinkedNotebook_result();
        try
        {
          try
          {
            result.Success = await _iAsync.expungeLinkedNotebook(args.AuthenticationToken, args.Guid, cancellationToken);
          }
          catch (Evernote.EDAM.Error.EDAMUserException edamUserEx)
          {
            result.UserException = edamUserEx;
          }
          catch (Evernote.EDAM.Error.EDAMNotFoundException edamNotFoundEx)
          {
            result.NotFoundException = edamNotFoundEx;
          }
          catch (Evernote.EDAM.Error.EDAMSystemException edamSystemEx)
          {
            result.SystemException = edamSystemEx;
          }
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("expungeLinkedNotebook", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errorMessage = $"Error occurred in {GetType().FullName}: {ex.Message}";
          if (_logger != null)
          {
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          }
          else
          {
            Console.Error.WriteLine(errorMessage);
          }

          var tApplicationException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("expungeLinkedNotebook", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
          await tApplicationException.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Unlike the other calls in this class, the authentication token is not the first argument.
      /// The share key or global id comes first and the token second, so this order must be kept
      /// when editing the call.
      /// </summary>
      public async Task authenticateToSharedNotebook_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, CancellationToken cancellationToken) {
        var args = new InternalStructs.authenticateToSharedNotebook_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.authenticateToSharedNotebook_result();
        try
        {
          try
          {
            // Both values come straight from the decoded args struct without checks here, so any
            // validation of the key or token is left to the handler.
            result.Success = await _iAsync.authenticateToSharedNotebook(args.ShareKeyOrGlobalId, args.AuthenticationToken, cancellationToken);
          }
          catch (Evernote.EDAM.Error.EDAMUserException edamUserEx)
          {
            result.UserException = edamUserEx;
          }
          catch (Evernote.EDAM.Error.EDAMNotFoundException edamNotFoundEx)
          {
            result.NotFoundException = edamNotFoundEx;
          }
          catch (Evernote.EDAM.Error.EDAMSystemException edamSystemEx)
          {
            result.SystemException = edamSystemEx;
          }
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("authenticateToSharedNotebook", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errorMessage = $"Error occurred in {GetType().FullName}: {ex.Message}";
          if (_logger != null)
          {
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          }
          else
          {
            Console.Error.WriteLine(errorMessage);
          }

          var tApplicationException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("authenticateToSharedNotebook", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
          await tApplicationException.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// A token-only call in which the handler receives nothing but the token, and its return
      /// value becomes Success.
      /// </summary>
      public async Task getSharedNotebookByAuth_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, CancellationToken cancellationToken) {
        var args = new InternalStructs.getSharedNotebookByAuth_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.getSharedNotebookByAuth_result();
        try
        {
          try
          {
            result.Success = await _iAsync.getSharedNotebookByAuth(args.AuthenticationToken, cancellationToken);
          }
          catch (Evernote.EDAM.Error.EDAMUserException edamUserEx)
          {
            result.UserException = edamUserEx;
          }
          catch (Evernote.EDAM.Error.EDAMNotFoundException edamNotFoundEx)
          {
            result.NotFoundException = edamNotFoundEx;
          }
          catch (Evernote.EDAM.Error.EDAMSystemException edamSystemEx)
          {
            result.SystemException = edamSystemEx;
          }
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("getSharedNotebookByAuth", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errorMessage = $"Error occurred in {GetType().FullName}: {ex.Message}";
          if (_logger != null)
          {
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          }
          else
          {
            Console.Error.WriteLine(errorMessage);
          }

          var tApplicationException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("getSharedNotebookByAuth", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
          await tApplicationException.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// The only call in this class whose result has no Success value assigned. The handler is
      /// awaited only for completion or an exception.
      /// </summary>
      public async Task emailNote_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, CancellationToken cancellationToken) {
        var args = new InternalStructs.emailNote_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.emailNote_result();
        try
        {
          try
          {
            // On a normal return, no result field is assigned, so the Reply written below carries
            // neither a value nor an exception.
            await _iAsync.emailNote(args.AuthenticationToken, args.Parameters, cancellationToken);
          }
          catch (Evernote.EDAM.Error.EDAMUserException edamUserEx)
          {
            result.UserException = edamUserEx;
          }
          catch (Evernote.EDAM.Error.EDAMNotFoundException edamNotFoundEx)
          {
            result.NotFoundException = edamNotFoundEx;
          }
          catch (Evernote.EDAM.Error.EDAMSystemException edamSystemEx)
          {
            result.SystemException = edamSystemEx;
          }
          // A Reply is still written for this call, so a completed call is acknowledged with a
          // Reply message even though nothing is returned.
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("emailNote", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errorMessage = $"Error occurred in {GetType().FullName}: {ex.Message}";
          if (_logger != null)
          {
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          }
          else
          {
            Console.Error.WriteLine(errorMessage);
          }

          var tApplicationException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("emailNote", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
          await tApplicationException.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

    }
  }
#pragma warning disable 1591
}
#pragma warning restore 1591
