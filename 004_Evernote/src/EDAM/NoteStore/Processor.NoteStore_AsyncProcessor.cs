/*
 * Handles several NoteStore calls on the server side of Thrift. Each handler reads its argument
 * struct from iprot, finishes the incoming message, and passes the fields to the matching method
 * on _iAsync. It then writes a reply on oprot under the same method name and seqid and flushes the
 * transport. The three EDAM exception types go back to the client inside a normal Reply. Any other
 * exception is logged and becomes a generic InternalError message, except transport exceptions,
 * which are rethrown. The handlers share only _iAsync and _logger and keep no state between calls.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Threading;
using System.Threading.Tasks;
using Thrift;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Thrift.Processor;
using Thrift.Transport;


// ReSharper disable once CheckNamespace
namespace Evernote.EDAM.NoteStore
{
  public partial class NoteStore {
    public partial class AsyncProcessor : ITAsyncProcessor {

      /// <summary>
      /// Has the same signature as every *_ProcessAsync method below, so any of them can be
      /// referenced through this one delegate type.
      /// </summary>
      protected delegate Task ProcessFunction(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken);
      /// <summary>
      /// Handles one shareNote request. The message header has already been read before this runs:
      /// its sequence id arrives as seqid, so only the argument struct and the message end remain
      /// on iprot.
      /// </summary>
      public async Task shareNote_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new InternalStructs.shareNote_args();
        // Reads the argument fields from iprot into args; AuthenticationToken and Guid are then
        // passed on unchanged.
        await args.ReadAsync(iprot, cancellationToken);
        // Consumes the end of the request before any reply is written, so the input stream is
        // positioned at the next message.
        await iprot.ReadMessageEndAsync(cancellationToken);
        // The result struct carries either Success or one of the exception fields, and that field
        // tells the client which outcome happened.
        var result = new InternalStructs.shareNote_result();
        try
        {
          // The inner try catches only the three declared EDAM exceptions. Anything else thrown by
          // the service falls through to the outer catch blocks.
          try {
            // Success is assigned only when the service call returns normally; if it throws, the
            // field keeps its default.
            result.Success = await _iAsync.shareNote(args.AuthenticationToken, args.Guid, cancellationToken);
          } catch (Evernote.EDAM.Error.EDAMUserException userExn) {
            result.UserException = userExn;
          } catch (Evernote.EDAM.Error.EDAMNotFoundException notFoundExn) {
            result.NotFoundException = notFoundExn;
          } catch (Evernote.EDAM.Error.EDAMSystemException sysExn) {
            result.SystemException = sysExn;
          }
          // A Reply is written even when an EDAM exception was caught. For example, if shareNote
          // throws EDAMNotFoundException, the client gets a "shareNote" Reply with this seqid
          // whose result has NotFoundException set and Success unset.
          await oprot.WriteMessageBeginAsync(new TMessage("shareNote", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (TTransportException)
        {
          // Transport failures are rethrown untouched, because the connection itself is the
          // problem and an error reply could not be delivered; the caller sees the exception.
          throw;
        }
        catch (Exception ex)
        {
          // The logged text is the processor's runtime type name followed by the exception
          // message; full details stay server-side.
          var sErr = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          // Uses the structured logger when one was supplied and falls back to standard error
          // otherwise, so the failure is recorded either way.
          if (_logger != null)
            _logger.LogError("{Exception}, {Message}", ex, sErr);
          else
            Console.Error.WriteLine(sErr);
          // The client receives only the fixed " Internal error." text with type InternalError,
          // not the original exception message.
          var appExn = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          // Sent as an Exception-type message under the same name and seqid, so the client can
          // match it to its pending call.
          await oprot.WriteMessageBeginAsync(new TMessage("shareNote", TMessageType.Exception, seqid), cancellationToken);
          await appExn.WriteAsync(oprot, cancellationToken);
        }
        // Runs on both the Reply and the Exception path, closing whichever message was begun
        // above.
        await oprot.WriteMessageEndAsync(cancellationToken);
        // The response is not guaranteed to leave the buffer until this flush completes.
        await oprot.Transport.FlushAsync(cancellationToken);
      }
      /// <summary>
      /// Same flow as shareNote, but the service call returns nothing, so on success the Reply
      /// carries a result with no fields set.
      /// </summary>
      public async Task stopSharingNote_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new InternalStructs.stopSharingNote_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.stopSharingNote_result();
        try
        {
          try {
            // No return value is stored; reaching the write below without a caught exception is
            // what signals success to the client.
            await _iAsync.stopSharingNote(args.AuthenticationToken, args.Guid, cancellationToken);
          } catch (Evernote.EDAM.Error.EDAMUserException userExn) {
            result.UserException = userExn;
          } catch (Evernote.EDAM.Error.EDAMNotFoundException notFoundExn) {
            result.NotFoundException = notFoundExn;
          } catch (Evernote.EDAM.Error.EDAMSystemException sysExn) {
            result.SystemException = sysExn;
          }
          await oprot.WriteMessageBeginAsync(new TMessage("stopSharingNote", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var sErr = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger != null)
            _logger.LogError("{Exception}, {Message}", ex, sErr);
          else
            Console.Error.WriteLine(sErr);
          var appExn = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          await oprot.WriteMessageBeginAsync(new TMessage("stopSharingNote", TMessageType.Exception, seqid), cancellationToken);
          await appExn.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }
      /// <summary>
      /// Same request/reply flow as shareNote; only the argument order passed to the service
      /// differs.
      /// </summary>
      public async Task authenticateToSharedNote_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new InternalStructs.authenticateToSharedNote_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.authenticateToSharedNote_result();
        try
        {
          try {
            // The arguments go in the order Guid, NoteKey, AuthenticationToken, which differs from
            // the token-first order of the other handlers.
            result.Success = await _iAsync.authenticateToSharedNote(args.Guid, args.NoteKey, args.AuthenticationToken, cancellationToken);
          } catch (Evernote.EDAM.Error.EDAMUserException userExn) {
            result.UserException = userExn;
          } catch (Evernote.EDAM.Error.EDAMNotFoundException notFoundExn) {
            result.NotFoundException = notFoundExn;
          } catch (Evernote.EDAM.Error.EDAMSystemException sysExn) {
            result.SystemException = sysExn;
          }
          await oprot.WriteMessageBeginAsync(new TMessage("authenticateToSharedNote", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var sErr = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger != null)
            _logger.LogError("{Exception}, {Message}", ex, sErr);
          else
            Console.Error.WriteLine(sErr);
          var appExn = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          await oprot.WriteMessageBeginAsync(new TMessage("authenticateToSharedNote", TMessageType.Exception, seqid), cancellationToken);
          await appExn.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }
      /// <summary>
      /// Same flow as the others, with a query and a result spec passed after the token.
      /// </summary>
      public async Task findRelated_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new InternalStructs.findRelated_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.findRelated_result();
        try
        {
          try {
            result.Success = await _iAsync.findRelated(args.AuthenticationToken, args.Query, args.ResultSpec, cancellationToken);
          } catch (Evernote.EDAM.Error.EDAMUserException userExn) {
            // The catch order here lists the system exception before the not-found exception. Both
            // orders compile, so neither type derives from the other, and the order has no effect
            // on which field gets set.
            result.UserException = userExn;
          } catch (Evernote.EDAM.Error.EDAMSystemException systemExn) {
            result.SystemException = systemExn;
          } catch (Evernote.EDAM.Error.EDAMNotFoundException notFoundExn) {
            result.NotFoundException = notFoundExn;
          }
          await oprot.WriteMessageBeginAsync(new TMessage("findRelated", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var sErr = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger != null)
            _logger.LogError("{Exception}, {Message}", ex, sErr);
          else
            Console.Error.WriteLine(sErr);
          var appExn = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          await oprot.WriteMessageBeginAsync(new TMessage("findRelated", TMessageType.Exception, seqid), cancellationToken);
          await appExn.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }
      /// <summary>
      /// Same flow; the whole Note argument is handed to the service, and whatever it returns
      /// becomes Success.
      /// </summary>
      public async Task updateNoteIfUsnMatches_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new InternalStructs.updateNoteIfUsnMatches_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.updateNoteIfUsnMatches_result();
        try
        {
          try {
            // Any check tied to the method's name happens inside the service; this handler only
            // relays the returned value or the caught EDAM exception.
            result.Success = await _iAsync.updateNoteIfUsnMatches(args.AuthenticationToken, args.Note, cancellationToken);
          } catch (Evernote.EDAM.Error.EDAMUserException userExn) {
            result.UserException = userExn;
          } catch (Evernote.EDAM.Error.EDAMNotFoundException notFoundExn) {
            result.NotFoundException = notFoundExn;
          } catch (Evernote.EDAM.Error.EDAMSystemException sysExn) {
            result.SystemException = sysExn;
          }
          await oprot.WriteMessageBeginAsync(new TMessage("updateNoteIfUsnMatches", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var sErr = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger != null)
            _logger.LogError("{Exception}, {Message}", ex, sErr);
          else
            Console.Error.WriteLine(sErr);
          var appExn = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          await oprot.WriteMessageBeginAsync(new TMessage("updateNoteIfUsnMatches", TMessageType.Exception, seqid), cancellationToken);
          await appExn.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }
      /// <summary>
      /// Same flow; the Parameters struct read from the request is passed through to the service as
      /// is.
      /// </summary>
      public async Task manageNotebookShares_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new InternalStructs.manageNotebookShares_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.manageNotebookShares_result();
        try
        {
          try {
            result.Success = await _iAsync.manageNotebookShares(args.AuthenticationToken, args.Parameters, cancellationToken);
          } catch (Evernote.EDAM.Error.EDAMUserException userExn) {
            result.UserException = userExn;
          } catch (Evernote.EDAM.Error.EDAMNotFoundException notFoundExn) {
            result.NotFoundException = notFoundExn;
          } catch (Evernote.EDAM.Error.EDAMSystemException sysExn) {
            result.SystemException = sysExn;
          }
          await oprot.WriteMessageBeginAsync(new TMessage("manageNotebookShares", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var sErr = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger != null)
            _logger.LogError("{Exception}, {Message}", ex, sErr);
          else
            Console.Error.WriteLine(sErr);
          var appExn = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          await oprot.WriteMessageBeginAsync(new TMessage("manageNotebookShares", TMessageType.Exception, seqid), cancellationToken);
          await appExn.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }
      /// <summary>
      /// Same flow; the service receives the token and NotebookGuid, and its return value is
      /// written back as Success.
      /// </summary>
      public async Task getNotebookShares_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new InternalStructs.getNotebookShares_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.getNotebookShares_result();
        try
        {
          try {
            result.Success = await _iAsync.getNotebookShares(args.AuthenticationToken, args.NotebookGuid, cancellationToken);
          } catch (Evernote.EDAM.Error.EDAMUserException userExn) {
            result.UserException = userExn;
          } catch (Evernote.EDAM.Error.EDAMNotFoundException notFoundExn) {
            result.NotFoundException = notFoundExn;
          } catch (Evernote.EDAM.Error.EDAMSystemException sysExn) {
            result.SystemException = sysExn;
          }
          await oprot.WriteMessageBeginAsync(new TMessage("getNotebookShares", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var sErr = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger != null)
            _logger.LogError("{Exception}, {Message}", ex, sErr);
          else
            Console.Error.WriteLine(sErr);
          var appExn = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          // As in every handler, the message name here must equal the request's method name so the
          // client's reply matching works.
          await oprot.WriteMessageBeginAsync(new TMessage("getNotebookShares", TMessageType.Exception, seqid), cancellationToken);
          await appExn.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        // Last step of the final handler; an exception thrown here, for example by a broken
        // transport, propagates to the caller.
        await oprot.Transport.FlushAsync(cancellationToken);
      }
    }
  }
}
