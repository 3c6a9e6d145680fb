/*
 * Server-side dispatch for the NoteStore Thrift service's search and note calls, one asynchronous
 * handler per call name. Each handler reads that call's argument struct from the input protocol
 * and finishes the incoming message. It then hands the fields to the service implementation held
 * in _iAsync and writes a reply on the output protocol carrying the same sequence id. Declared
 * EDAM exceptions travel back inside the result struct. Transport failures are rethrown to the
 * caller, and any other failure is logged and answered with a generic internal-error application
 * exception. Every handler ends by closing the outgoing message and flushing the transport.
 */
namespace Evernote.EDAM.NoteStore {
  using Thrift;
  using Thrift.Collections;
  using Thrift.Protocol;
  using Thrift.Protocol.Entities;
  using Thrift.Protocol.Utilities;
  using Thrift.Transport;
  using Thrift.Transport.Client;
  using Thrift.Transport.Server;
  using Thrift.Processor;
  using System;
  using System.Diagnostics.CodeAnalysis;
  using System.Net.Sockets;
  using System.Threading;
  using System.Threading.Tasks;
  using Microsoft.Extensions.Logging;
  using Microsoft.Extensions.Logging.Abstractions;
  using Evernote.EDAM.UserStore;
  using Evernote.EDAM.Type;
  using Evernote.EDAM.Error;

  public partial class NoteStore
  {

    public partial class AsyncProcessor : ITAsyncProcessor
    {
      #region Async Processor

      /// <summary>
      /// Handles one incoming getSearch call: deserializes the arguments, awaits _iAsync.getSearch
      /// with the token and Guid, and serializes either the returned value or a caught EDAM
      /// exception as a Reply message tagged with seqid.
      /// </summary>
      public async Task getSearch_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        // A fresh argument struct is filled field by field from iprot; the message header has
        // already been read by the caller before this handler runs.
        var args = new NoteStore.InternalStructs.getSearch_args();
        await args.ReadAsync(iprot, cancellationToken);
        // Consumes the end of the request frame so iprot is positioned for the next message. This
        // and the read above sit outside the try blocks, so a malformed request throws straight to
        // the caller and no reply is written.
        await iprot.ReadMessageEndAsync(cancellationToken);
        // The result struct carries either Success or one exception field; only the field that
        // gets assigned below is meant to go on the wire.
        var result = new NoteStore.InternalStructs.getSearch_result();

