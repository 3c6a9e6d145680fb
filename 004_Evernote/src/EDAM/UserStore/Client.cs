/*
 * Client side of two user store calls: it writes a call onto OutputProtocol and decodes the reply
 * from InputProtocol. A reply either carries a TApplicationException, which is rethrown, or a
 * result struct whose set flags choose between returning a value and throwing a declared
 * exception.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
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
public partial class Client : TBaseClient, IDisposable
{
  /// <summary>
  /// Checks the flags in the order success, userException, systemException. A result with none of
  /// them set ends in a MissingResult exception.
  /// </summary>
  public async global::System.Threading.Tasks.Task<List<global::Evernote.EDAM.Type.BusinessInvitation>> recv_listBusinessInvitations(CancellationToken cancellationToken = default(CancellationToken))
  {
    var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
    if (msg.Type == TMessageType.Exception)
    {
      // The exception body is read and the message ended before the throw, so the input stays
      // aligned for the next message.
      var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
      await InputProtocol.ReadMessageEndAsync(cancellationToken);
      throw x;
    }

    var result = new InternalStructs.listBusinessInvitations_result();
    await result.ReadAsync(InputProtocol, cancellationToken);
    await InputProtocol.ReadMessageEndAsync(cancellationToken);
    if (result.__isset.success)
    {
      return result.Success;
    }
    else if (result.__isset.userException)
    {
      throw result.UserException;
    }
    else if (result.__isset.systemException)
    {
      throw result.SystemException;
    }
    throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "listBusinessInvitations failed: unknown result");
  }

  /// <summary>
  /// Sends the request, then reads the next message on InputProtocol as its reply.
  /// </summary>
  public async global::System.Threading.Tasks.Task<global::Evernote.EDAM.Type.AccountLimits> getAccountLimits(global::Evernote.EDAM.Type.ServiceLevel serviceLevel, CancellationToken cancellationToken = default(CancellationToken))
  {
    await send_getAccountLimits(serviceLevel, cancellationToken);
    return await recv_getAccountLimits(cancellationToken);
  }

  public async global::System.Threading.Tasks.Task send_getAccountLimits(global::Evernote.EDAM.Type.ServiceLevel serviceLevel, CancellationToken cancellationToken = default(CancellationToken))
  {
    // SeqId comes from the base client. The recv methods shown here do not compare it against the
    // reply's sequence id.
    await OutputProtocol.WriteMessageBeginAsync(new TMessage("getAccountLimits", TMessageType.Call, SeqId), cancellationToken);
    var args = new InternalStructs.getAccountLimits_args();
    args.ServiceLevel = serviceLevel;
    await args.WriteAsync(OutputProtocol, cancellationToken);
    await OutputProtocol.WriteMessageEndAsync(cancellationToken);
    // Flushing pushes a buffered request onto the wire before recv starts waiting for the answer.
    await OutputProtocol.Transport.FlushAsync(cancellationToken);
  }

  public async global::System.Threading.Tasks.Task<global::Evernote.EDAM.Type.AccountLimits> recv_getAccountLimits(CancellationToken cancellationToken = default(CancellationToken))
  {
    var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
    if (msg.Type == TMessageType.Exception)
    {
      var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
      await InputProtocol.ReadMessageEndAsync(cancellationToken);
      throw x;
    }

    var result = new InternalStructs.getAccountLimits_result();
    await result.ReadAsync(InputProtocol, cancellationToken);
    await InputProtocol.ReadMessageEndAsync(cancellationToken);
    // Success is checked first, then UserException. Anything else ends in MissingResult.
    if (result.__isset.success)
    {
      return result.Success;
    }
    else if (result.__isset.userException)
    {
      throw result.UserException;
    }
    throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "getAccountLimits failed: unknown result");
  }

  /// <summary>
  /// Explicit interface implementation that delegates to TBaseClient's Dispose.
  /// </summary>
  void System.IDisposable.Dispose()
  {
    base.Dispose();
  }
}
}
}
