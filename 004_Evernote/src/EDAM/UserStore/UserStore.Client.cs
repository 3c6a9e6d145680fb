/*
 * Makes two remote calls over a pair of Thrift protocols. Each public call writes a request
 * message, flushes it, then reads the reply on the input protocol. The send_ and recv_ halves use
 * the same protocols from the base class, so a send must be followed by its own recv before
 * another call starts, or one call's reply would be read as another's. A reply is either an
 * application exception message or a result struct whose isset flags decide what is returned or
 * thrown.
 */
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Evernote.EDAM.Error;
using Evernote.EDAM.Type;
using Evernote.EDAM.UserStore;
namespace Evernote.EDAM.UserStore
{
  public partial class UserStore
  {
    public partial class Client
    {
      /// <summary>
      /// Passes one protocol for both directions, so requests and replies travel over the same
      /// object.
      /// </summary>
      public Client(TProtocol protocol) : this(protocol, protocol)
      {
      }

      public Client(TProtocol inputProtocol, TProtocol outputProtocol) : base(inputProtocol, outputProtocol)
      {
      }

      public async Task<User> getUser(string authenticationToken, CancellationToken cancellationToken = default)
      {
        // Awaiting send before recv keeps each reply paired with the request just flushed.
        await send_getUser(authenticationToken, cancellationToken);
        return await recv_getUser(cancellationToken);
      }

      public async Task send_getUser(string authenticationToken, CancellationToken cancellationToken = default)
      {
        // The Call message carries the sequence id held by the base class; recv_getUser reads the
        // reply header but does not compare that id.
        await OutputProtocol.WriteMessageBeginAsync(new TMessage("getUser", global::Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);
        var args = new InternalStructs.getUser_args
        {
          AuthenticationToken = authenticationToken,
        };
        await args.WriteAsync(OutputProtocol, cancellationToken);
        await OutputProtocol.WriteMessageEndAsync(cancellationToken);
        // Flushing pushes the buffered request out; without it the following recv could wait for a
        // reply to a request that was never sent.
        await OutputProtocol.Transport.FlushAsync(cancellationToken);
      }

      public async Task<User> recv_getUser(CancellationToken cancellationToken = default)
      {
        var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
        // A failure outside the declared exceptions arrives as an Exception message; its body is
        // read and the message closed before throwing, so the input stays aligned for the next
        // call.
        if (msg.Type == TMessageType.Exception)
        {
          var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
          await InputProtocol.ReadMessageEndAsync(cancellationToken);
          throw x;
        }
        var response = new InternalStructs.getUser_result();
        await response.ReadAsync(InputProtocol, cancellationToken);
        await InputProtocol.ReadMessageEndAsync(cancellationToken);
        // The flags are checked in the order success, userException, systemException, and the
        // first set one decides; with none set, MissingResult is thrown.
        if (response.__isset.success)
        {
          return response.Success;
        }
        if (response.__isset.userException)
        {
          throw response.UserException;
        }
        if (response.__isset.systemException)
        {
          throw response.SystemException;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "getUser failed: unknown result");
      }

      public async Task<bool> checkVersion(string clientName, short edamVersionMajor, short edamVersionMinor, CancellationToken cancellationToken = default)
      {
        await send_checkVersion(clientName, edamVersionMajor, edamVersionMinor, cancellationToken);
        return await recv_checkVersion(cancellationToken);
      }

      public async Task send_checkVersion(string clientName, short edamVersionMajor, short edamVersionMinor, CancellationToken cancellationToken = default)
      {
        await OutputProtocol.WriteMessageBeginAsync(new TMessage("checkVersion", global::Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);
        var args = new InternalStructs.checkVersion_args
        {
          ClientName = clientName,
          EdamVersionMajor = edamVersionMajor,
          EdamVersionMinor = edamVersionMinor,
        };
        await args.WriteAsync(OutputProtocol, cancellationToken);
        await OutputProtocol.WriteMessageEndAsync(cancellationToken);
        await OutputProtocol.Transport.FlushAsync(cancellationToken);
      }

      public async Task<bool> recv_checkVersion(CancellationToken cancellationToken = default)
      {
        var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
        if (msg.Type == TMessageType.Exception)
        {
          var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
          await InputProtocol.ReadMessageEndAsync(cancellationToken);
          throw x;
        }
        var response = new InternalStructs.checkVersion_result();
        await response.ReadAsync(InputProtocol, cancellationToken);
        await InputProtocol.ReadMessageEndAsync(cancellationToken);
        // Only success is checked, so a set value is returned even when it is false, and any other
        // reply ends in MissingResult.
        if (response.__isset.success)
        {
          return response.Success;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "checkVersion failed: unknown result");
      }
    }
  }
}
