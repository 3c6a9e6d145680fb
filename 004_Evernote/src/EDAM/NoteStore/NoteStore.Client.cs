/*
 * Sends NoteStore calls over a Thrift protocol pair and turns the replies back into return values
 * or exceptions. Each call X is split into send_X and recv_X. send_X writes a Call message named X
 * tagged with SeqId, serializes an X_args struct and flushes the output transport. recv_X reads
 * the next input message, throws a TApplicationException if the server answered with an Exception
 * message, and otherwise reads an X_result struct. It then returns Success when that is flagged,
 * throws the first flagged declared exception, or throws MissingResult. The combined method X
 * awaits send_X and then recv_X, and replies are matched to calls only by that order.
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
namespace Evernote.EDAM.NoteStore
{
  public partial class NoteStore
  {
    public partial class Client
    {
      /// <summary>
      /// Passes the same protocol as both input and output, so reads and writes go through one
      /// protocol instance and its transport.
      /// </summary>
      public Client(TProtocol protocol) : this(protocol, protocol)
      {
      }

      /// <summary>
      /// Hands both protocols to the base class; the methods below reach them through InputProtocol
      /// and OutputProtocol.
      /// </summary>
      public Client(TProtocol inputProtocol, TProtocol outputProtocol) : base(inputProtocol, outputProtocol)
      {
      }

      /// <summary>
      /// Awaits the send before the receive, so a send failure throws before anything is read; the
      /// result or exception is whatever recv_listNotebooks produces.
      /// </summary>
      public async Task<List<Notebook>> listNotebooks(string authenticationToken, CancellationToken cancellationToken = default)
      {
        await send_listNotebooks(authenticationToken, cancellationToken);
        return await recv_listNotebooks(cancellationToken);
      }

      public async Task send_listNotebooks(string authenticationToken, CancellationToken cancellationToken = default)
      {
        // The message name must match the server-side method name, since the server chooses the
        // handler by it and the reply is decoded as that method's result struct.
        await OutputProtocol.WriteMessageBeginAsync(new TMessage("listNotebooks", global::Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);
        var args = new InternalStructs.listNotebooks_args
        {
          AuthenticationToken = authenticationToken,
        };
        // The arguments sit between the message header and WriteMessageEndAsync, which is the
        // framing the receiving side expects.
        await args.WriteAsync(OutputProtocol, cancellationToken);
        await OutputProtocol.WriteMessageEndAsync(cancellationToken);
        // Without the flush the written call may stay buffered in the transport, the server would
        // not receive it, and the following receive would wait for a reply that never comes.
        await OutputProtocol.Transport.FlushAsync(cancellationToken);
      }

      public async Task<List<Notebook>> recv_listNotebooks(CancellationToken cancellationToken = default)
      {
        // Reads whatever message arrives next; its name and sequence id are not compared with the
        // call, so this must run right after the matching send.
        var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
        // An Exception message carries a TApplicationException instead of the result struct; it is
        // read fully and the message is closed before the throw, so the input stays aligned for
        // the next call.
        if (msg.Type == TMessageType.Exception)
        {
          var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
          await InputProtocol.ReadMessageEndAsync(cancellationToken);
          throw x;
        }
        var response = new InternalStructs.listNotebooks_result();
        await response.ReadAsync(InputProtocol, cancellationToken);
        await InputProtocol.ReadMessageEndAsync(cancellationToken);
        // The checks run in a fixed order, so a returned value wins over any exception fields that
        // might also be flagged.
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
        // Reached when the reply flagged none of the fields checked above, for example an empty
        // result struct.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "listNotebooks failed: unknown result");
      }

      /// <summary>
      /// Same send-then-receive pattern as listNotebooks, with a guid argument added and a
      /// not-found exception case added to the reply.
      /// </summary>
      public async Task<Notebook> getNotebook(string authenticationToken, string guid, CancellationToken cancellationToken = default)
      {
        await send_getNotebook(authenticationToken, guid, cancellationToken);
        return await recv_getNotebook(cancellationToken);
      }

      public async Task send_getNotebook(string authenticationToken, string guid, CancellationToken cancellationToken = default)
      {
        await OutputProtocol.WriteMessageBeginAsync(new TMessage("getNotebook", global::Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);
        var args = new InternalStructs.getNotebook_args
        {
          AuthenticationToken = authenticationToken,
          Guid = guid,
        };
        await args.WriteAsync(OutputProtocol, cancellationToken);
        await OutputProtocol.WriteMessageEndAsync(cancellationToken);
        await OutputProtocol.Transport.FlushAsync(cancellationToken);
      }

      public async Task<Notebook> recv_getNotebook(CancellationToken cancellationToken = default)
      {
        var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
        if (msg.Type == TMessageType.Exception)
        {
          var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
          await InputProtocol.ReadMessageEndAsync(cancellationToken);
          throw x;
        }
        var response = new InternalStructs.getNotebook_result();
        await response.ReadAsync(InputProtocol, cancellationToken);
        await InputProtocol.ReadMessageEndAsync(cancellationToken);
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
        // Unlike listNotebooks, getNotebook can also report a not-found exception, which is
        // checked after the user and system exceptions.
        if (response.__isset.notFoundException)
        {
          throw response.NotFoundException;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "getNotebook failed: unknown result");
      }

      /// <summary>
      /// Takes only the token, so which notebook comes back is decided entirely by the server.
      /// </summary>
      public async Task<Notebook> getDefaultNotebook(string authenticationToken, CancellationToken cancellationToken = default)
      {
        await send_getDefaultNotebook(authenticationToken, cancellationToken);
        return await recv_getDefaultNotebook(cancellationToken);
      }

      public async Task send_getDefaultNotebook(string authenticationToken, CancellationToken cancellationToken = default)
      {
        await OutputProtocol.WriteMessageBeginAsync(new TMessage("getDefaultNotebook", global::Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);
        var args = new InternalStructs.getDefaultNotebook_args
        {
          AuthenticationToken = authenticationToken,
        };
        await args.WriteAsync(OutputProtocol, cancellationToken);
        await OutputProtocol.WriteMessageEndAsync(cancellationToken);
        await OutputProtocol.Transport.FlushAsync(cancellationToken);
      }

      public async Task<Notebook> recv_getDefaultNotebook(CancellationToken cancellationToken = default)
      {
        var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
        if (msg.Type == TMessageType.Exception)
        {
          var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
          await InputProtocol.ReadMessageEndAsync(cancellationToken);
          throw x;
        }
        var response = new InternalStructs.getDefaultNotebook_result();
        await response.ReadAsync(InputProtocol, cancellationToken);
        await InputProtocol.ReadMessageEndAsync(cancellationToken);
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
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "getDefaultNotebook failed: unknown result");
      }

      /// <summary>
      /// Sends the whole Notebook object; the Notebook returned is freshly read from the reply, not
      /// the argument passed in.
      /// </summary>
      public async Task<Notebook> createNotebook(string authenticationToken, Notebook notebook, CancellationToken cancellationToken = default)
      {
        await send_createNotebook(authenticationToken, notebook, cancellationToken);
        return await recv_createNotebook(cancellationToken);
      }

      public async Task send_createNotebook(string authenticationToken, Notebook notebook, CancellationToken cancellationToken = default)
      {
        await OutputProtocol.WriteMessageBeginAsync(new TMessage("createNotebook", global::Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);
        var args = new InternalStructs.createNotebook_args
        {
          AuthenticationToken = authenticationToken,
          Notebook = notebook,
        };
        await args.WriteAsync(OutputProtocol, cancellationToken);
        await OutputProtocol.WriteMessageEndAsync(cancellationToken);
        await OutputProtocol.Transport.FlushAsync(cancellationToken);
      }

      public async Task<Notebook> recv_createNotebook(CancellationToken cancellationToken = default)
      {
        var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
        if (msg.Type == TMessageType.Exception)
        {
          var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
          await InputProtocol.ReadMessageEndAsync(cancellationToken);
          throw x;
        }
        var response = new InternalStructs.createNotebook_result();
        await response.ReadAsync(InputProtocol, cancellationToken);
        await InputProtocol.ReadMessageEndAsync(cancellationToken);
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
        // createNotebook's reply may also carry a not-found exception, so callers have three
        // declared exception types to handle.
        if (response.__isset.notFoundException)
        {
          throw response.NotFoundException;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "createNotebook failed: unknown result");
      }

      /// <summary>
      /// Callers await send_getResourceRecognition and then recv_getResourceRecognition, in that
      /// order, with no other call on these protocols in between.
      /// </summary>
      public async Task send_getResourceRecognition(string authenticationToken, string guid, CancellationToken cancellationToken = default)
      {
        await OutputProtocol.WriteMessageBeginAsync(new TMessage("getResourceRecognition", global::Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);
        var args = new InternalStructs.getResourceRecognition_args
        {
          AuthenticationToken = authenticationToken,
          Guid = guid,
        };
        await args.WriteAsync(OutputProtocol, cancellationToken);
        await OutputProtocol.WriteMessageEndAsync(cancellationToken);
        await OutputProtocol.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Returns the bytes from the Success field as read, without interpreting them.
      /// </summary>
      public async Task<byte[]> recv_getResourceRecognition(CancellationToken cancellationToken = default)
      {
        var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
        if (msg.Type == TMessageType.Exception)
        {
          var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
          await InputProtocol.ReadMessageEndAsync(cancellationToken);
          throw x;
        }
        var response = new InternalStructs.getResourceRecognition_result();
        await response.ReadAsync(InputProtocol, cancellationToken);
        await InputProtocol.ReadMessageEndAsync(cancellationToken);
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
        if (response.__isset.notFoundException)
        {
          throw response.NotFoundException;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "getResourceRecognition failed: unknown result");
      }
    }
  }
}