        // The outer try separates transport failures, which are rethrown, from every other
        // failure, which becomes an InternalError reply.
        try
        {
          try
          {
            // If the service call throws one of the three EDAM types caught below, Success is
            // never assigned and the matching exception field is set instead.
            result.Success = await _iAsync.getSearch(args.AuthenticationToken, args.Guid, cancellationToken);
          }
          catch (Evernote.EDAM.Error.EDAMUserException userex)
          {
            // Declared service exceptions are not treated as errors here: they are stored in the
            // result so the client receives them as typed fields of a normal Reply.
            result.UserException = userex;
          }
          catch (Evernote.EDAM.Error.EDAMSystemException sysex)
          {
            result.SystemException = sysex;
          }
          catch (Evernote.EDAM.Error.EDAMNotFoundException nfex)
          {
            result.NotFoundException = nfex;
          }
          // The reply echoes the call name and seqid; for a request with seqid 7 the header is
          // ("getSearch", Reply, 7), which lets the client match it to its pending call.
          await oprot.WriteMessageBeginAsync(new TMessage("getSearch", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (TTransportException)
        {
          // A broken transport cannot carry an error reply either, so the exception goes up
          // unchanged to whoever drives the processor.
          throw;
        }
        catch (Exception ex)
        {
          // Builds a text such as "Error occurred in <full type name of this processor>:
          // <exception message>" for the server log; none of it is sent to the client.
          var errMessage = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          // With no logger set, the text goes to standard error; otherwise it is logged at error
          // level with the exception object attached.
          if (_logger == null)
            Console.Error.WriteLine(errMessage);
          else
            _logger.LogError("{Exception}, {Message}", ex, errMessage);

          // The client only sees the fixed " Internal error." text with type InternalError, not
          // the original exception's message.
          var tex = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          // The header type is Exception rather than Reply, so the client reads an application
          // exception in place of a result struct.
          await oprot.WriteMessageBeginAsync(new TMessage("getSearch", TMessageType.Exception, seqid), cancellationToken);
          await tex.WriteAsync(oprot, cancellationToken);
        }

        // Runs after both the Reply path and the Exception path. Flushing sends any buffered
        // bytes, so the client is not left waiting on output still held in the transport.
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Same request/reply flow as the other handlers, for createSearch: the token and the Search
      /// struct read from the request are passed to the service, and its return value becomes
      /// Success.
      /// </summary>
      public async Task createSearch_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new NoteStore.InternalStructs.createSearch_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new NoteStore.InternalStructs.createSearch_result();

        try
        {
          try
          {
            // Only user and system exceptions are caught here. An EDAMNotFoundException thrown by
            // this call is not placed in the result and instead falls to the general catch,
            // reaching the client as an InternalError application exception.
            result.Success = await _iAsync.createSearch(args.AuthenticationToken, args.Search, cancellationToken);
          }
          catch (Evernote.EDAM.Error.EDAMUserException userex)
          {
            result.UserException = userex;
          }
          catch (Evernote.EDAM.Error.EDAMSystemException sysex)
          {
            result.SystemException = sysex;
          }
          // Header is ("createSearch", Reply, seqid), written only after the service call has
          // returned or thrown a caught EDAM exception.
          await oprot.WriteMessageBeginAsync(new TMessage("createSearch", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          // Same logging path as the other handlers; GetType() gives the runtime type of this
          // processor instance.
          var errMessage = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger == null)
            Console.Error.WriteLine(errMessage);
          else
            _logger.LogError("{Exception}, {Message}", ex, errMessage);

          // A fresh application exception is built for each failure, with the fixed InternalError
          // type and text.
          var tex = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
          await oprot.WriteMessageBeginAsync(new TMessage("createSearch", TMessageType.Exception, seqid), cancellationToken);
          await tex.WriteAsync(oprot, cancellationToken);
        }

        await oprot.WriteMessageEndAsync(cancellationToken);
        // The flush is awaited before the task completes, so the reply has been handed to the
        // transport once this handler returns.
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Handles updateSearch. The token and Search struct go to the service, and the three EDAM
      /// exception types are mapped into the result as in getSearch.
      /// </summary>
      public async Task updateSearch_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new NoteStore.InternalStructs.updateSearch_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new NoteStore.InternalStructs.updateSearch_result();

        try
        {
          try
          {
            // Success holds whatever the service returns for the update; it stays unassigned when
            // one of the caught exceptions is thrown.
            result.Success = await _iAsync.updateSearch(args.AuthenticationToken, args.Search, cancellationToken);
          }
          catch (Evernote.EDAM.Error.EDAMUserException userex)
          {
            result.UserException = userex;
          }
          catch (Evernote.EDAM.Error.EDAMSystemException sysex)
          {
            result.SystemException = sysex;
          }
          catch (Evernote.EDAM.Error.EDAMNotFoundException nfex)
          {
            // A missing target surfaces to the client as a typed not-found field rather than as an
            // internal error.
            result.NotFoundException = nfex;
          }
          // The reply header carries this call's name and the caller's seqid.
          await oprot.WriteMessageBeginAsync(new TMessage("updateSearch", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errMessage = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger == null)
            Console.Error.WriteLine(errMessage);
          else
            _logger.LogError("{Exception}, {Message}", ex, errMessage);

          // Reached for any exception other than a transport exception and the three caught EDAM
          // types, including failures while writing the reply.
          var tex = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
          await oprot.WriteMessageBeginAsync(new TMessage("updateSearch", TMessageType.Exception, seqid), cancellationToken);
          await tex.WriteAsync(oprot, cancellationToken);
        }

        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Handles expungeSearch by passing the token and Guid to the service and returning its
      /// result value or a caught EDAM exception.
      /// </summary>
      public async Task expungeSearch_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new NoteStore.InternalStructs.expungeSearch_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new NoteStore.InternalStructs.expungeSearch_result();

        try
        {
          try
          {
            // The awaited service result is stored as Success; the handler itself never checks or
            // interprets it.
            result.Success = await _iAsync.expungeSearch(args.AuthenticationToken, args.Guid, cancellationToken);
          }
          catch (Evernote.EDAM.Error.EDAMUserException userex)
          {
            result.UserException = userex;
          }
          catch (Evernote.EDAM.Error.EDAMSystemException sysex)
          {
            result.SystemException = sysex;
          }
          catch (Evernote.EDAM.Error.EDAMNotFoundException nfex)
          {
            result.NotFoundException = nfex;
          }
          // The reply is written only after the awaited service call has finished, so its outcome
          // is known before the header goes out.
          await oprot.WriteMessageBeginAsync(new TMessage("expungeSearch", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errMessage = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger == null)
            Console.Error.WriteLine(errMessage);
          else
            _logger.LogError("{Exception}, {Message}", ex, errMessage);

          // On this path the client gets only the generic InternalError; the detailed message
          // exists only in the server log.
          var tex = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
          await oprot.WriteMessageBeginAsync(new TMessage("expungeSearch", TMessageType.Exception, seqid), cancellationToken);
          await tex.WriteAsync(oprot, cancellationToken);
        }

        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Handles findNoteOffset: the token, the Filter struct and the Guid are read from the
      /// request and forwarded in that order to the service.
      /// </summary>
      public async Task findNoteOffset_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new NoteStore.InternalStructs.findNoteOffset_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new NoteStore.InternalStructs.findNoteOffset_result();

        try
        {
          try
          {
            // The argument order here must match the service method's parameter order; the struct
            // fields are passed through without any checks.
            result.Success = await _iAsync.findNoteOffset(args.AuthenticationToken, args.Filter, args.Guid, cancellationToken);
          }
          catch (Evernote.EDAM.Error.EDAMUserException userex)
          {
            result.UserException = userex;
          }
          catch (Evernote.EDAM.Error.EDAMSystemException sysex)
          {
            result.SystemException = sysex;
          }
          catch (Evernote.EDAM.Error.EDAMNotFoundException nfex)
          {
            result.NotFoundException = nfex;
          }
          // The Reply header and the result struct are written back to back on oprot before the
          // message is closed below.
          await oprot.WriteMessageBeginAsync(new TMessage("findNoteOffset", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          // The error text includes the exception message, so whatever the service put there ends
          // up in the log.
          var errMessage = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger == null)
            Console.Error.WriteLine(errMessage);
          else
            _logger.LogError("{Exception}, {Message}", ex, errMessage);

          var tex = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
          await oprot.WriteMessageBeginAsync(new TMessage("findNoteOffset", TMessageType.Exception, seqid), cancellationToken);
          await tex.WriteAsync(oprot, cancellationToken);
        }

        // The message end is written for both outcomes so every response frame is complete before
        // flushing.
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Handles findNotesMetadata, which forwards the most arguments of the search calls: token,
      /// Filter, Offset, MaxNotes and ResultSpec.
      /// </summary>
      public async Task findNotesMetadata_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new NoteStore.InternalStructs.findNotesMetadata_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new NoteStore.InternalStructs.findNotesMetadata_result();

        try
        {
          try
          {
            // Offset and MaxNotes are passed as read from the request; no range check is done in
            // this handler, so any limits are up to the service.
            result.Success = await _iAsync.findNotesMetadata(args.AuthenticationToken, args.Filter, args.Offset, args.MaxNotes, args.ResultSpec, cancellationToken);
          }
          catch (Evernote.EDAM.Error.EDAMUserException userex)
          {
            result.UserException = userex;
          }
          catch (Evernote.EDAM.Error.EDAMSystemException sysex)
          {
            result.SystemException = sysex;
          }
          catch (Evernote.EDAM.Error.EDAMNotFoundException nfex)
          {
            result.NotFoundException = nfex;
          }
          // Header ("findNotesMetadata", Reply, seqid) precedes the serialized result struct.
          await oprot.WriteMessageBeginAsync(new TMessage("findNotesMetadata", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errMessage = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger == null)
            Console.Error.WriteLine(errMessage);
          else
            _logger.LogError("{Exception}, {Message}", ex, errMessage);

          // A failure while writing the result struct also ends up here after some reply bytes may
          // already be on oprot.
          var tex = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
          await oprot.WriteMessageBeginAsync(new TMessage("findNotesMetadata", TMessageType.Exception, seqid), cancellationToken);
          await tex.WriteAsync(oprot, cancellationToken);
        }

        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Handles findNoteCounts, forwarding the token, the Filter struct and the WithTrash flag to
      /// the service.
      /// </summary>
      public async Task findNoteCounts_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new NoteStore.InternalStructs.findNoteCounts_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new NoteStore.InternalStructs.findNoteCounts_result();

        try
        {
          try
          {
            // WithTrash is passed through as read from the request; this handler attaches no
            // meaning to it.
            result.Success = await _iAsync.findNoteCounts(args.AuthenticationToken, args.Filter, args.WithTrash, cancellationToken);
          }
          catch (Evernote.EDAM.Error.EDAMUserException userex)
          {
            result.UserException = userex;
          }
          catch (Evernote.EDAM.Error.EDAMSystemException sysex)
          {
            result.SystemException = sysex;
          }
          catch (Evernote.EDAM.Error.EDAMNotFoundException nfex)
          {
            result.NotFoundException = nfex;
          }
          // Only one response message is started per request on the success path, with the
          // caller's seqid.
          await oprot.WriteMessageBeginAsync(new TMessage("findNoteCounts", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errMessage = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger == null)
            Console.Error.WriteLine(errMessage);
          else
            _logger.LogError("{Exception}, {Message}", ex, errMessage);

          // Same fallback as the other handlers: log locally, then reply with an InternalError
          // application exception.
          var tex = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
          await oprot.WriteMessageBeginAsync(new TMessage("findNoteCounts", TMessageType.Exception, seqid), cancellationToken);
          await tex.WriteAsync(oprot, cancellationToken);
        }

        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Handles getNoteWithResultSpec: token, Guid and ResultSpec go to the service, and the
      /// returned value or a caught EDAM exception is written back.
      /// </summary>
      public async Task getNoteWithResultSpec_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new NoteStore.InternalStructs.getNoteWithResultSpec_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new NoteStore.InternalStructs.getNoteWithResultSpec_result();

        try
        {
          try
          {
            // ResultSpec is forwarded unchanged; this handler does not look at its contents.
            result.Success = await _iAsync.getNoteWithResultSpec(args.AuthenticationToken, args.Guid, args.ResultSpec, cancellationToken);
          }
          catch (Evernote.EDAM.Error.EDAMUserException userex)
          {
            result.UserException = userex;
          }
          catch (Evernote.EDAM.Error.EDAMSystemException sysex)
          {
            result.SystemException = sysex;
          }
          catch (Evernote.EDAM.Error.EDAMNotFoundException nfex)
          {
            result.NotFoundException = nfex;
          }
          // The reply header is built from the method name string and seqid, not from anything
          // read back from the result.
          await oprot.WriteMessageBeginAsync(new TMessage("getNoteWithResultSpec", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errMessage = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger == null)
            Console.Error.WriteLine(errMessage);
          else
            _logger.LogError("{Exception}, {Message}", ex, errMessage);

          // The exception path writes an application exception struct, which the client reads
          // instead of the result struct.
          var tex = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
          await oprot.WriteMessageBeginAsync(new TMessage("getNoteWithResultSpec", TMessageType.Exception, seqid), cancellationToken);
          await tex.WriteAsync(oprot, cancellationToken);
        }

        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Handles getNote, forwarding the token, the Guid and four boolean flags read from the
      /// request.
      /// </summary>
      public async Task getNote_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new NoteStore.InternalStructs.getNote_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new NoteStore.InternalStructs.getNote_result();

        try
        {
          try
          {
            // The four flags are passed in the order WithContent, WithResourcesData,
            // WithResourcesRecognition, WithResourcesAlternateData; swapping any two would
            // silently change which parts are requested.
            result.Success = await _iAsync.getNote(args.AuthenticationToken, args.Guid, args.WithContent, args.WithResourcesData, args.WithResourcesRecognition, args.WithResourcesAlternateData, cancellationToken);
          }
          catch (Evernote.EDAM.Error.EDAMUserException userex)
          {
            result.UserException = userex;
          }
          catch (Evernote.EDAM.Error.EDAMSystemException sysex)
          {
            result.SystemException = sysex;
          }
          catch (Evernote.EDAM.Error.EDAMNotFoundException nfex)
          {
            result.NotFoundException = nfex;
          }
          // Written only once the service call has completed or thrown a caught EDAM exception.
          await oprot.WriteMessageBeginAsync(new TMessage("getNote", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errMessage = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger == null)
            Console.Error.WriteLine(errMessage);
          else
            _logger.LogError("{Exception}, {Message}", ex, errMessage);

          // Uncaught service failures reach the client only as this generic InternalError
          // exception.
          var tex = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
          await oprot.WriteMessageBeginAsync(new TMessage("getNote", TMessageType.Exception, seqid), cancellationToken);
          await tex.WriteAsync(oprot, cancellationToken);
        }

        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Handles getNoteApplicationData, forwarding the token and Guid and writing back the
      /// service's return value or a caught EDAM exception.
      /// </summary>
      public async Task getNoteApplicationData_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new NoteStore.InternalStructs.getNoteApplicationData_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new NoteStore.InternalStructs.getNoteApplicationData_result();

        try
        {
          try
          {
            // The service result is assigned directly to Success and serialized below without any
            // processing.
            result.Success = await _iAsync.getNoteApplicationData(args.AuthenticationToken, args.Guid, cancellationToken);
          }
          catch (Evernote.EDAM.Error.EDAMUserException userex)
          {
            result.UserException = userex;
          }
          catch (Evernote.EDAM.Error.EDAMSystemException sysex)
          {
            result.SystemException = sysex;
          }
          catch (Evernote.EDAM.Error.EDAMNotFoundException nfex)
          {
            result.NotFoundException = nfex;
          }
          // The reply carries the same seqid that arrived with the request.
          await oprot.WriteMessageBeginAsync(new TMessage("getNoteApplicationData", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errMessage = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger == null)
            Console.Error.WriteLine(errMessage);
          else
            _logger.LogError("{Exception}, {Message}", ex, errMessage);

          // Built fresh on every failure; nothing from the caught exception is copied into it.
          var tex = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
          await oprot.WriteMessageBeginAsync(new TMessage("getNoteApplicationData", TMessageType.Exception, seqid), cancellationToken);
          await tex.WriteAsync(oprot, cancellationToken);
        }

        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Handles getNoteApplicationDataEntry, passing the token, Guid and Key to the service.
      /// </summary>
      public async Task getNoteApplicationDataEntry_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new NoteStore.InternalStructs.getNoteApplicationDataEntry_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new NoteStore.InternalStructs.getNoteApplicationDataEntry_result();

        try
        {
          try
          {
            // The Key string from the request is forwarded as read; any check on it is left to the
            // service.
            result.Success = await _iAsync.getNoteApplicationDataEntry(args.AuthenticationToken, args.Guid, args.Key, cancellationToken);
          }
          catch (Evernote.EDAM.Error.EDAMUserException userex)
          {
            result.UserException = userex;
          }
          catch (Evernote.EDAM.Error.EDAMSystemException sysex)
          {
            result.SystemException = sysex;
          }
          catch (Evernote.EDAM.Error.EDAMNotFoundException nfex)
          {
            result.NotFoundException = nfex;
          }
          // Header for the getNoteApplicationDataEntry reply, followed by the result struct.
          await oprot.WriteMessageBeginAsync(new TMessage("getNoteApplicationDataEntry", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errMessage = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger == null)
            Console.Error.WriteLine(errMessage);
          else
            _logger.LogError("{Exception}, {Message}", ex, errMessage);

          // Fallback InternalError reply, sent after the failure has been logged.
          var tex = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
          await oprot.WriteMessageBeginAsync(new TMessage("getNoteApplicationDataEntry", TMessageType.Exception, seqid), cancellationToken);
          await tex.WriteAsync(oprot, cancellationToken);
        }

        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Handles setNoteApplicationDataEntry, passing the token, Guid, Key and Value to the service
      /// and replying with its return value or a caught EDAM exception.
      /// </summary>
      public async Task setNoteApplicationDataEntry_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
      {
        var args = new NoteStore.InternalStructs.setNoteApplicationDataEntry_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new NoteStore.InternalStructs.setNoteApplicationDataEntry_result();

        try
        {
          try
          {
            // Key and Value are forwarded in that order after the Guid; Success receives whatever
            // the service returns for the write.
            result.Success = await _iAsync.setNoteApplicationDataEntry(args.AuthenticationToken, args.Guid, args.Key, args.Value, cancellationToken);
          }
          catch (Evernote.EDAM.Error.EDAMUserException userex)
          {
            result.UserException = userex;
          }
          catch (Evernote.EDAM.Error.EDAMSystemException sysex)
          {
            result.SystemException = sysex;
          }
          catch (Evernote.EDAM.Error.EDAMNotFoundException nfex)
          {
            result.NotFoundException = nfex;
          }
          // The Reply header and result struct are written only after the awaited write on the
          // service side has finished.
          await oprot.WriteMessageBeginAsync(new TMessage("setNoteApplicationDataEntry", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errMessage = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger == null)
            Console.Error.WriteLine(errMessage);
          else
            _logger.LogError("{Exception}, {Message}", ex, errMessage);

          // Same InternalError fallback as every other handler in this processor.
          var tex = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
          await oprot.WriteMessageBeginAsync(new TMessage("setNoteApplicationDataEntry", TMessageType.Exception, seqid), cancellationToken);
          await tex.WriteAsync(oprot, cancellationToken);
        }

        await oprot.WriteMessageEndAsync(cancellationToken);
        // Final flush for this handler; once it completes, the full response has been handed to
        // the transport.
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      #endregion
    }
  }
}
