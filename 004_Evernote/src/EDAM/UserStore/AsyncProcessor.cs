/*
 * Dispatches incoming Thrift calls for the user store service to an IAsync implementation and
 * writes each reply back on the output protocol. ProcessAsync reads one message header, looks up
 * the method name in processMap_, and hands the sequence id and both protocols to the matching
 * handler. Each handler reads its argument struct, ends the input message, awaits the IAsync
 * method, and stores the return value or a declared service exception in a result struct that is
 * sent as a Reply. Any other non-transport exception is logged and answered with an InternalError
 * TApplicationException under the same sequence id.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Thrift;
using Thrift.Collections;
using Thrift.Processor;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Thrift.Transport;
using Thrift.Transport.Client;
using Thrift.Transport.Server;

namespace Evernote.EDAM.UserStore
{
public partial class UserStore
{
public partial class AsyncProcessor : ITAsyncProcessor
{
  /// <summary>
  /// The service implementation that every handler forwards to. The constructor rejects null, so
  /// handlers use it without checking.
  /// </summary>
  private readonly IAsync _iAsync;
  /// <summary>
  /// Optional. When it is null, handlers write their error text to standard error instead.
  /// </summary>
  private readonly ILogger<AsyncProcessor> _logger;

  /// <summary>
  /// Maps a wire method name to its handler. The default dictionary comparer makes lookups
  /// case-sensitive, and the map is protected and mutable, so a derived class can add or replace
  /// entries.
  /// </summary>
  protected Dictionary<string, ProcessFunction> processMap_ = new Dictionary<string, ProcessFunction>();

  /// <summary>
  /// Handlers are registered once, here. A name missing from the map never reaches a handler and
  /// instead gets an UnknownMethod exception reply from ProcessAsync.
  /// </summary>
  public AsyncProcessor(IAsync iAsync, ILogger<AsyncProcessor> logger = null)
  {
          _iAsync = iAsync ?? throw new ArgumentNullException(nameof(iAsync));
          _logger = logger;
          processMap_["checkVersion"] = checkVersion_ProcessAsync;
          processMap_["getBootstrapInfo"] = getBootstrapInfo_ProcessAsync;
          processMap_["authenticateLongSession"] = authenticateLongSession_ProcessAsync;
          processMap_["completeTwoFactorAuthentication"] = completeTwoFactorAuthentication_ProcessAsync;
          processMap_["revokeLongSession"] = revokeLongSession_ProcessAsync;
          processMap_["authenticateToBusiness"] = authenticateToBusiness_ProcessAsync;
          processMap_["getUser"] = getUser_ProcessAsync;
          processMap_["getPublicUserInfo"] = getPublicUserInfo_ProcessAsync;
          processMap_["getUserUrls"] = getUserUrls_ProcessAsync;
          processMap_["inviteToBusiness"] = inviteToBusiness_ProcessAsync;
          processMap_["removeFromBusiness"] = removeFromBusiness_ProcessAsync;
          processMap_["updateBusinessUserIdentifier"] = updateBusinessUserIdentifier_ProcessAsync;
          processMap_["listBusinessUsers"] = listBusinessUsers_ProcessAsync;
          processMap_["listBusinessInvitations"] = listBusinessInvitations_ProcessAsync;
          processMap_["getAccountLimits"] = getAccountLimits_ProcessAsync;
  }

  public async Task<bool> ProcessAsync(TProtocol iprot, TProtocol oprot)
  {
    // Overload that cannot be cancelled.
    return await ProcessAsync(iprot, oprot, CancellationToken.None);
  }

  /// <summary>
  /// Handles exactly one message per call. It returns false only when an IOException escapes, which
  /// tells the caller to stop using the connection, and true otherwise. Exceptions of other types
  /// are not caught here and propagate to the caller.
  /// </summary>
  public async Task<bool> ProcessAsync(TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
  {
    try
    {
      var msg = await iprot.ReadMessageBeginAsync(cancellationToken);

      ProcessFunction fn;
      // On a miss, TryGetValue leaves fn null, and the next branch checks for that.
      processMap_.TryGetValue(msg.Name, out fn);

      if (fn == null)
      {
        // The unknown call's argument struct must still be skipped and its message ended.
        // Otherwise its bytes would stay in the input and be misread as the start of the next
        // message.
        await TProtocolUtil.SkipAsync(iprot, TType.Struct, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);
        var x = new TApplicationException(TApplicationException.ExceptionType.UnknownMethod, "Invalid method name: '" + msg.Name + "'");
        // Echoing msg.SeqID lets the client match this exception to its pending call. Returning
        // true afterwards keeps the connection open for later messages.
        await oprot.WriteMessageBeginAsync(new TMessage(msg.Name, TMessageType.Exception, msg.SeqID), cancellationToken);
        await x.WriteAsync(oprot, cancellationToken);
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
        return true;
      }

      // From here the handler owns the rest of the exchange: ending the input message, then
      // writing and flushing the reply.
      await fn(msg.SeqID, iprot, oprot, cancellationToken);

    }
    catch (IOException)
    {
      return false;
    }

    return true;
  }

  /// <summary>
  /// Reads the client name and two version numbers and replies with the boolean from
  /// IAsync.checkVersion. The call declares no service exceptions, so any failure in the
  /// implementation becomes an InternalError exception reply.
  /// </summary>
  public async Task checkVersion_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
  {
    var args = new InternalStructs.checkVersion_args();
    // Argument reading sits outside the try. A malformed or truncated request therefore throws out
    // of the handler before any reply is written.
    await args.ReadAsync(iprot, cancellationToken);
    await iprot.ReadMessageEndAsync(cancellationToken);
    var result = new InternalStructs.checkVersion_result();

    try
    {
      bool CheckVersionResult = await _iAsync.checkVersion(args.ClientName, args.EdamVersionMajor, args.EdamVersionMinor, cancellationToken);;
      result.Success = CheckVersionResult;
      // The reply header is written only after the implementation returns. If checkVersion throws,
      // nothing has been written yet, and the catch can start its own exception message.
      await oprot.WriteMessageBeginAsync(new TMessage("checkVersion", TMessageType.Reply, seqid), cancellationToken);
      await result.WriteAsync(oprot, cancellationToken);
    }
    catch (TTransportException)
    {
      // Transport failures are rethrown instead of being reported, because any exception reply
      // would have to go over the same failing transport.
      throw;
    }
    catch (Exception ex)
    {
      // The text names this processor's runtime type, which may be a derived class, followed by
      // the exception's message.
      var errorMessage = $"Error occurred in {GetType().FullName}: {ex.Message}";
      if (_logger != null)
      {
        // With this structured template, the exception and the message become named properties of
        // the log entry.
        _logger.LogError("{Exception}, {Message}", ex, errorMessage);
      }
      else
      {
        Console.Error.WriteLine(errorMessage);
      }

      // The client receives only generic text. The details stay in the server log or on standard
      // error.
      TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
      await oprot.WriteMessageBeginAsync(new TMessage("checkVersion", TMessageType.Exception, seqid), cancellationToken); 
      await x.WriteAsync(oprot, cancellationToken);
    }
    // Both the reply path and the exception path leave a message open, and it must be ended and
    // flushed before the client receives anything.
    await oprot.WriteMessageEndAsync(cancellationToken);
    await oprot.Transport.FlushAsync(cancellationToken);
  }

  /// <summary>
  /// Follows the same shape as checkVersion: one locale argument, a BootstrapInfo result and no
  /// declared service exceptions, so every non-transport failure becomes InternalError.
  /// </summary>
  public async Task getBootstrapInfo_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
  {
    var args = new InternalStructs.getBootstrapInfo_args();
    await args.ReadAsync(iprot, cancellationToken);
    await iprot.ReadMessageEndAsync(cancellationToken);
    var result = new InternalStructs.getBootstrapInfo_result();

    try
    {
      BootstrapInfo getBootstrapInfoResult = await _iAsync.getBootstrapInfo(args.Locale, cancellationToken);;
      result.Success = getBootstrapInfoResult;
      await oprot.WriteMessageBeginAsync(new TMessage("getBootstrapInfo", TMessageType.Reply, seqid), cancellationToken);
      await result.WriteAsync(oprot, cancellationToken);
    }
    catch (TTransportException)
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

      TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
      await oprot.WriteMessageBeginAsync(new TMessage("getBootstrapInfo", TMessageType.Exception, seqid), cancellationToken); 
      await x.WriteAsync(oprot, cancellationToken);
    }
    await oprot.WriteMessageEndAsync(cancellationToken);
    await oprot.Transport.FlushAsync(cancellationToken);
  }

  /// <summary>
  /// Uses the two-level try shared by handlers that have declared exceptions. The inner try turns
  /// EDAMUserException and EDAMSystemException into result fields that still go out as a normal
  /// Reply. The outer try handles everything else as checkVersion does.
  /// </summary>
  public async Task authenticateLongSession_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
  {
    var args = new InternalStructs.authenticateLongSession_args();
    await args.ReadAsync(iprot, cancellationToken);
    await iprot.ReadMessageEndAsync(cancellationToken);
    var result = new InternalStructs.authenticateLongSession_result();

    try
    {
      try
      {
        // Forwards all seven arguments in their declared order, including the SupportsTwoFactor
        // flag.
        AuthenticationResult authenticateLongSessionResult = await _iAsync.authenticateLongSession(args.Username, args.Password, args.ConsumerKey, args.ConsumerSecret, args.DeviceIdentifier, args.DeviceDescription, args.SupportsTwoFactor, cancellationToken);;
        result.Success = authenticateLongSessionResult;
      }
      catch (global::Evernote.EDAM.Error.EDAMUserException userException)
      {
        // A throw skips the Success assignment, so at most one of Success, UserException or
        // SystemException gets set. The client reads whichever field is flagged.
        result.UserException = userException;
      }
      catch (global::Evernote.EDAM.Error.EDAMSystemException systemException)
      {
        result.SystemException = systemException;
      }
      // Reached after a success and after a declared exception alike. Only undeclared exceptions
      // take the outer catch.
      await oprot.WriteMessageBeginAsync(new TMessage("authenticateLongSession", TMessageType.Reply, seqid), cancellationToken);
      await result.WriteAsync(oprot, cancellationToken);
    }
    catch (TTransportException)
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

      TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
      await oprot.WriteMessageBeginAsync(new TMessage("authenticateLongSession", TMessageType.Exception, seqid), cancellationToken); 
      await x.WriteAsync(oprot, cancellationToken);
    }
    await oprot.WriteMessageEndAsync(cancellationToken);
    await oprot.Transport.FlushAsync(cancellationToken);
  }

  /// <summary>
  /// Takes an authentication token, a one-time code and device details. The reply carries a new
  /// AuthenticationResult or one of the two declared exceptions.
  /// </summary>
  public async Task completeTwoFactorAuthentication_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
  {
    var args = new InternalStructs.completeTwoFactorAuthentication_args();
    await args.ReadAsync(iprot, cancellationToken);
    await iprot.ReadMessageEndAsync(cancellationToken);
    var result = new InternalStructs.completeTwoFactorAuthentication_result();

    try
    {
      try
      {
        AuthenticationResult completeTwoFactorAuthenticationResult = await _iAsync.completeTwoFactorAuthentication(args.AuthenticationToken, args.OneTimeCode, args.DeviceIdentifier, args.DeviceDescription, cancellationToken);;
        result.Success = completeTwoFactorAuthenticationResult;
      }
      catch (global::Evernote.EDAM.Error.EDAMUserException userException)
      {
        result.UserException = userException;
      }
      catch (global::Evernote.EDAM.Error.EDAMSystemException systemException)
      {
        result.SystemException = systemException;
      }
      await oprot.WriteMessageBeginAsync(new TMessage("completeTwoFactorAuthentication", TMessageType.Reply, seqid), cancellationToken);
      await result.WriteAsync(oprot, cancellationToken);
    }
    catch (TTransportException)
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

      TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
      await oprot.WriteMessageBeginAsync(new TMessage("completeTwoFactorAuthentication", TMessageType.Exception, seqid), cancellationToken); 
      await x.WriteAsync(oprot, cancellationToken);
    }
    await oprot.WriteMessageEndAsync(cancellationToken);
    await oprot.Transport.FlushAsync(cancellationToken);
  }

  /// <summary>
  /// The service method returns nothing. On success the result struct is written with no field set,
  /// and the Reply message itself tells the client that the call completed.
  /// </summary>
  public async Task revokeLongSession_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
  {
    var args = new InternalStructs.revokeLongSession_args();
    await args.ReadAsync(iprot, cancellationToken);
    await iprot.ReadMessageEndAsync(cancellationToken);
    var result = new InternalStructs.revokeLongSession_result();

    try
    {
      try
      {
        // The inner try surrounds only this call, so a declared exception from revoking is sent as
        // a result field, not as InternalError.
        await _iAsync.revokeLongSession(args.AuthenticationToken, cancellationToken);;
      }
      catch (global::Evernote.EDAM.Error.EDAMUserException userException)
      {
        result.UserException = userException;
      }
      catch (global::Evernote.EDAM.Error.EDAMSystemException systemException)
      {
        result.SystemException = systemException;
      }
      await oprot.WriteMessageBeginAsync(new TMessage("revokeLongSession", TMessageType.Reply, seqid), cancellationToken);
      await result.WriteAsync(oprot, cancellationToken);
    }
    catch (TTransportException)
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

      TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
      await oprot.WriteMessageBeginAsync(new TMessage("revokeLongSession", TMessageType.Exception, seqid), cancellationToken); 
      await x.WriteAsync(oprot, cancellationToken);
    }
    await oprot.WriteMessageEndAsync(cancellationToken);
    await oprot.Transport.FlushAsync(cancellationToken);
  }

  /// <summary>
  /// Follows the authenticateLongSession pattern, with the authentication token as its only
  /// argument.
  /// </summary>
  public async Task authenticateToBusiness_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
  {
    var args = new InternalStructs.authenticateToBusiness_args();
    await args.ReadAsync(iprot, cancellationToken);
    await iprot.ReadMessageEndAsync(cancellationToken);
    var result = new InternalStructs.authenticateToBusiness_result();

    try
    {
      try
      {
        AuthenticationResult authenticateToBusinessResult = await _iAsync.authenticateToBusiness(args.AuthenticationToken, cancellationToken);;
        result.Success = authenticateToBusinessResult;
      }
      catch (global::Evernote.EDAM.Error.EDAMUserException userException)
      {
        result.UserException = userException;
      }
      catch (global::Evernote.EDAM.Error.EDAMSystemException systemException)
      {
        result.SystemException = systemException;
      }
      await oprot.WriteMessageBeginAsync(new TMessage("authenticateToBusiness", TMessageType.Reply, seqid), cancellationToken);
      await result.WriteAsync(oprot, cancellationToken);
    }
    catch (TTransportException)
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

      TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
      await oprot.WriteMessageBeginAsync(new TMessage("authenticateToBusiness", TMessageType.Exception, seqid), cancellationToken); 
      await x.WriteAsync(oprot, cancellationToken);
    }
    await oprot.WriteMessageEndAsync(cancellationToken);
    await oprot.Transport.FlushAsync(cancellationToken);
  }

  /// <summary>
  /// Sends the User for the given token, with the same mapping of user and system exceptions.
  /// </summary>
  public async Task getUser_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
  {
    var args = new InternalStructs.getUser_args();
    await args.ReadAsync(iprot, cancellationToken);
    await iprot.ReadMessageEndAsync(cancellationToken);
    var result = new InternalStructs.getUser_result();

    try
    {
      try
      {
        global::Evernote.EDAM.Type.User getUserResult = await _iAsync.getUser(args.AuthenticationToken, cancellationToken);;
        result.Success = getUserResult;
      }
      catch (global::Evernote.EDAM.Error.EDAMUserException userException)
      {
        result.UserException = userException;
      }
      catch (global::Evernote.EDAM.Error.EDAMSystemException systemException)
      {
        result.SystemException = systemException;
      }
      await oprot.WriteMessageBeginAsync(new TMessage("getUser", TMessageType.Reply, seqid), cancellationToken);
      await result.WriteAsync(oprot, cancellationToken);
    }
    catch (TTransportException)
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

      TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
      await oprot.WriteMessageBeginAsync(new TMessage("getUser", TMessageType.Exception, seqid), cancellationToken); 
      await x.WriteAsync(oprot, cancellationToken);
    }
    await oprot.WriteMessageEndAsync(cancellationToken);
    await oprot.Transport.FlushAsync(cancellationToken);
  }

  /// <summary>
  /// Unlike the other handlers, this one also catches EDAMNotFoundException. An unknown username
  /// therefore reaches the client as a NotFoundException field instead of an InternalError reply.
  /// </summary>
  public async Task getPublicUserInfo_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
  {
    var args = new InternalStructs.getPublicUserInfo_args();
    await args.ReadAsync(iprot, cancellationToken);
    await iprot.ReadMessageEndAsync(cancellationToken);
    var result = new InternalStructs.getPublicUserInfo_result();

    try
    {
      try
      {
        // Takes a username, not an authentication token.
        PublicUserInfo getPublicUserInfoResult = await _iAsync.getPublicUserInfo(args.Username, cancellationToken);;
        result.Success = getPublicUserInfoResult;
      }
      catch (global::Evernote.EDAM.Error.EDAMNotFoundException notFoundException)
      {
        result.NotFoundException = notFoundException;
      }
      catch (global::Evernote.EDAM.Error.EDAMSystemException systemException)
      {
        result.SystemException = systemException;
      }
      catch (global::Evernote.EDAM.Error.EDAMUserException userException)
      {
        result.UserException = userException;
      }
      await oprot.WriteMessageBeginAsync(new TMessage("getPublicUserInfo", TMessageType.Reply, seqid), cancellationToken);
      await result.WriteAsync(oprot, cancellationToken);
    }
    catch (TTransportException)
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

      TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
      await oprot.WriteMessageBeginAsync(new TMessage("getPublicUserInfo", TMessageType.Exception, seqid), cancellationToken); 
      await x.WriteAsync(oprot, cancellationToken);
    }
    await oprot.WriteMessageEndAsync(cancellationToken);
    await oprot.Transport.FlushAsync(cancellationToken);
  }

  /// <summary>
  /// Sends the UserUrls for the token, using the same two declared exceptions.
  /// </summary>
  public async Task getUserUrls_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
  {
    var args = new InternalStructs.getUserUrls_args();
    await args.ReadAsync(iprot, cancellationToken);
    await iprot.ReadMessageEndAsync(cancellationToken);
    var result = new InternalStructs.getUserUrls_result();

    try
    {
      try
      {
        UserUrls getUserUrlsResult = await _iAsync.getUserUrls(args.AuthenticationToken, cancellationToken);;
        result.Success = getUserUrlsResult;
      }
      catch (global::Evernote.EDAM.Error.EDAMUserException userException)
      {
        result.UserException = userException;
      }
      catch (global::Evernote.EDAM.Error.EDAMSystemException systemException)
      {
        result.SystemException = systemException;
      }
      await oprot.WriteMessageBeginAsync(new TMessage("getUserUrls", TMessageType.Reply, seqid), cancellationToken);
      await result.WriteAsync(oprot, cancellationToken);
    }
    catch (TTransportException)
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

      TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
      await oprot.WriteMessageBeginAsync(new TMessage("getUserUrls", TMessageType.Exception, seqid), cancellationToken); 
      await x.WriteAsync(oprot, cancellationToken);
    }
    await oprot.WriteMessageEndAsync(cancellationToken);
    await oprot.Transport.FlushAsync(cancellationToken);
  }

  /// <summary>
  /// Returns nothing, like revokeLongSession. A successful invite sends a result struct with no
  /// field set.
  /// </summary>
  public async Task inviteToBusiness_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot, CancellationToken cancellationToken)
  {
    var args = new InternalStructs.inviteToBusiness_args();
    await args.ReadAsync(iprot, cancellationToken);
    await iprot.ReadMessageEndAsync(cancellationToken);
    var result = new InternalStructs.inviteToBusiness_result();

    try
    {
      try
      {
        // The token and email address are passed through unchanged. This handler does no
        // validation of its own.
        await _iAsync.inviteToBusiness(args.AuthenticationToken, args.EmailAddress, cancellationToken);;
      }
      catch (global::Evernote.EDAM.Error.EDAMUserException userException)
      {
        result.UserException = userException;
      }
      catch (global::Evernote.EDAM.Error.EDAMSystemException systemException)
      {
        result.SystemException = systemException;
      }
      await oprot.WriteMessageBeginAsync(new TMessage("inviteToBusiness", TMessageType.Reply, seqid), cancellationToken);
      await result.WriteAsync(oprot, cancellationToken);
    }
    catch (TTransportException)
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

      TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
      await oprot.WriteMessageBeginAsync(new TMessage("inviteToBusiness", TMessageType.Exception, seqid), cancellationToken); 
      await x.WriteAsync(oprot, cancellationToken);
    }
    await oprot.WriteMessageEndAsync(cancellationToken);
    await oprot.Transport.FlushAsync(cancellationToken);
  }
}
}
}
