/*
 * Serves the notebook, tag and saved-search calls of the NoteStore Thrift service on the server
 * side, with one ..._ProcessAsync handler per call. Every handler runs the same sequence: decode
 * the argument struct from iprot, finish the inbound message, await the matching method on
 * _iAsync, and pack either its return value or one of its declared EDAM exceptions into a result
 * struct. The result goes out on oprot as a Reply message tagged with the caller's seqid, so the
 * client can pair it with its pending request. Anything else thrown while calling or replying,
 * except a transport failure, is logged through _logger or standard error and sent back as an
 * InternalError exception message. Transport failures are rethrown and no reply is attempted.
 */
namespace Evernote.EDAM.NoteStore {
  using System;
  using System.Collections.Concurrent;
  using System.Threading.Tasks;
  using Microsoft.Extensions.Logging;
  using Thrift;
  using Thrift.Collections;
  using Thrift.Processor;
  using Thrift.Protocol;
  using Thrift.Protocol.Entities;
  using System.Threading;
  using Thrift.Protocol.Utilities;
  using Thrift.Transport;

  public partial class NoteStore {
    public partial class AsyncProcessor : ITAsyncProcessor {

      /// <summary>
      /// Handles a getDefaultNotebook call, and the handlers below repeat this shape, so their
      /// comments cover only where they differ. Argument decoding and ReadMessageEndAsync sit
      /// outside both try blocks, so a request that fails to decode throws straight to the caller
      /// and no reply of any kind is written.
      /// </summary>
      public async Task getDefaultNotebook_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken) {
        var args = new InternalStructs.getDefaultNotebook_args();
        await args.ReadAsync(iprot, cancellationToken);
        // The inbound message is consumed to its end before any reply is written, so the protocol
        // stands at a message boundary when the response starts.
        await iprot.ReadMessageEndAsync(cancellationToken);
        // The result starts with Success and every exception field unset, and at most one of them
        // is filled below.
        var result = new InternalStructs.getDefaultNotebook_result();
        // The outer try covers both the service call and the writing of the reply, so a failure
        // while serialising the result is handled the same way as an undeclared exception from the
        // handler.
        try {
          try {
            // Only the two exception types caught below reach the client as typed errors. Anything
            // else the handler throws, an EDAMNotFoundException included, skips to the outer
            // catch, and the client sees a generic InternalError instead.
            result.Success = await _iAsync.getDefaultNotebook(args.AuthenticationToken, cancellationToken);
          } catch (Evernote.EDAM.Error.EDAMUserException ex1) {
            // A user or system exception is a declared outcome. It is stored in the result and
            // sent inside a normal Reply message, not as a Thrift Exception message, and Success
            // stays unset.
            result.UserException = ex1;
          } catch (Evernote.EDAM.Error.EDAMSystemException ex2) {
            result.SystemException = ex2;
          }
          // The Reply type and the echoed seqid let the client match this message to its pending
          // call. For example, a getDefaultNotebook request with seqid 7 is answered with name
          // getDefaultNotebook, type Reply and seqid 7.
          await oprot.WriteMessageBeginAsync(new TMessage("getDefaultNotebook", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        } catch (TTransportException) {
          // A transport error means the channel itself failed, so writing an error message to it
          // would fail as well. Rethrowing also skips the message end and flush at the bottom and
          // leaves the connection to the caller.
          throw;
        } catch (Exception ex) {
          // GetType().FullName names the processor type rather than the failing call. For this
          // nested class it reads like Evernote.EDAM.NoteStore.NoteStore+AsyncProcessor, so an
          // exception with message "boom" gives "Error occurred in
          // Evernote.EDAM.NoteStore.NoteStore+AsyncProcessor: boom".
          var errorMessage = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger != null) {
            // The exception object is passed to the logger as a structured argument, so its type
            // and stack trace are recorded alongside the message text.
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          } else {
            // Without a logger, only the one-line message goes to standard error, and the stack
            // trace is not written.
            Console.Error.WriteLine(errorMessage);
          }
          // The client receives only this fixed text and never ex.Message, so the details of the
          // failure appear only in the server-side log.
          var x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          // The name and seqid are the same as for a normal reply, but the type is Exception. A
          // Thrift client therefore raises a TApplicationException for this call instead of
          // reading a result struct.
          await oprot.WriteMessageBeginAsync(new TMessage("getDefaultNotebook", TMessageType.Exception, seqid), cancellationToken);
          await x.WriteAsync(oprot, cancellationToken);
        }
        // Runs on both the Reply path and the Exception path and closes whichever message was
        // begun above.
        await oprot.WriteMessageEndAsync(cancellationToken);
        // Flushing pushes the buffered response onto the wire. Without it, a buffering transport
        // could hold the reply while the client keeps waiting.
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Handles createNotebook. Unlike getDefaultNotebook, it also relays EDAMNotFoundException as
      /// a typed field, and it forwards the decoded Notebook struct along with the token.
      /// </summary>
      public async Task createNotebook_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken) {
        var args = new InternalStructs.createNotebook_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.createNotebook_result();
        try {
          try {
            // The Notebook argument is passed through exactly as decoded; no checks are made here,
            // so all validation outcomes come from _iAsync through the exceptions caught below.
            result.Success = await _iAsync.createNotebook(args.AuthenticationToken, args.Notebook, cancellationToken);
          } catch (Evernote.EDAM.Error.EDAMUserException ex1) {
            result.UserException = ex1;
          } catch (Evernote.EDAM.Error.EDAMSystemException ex2) {
            result.SystemException = ex2;
          } catch (Evernote.EDAM.Error.EDAMNotFoundException ex3) {
            // The third declared outcome is carried in the result's NotFoundException slot and
            // still goes out as a normal Reply message, not a Thrift Exception.
            result.NotFoundException = ex3;
          }
          await oprot.WriteMessageBeginAsync(new TMessage("createNotebook", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        } catch (TTransportException) {
          // As in every handler, a transport failure aborts the method without writing an error
          // reply or flushing.
          throw;
        } catch (Exception ex) {
          var errorMessage = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger != null) {
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          } else {
            Console.Error.WriteLine(errorMessage);
          }
          var x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          // The exception message carries the createNotebook name, so only the client's pending
          // createNotebook call fails.
          await oprot.WriteMessageBeginAsync(new TMessage("createNotebook", TMessageType.Exception, seqid), cancellationToken);
          await x.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Handles updateNotebook with the same three declared exceptions as createNotebook.
      /// </summary>
      public async Task updateNotebook_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken) {
        var args = new InternalStructs.updateNotebook_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.updateNotebook_result();
        try {
          try {
            // Whatever the handler returns is stored in Success without inspection, and the client
            // receives it unchanged.
            result.Success = await _iAsync.updateNotebook(args.AuthenticationToken, args.Notebook, cancellationToken);
          } catch (Evernote.EDAM.Error.EDAMUserException ex1) {
            result.UserException = ex1;
          } catch (Evernote.EDAM.Error.EDAMSystemException ex2) {
            result.SystemException = ex2;
          } catch (Evernote.EDAM.Error.EDAMNotFoundException ex3) {
            result.NotFoundException = ex3;
          }
          await oprot.WriteMessageBeginAsync(new TMessage("updateNotebook", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          var errorMessage = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger != null) {
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          } else {
            Console.Error.WriteLine(errorMessage);
          }
          var x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          await oprot.WriteMessageBeginAsync(new TMessage("updateNotebook", TMessageType.Exception, seqid), cancellationToken);
          await x.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Handles expungeNotebook, where the target is identified only by args.Guid. The guid and
      /// token are not checked in this method and are passed straight to _iAsync.
      /// </summary>
      public async Task expungeNotebook_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken) {
        var args = new InternalStructs.expungeNotebook_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.expungeNotebook_result();
        try {
          try {
            // The handler's return value becomes Success. A declared exception leaves Success
            // unset and fills its own field instead.
            result.Success = await _iAsync.expungeNotebook(args.AuthenticationToken, args.Guid, cancellationToken);
          } catch (Evernote.EDAM.Error.EDAMUserException ex1) {
            result.UserException = ex1;
          } catch (Evernote.EDAM.Error.EDAMSystemException ex2) {
            result.SystemException = ex2;
          } catch (Evernote.EDAM.Error.EDAMNotFoundException ex3) {
            result.NotFoundException = ex3;
          }
          await oprot.WriteMessageBeginAsync(new TMessage("expungeNotebook", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          var errorMessage = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger != null) {
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          } else {
            Console.Error.WriteLine(errorMessage);
          }
          var x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          // The exception message still names expungeNotebook, so the client's pending expunge
          // call is the one that fails.
          await oprot.WriteMessageBeginAsync(new TMessage("expungeNotebook", TMessageType.Exception, seqid), cancellationToken);
          await x.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Handles listTags, which takes only the token. Like getDefaultNotebook and listSearches, it
      /// has no EDAMNotFoundException clause, so such an exception thrown here becomes an
      /// InternalError for the client.
      /// </summary>
      public async Task listTags_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken) {
        var args = new InternalStructs.listTags_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.listTags_result();
        try {
          try {
            // Success holds the handler's returned collection as is; this method neither copies
            // nor filters it.
            result.Success = await _iAsync.listTags(args.AuthenticationToken, cancellationToken);
          } catch (Evernote.EDAM.Error.EDAMUserException ex1) {
            result.UserException = ex1;
          } catch (Evernote.EDAM.Error.EDAMSystemException ex2) {
            result.SystemException = ex2;
          }
          await oprot.WriteMessageBeginAsync(new TMessage("listTags", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          var errorMessage = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger != null) {
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          } else {
            Console.Error.WriteLine(errorMessage);
          }
          var x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          await oprot.WriteMessageBeginAsync(new TMessage("listTags", TMessageType.Exception, seqid), cancellationToken);
          await x.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Handles listTagsByNotebook, which narrows the tag listing by args.NotebookGuid. Unlike
      /// listTags, it relays EDAMNotFoundException to the client as a typed result field.
      /// </summary>
      public async Task listTagsByNotebook_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken) {
        var args = new InternalStructs.listTagsByNotebook_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.listTagsByNotebook_result();
        try {
          try {
            // The notebook guid is forwarded unchecked, so an unknown or empty guid is handled
            // entirely by _iAsync and surfaces through one of the three catches.
            result.Success = await _iAsync.listTagsByNotebook(args.AuthenticationToken, args.NotebookGuid, cancellationToken);
          } catch (Evernote.EDAM.Error.EDAMUserException ex1) {
            result.UserException = ex1;
          } catch (Evernote.EDAM.Error.EDAMSystemException ex2) {
            result.SystemException = ex2;
          } catch (Evernote.EDAM.Error.EDAMNotFoundException ex3) {
            result.NotFoundException = ex3;
          }
          await oprot.WriteMessageBeginAsync(new TMessage("listTagsByNotebook", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          var errorMessage = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger != null) {
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          } else {
            Console.Error.WriteLine(errorMessage);
          }
          var x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          await oprot.WriteMessageBeginAsync(new TMessage("listTagsByNotebook", TMessageType.Exception, seqid), cancellationToken);
          await x.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Handles getTag, looking up a single tag by args.Guid, with the same three declared
      /// exceptions as the notebook write calls.
      /// </summary>
      public async Task getTag_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken) {
        var args = new InternalStructs.getTag_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.getTag_result();
        try {
          try {
            // A tag that the handler reports as missing comes back to the client in
            // NotFoundException, not as an InternalError.
            result.Success = await _iAsync.getTag(args.AuthenticationToken, args.Guid, cancellationToken);
          } catch (Evernote.EDAM.Error.EDAMUserException ex1) {
            result.UserException = ex1;
          } catch (Evernote.EDAM.Error.EDAMSystemException ex2) {
            result.SystemException = ex2;
          } catch (Evernote.EDAM.Error.EDAMNotFoundException ex3) {
            result.NotFoundException = ex3;
          }
          await oprot.WriteMessageBeginAsync(new TMessage("getTag", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          var errorMessage = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger != null) {
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          } else {
            Console.Error.WriteLine(errorMessage);
          }
          var x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          await oprot.WriteMessageBeginAsync(new TMessage("getTag", TMessageType.Exception, seqid), cancellationToken);
          await x.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Handles createTag and forwards the decoded Tag struct with the token.
      /// </summary>
      public async Task createTag_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken) {
        var args = new InternalStructs.createTag_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.createTag_result();
        try {
          try {
            // The value returned by the handler is what the client receives as Success, and any
            // identifiers in it come from _iAsync.
            result.Success = await _iAsync.createTag(args.AuthenticationToken, args.Tag, cancellationToken);
          } catch (Evernote.EDAM.Error.EDAMUserException ex1) {
            result.UserException = ex1;
          } catch (Evernote.EDAM.Error.EDAMSystemException ex2) {
            result.SystemException = ex2;
          } catch (Evernote.EDAM.Error.EDAMNotFoundException ex3) {
            result.NotFoundException = ex3;
          }
          await oprot.WriteMessageBeginAsync(new TMessage("createTag", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          var errorMessage = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger != null) {
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          } else {
            Console.Error.WriteLine(errorMessage);
          }
          var x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          await oprot.WriteMessageBeginAsync(new TMessage("createTag", TMessageType.Exception, seqid), cancellationToken);
          await x.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Handles updateTag with the same argument and exception layout as createTag.
      /// </summary>
      public async Task updateTag_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken) {
        var args = new InternalStructs.updateTag_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.updateTag_result();
        try {
          try {
            // The handler's return value goes into Success unchanged. If a declared exception is
            // caught instead, Success stays unset.
            result.Success = await _iAsync.updateTag(args.AuthenticationToken, args.Tag, cancellationToken);
          } catch (Evernote.EDAM.Error.EDAMUserException ex1) {
            result.UserException = ex1;
          } catch (Evernote.EDAM.Error.EDAMSystemException ex2) {
            result.SystemException = ex2;
          } catch (Evernote.EDAM.Error.EDAMNotFoundException ex3) {
            result.NotFoundException = ex3;
          }
          await oprot.WriteMessageBeginAsync(new TMessage("updateTag", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          var errorMessage = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger != null) {
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          } else {
            Console.Error.WriteLine(errorMessage);
          }
          var x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          await oprot.WriteMessageBeginAsync(new TMessage("updateTag", TMessageType.Exception, seqid), cancellationToken);
          await x.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Handles untagAll, whose handler returns no value. The result has no Success field to fill,
      /// so a reply with every field unset tells the client the call completed.
      /// </summary>
      public async Task untagAll_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken) {
        var args = new InternalStructs.untagAll_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.untagAll_result();
        try {
          try {
            // The call is awaited only for completion or failure, and nothing from it is stored in
            // the result.
            await _iAsync.untagAll(args.AuthenticationToken, args.Guid, cancellationToken);
          } catch (Evernote.EDAM.Error.EDAMUserException ex1) {
            result.UserException = ex1;
          } catch (Evernote.EDAM.Error.EDAMSystemException ex2) {
            result.SystemException = ex2;
          } catch (Evernote.EDAM.Error.EDAMNotFoundException ex3) {
            // The exception fields are the only content this result can carry, so they alone
            // separate failure from success on the client side.
            result.NotFoundException = ex3;
          }
          await oprot.WriteMessageBeginAsync(new TMessage("untagAll", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          var errorMessage = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger != null) {
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          } else {
            Console.Error.WriteLine(errorMessage);
          }
          var x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          await oprot.WriteMessageBeginAsync(new TMessage("untagAll", TMessageType.Exception, seqid), cancellationToken);
          await x.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Handles expungeTag, which removes a tag identified by args.Guid and returns the handler's
      /// value in Success.
      /// </summary>
      public async Task expungeTag_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken) {
        var args = new InternalStructs.expungeTag_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.expungeTag_result();
        try {
          try {
            // As in expungeNotebook, the guid reaches _iAsync unchecked, and its declared failures
            // come back as typed result fields.
            result.Success = await _iAsync.expungeTag(args.AuthenticationToken, args.Guid, cancellationToken);
          } catch (Evernote.EDAM.Error.EDAMUserException ex1) {
            result.UserException = ex1;
          } catch (Evernote.EDAM.Error.EDAMSystemException ex2) {
            result.SystemException = ex2;
          } catch (Evernote.EDAM.Error.EDAMNotFoundException ex3) {
            result.NotFoundException = ex3;
          }
          await oprot.WriteMessageBeginAsync(new TMessage("expungeTag", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          var errorMessage = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger != null) {
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          } else {
            Console.Error.WriteLine(errorMessage);
          }
          var x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          await oprot.WriteMessageBeginAsync(new TMessage("expungeTag", TMessageType.Exception, seqid), cancellationToken);
          await x.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Handles listSearches, the last handler here. It mirrors listTags, declaring only user and
      /// system exceptions, so an EDAMNotFoundException thrown here becomes an InternalError.
      /// </summary>
      public async Task listSearches_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken) {
        var args = new InternalStructs.listSearches_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var result = new InternalStructs.listSearches_result();
        try {
          try {
            // Success receives the handler's list of saved searches as returned.
            result.Success = await _iAsync.listSearches(args.AuthenticationToken, cancellationToken);
          } catch (Evernote.EDAM.Error.EDAMUserException ex1) {
            result.UserException = ex1;
          } catch (Evernote.EDAM.Error.EDAMSystemException ex2) {
            result.SystemException = ex2;
          }
          await oprot.WriteMessageBeginAsync(new TMessage("listSearches", TMessageType.Reply, seqid), cancellationToken);
          await result.WriteAsync(oprot, cancellationToken);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          var errorMessage = "Error occurred in " + GetType().FullName + ": " + ex.Message;
          if (_logger != null) {
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          } else {
            Console.Error.WriteLine(errorMessage);
          }
          var x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          // As in every handler, the error message reuses the call's own name and seqid so that
          // the client can match it.
          await oprot.WriteMessageBeginAsync(new TMessage("listSearches", TMessageType.Exception, seqid), cancellationToken);
          await x.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

    }
  }
}
