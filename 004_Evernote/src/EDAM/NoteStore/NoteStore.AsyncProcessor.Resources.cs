/*
 * Serves the server side of the resource-related NoteStore calls and one public-notebook lookup
 * over a Thrift protocol pair. Each handler takes a sequence id and an input and output protocol.
 * It reads its argument struct from the input and passes the fields to the _iAsync service object.
 * It then writes either a Reply carrying a result struct or an Exception message carrying a
 * generic internal error, and always ends and flushes the output. The exceptions a call declares
 * are returned inside the result struct. Transport failures go up to the caller, and every other
 * failure is logged through _logger or, when that is null, standard error.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Transport;

namespace Evernote.EDAM.NoteStore
{
public partial class NoteStore {
  public partial class AsyncProcessor : Thrift.Processor.ITAsyncProcessor
  {
    /// <summary>
    /// Handles getResource: forwards the token, guid and the four boolean fields read from the
    /// request, and replies under the same sequence id. The other handlers below follow this one's
    /// read, call, map, write and flush order step for step.
    /// </summary>
    public async Task getResource_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
    {
      var args = new InternalStructs.getResource_args();
      // Reading the arguments happens outside both try blocks, so a malformed or truncated request
      // throws straight out of this method and no reply of any kind is written for it.
      await args.ReadAsync(iprot, cancellationToken);
      // The incoming message is fully consumed before any output is produced, so the input
      // protocol sits at the start of the next request when this method returns.
      await iprot.ReadMessageEndAsync(cancellationToken);
      // The result struct starts with every field unset; only the one branch that runs below
      // assigns a field, so the client sees either a success value or exactly one declared
      // exception.
      var result = new InternalStructs.getResource_result();
      try
      {
        try
        {
          // If the service call throws, the assignment to Success never happens, which is what
          // keeps Success unset on the exception paths.
          result.Success = await _iAsync.getResource(args.AuthenticationToken, args.Guid, args.WithData, args.WithRecognition, args.WithAttributes, args.WithAlternateData, cancellationToken);
        }
        catch (Evernote.EDAM.Error.EDAMUserException userex)
        {
          // A declared error becomes part of a normal reply rather than a protocol error. For
          // example, a missing guid that makes the service throw EDAMNotFoundException produces a
          // Reply message whose result has only NotFoundException set.
          result.UserException = userex;
        }
        catch (Evernote.EDAM.Error.EDAMSystemException sysex)
        {
          result.SystemException = sysex;
        }
        catch (Evernote.EDAM.Error.EDAMNotFoundException ex)
        {
          result.NotFoundException = ex;
        }
        // The reply reuses the request's seqid so the client can match it to its pending call; the
        // method name written here must match the one the client sent.
        await oprot.WriteMessageBeginAsync(new TMessage("getResource", TMessageType.Reply, seqid), cancellationToken);
        await result.WriteAsync(oprot, cancellationToken);
      }
      catch (TTransportException)
      {
        // A transport failure is rethrown without writing anything further, which also skips the
        // message end and flush at the bottom of the method.
        throw;
      }
      catch (Exception ex)
      {
        // The log text joins the runtime type name and the exception message; for a nested
        // processor type the full name uses a plus sign, as in NoteStore+AsyncProcessor.
        var message = "Error occurred in " + GetType().FullName + ": " + ex.Message;
        // Logging goes through _logger when it is set; otherwise the same text goes to standard
        // error, so the failure is reported either way.
        if (_logger != null)
        {
          _logger.LogError("{Exception}, {Message}", ex, message);
        }
        else
        {
          Console.Error.WriteLine(message);
        }
        // The client receives only a fixed InternalError text, leading space included; the
        // exception detail stays in the server log.
        var appex = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
        // The message type Exception tells the client to decode a TApplicationException instead of
        // the result struct, still under the original seqid.
        await oprot.WriteMessageBeginAsync(new TMessage("getResource", TMessageType.Exception, seqid), cancellationToken);
        await appex.WriteAsync(oprot, cancellationToken);
      }
      // Both the normal-reply path and the internal-error path reach these two steps, so every
      // reply that gets written is closed and pushed to the transport.
      await oprot.WriteMessageEndAsync(cancellationToken);
      // Flushing sends the buffered reply bytes; leaving it out could hold the response in the
      // transport buffer while the client waits.
      await oprot.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// Handles getResourceApplicationData, taking only a token and a guid and returning whatever
    /// the service returns for that resource.
    /// </summary>
    public async Task getResourceApplicationData_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
    {
      var args = new InternalStructs.getResourceApplicationData_args();
      await args.ReadAsync(iprot, cancellationToken);
      await iprot.ReadMessageEndAsync(cancellationToken);
      var result = new InternalStructs.getResourceApplicationData_result();
      try
      {
        try
        {
          // Cancellation of the token inside the service call surfaces as an ordinary exception
          // here, so it lands in the general catch below and is answered with an InternalError.
          result.Success = await _iAsync.getResourceApplicationData(args.AuthenticationToken, args.Guid, cancellationToken);
        }
        catch (Evernote.EDAM.Error.EDAMUserException userex)
        {
          result.UserException = userex;
        }
        catch (Evernote.EDAM.Error.EDAMSystemException sysex)
        {
          result.SystemException = sysex;
        }
        catch (Evernote.EDAM.Error.EDAMNotFoundException ex)
        {
          result.NotFoundException = ex;
        }
        await oprot.WriteMessageBeginAsync(new TMessage("getResourceApplicationData", TMessageType.Reply, seqid), cancellationToken);
        await result.WriteAsync(oprot, cancellationToken);
      }
      catch (TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        var message = "Error occurred in " + GetType().FullName + ": " + ex.Message;
        if (_logger != null)
        {
          _logger.LogError("{Exception}, {Message}", ex, message);
        }
        else
        {
          Console.Error.WriteLine(message);
        }
        var appex = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
        await oprot.WriteMessageBeginAsync(new TMessage("getResourceApplicationData", TMessageType.Exception, seqid), cancellationToken);
        await appex.WriteAsync(oprot, cancellationToken);
      }
      await oprot.WriteMessageEndAsync(cancellationToken);
      await oprot.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// Handles getResourceApplicationDataEntry, a single-key lookup that adds Key to the token and
    /// guid.
    /// </summary>
    public async Task getResourceApplicationDataEntry_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
    {
      var args = new InternalStructs.getResourceApplicationDataEntry_args();
      await args.ReadAsync(iprot, cancellationToken);
      await iprot.ReadMessageEndAsync(cancellationToken);
      var result = new InternalStructs.getResourceApplicationDataEntry_result();
      try
      {
        try
        {
          // The key is passed through as read from the wire; any check on it is left to the
          // service, whose declared exceptions come back in the result.
          result.Success = await _iAsync.getResourceApplicationDataEntry(args.AuthenticationToken, args.Guid, args.Key, cancellationToken);
        }
        catch (Evernote.EDAM.Error.EDAMUserException userex)
        {
          result.UserException = userex;
        }
        catch (Evernote.EDAM.Error.EDAMSystemException sysex)
        {
          result.SystemException = sysex;
        }
        catch (Evernote.EDAM.Error.EDAMNotFoundException ex)
        {
          result.NotFoundException = ex;
        }
        await oprot.WriteMessageBeginAsync(new TMessage("getResourceApplicationDataEntry", TMessageType.Reply, seqid), cancellationToken);
        await result.WriteAsync(oprot, cancellationToken);
      }
      catch (TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        var message = "Error occurred in " + GetType().FullName + ": " + ex.Message;
        if (_logger != null)
        {
          _logger.LogError("{Exception}, {Message}", ex, message);
        }
        else
        {
          Console.Error.WriteLine(message);
        }
        var appex = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
        await oprot.WriteMessageBeginAsync(new TMessage("getResourceApplicationDataEntry", TMessageType.Exception, seqid), cancellationToken);
        await appex.WriteAsync(oprot, cancellationToken);
      }
      await oprot.WriteMessageEndAsync(cancellationToken);
      await oprot.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// Handles setResourceApplicationDataEntry, which carries both the key and the value to store
    /// along with the token and guid.
    /// </summary>
    public async Task setResourceApplicationDataEntry_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
    {
      var args = new InternalStructs.setResourceApplicationDataEntry_args();
      await args.ReadAsync(iprot, cancellationToken);
      await iprot.ReadMessageEndAsync(cancellationToken);
      var result = new InternalStructs.setResourceApplicationDataEntry_result();
      try
      {
        try
        {
          // Whatever the service returns becomes the Success field sent back to the client; this
          // method does not inspect or alter it.
          result.Success = await _iAsync.setResourceApplicationDataEntry(args.AuthenticationToken, args.Guid, args.Key, args.Value, cancellationToken);
        }
        catch (Evernote.EDAM.Error.EDAMUserException userex)
        {
          result.UserException = userex;
        }
        catch (Evernote.EDAM.Error.EDAMSystemException sysex)
        {
          result.SystemException = sysex;
        }
        catch (Evernote.EDAM.Error.EDAMNotFoundException ex)
        {
          result.NotFoundException = ex;
        }
        await oprot.WriteMessageBeginAsync(new TMessage("setResourceApplicationDataEntry", TMessageType.Reply, seqid), cancellationToken);
        await result.WriteAsync(oprot, cancellationToken);
      }
      catch (TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        var message = "Error occurred in " + GetType().FullName + ": " + ex.Message;
        if (_logger != null)
        {
          _logger.LogError("{Exception}, {Message}", ex, message);
        }
        else
        {
          Console.Error.WriteLine(message);
        }
        var appex = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
        await oprot.WriteMessageBeginAsync(new TMessage("setResourceApplicationDataEntry", TMessageType.Exception, seqid), cancellationToken);
        await appex.WriteAsync(oprot, cancellationToken);
      }
      await oprot.WriteMessageEndAsync(cancellationToken);
      await oprot.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// Handles unsetResourceApplicationDataEntry, which takes the same token, guid and key fields
    /// as the lookup handler and calls the removal operation instead.
    /// </summary>
    public async Task unsetResourceApplicationDataEntry_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
    {
      var args = new InternalStructs.unsetResourceApplicationDataEntry_args();
      await args.ReadAsync(iprot, cancellationToken);
      await iprot.ReadMessageEndAsync(cancellationToken);
      var result = new InternalStructs.unsetResourceApplicationDataEntry_result();
      try
      {
        try
        {
          // As with the setter, the service's return value is placed in Success unchanged.
          result.Success = await _iAsync.unsetResourceApplicationDataEntry(args.AuthenticationToken, args.Guid, args.Key, cancellationToken);
        }
        catch (Evernote.EDAM.Error.EDAMUserException userex)
        {
          result.UserException = userex;
        }
        catch (Evernote.EDAM.Error.EDAMSystemException sysex)
        {
          result.SystemException = sysex;
        }
        catch (Evernote.EDAM.Error.EDAMNotFoundException ex)
        {
          result.NotFoundException = ex;
        }
        await oprot.WriteMessageBeginAsync(new TMessage("unsetResourceApplicationDataEntry", TMessageType.Reply, seqid), cancellationToken);
        await result.WriteAsync(oprot, cancellationToken);
      }
      catch (TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        var message = "Error occurred in " + GetType().FullName + ": " + ex.Message;
        if (_logger != null)
        {
          _logger.LogError("{Exception}, {Message}", ex, message);
        }
        else
        {
          Console.Error.WriteLine(message);
        }
        var appex = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
        await oprot.WriteMessageBeginAsync(new TMessage("unsetResourceApplicationDataEntry", TMessageType.Exception, seqid), cancellationToken);
        await appex.WriteAsync(oprot, cancellationToken);
      }
      await oprot.WriteMessageEndAsync(cancellationToken);
      await oprot.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// Handles updateResource, the one handler in this group whose argument is a whole Resource
    /// struct rather than a guid.
    /// </summary>
    public async Task updateResource_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
    {
      var args = new InternalStructs.updateResource_args();
      await args.ReadAsync(iprot, cancellationToken);
      await iprot.ReadMessageEndAsync(cancellationToken);
      var result = new InternalStructs.updateResource_result();
      try
      {
        try
        {
          // The Resource object decoded from the request goes straight to the service; the only
          // fields this handler reads from the request are the token and that struct.
          result.Success = await _iAsync.updateResource(args.AuthenticationToken, args.Resource, cancellationToken);
        }
        catch (Evernote.EDAM.Error.EDAMUserException userex)
        {
          result.UserException = userex;
        }
        catch (Evernote.EDAM.Error.EDAMSystemException sysex)
        {
          result.SystemException = sysex;
        }
        catch (Evernote.EDAM.Error.EDAMNotFoundException ex)
        {
          result.NotFoundException = ex;
        }
        await oprot.WriteMessageBeginAsync(new TMessage("updateResource", TMessageType.Reply, seqid), cancellationToken);
        await result.WriteAsync(oprot, cancellationToken);
      }
      catch (TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        var message = "Error occurred in " + GetType().FullName + ": " + ex.Message;
        if (_logger != null)
        {
          _logger.LogError("{Exception}, {Message}", ex, message);
        }
        else
        {
          Console.Error.WriteLine(message);
        }
        var appex = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
        await oprot.WriteMessageBeginAsync(new TMessage("updateResource", TMessageType.Exception, seqid), cancellationToken);
        await appex.WriteAsync(oprot, cancellationToken);
      }
      await oprot.WriteMessageEndAsync(cancellationToken);
      await oprot.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// Handles getResourceData, a two-argument call on token and guid like the application-data
    /// handler.
    /// </summary>
    public async Task getResourceData_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
    {
      var args = new InternalStructs.getResourceData_args();
      await args.ReadAsync(iprot, cancellationToken);
      await iprot.ReadMessageEndAsync(cancellationToken);
      var result = new InternalStructs.getResourceData_result();
      try
      {
        try
        {
          // The service's return value is stored in Success and serialized by result.WriteAsync
          // below without further handling here.
          result.Success = await _iAsync.getResourceData(args.AuthenticationToken, args.Guid, cancellationToken);
        }
        catch (Evernote.EDAM.Error.EDAMUserException userex)
        {
          result.UserException = userex;
        }
        catch (Evernote.EDAM.Error.EDAMSystemException sysex)
        {
          result.SystemException = sysex;
        }
        catch (Evernote.EDAM.Error.EDAMNotFoundException ex)
        {
          result.NotFoundException = ex;
        }
        await oprot.WriteMessageBeginAsync(new TMessage("getResourceData", TMessageType.Reply, seqid), cancellationToken);
        await result.WriteAsync(oprot, cancellationToken);
      }
      catch (TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        var message = "Error occurred in " + GetType().FullName + ": " + ex.Message;
        if (_logger != null)
        {
          _logger.LogError("{Exception}, {Message}", ex, message);
        }
        else
        {
          Console.Error.WriteLine(message);
        }
        var appex = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
        await oprot.WriteMessageBeginAsync(new TMessage("getResourceData", TMessageType.Exception, seqid), cancellationToken);
        await appex.WriteAsync(oprot, cancellationToken);
      }
      await oprot.WriteMessageEndAsync(cancellationToken);
      await oprot.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// Handles getResourceByHash, which looks a resource up by owning note guid and content hash
    /// instead of by the resource's own guid.
    /// </summary>
    public async Task getResourceByHash_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
    {
      var args = new InternalStructs.getResourceByHash_args();
      await args.ReadAsync(iprot, cancellationToken);
      await iprot.ReadMessageEndAsync(cancellationToken);
      var result = new InternalStructs.getResourceByHash_result();
      try
      {
        try
        {
          // Three boolean fields are forwarded here, against four in getResource; no attributes
          // flag is taken from the request.
          result.Success = await _iAsync.getResourceByHash(args.AuthenticationToken, args.NoteGuid, args.ContentHash, args.WithData, args.WithRecognition, args.WithAlternateData, cancellationToken);
        }
        catch (Evernote.EDAM.Error.EDAMUserException userex)
        {
          result.UserException = userex;
        }
        catch (Evernote.EDAM.Error.EDAMSystemException sysex)
        {
          result.SystemException = sysex;
        }
        catch (Evernote.EDAM.Error.EDAMNotFoundException ex)
        {
          result.NotFoundException = ex;
        }
        await oprot.WriteMessageBeginAsync(new TMessage("getResourceByHash", TMessageType.Reply, seqid), cancellationToken);
        await result.WriteAsync(oprot, cancellationToken);
      }
      catch (TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        var message = "Error occurred in " + GetType().FullName + ": " + ex.Message;
        if (_logger != null)
        {
          _logger.LogError("{Exception}, {Message}", ex, message);
        }
        else
        {
          Console.Error.WriteLine(message);
        }
        var appex = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
        await oprot.WriteMessageBeginAsync(new TMessage("getResourceByHash", TMessageType.Exception, seqid), cancellationToken);
        await appex.WriteAsync(oprot, cancellationToken);
      }
      await oprot.WriteMessageEndAsync(cancellationToken);
      await oprot.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// Handles getResourceRecognition, again keyed on token and guid only.
    /// </summary>
    public async Task getResourceRecognition_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
    {
      var args = new InternalStructs.getResourceRecognition_args();
      await args.ReadAsync(iprot, cancellationToken);
      await iprot.ReadMessageEndAsync(cancellationToken);
      var result = new InternalStructs.getResourceRecognition_result();
      try
      {
        try
        {
          // The same three declared exceptions are mapped for this call as for the other resource
          // handlers in this group.
          result.Success = await _iAsync.getResourceRecognition(args.AuthenticationToken, args.Guid, cancellationToken);
        }
        catch (Evernote.EDAM.Error.EDAMUserException userex)
        {
          result.UserException = userex;
        }
        catch (Evernote.EDAM.Error.EDAMSystemException sysex)
        {
          result.SystemException = sysex;
        }
        catch (Evernote.EDAM.Error.EDAMNotFoundException ex)
        {
          result.NotFoundException = ex;
        }
        await oprot.WriteMessageBeginAsync(new TMessage("getResourceRecognition", TMessageType.Reply, seqid), cancellationToken);
        await result.WriteAsync(oprot, cancellationToken);
      }
      catch (TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        var message = "Error occurred in " + GetType().FullName + ": " + ex.Message;
        if (_logger != null)
        {
          _logger.LogError("{Exception}, {Message}", ex, message);
        }
        else
        {
          Console.Error.WriteLine(message);
        }
        var appex = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
        await oprot.WriteMessageBeginAsync(new TMessage("getResourceRecognition", TMessageType.Exception, seqid), cancellationToken);
        await appex.WriteAsync(oprot, cancellationToken);
      }
      await oprot.WriteMessageEndAsync(cancellationToken);
      await oprot.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// Handles getResourceAlternateData with the token-and-guid argument pair.
    /// </summary>
    public async Task getResourceAlternateData_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
    {
      var args = new InternalStructs.getResourceAlternateData_args();
      await args.ReadAsync(iprot, cancellationToken);
      await iprot.ReadMessageEndAsync(cancellationToken);
      var result = new InternalStructs.getResourceAlternateData_result();
      try
      {
        try
        {
          // Only EDAMUserException, EDAMSystemException and EDAMNotFoundException are returned
          // inside the result; any other exception from this call becomes an InternalError reply.
          result.Success = await _iAsync.getResourceAlternateData(args.AuthenticationToken, args.Guid, cancellationToken);
        }
        catch (Evernote.EDAM.Error.EDAMUserException userex)
        {
          result.UserException = userex;
        }
        catch (Evernote.EDAM.Error.EDAMSystemException sysex)
        {
          result.SystemException = sysex;
        }
        catch (Evernote.EDAM.Error.EDAMNotFoundException ex)
        {
          result.NotFoundException = ex;
        }
        await oprot.WriteMessageBeginAsync(new TMessage("getResourceAlternateData", TMessageType.Reply, seqid), cancellationToken);
        await result.WriteAsync(oprot, cancellationToken);
      }
      catch (TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        var message = "Error occurred in " + GetType().FullName + ": " + ex.Message;
        if (_logger != null)
        {
          _logger.LogError("{Exception}, {Message}", ex, message);
        }
        else
        {
          Console.Error.WriteLine(message);
        }
        var appex = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
        await oprot.WriteMessageBeginAsync(new TMessage("getResourceAlternateData", TMessageType.Exception, seqid), cancellationToken);
        await appex.WriteAsync(oprot, cancellationToken);
      }
      await oprot.WriteMessageEndAsync(cancellationToken);
      await oprot.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// Handles getResourceAttributes, the last token-and-guid resource call in this group.
    /// </summary>
    public async Task getResourceAttributes_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
    {
      var args = new InternalStructs.getResourceAttributes_args();
      await args.ReadAsync(iprot, cancellationToken);
      await iprot.ReadMessageEndAsync(cancellationToken);
      var result = new InternalStructs.getResourceAttributes_result();
      try
      {
        try
        {
          // If writing the reply fails with a transport error, the rethrow below passes it on;
          // other write failures fall into the general catch like service failures do.
          result.Success = await _iAsync.getResourceAttributes(args.AuthenticationToken, args.Guid, cancellationToken);
        }
        catch (Evernote.EDAM.Error.EDAMUserException userex)
        {
          result.UserException = userex;
        }
        catch (Evernote.EDAM.Error.EDAMSystemException sysex)
        {
          result.SystemException = sysex;
        }
        catch (Evernote.EDAM.Error.EDAMNotFoundException ex)
        {
          result.NotFoundException = ex;
        }
        await oprot.WriteMessageBeginAsync(new TMessage("getResourceAttributes", TMessageType.Reply, seqid), cancellationToken);
        await result.WriteAsync(oprot, cancellationToken);
      }
      catch (TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        var message = "Error occurred in " + GetType().FullName + ": " + ex.Message;
        if (_logger != null)
        {
          _logger.LogError("{Exception}, {Message}", ex, message);
        }
        else
        {
          Console.Error.WriteLine(message);
        }
        var appex = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
        await oprot.WriteMessageBeginAsync(new TMessage("getResourceAttributes", TMessageType.Exception, seqid), cancellationToken);
        await appex.WriteAsync(oprot, cancellationToken);
      }
      await oprot.WriteMessageEndAsync(cancellationToken);
      await oprot.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// Handles getPublicNotebook, which takes a user id and a public URI and no authentication
    /// token.
    /// </summary>
    public async Task getPublicNotebook_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
    {
      var args = new InternalStructs.getPublicNotebook_args();
      await args.ReadAsync(iprot, cancellationToken);
      await iprot.ReadMessageEndAsync(cancellationToken);
      var result = new InternalStructs.getPublicNotebook_result();
      try
      {
        try
        {
          // The service is called with UserId and PublicUri exactly as decoded; this handler
          // passes no other request field to it.
          result.Success = await _iAsync.getPublicNotebook(args.UserId, args.PublicUri, cancellationToken);
        }
        catch (Evernote.EDAM.Error.EDAMSystemException sysex)
        {
          // This handler maps only the system and not-found exceptions, so an EDAMUserException
          // thrown here takes the general path and reaches the client as an InternalError.
          result.SystemException = sysex;
        }
        catch (Evernote.EDAM.Error.EDAMNotFoundException ex)
        {
          // As in the other handlers, the caught exception replaces the success value in an
          // otherwise normal Reply message.
          result.NotFoundException = ex;
        }
        await oprot.WriteMessageBeginAsync(new TMessage("getPublicNotebook", TMessageType.Reply, seqid), cancellationToken);
        await result.WriteAsync(oprot, cancellationToken);
      }
      catch (TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        var message = "Error occurred in " + GetType().FullName + ": " + ex.Message;
        if (_logger != null)
        {
          _logger.LogError("{Exception}, {Message}", ex, message);
        }
        else
        {
          Console.Error.WriteLine(message);
        }
        // This InternalError message is the same fixed text the other handlers use, so the client
        // cannot tell failures apart by message.
        var appex = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
        await oprot.WriteMessageBeginAsync(new TMessage("getPublicNotebook", TMessageType.Exception, seqid), cancellationToken);
        await appex.WriteAsync(oprot, cancellationToken);
      }
      // Ending and flushing here finish this handler's exchange on both the Reply path and the
      // Exception path.
      await oprot.WriteMessageEndAsync(cancellationToken);
      await oprot.Transport.FlushAsync(cancellationToken);
    }
  }
}

}
