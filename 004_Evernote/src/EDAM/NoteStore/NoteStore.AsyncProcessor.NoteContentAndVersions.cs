/*
 * Server-side handlers that turn incoming Thrift calls for note content, search text, tag names,
 * note create/update/delete/expunge/copy and note versions into calls on the service
 * implementation held in _iAsync. Each handler follows the same path: it decodes the argument
 * struct from iprot, finishes the incoming message, invokes the matching _iAsync method, and
 * writes a reply on oprot tagged with the method name and the caller's seqid. Declared service
 * errors travel back inside the result struct as ordinary replies. Transport failures propagate to
 * the caller, while any other failure is logged and answered with an internal-error exception
 * message. Each handler that completes without an uncaught error ends by closing the message and
 * flushing the output transport.
 */
namespace Evernote.EDAM.NoteStore
{
  using Thrift;
  using System;
  using System.Threading;
  using System.Threading.Tasks;
  using Thrift.Collections;
  using Thrift.Processor;
  using Thrift.Protocol.Entities;
  using Thrift.Protocol;
  using Thrift.Transport;
  using Microsoft.Extensions.Logging;
  
  public partial class NoteStore {

    public partial class AsyncProcessor : ITAsyncProcessor
    {
    
      /// <summary>
      /// Handles one unsetNoteApplicationDataEntry call whose message header has already been read
      /// from iprot. It forwards the token, the note Guid and Key to _iAsync and answers with the
      /// returned value or a declared error. The caller supplies seqid from that header so the
      /// reply can be matched to its request.
      /// </summary>
      public async Task unsetNoteApplicationDataEntry_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new InternalStructs.unsetNoteApplicationDataEntry_args();
        // Argument decoding sits outside both try blocks, so a malformed or truncated request
        // makes this method throw to its caller instead of producing an error reply.
        await args.ReadAsync(iprot, cancellationToken);
        // The message end is consumed before anything is written, so the whole request has been
        // taken off iprot before the service is called.
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.unsetNoteApplicationDataEntry_result();
        // The two try blocks have separate jobs: the inner one turns the declared service errors
        // into result fields, and the outer one catches everything else, including errors raised
        // while writing the reply.
        try
        {
          try
          {
            // Success is set only when the call returns normally; if one of the three declared
            // exceptions is thrown, that one field is filled instead and Success keeps its default
            // value.
            result.Success = await _iAsync.unsetNoteApplicationDataEntry(args.AuthenticationToken, args.Guid, args.Key, cancellationToken);
          }
          catch (Evernote.EDAM.Error.EDAMUserException userex)
          {
            // A declared service error is not treated as a processing failure: it is stored in the
            // result and sent under TMessageType.Reply as part of the reply payload.
            result.UserException = userex;
          }
          catch (Evernote.EDAM.Error.EDAMSystemException sysex)
          {
            result.SystemException = sysex;
          }
          catch (Evernote.EDAM.Error.EDAMNotFoundException notfoundex)
          {
            result.NotFoundException = notfoundex;
          }
          // The reply header echoes seqid, so a request sent with seqid 7 is answered by a Reply
          // message numbered 7 under the name unsetNoteApplicationDataEntry.
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("unsetNoteApplicationDataEntry", TMessageType.Reply, seqid), cancellationToken); 
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Transport errors are rethrown untouched. The connection itself has failed, so no
          // exception reply is attempted, and the trailing message end and flush are skipped.
          throw;
        }
        catch (Exception ex)
        {
          // Any other exception ends up here. This covers exception types other than the three
          // declared ones, an OperationCanceledException raised by the awaited call, and a failure
          // while writing the reply. GetType() reports the runtime type of the processor instance.
          var errorMessage = $"Error occurred in {GetType().FullName}: {ex.Message}";

          // The property pattern `is { }` is a null test. With a logger present, the exception
          // object and the text fill the two placeholders of the template. Without one, only the
          // text, without a stack trace, goes to standard error.
          if (_logger is { })
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          else
            Console.Error.WriteLine(errorMessage);

          // The client gets only a generic InternalError with a fixed text, while the exception's
          // own message stays on the server side.
          var appex = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          // TMessageType.Exception marks the payload as an application exception rather than the
          // result struct, under the same method name and seqid. If writing this reply fails, that
          // error is not caught here and leaves the method.
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("unsetNoteApplicationDataEntry", TMessageType.Exception, seqid), cancellationToken); 
          await appex.WriteAsync(oprot, cancellationToken);
        }
        // This step is reached after either the normal reply or the exception reply, so both paths
        // close the message the same way.
        await oprot.WriteMessageEndAsync(cancellationToken);
        // Flushing pushes the finished reply out of any buffering in the transport. Without it,
        // the reply could sit unsent while the client waits.
        await oprot.Transport.FlushAsync(cancellationToken);
      }
    
      /// <summary>
      /// Serves getNoteContent by forwarding the token and note Guid to _iAsync and returning its
      /// value in result.Success. It uses the same read, call, reply and flush sequence as
      /// unsetNoteApplicationDataEntry_ProcessAsync.
      /// </summary>
      public async Task getNoteContent_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new InternalStructs.getNoteContent_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.getNoteContent_result();
        try
        {
          try
          {
            result.Success = await _iAsync.getNoteContent(args.AuthenticationToken, args.Guid, cancellationToken);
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
            result.NotFoundException = notfoundex;
          }
          // Reached only when the inner try has finished, either with Success set or with exactly
          // one of the three exception fields filled.
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("getNoteContent", TMessageType.Reply, seqid), cancellationToken); 
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // The bare throw keeps the original stack trace of the transport error.
          throw;
        }
        catch (Exception ex)
        {
          var errorMessage = $"Error occurred in {GetType().FullName}: {ex.Message}";

          if (_logger is { })
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          else
            Console.Error.WriteLine(errorMessage);

          var appex = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("getNoteContent", TMessageType.Exception, seqid), cancellationToken); 
          await appex.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }
    
      /// <summary>
      /// Serves getNoteSearchText. The two booleans NoteOnly and TokenizeForIndexing are read from
      /// the request and passed straight through to _iAsync without being checked here.
      /// </summary>
      public async Task getNoteSearchText_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new InternalStructs.getNoteSearchText_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.getNoteSearchText_result();
        try
        {
          try
          {
            // Arguments are positional and follow the _iAsync parameter order: token, Guid,
            // NoteOnly, TokenizeForIndexing, then the cancellation token. Swapping the two
            // booleans would still compile but would change the request's meaning.
            result.Success = await _iAsync.getNoteSearchText(args.AuthenticationToken, args.Guid, args.NoteOnly, args.TokenizeForIndexing, cancellationToken);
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
            result.NotFoundException = notfoundex;
          }
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("getNoteSearchText", TMessageType.Reply, seqid), cancellationToken); 
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errorMessage = $"Error occurred in {GetType().FullName}: {ex.Message}";

          if (_logger is { })
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          else
            Console.Error.WriteLine(errorMessage);

          var appex = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          // The method name is repeated as a literal in both the Reply and the Exception headers,
          // so renaming the call means changing both strings.
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("getNoteSearchText", TMessageType.Exception, seqid), cancellationToken); 
          await appex.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }
    
      /// <summary>
      /// Serves getResourceSearchText, which takes only a token and a Guid and otherwise matches
      /// the handler shape above.
      /// </summary>
      public async Task getResourceSearchText_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new InternalStructs.getResourceSearchText_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.getResourceSearchText_result();
        try
        {
          try
          {
            result.Success = await _iAsync.getResourceSearchText(args.AuthenticationToken, args.Guid, cancellationToken);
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
            result.NotFoundException = notfoundex;
          }
          // The result struct is written whichever field was filled, so a declared error and a
          // success share this single write path.
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("getResourceSearchText", TMessageType.Reply, seqid), cancellationToken); 
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errorMessage = $"Error occurred in {GetType().FullName}: {ex.Message}";

          if (_logger is { })
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          else
            Console.Error.WriteLine(errorMessage);

          var appex = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("getResourceSearchText", TMessageType.Exception, seqid), cancellationToken); 
          await appex.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }
    
      /// <summary>
      /// Serves getNoteTagNames with a token and note Guid, following the same decode, call, reply
      /// and flush steps.
      /// </summary>
      public async Task getNoteTagNames_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new InternalStructs.getNoteTagNames_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.getNoteTagNames_result();
        try
        {
          try
          {
            result.Success = await _iAsync.getNoteTagNames(args.AuthenticationToken, args.Guid, cancellationToken);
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
            result.NotFoundException = notfoundex;
          }
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("getNoteTagNames", TMessageType.Reply, seqid), cancellationToken); 
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Rethrowing skips the exception reply and the flush as well, so nothing more is written
          // on a connection that has already failed.
          throw;
        }
        catch (Exception ex)
        {
          var errorMessage = $"Error occurred in {GetType().FullName}: {ex.Message}";

          if (_logger is { })
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          else
            Console.Error.WriteLine(errorMessage);

          var appex = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("getNoteTagNames", TMessageType.Exception, seqid), cancellationToken); 
          await appex.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }
    
      /// <summary>
      /// Serves createNote. The whole Note struct decoded from the request goes to _iAsync, and the
      /// value it returns becomes result.Success.
      /// </summary>
      public async Task createNote_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new InternalStructs.createNote_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.createNote_result();
        try
        {
          try
          {
            // createNote and updateNote are the only handlers in this group whose payload argument
            // is a Note struct rather than a Guid.
            result.Success = await _iAsync.createNote(args.AuthenticationToken, args.Note, cancellationToken);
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
            result.NotFoundException = notfoundex;
          }
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("createNote", TMessageType.Reply, seqid), cancellationToken); 
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          // The string names the processor type rather than the call, so the log line alone does
          // not say which handler failed; the exception object passed to the logger carries that
          // detail.
          var errorMessage = $"Error occurred in {GetType().FullName}: {ex.Message}";

          if (_logger is { })
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          else
            Console.Error.WriteLine(errorMessage);

          var appex = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("createNote", TMessageType.Exception, seqid), cancellationToken); 
          await appex.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }
    
      /// <summary>
      /// Serves updateNote with the same token-plus-Note argument shape as createNote, under its
      /// own args and result structs.
      /// </summary>
      public async Task updateNote_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new InternalStructs.updateNote_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.updateNote_result();
        try
        {
          try
          {
            result.Success = await _iAsync.updateNote(args.AuthenticationToken, args.Note, cancellationToken);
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
            result.NotFoundException = notfoundex;
          }
          // Both EDAM errors and success take this Reply path; only an undeclared failure switches
          // the header to Exception.
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("updateNote", TMessageType.Reply, seqid), cancellationToken); 
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errorMessage = $"Error occurred in {GetType().FullName}: {ex.Message}";

          if (_logger is { })
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          else
            Console.Error.WriteLine(errorMessage);

          var appex = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("updateNote", TMessageType.Exception, seqid), cancellationToken); 
          await appex.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }
    
      /// <summary>
      /// Serves deleteNote with a token and note Guid. Only the args and result struct types, the
      /// _iAsync method and the message name differ from the other Guid-based handlers.
      /// </summary>
      public async Task deleteNote_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new InternalStructs.deleteNote_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.deleteNote_result();
        try
        {
          try
          {
            result.Success = await _iAsync.deleteNote(args.AuthenticationToken, args.Guid, cancellationToken);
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
            result.NotFoundException = notfoundex;
          }
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("deleteNote", TMessageType.Reply, seqid), cancellationToken); 
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Transport errors from any step inside the outer try, including the service call
          // itself, leave the method here.
          throw;
        }
        catch (Exception ex)
        {
          var errorMessage = $"Error occurred in {GetType().FullName}: {ex.Message}";

          if (_logger is { })
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          else
            Console.Error.WriteLine(errorMessage);

          var appex = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("deleteNote", TMessageType.Exception, seqid), cancellationToken); 
          await appex.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }
    
      /// <summary>
      /// Serves expungeNote with a token and note Guid. It has the same three declared error
      /// mappings as every handler in this group.
      /// </summary>
      public async Task expungeNote_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new InternalStructs.expungeNote_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.expungeNote_result();
        try
        {
          try
          {
            result.Success = await _iAsync.expungeNote(args.AuthenticationToken, args.Guid, cancellationToken);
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
            result.NotFoundException = notfoundex;
          }
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("expungeNote", TMessageType.Reply, seqid), cancellationToken); 
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          // A cancellation requested through cancellationToken during the service call also
          // reaches this block, because it is not a TTransportException. The exception reply is
          // then written with that same token.
          var errorMessage = $"Error occurred in {GetType().FullName}: {ex.Message}";

          if (_logger is { })
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          else
            Console.Error.WriteLine(errorMessage);

          var appex = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("expungeNote", TMessageType.Exception, seqid), cancellationToken); 
          await appex.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }
    
      /// <summary>
      /// Serves copyNote with two Guids from the request, NoteGuid and ToNotebookGuid. Both are
      /// strings of the same shape, so their order in the call must follow the _iAsync parameters.
      /// </summary>
      public async Task copyNote_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new InternalStructs.copyNote_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.copyNote_result();
        try
        {
          try
          {
            // NoteGuid comes first and ToNotebookGuid second, matching their order in the
            // _iAsync.copyNote call.
            result.Success = await _iAsync.copyNote(args.AuthenticationToken, args.NoteGuid, args.ToNotebookGuid, cancellationToken);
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
            result.NotFoundException = notfoundex;
          }
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("copyNote", TMessageType.Reply, seqid), cancellationToken); 
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errorMessage = $"Error occurred in {GetType().FullName}: {ex.Message}";

          if (_logger is { })
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          else
            Console.Error.WriteLine(errorMessage);

          var appex = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("copyNote", TMessageType.Exception, seqid), cancellationToken); 
          await appex.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }
    
      /// <summary>
      /// Serves listNoteVersions. Its note identifier field is named NoteGuid, like copyNote's,
      /// rather than Guid as in the other note handlers.
      /// </summary>
      public async Task listNoteVersions_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new InternalStructs.listNoteVersions_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.listNoteVersions_result();
        try
        {
          try
          {
            result.Success = await _iAsync.listNoteVersions(args.AuthenticationToken, args.NoteGuid, cancellationToken);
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
            result.NotFoundException = notfoundex;
          }
          // The reply for seqid N carries whatever _iAsync.listNoteVersions returned, or the
          // single exception field that was set.
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("listNoteVersions", TMessageType.Reply, seqid), cancellationToken); 
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errorMessage = $"Error occurred in {GetType().FullName}: {ex.Message}";

          if (_logger is { })
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          else
            Console.Error.WriteLine(errorMessage);

          var appex = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("listNoteVersions", TMessageType.Exception, seqid), cancellationToken); 
          await appex.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }
    
      /// <summary>
      /// Serves getNoteVersion, the handler with the most arguments here: a token, NoteGuid,
      /// UpdateSequenceNum and three With… flags.
      /// </summary>
      public async Task getNoteVersion_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new InternalStructs.getNoteVersion_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.getNoteVersion_result();
        try
        {
          try
          {
            // Six request fields are forwarded positionally in the order token, NoteGuid,
            // UpdateSequenceNum, WithResourcesData, WithResourcesRecognition,
            // WithResourcesAlternateData. The three booleans are adjacent and share a type, so
            // their order has to match the _iAsync signature exactly.
            result.Success = await _iAsync.getNoteVersion(args.AuthenticationToken, args.NoteGuid, args.UpdateSequenceNum, args.WithResourcesData, args.WithResourcesRecognition, args.WithResourcesAlternateData, cancellationToken);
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
            result.NotFoundException = notfoundex;
          }
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("getNoteVersion", TMessageType.Reply, seqid), cancellationToken); 
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errorMessage = $"Error occurred in {GetType().FullName}: {ex.Message}";

          if (_logger is { })
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          else
            Console.Error.WriteLine(errorMessage);

          var appex = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          // As in the other handlers, the exception reply gives only the fixed internal-error
          // text, whatever the underlying failure was.
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("getNoteVersion", TMessageType.Exception, seqid), cancellationToken); 
          await appex.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        // Once this flush completes, the reply for this seqid, whether a normal reply or an
        // exception, has been written and pushed to the transport.
        await oprot.Transport.FlushAsync(cancellationToken);
      }

    }
  }
}
