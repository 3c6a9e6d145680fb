/*
 * Turns each call on the remote note service into a two-step exchange over a pair of Thrift
 * protocols: a send_ method writes a call message and flushes it, and a matching recv_ method
 * reads the reply and either returns its value or throws. The public method of each pair, such as
 * expungeNote or getResource, simply awaits send_ and then recv_. All methods share the client's
 * OutputProtocol, InputProtocol and SeqId, so only one exchange can be in flight per client. A
 * send_ must be followed by its own recv_ before the next send_, because recv_ reads whatever
 * message arrives next on the input side.
 */
namespace Evernote.EDAM.NoteStore {
  using System;
  using System.Collections.Generic;
  using System.Threading;
  using System.Threading.Tasks;
  using Thrift;
  using Thrift.Collections;
  using Thrift.Protocol;
  using Thrift.Protocol.Entities;
  using Thrift.Protocol.Utilities;
  using Thrift.Transport;
  using Thrift.Transport.Client;
  using Thrift.Transport.Server;
  using Thrift.Processor;
  public partial class NoteStore
  {
    public partial class Client
    {
      /// <summary>
      /// Reads the reply to a deleteNote call that was already sent on this client and turns it
      /// into an int or an exception. It must run exactly once after its send, before any other
      /// request goes out, or it would consume the wrong reply.
      /// </summary>
      public async System.Threading.Tasks.Task<int> recv_deleteNote(CancellationToken cancellationToken = default(CancellationToken))
      {
        {
          // The message header tells a normal reply apart from a framework-level failure; the
          // header's sequence id is read here but not compared with anything, so matching replies
          // to requests depends purely on call order.
          var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
          // An Exception-type message carries a TApplicationException in place of the result
          // struct, for failures such as an unknown method name rather than one of the service's
          // declared errors.
          if (msg.Type == global::Thrift.Protocol.Entities.TMessageType.Exception) {
            var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
            // The message end is consumed before throwing so the input protocol is left at a
            // message boundary and the client can still read the next reply.
            await InputProtocol.ReadMessageEndAsync(cancellationToken);
            throw x;
          }
          // The result struct holds one optional success value plus the three declared error
          // fields; ReadAsync fills in whichever fields the reply carries and marks them in
          // __isset.
          var result = new global::Evernote.EDAM.NoteStore.NoteStore.InternalStructs.deleteNote_result();
          await result.ReadAsync(InputProtocol, cancellationToken);
          await InputProtocol.ReadMessageEndAsync(cancellationToken);
          // Fields are checked in a fixed order and the first one present wins: success first,
          // then userException, systemException and notFoundException. For example, a reply
          // carrying only notFoundException skips the first three tests and throws it from the
          // last one.
          if (result.__isset.success) {
            return result.Success;
          }
          // The declared errors are thrown as the objects read from the wire, so callers can catch
          // the specific type and inspect its fields instead of parsing a message.
          if (result.__isset.userException) {
            throw result.UserException;
          }
          if (result.__isset.systemException) {
            throw result.SystemException;
          }
          if (result.__isset.notFoundException) {
            throw result.NotFoundException;
          }
          // Reached when the reply names none of the four fields, for instance an empty result
          // struct; the caller then gets a MissingResult TApplicationException naming the method
          // instead of a default int.
          throw new global::Thrift.TApplicationException(global::Thrift.TApplicationException.ExceptionType.MissingResult, "deleteNote failed: unknown result");
        }
      }

      /// <summary>
      /// A full round trip: the request is written and flushed first, then the same await chain
      /// blocks on the reply, so the returned int or thrown exception always belongs to this call
      /// as long as no other call shares the client concurrently.
      /// </summary>
      public async System.Threading.Tasks.Task<int> expungeNote(string authenticationToken, string guid, CancellationToken cancellationToken = default(CancellationToken))
      {
        await send_expungeNote(authenticationToken, guid, cancellationToken);
        return await recv_expungeNote(cancellationToken);
      }


      /// <summary>
      /// Writes one expungeNote call message and flushes it; it returns without reading anything,
      /// leaving the reply for recv_expungeNote.
      /// </summary>
      public async System.Threading.Tasks.Task send_expungeNote(string authenticationToken, string guid, CancellationToken cancellationToken = default(CancellationToken))
      {
        // The method name string in the header is what the server dispatches on, so it must match
        // the server's name exactly; the message type Call marks it as expecting a reply, and
        // SeqId is taken from the client as it stands.
        await OutputProtocol.WriteMessageBeginAsync(new global::Thrift.Protocol.Entities.TMessage("expungeNote", global::Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);

        {
          // A fresh args struct is built per call, so nothing from an earlier request leaks into
          // this one.
          var expungeNote_args = new global::Evernote.EDAM.NoteStore.NoteStore.InternalStructs.expungeNote_args();

          // Both parameters are copied into the struct fields unchanged; a null string is passed
          // through as-is and not checked here.
          expungeNote_args.AuthenticationToken = authenticationToken;
          expungeNote_args.Guid = guid;

          // Order matters: the args struct, then the message end, then a flush. Without the flush
          // a buffered transport could keep the request in memory while recv_ waits for a reply
          // that the server never got.
          await expungeNote_args.WriteAsync(OutputProtocol, cancellationToken);
          await OutputProtocol.WriteMessageEndAsync(cancellationToken);
          await OutputProtocol.Transport.FlushAsync(cancellationToken);
}
      }

      /// <summary>
      /// Same reply handling as the other recv_ methods: a framework exception, then the result
      /// struct, then the success and error fields in fixed order, with MissingResult when none is
      /// present.
      /// </summary>
      public async System.Threading.Tasks.Task<int> recv_expungeNote(CancellationToken cancellationToken = default(CancellationToken))
      {
        {
          var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
          if (msg.Type == global::Thrift.Protocol.Entities.TMessageType.Exception) {
            var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
            await InputProtocol.ReadMessageEndAsync(cancellationToken);
            throw x;
          }
          var result = new global::Evernote.EDAM.NoteStore.NoteStore.InternalStructs.expungeNote_result();
          await result.ReadAsync(InputProtocol, cancellationToken);
          await InputProtocol.ReadMessageEndAsync(cancellationToken);
          if (result.__isset.success) {
            return result.Success;
          }
          if (result.__isset.userException) {
            throw result.UserException;
          }
          if (result.__isset.systemException) {
            throw result.SystemException;
          }
          if (result.__isset.notFoundException) {
            throw result.NotFoundException;
          }
          throw new global::Thrift.TApplicationException(global::Thrift.TApplicationException.ExceptionType.MissingResult, "expungeNote failed: unknown result");
        }
      }

      /// <summary>
      /// Sends the auth token, the note guid and the target notebook guid in one call and returns
      /// the Note object decoded from the reply.
      /// </summary>
      public async System.Threading.Tasks.Task<global::Evernote.EDAM.Type.Note> copyNote(string authenticationToken, string noteGuid, string toNotebookGuid, CancellationToken cancellationToken = default(CancellationToken))
      {
        await send_copyNote(authenticationToken, noteGuid, toNotebookGuid, cancellationToken);
        return await recv_copyNote(cancellationToken);
      }


      /// <summary>
      /// Builds the copyNote call; the three string arguments are assigned to args fields of
      /// matching names, so passing them in the wrong order would send the guids under the wrong
      /// field ids.
      /// </summary>
      public async System.Threading.Tasks.Task send_copyNote(string authenticationToken, string noteGuid, string toNotebookGuid, CancellationToken cancellationToken = default(CancellationToken))
      {
        await OutputProtocol.WriteMessageBeginAsync(new global::Thrift.Protocol.Entities.TMessage("copyNote", global::Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);

        {
          // The struct instance lives only for this write; each call allocates its own.
          var copyNote_args = new global::Evernote.EDAM.NoteStore.NoteStore.InternalStructs.copyNote_args();

          copyNote_args.AuthenticationToken = authenticationToken;
          copyNote_args.NoteGuid = noteGuid;
          copyNote_args.ToNotebookGuid = toNotebookGuid;

          await copyNote_args.WriteAsync(OutputProtocol, cancellationToken);
          await OutputProtocol.WriteMessageEndAsync(cancellationToken);
          // The flush is the last step of the send; once it completes the request is on the
          // transport and recv_copyNote may start reading.
          await OutputProtocol.Transport.FlushAsync(cancellationToken);
}
      }

      /// <summary>
      /// Returns the deserialized Note exactly as ReadAsync built it into result.Success; no fields
      /// are checked or adjusted on the client side.
      /// </summary>
      public async System.Threading.Tasks.Task<global::Evernote.EDAM.Type.Note> recv_copyNote(CancellationToken cancellationToken = default(CancellationToken))
      {
        {
          var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
          if (msg.Type == global::Thrift.Protocol.Entities.TMessageType.Exception) {
            var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
            await InputProtocol.ReadMessageEndAsync(cancellationToken);
            throw x;
          }
          var result = new global::Evernote.EDAM.NoteStore.NoteStore.InternalStructs.copyNote_result();
          await result.ReadAsync(InputProtocol, cancellationToken);
          await InputProtocol.ReadMessageEndAsync(cancellationToken);
          // The success field only counts as present when the reply actually carried it, so a
          // reply with no success value falls through to the exception checks instead of returning
          // null.
          if (result.__isset.success) {
            return result.Success;
          }
          if (result.__isset.userException) {
            throw result.UserException;
          }
          if (result.__isset.systemException) {
            throw result.SystemException;
          }
          if (result.__isset.notFoundException) {
            throw result.NotFoundException;
          }
          throw new global::Thrift.TApplicationException(global::Thrift.TApplicationException.ExceptionType.MissingResult, "copyNote failed: unknown result");
        }
      }

      /// <summary>
      /// Returns the list decoded from the reply. An empty list sent by the server is still a
      /// success and is returned as an empty List, unlike a reply with no success field, which ends
      /// in MissingResult.
      /// </summary>
      public async System.Threading.Tasks.Task<List<global::Evernote.EDAM.NoteStore.NoteVersionId>> listNoteVersions(string authenticationToken, string noteGuid, CancellationToken cancellationToken = default(CancellationToken))
      {
        await send_listNoteVersions(authenticationToken, noteGuid, cancellationToken);
        return await recv_listNoteVersions(cancellationToken);
      }


      /// <summary>
      /// Writes a listNoteVersions call carrying only the auth token and the note guid.
      /// </summary>
      public async System.Threading.Tasks.Task send_listNoteVersions(string authenticationToken, string noteGuid, CancellationToken cancellationToken = default(CancellationToken))
      {
        await OutputProtocol.WriteMessageBeginAsync(new global::Thrift.Protocol.Entities.TMessage("listNoteVersions", global::Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);

        {
          var listNoteVersions_args = new global::Evernote.EDAM.NoteStore.NoteStore.InternalStructs.listNoteVersions_args();

          listNoteVersions_args.AuthenticationToken = authenticationToken;
          listNoteVersions_args.NoteGuid = noteGuid;

          await listNoteVersions_args.WriteAsync(OutputProtocol, cancellationToken);
          await OutputProtocol.WriteMessageEndAsync(cancellationToken);
          await OutputProtocol.Transport.FlushAsync(cancellationToken);
}
      }

      /// <summary>
      /// Decodes the reply for listNoteVersions; the list element type comes from the result
      /// struct's own ReadAsync, not from anything in this method.
      /// </summary>
      public async System.Threading.Tasks.Task<List<global::Evernote.EDAM.NoteStore.NoteVersionId>> recv_listNoteVersions(CancellationToken cancellationToken = default(CancellationToken))
      {
        {
          var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
          if (msg.Type == global::Thrift.Protocol.Entities.TMessageType.Exception) {
            var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
            await InputProtocol.ReadMessageEndAsync(cancellationToken);
            throw x;
          }
          var result = new global::Evernote.EDAM.NoteStore.NoteStore.InternalStructs.listNoteVersions_result();
          await result.ReadAsync(InputProtocol, cancellationToken);
          await InputProtocol.ReadMessageEndAsync(cancellationToken);
          // A present success field returns the list object held by the result struct directly, so
          // the caller owns that instance.
          if (result.__isset.success) {
            return result.Success;
          }
          if (result.__isset.userException) {
            throw result.UserException;
          }
          if (result.__isset.systemException) {
            throw result.SystemException;
          }
          if (result.__isset.notFoundException) {
            throw result.NotFoundException;
          }
          throw new global::Thrift.TApplicationException(global::Thrift.TApplicationException.ExceptionType.MissingResult, "listNoteVersions failed: unknown result");
        }
      }

      /// <summary>
      /// Takes a note guid and an update sequence number plus three resource flags, and returns the
      /// Note decoded from the reply; all six values travel in a single request.
      /// </summary>
      public async System.Threading.Tasks.Task<global::Evernote.EDAM.Type.Note> getNoteVersion(string authenticationToken, string noteGuid, int updateSequenceNum, bool withResourcesData, bool withResourcesRecognition, bool withResourcesAlternateData, CancellationToken cancellationToken = default(CancellationToken))
      {
        await send_getNoteVersion(authenticationToken, noteGuid, updateSequenceNum, withResourcesData, withResourcesRecognition, withResourcesAlternateData, cancellationToken);
        return await recv_getNoteVersion(cancellationToken);
      }


      /// <summary>
      /// Serializes the getNoteVersion arguments; nothing here validates updateSequenceNum, so zero
      /// or negative values go to the server unchanged.
      /// </summary>
      public async System.Threading.Tasks.Task send_getNoteVersion(string authenticationToken, string noteGuid, int updateSequenceNum, bool withResourcesData, bool withResourcesRecognition, bool withResourcesAlternateData, CancellationToken cancellationToken = default(CancellationToken))
      {
        await OutputProtocol.WriteMessageBeginAsync(new global::Thrift.Protocol.Entities.TMessage("getNoteVersion", global::Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);

        {
          var getNoteVersion_args = new global::Evernote.EDAM.NoteStore.NoteStore.InternalStructs.getNoteVersion_args();

          getNoteVersion_args.AuthenticationToken = authenticationToken;
          getNoteVersion_args.NoteGuid = noteGuid;
          // The int and the three bools are assigned one-to-one; each flag is sent with whatever
          // value the caller passed, false included.
          getNoteVersion_args.UpdateSequenceNum = updateSequenceNum;
          getNoteVersion_args.WithResourcesData = withResourcesData;
          getNoteVersion_args.WithResourcesRecognition = withResourcesRecognition;
          getNoteVersion_args.WithResourcesAlternateData = withResourcesAlternateData;

          await getNoteVersion_args.WriteAsync(OutputProtocol, cancellationToken);
          await OutputProtocol.WriteMessageEndAsync(cancellationToken);
          await OutputProtocol.Transport.FlushAsync(cancellationToken);
}
      }

      /// <summary>
      /// Same reply path as the other Note-returning calls; the three flags sent earlier only
      /// affect what the server puts in the Note, not how it is read here.
      /// </summary>
      public async System.Threading.Tasks.Task<global::Evernote.EDAM.Type.Note> recv_getNoteVersion(CancellationToken cancellationToken = default(CancellationToken))
      {
        {
          var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
          if (msg.Type == global::Thrift.Protocol.Entities.TMessageType.Exception) {
            var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
            await InputProtocol.ReadMessageEndAsync(cancellationToken);
            throw x;
          }
          var result = new global::Evernote.EDAM.NoteStore.NoteStore.InternalStructs.getNoteVersion_result();
          await result.ReadAsync(InputProtocol, cancellationToken);
          await InputProtocol.ReadMessageEndAsync(cancellationToken);
          // Success is tested before any error field, so a reply that somehow carried both a Note
          // and an exception would return the Note.
          if (result.__isset.success) {
            return result.Success;
          }
          if (result.__isset.userException) {
            throw result.UserException;
          }
          if (result.__isset.systemException) {
            throw result.SystemException;
          }
          if (result.__isset.notFoundException) {
            throw result.NotFoundException;
          }
          throw new global::Thrift.TApplicationException(global::Thrift.TApplicationException.ExceptionType.MissingResult, "getNoteVersion failed: unknown result");
        }
      }

      /// <summary>
      /// Asks for one resource by guid with four flags, including withAttributes, which
      /// getResourceByHash does not take, and returns the decoded Resource.
      /// </summary>
      public async System.Threading.Tasks.Task<global::Evernote.EDAM.Type.Resource> getResource(string authenticationToken, string guid, bool withData, bool withRecognition, bool withAttributes, bool withAlternateData, CancellationToken cancellationToken = default(CancellationToken))
      {
        await send_getResource(authenticationToken, guid, withData, withRecognition, withAttributes, withAlternateData, cancellationToken);
        return await recv_getResource(cancellationToken);
      }


      /// <summary>
      /// Builds and flushes the getResource call; the header, args and flush steps follow the same
      /// order as every other send_ here.
      /// </summary>
      public async System.Threading.Tasks.Task send_getResource(string authenticationToken, string guid, bool withData, bool withRecognition, bool withAttributes, bool withAlternateData, CancellationToken cancellationToken = default(CancellationToken))
      {
        await OutputProtocol.WriteMessageBeginAsync(new global::Thrift.Protocol.Entities.TMessage("getResource", global::Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);

        {
          var getResource_args = new global::Evernote.EDAM.NoteStore.NoteStore.InternalStructs.getResource_args();

          // Six assignments map the parameters one-to-one onto args fields; the flags are plain
          // bools, so there is no way to leave one out of the request from this method.
          getResource_args.AuthenticationToken = authenticationToken;
          getResource_args.Guid = guid;
          getResource_args.WithData = withData;
          getResource_args.WithRecognition = withRecognition;
          getResource_args.WithAttributes = withAttributes;
          getResource_args.WithAlternateData = withAlternateData;

          await getResource_args.WriteAsync(OutputProtocol, cancellationToken);
          await OutputProtocol.WriteMessageEndAsync(cancellationToken);
          await OutputProtocol.Transport.FlushAsync(cancellationToken);
}
      }

      /// <summary>
      /// Reads the getResource reply; a Resource arrives in result.Success and is returned
      /// unchanged, otherwise one of the declared errors or MissingResult is thrown.
      /// </summary>
      public async System.Threading.Tasks.Task<global::Evernote.EDAM.Type.Resource> recv_getResource(CancellationToken cancellationToken = default(CancellationToken))
      {
        {
          var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
          if (msg.Type == global::Thrift.Protocol.Entities.TMessageType.Exception) {
            var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
            await InputProtocol.ReadMessageEndAsync(cancellationToken);
            throw x;
          }
          var result = new global::Evernote.EDAM.NoteStore.NoteStore.InternalStructs.getResource_result();
          await result.ReadAsync(InputProtocol, cancellationToken);
          await InputProtocol.ReadMessageEndAsync(cancellationToken);
          if (result.__isset.success) {
            return result.Success;
          }
          if (result.__isset.userException) {
            throw result.UserException;
          }
          if (result.__isset.systemException) {
            throw result.SystemException;
          }
          if (result.__isset.notFoundException) {
            throw result.NotFoundException;
          }
          throw new global::Thrift.TApplicationException(global::Thrift.TApplicationException.ExceptionType.MissingResult, "getResource failed: unknown result");
        }
      }

      /// <summary>
      /// Returns the LazyMap decoded from the reply for a resource guid; the method itself adds no
      /// caching, and each call makes a fresh round trip.
      /// </summary>
      public async System.Threading.Tasks.Task<global::Evernote.EDAM.Type.LazyMap> getResourceApplicationData(string authenticationToken, string guid, CancellationToken cancellationToken = default(CancellationToken))
      {
        await send_getResourceApplicationData(authenticationToken, guid, cancellationToken);
        return await recv_getResourceApplicationData(cancellationToken);
      }


      /// <summary>
      /// Only the auth token and the resource guid are sent for this call.
      /// </summary>
      public async System.Threading.Tasks.Task send_getResourceApplicationData(string authenticationToken, string guid, CancellationToken cancellationToken = default(CancellationToken))
      {
        await OutputProtocol.WriteMessageBeginAsync(new global::Thrift.Protocol.Entities.TMessage("getResourceApplicationData", global::Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);

        {
          var getResourceApplicationData_args = new global::Evernote.EDAM.NoteStore.NoteStore.InternalStructs.getResourceApplicationData_args();

          getResourceApplicationData_args.AuthenticationToken = authenticationToken;
          getResourceApplicationData_args.Guid = guid;

          await getResourceApplicationData_args.WriteAsync(OutputProtocol, cancellationToken);
          await OutputProtocol.WriteMessageEndAsync(cancellationToken);
          await OutputProtocol.Transport.FlushAsync(cancellationToken);
}
      }

      /// <summary>
      /// Decodes a LazyMap reply using the shared sequence of exception and field checks.
      /// </summary>
      public async System.Threading.Tasks.Task<global::Evernote.EDAM.Type.LazyMap> recv_getResourceApplicationData(CancellationToken cancellationToken = default(CancellationToken))
      {
        {
          var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
          if (msg.Type == global::Thrift.Protocol.Entities.TMessageType.Exception) {
            var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
            await InputProtocol.ReadMessageEndAsync(cancellationToken);
            throw x;
          }
          var result = new global::Evernote.EDAM.NoteStore.NoteStore.InternalStructs.getResourceApplicationData_result();
          await result.ReadAsync(InputProtocol, cancellationToken);
          await InputProtocol.ReadMessageEndAsync(cancellationToken);
          if (result.__isset.success) {
            return result.Success;
          }
          if (result.__isset.userException) {
            throw result.UserException;
          }
          if (result.__isset.systemException) {
            throw result.SystemException;
          }
          if (result.__isset.notFoundException) {
            throw result.NotFoundException;
          }
          throw new global::Thrift.TApplicationException(global::Thrift.TApplicationException.ExceptionType.MissingResult, "getResourceApplicationData failed: unknown result");
        }
      }

      /// <summary>
      /// Looks up one entry by key on a resource and returns its string value from the reply.
      /// </summary>
      public async System.Threading.Tasks.Task<string> getResourceApplicationDataEntry(string authenticationToken, string guid, string key, CancellationToken cancellationToken = default(CancellationToken))
      {
        await send_getResourceApplicationDataEntry(authenticationToken, guid, key, cancellationToken);
        return await recv_getResourceApplicationDataEntry(cancellationToken);
      }


      /// <summary>
      /// Adds the key as a third argument; an empty or null key is sent unchanged and any rejection
      /// comes back as one of the declared exceptions.
      /// </summary>
      public async System.Threading.Tasks.Task send_getResourceApplicationDataEntry(string authenticationToken, string guid, string key, CancellationToken cancellationToken = default(CancellationToken))
      {
        await OutputProtocol.WriteMessageBeginAsync(new global::Thrift.Protocol.Entities.TMessage("getResourceApplicationDataEntry", global::Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);

        {
          var getResourceApplicationDataEntry_args = new global::Evernote.EDAM.NoteStore.NoteStore.InternalStructs.getResourceApplicationDataEntry_args();

          getResourceApplicationDataEntry_args.AuthenticationToken = authenticationToken;
          getResourceApplicationDataEntry_args.Guid = guid;
          getResourceApplicationDataEntry_args.Key = key;

          await getResourceApplicationDataEntry_args.WriteAsync(OutputProtocol, cancellationToken);
          await OutputProtocol.WriteMessageEndAsync(cancellationToken);
          await OutputProtocol.Transport.FlushAsync(cancellationToken);
}
      }

      /// <summary>
      /// Returns the string held in result.Success; the success flag, not a null test, decides
      /// whether a value came back.
      /// </summary>
      public async System.Threading.Tasks.Task<string> recv_getResourceApplicationDataEntry(CancellationToken cancellationToken = default(CancellationToken))
      {
        {
          var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
          if (msg.Type == global::Thrift.Protocol.Entities.TMessageType.Exception) {
            var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
            await InputProtocol.ReadMessageEndAsync(cancellationToken);
            throw x;
          }
          var result = new global::Evernote.EDAM.NoteStore.NoteStore.InternalStructs.getResourceApplicationDataEntry_result();
          await result.ReadAsync(InputProtocol, cancellationToken);
          await InputProtocol.ReadMessageEndAsync(cancellationToken);
          if (result.__isset.success) {
            return result.Success;
          }
          if (result.__isset.userException) {
            throw result.UserException;
          }
          if (result.__isset.systemException) {
            throw result.SystemException;
          }
          if (result.__isset.notFoundException) {
            throw result.NotFoundException;
          }
          throw new global::Thrift.TApplicationException(global::Thrift.TApplicationException.ExceptionType.MissingResult, "getResourceApplicationDataEntry failed: unknown result");
        }
      }

      /// <summary>
      /// Sends a key and value pair for a resource and returns the int from the reply.
      /// </summary>
      public async System.Threading.Tasks.Task<int> setResourceApplicationDataEntry(string authenticationToken, string guid, string key, string value, CancellationToken cancellationToken = default(CancellationToken))
      {
        await send_setResourceApplicationDataEntry(authenticationToken, guid, key, value, cancellationToken);
        return await recv_setResourceApplicationDataEntry(cancellationToken);
      }


      /// <summary>
      /// Four string arguments are written in one message; like the others, the value is not
      /// length-checked on the client.
      /// </summary>
      public async System.Threading.Tasks.Task send_setResourceApplicationDataEntry(string authenticationToken, string guid, string key, string value, CancellationToken cancellationToken = default(CancellationToken))
      {
        await OutputProtocol.WriteMessageBeginAsync(new global::Thrift.Protocol.Entities.TMessage("setResourceApplicationDataEntry", global::Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);

        {
          var setResourceApplicationDataEntry_args = new global::Evernote.EDAM.NoteStore.NoteStore.InternalStructs.setResourceApplicationDataEntry_args();

          setResourceApplicationDataEntry_args.AuthenticationToken = authenticationToken;
          setResourceApplicationDataEntry_args.Guid = guid;
          setResourceApplicationDataEntry_args.Key = key;
          // The value is stored in its own args field, separate from the key, so swapping the two
          // parameters would store the wrong data without any client-side error.
          setResourceApplicationDataEntry_args.Value = value;

          await setResourceApplicationDataEntry_args.WriteAsync(OutputProtocol, cancellationToken);
          await OutputProtocol.WriteMessageEndAsync(cancellationToken);
          await OutputProtocol.Transport.FlushAsync(cancellationToken);
}
      }

      /// <summary>
      /// Decodes the int reply of setResourceApplicationDataEntry; a failure on the server arrives
      /// as one of the three declared exception fields and is rethrown here.
      /// </summary>
      public async System.Threading.Tasks.Task<int> recv_setResourceApplicationDataEntry(CancellationToken cancellationToken = default(CancellationToken))
      {
        {
          var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
          if (msg.Type == global::Thrift.Protocol.Entities.TMessageType.Exception) {
            var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
            await InputProtocol.ReadMessageEndAsync(cancellationToken);
            throw x;
          }
          var result = new global::Evernote.EDAM.NoteStore.NoteStore.InternalStructs.setResourceApplicationDataEntry_result();
          await result.ReadAsync(InputProtocol, cancellationToken);
          await InputProtocol.ReadMessageEndAsync(cancellationToken);
          if (result.__isset.success) {
            return result.Success;
          }
          if (result.__isset.userException) {
            throw result.UserException;
          }
          if (result.__isset.systemException) {
            throw result.SystemException;
          }
          if (result.__isset.notFoundException) {
            throw result.NotFoundException;
          }
          throw new global::Thrift.TApplicationException(global::Thrift.TApplicationException.ExceptionType.MissingResult, "setResourceApplicationDataEntry failed: unknown result");
        }
      }

      /// <summary>
      /// Removes a key from a resource with the same send-then-receive order and returns the int
      /// from the reply.
      /// </summary>
      public async System.Threading.Tasks.Task<int> unsetResourceApplicationDataEntry(string authenticationToken, string guid, string key, CancellationToken cancellationToken = default(CancellationToken))
      {
        await send_unsetResourceApplicationDataEntry(authenticationToken, guid, key, cancellationToken);
        return await recv_unsetResourceApplicationDataEntry(cancellationToken);
      }


      /// <summary>
      /// Serializes the token, guid and key for the removal call; no value field is involved.
      /// </summary>
      public async System.Threading.Tasks.Task send_unsetResourceApplicationDataEntry(string authenticationToken, string guid, string key, CancellationToken cancellationToken = default(CancellationToken))
      {
        await OutputProtocol.WriteMessageBeginAsync(new global::Thrift.Protocol.Entities.TMessage("unsetResourceApplicationDataEntry", global::Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);

        {
          var unsetResourceApplicationDataEntry_args = new global::Evernote.EDAM.NoteStore.NoteStore.InternalStructs.unsetResourceApplicationDataEntry_args();

          unsetResourceApplicationDataEntry_args.AuthenticationToken = authenticationToken;
          unsetResourceApplicationDataEntry_args.Guid = guid;
          unsetResourceApplicationDataEntry_args.Key = key;

          await unsetResourceApplicationDataEntry_args.WriteAsync(OutputProtocol, cancellationToken);
          await OutputProtocol.WriteMessageEndAsync(cancellationToken);
          await OutputProtocol.Transport.FlushAsync(cancellationToken);
}
      }

      /// <summary>
      /// Reads the reply to unsetResourceApplicationDataEntry; the int result is passed back as-is
      /// with no interpretation.
      /// </summary>
      public async System.Threading.Tasks.Task<int> recv_unsetResourceApplicationDataEntry(CancellationToken cancellationToken = default(CancellationToken))
      {
        {
          var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
          if (msg.Type == global::Thrift.Protocol.Entities.TMessageType.Exception) {
            var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
            await InputProtocol.ReadMessageEndAsync(cancellationToken);
            throw x;
          }
          var result = new global::Evernote.EDAM.NoteStore.NoteStore.InternalStructs.unsetResourceApplicationDataEntry_result();
          await result.ReadAsync(InputProtocol, cancellationToken);
          await InputProtocol.ReadMessageEndAsync(cancellationToken);
          if (result.__isset.success) {
            return result.Success;
          }
          if (result.__isset.userException) {
            throw result.UserException;
          }
          if (result.__isset.systemException) {
            throw result.SystemException;
          }
          if (result.__isset.notFoundException) {
            throw result.NotFoundException;
          }
          throw new global::Thrift.TApplicationException(global::Thrift.TApplicationException.ExceptionType.MissingResult, "unsetResourceApplicationDataEntry failed: unknown result");
        }
      }

      /// <summary>
      /// Sends a whole Resource object and returns the int from the reply.
      /// </summary>
      public async System.Threading.Tasks.Task<int> updateResource(string authenticationToken, global::Evernote.EDAM.Type.Resource resource, CancellationToken cancellationToken = default(CancellationToken))
      {
        await send_updateResource(authenticationToken, resource, cancellationToken);
        return await recv_updateResource(cancellationToken);
      }


      /// <summary>
      /// The Resource is serialized field by field through the args struct's WriteAsync during this
      /// call, so its state at that moment is what the server receives.
      /// </summary>
      public async System.Threading.Tasks.Task send_updateResource(string authenticationToken, global::Evernote.EDAM.Type.Resource resource, CancellationToken cancellationToken = default(CancellationToken))
      {
        await OutputProtocol.WriteMessageBeginAsync(new global::Thrift.Protocol.Entities.TMessage("updateResource", global::Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);

        {
          var updateResource_args = new global::Evernote.EDAM.NoteStore.NoteStore.InternalStructs.updateResource_args();

          updateResource_args.AuthenticationToken = authenticationToken;
          // The caller's Resource reference is assigned directly to the args field and not rebuilt
          // here.
          updateResource_args.Resource = resource;

          await updateResource_args.WriteAsync(OutputProtocol, cancellationToken);
          await OutputProtocol.WriteMessageEndAsync(cancellationToken);
          await OutputProtocol.Transport.FlushAsync(cancellationToken);
}
      }

      /// <summary>
      /// Same four-way check as elsewhere; the int comes from result.Success only when the reply
      /// marks it present.
      /// </summary>
      public async System.Threading.Tasks.Task<int> recv_updateResource(CancellationToken cancellationToken = default(CancellationToken))
      {
        {
          var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
          if (msg.Type == global::Thrift.Protocol.Entities.TMessageType.Exception) {
            var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
            await InputProtocol.ReadMessageEndAsync(cancellationToken);
            throw x;
          }
          var result = new global::Evernote.EDAM.NoteStore.NoteStore.InternalStructs.updateResource_result();
          await result.ReadAsync(InputProtocol, cancellationToken);
          await InputProtocol.ReadMessageEndAsync(cancellationToken);
          if (result.__isset.success) {
            return result.Success;
          }
          if (result.__isset.userException) {
            throw result.UserException;
          }
          if (result.__isset.systemException) {
            throw result.SystemException;
          }
          if (result.__isset.notFoundException) {
            throw result.NotFoundException;
          }
          throw new global::Thrift.TApplicationException(global::Thrift.TApplicationException.ExceptionType.MissingResult, "updateResource failed: unknown result");
        }
      }

      /// <summary>
      /// Fetches the raw bytes of a resource by guid; the byte array in the reply is returned to
      /// the caller as-is.
      /// </summary>
      public async System.Threading.Tasks.Task<byte[]> getResourceData(string authenticationToken, string guid, CancellationToken cancellationToken = default(CancellationToken))
      {
        await send_getResourceData(authenticationToken, guid, cancellationToken);
        return await recv_getResourceData(cancellationToken);
      }


      /// <summary>
      /// Writes a two-argument call with the auth token and the resource guid.
      /// </summary>
      public async System.Threading.Tasks.Task send_getResourceData(string authenticationToken, string guid, CancellationToken cancellationToken = default(CancellationToken))
      {
        await OutputProtocol.WriteMessageBeginAsync(new global::Thrift.Protocol.Entities.TMessage("getResourceData", global::Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);

        {
          var getResourceData_args = new global::Evernote.EDAM.NoteStore.NoteStore.InternalStructs.getResourceData_args();

          getResourceData_args.AuthenticationToken = authenticationToken;
          getResourceData_args.Guid = guid;

          await getResourceData_args.WriteAsync(OutputProtocol, cancellationToken);
          await OutputProtocol.WriteMessageEndAsync(cancellationToken);
          await OutputProtocol.Transport.FlushAsync(cancellationToken);
}
      }

      /// <summary>
      /// Decodes the reply into a byte array; an empty array sent by the server counts as success,
      /// while a missing success field leads to MissingResult.
      /// </summary>
      public async System.Threading.Tasks.Task<byte[]> recv_getResourceData(CancellationToken cancellationToken = default(CancellationToken))
      {
        {
          var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
          if (msg.Type == global::Thrift.Protocol.Entities.TMessageType.Exception) {
            var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
            await InputProtocol.ReadMessageEndAsync(cancellationToken);
            throw x;
          }
          var result = new global::Evernote.EDAM.NoteStore.NoteStore.InternalStructs.getResourceData_result();
          await result.ReadAsync(InputProtocol, cancellationToken);
          await InputProtocol.ReadMessageEndAsync(cancellationToken);
          if (result.__isset.success) {
            return result.Success;
          }
          if (result.__isset.userException) {
            throw result.UserException;
          }
          if (result.__isset.systemException) {
            throw result.SystemException;
          }
          if (result.__isset.notFoundException) {
            throw result.NotFoundException;
          }
          throw new global::Thrift.TApplicationException(global::Thrift.TApplicationException.ExceptionType.MissingResult, "getResourceData failed: unknown result");
        }
      }

      /// <summary>
      /// Finds a resource by its parent note guid and a content hash, with three flags, and returns
      /// the decoded Resource.
      /// </summary>
      public async System.Threading.Tasks.Task<global::Evernote.EDAM.Type.Resource> getResourceByHash(string authenticationToken, string noteGuid, byte[] contentHash, bool withData, bool withRecognition, bool withAlternateData, CancellationToken cancellationToken = default(CancellationToken))
      {
        await send_getResourceByHash(authenticationToken, noteGuid, contentHash, withData, withRecognition, withAlternateData, cancellationToken);
        return await recv_getResourceByHash(cancellationToken);
      }


      /// <summary>
      /// Builds the call from the note guid, the hash bytes and three bools; the hash array is
      /// serialized as given, with no length check here.
      /// </summary>
      public async System.Threading.Tasks.Task send_getResourceByHash(string authenticationToken, string noteGuid, byte[] contentHash, bool withData, bool withRecognition, bool withAlternateData, CancellationToken cancellationToken = default(CancellationToken))
      {
        await OutputProtocol.WriteMessageBeginAsync(new global::Thrift.Protocol.Entities.TMessage("getResourceByHash", global::Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);

        {
          var getResourceByHash_args = new global::Evernote.EDAM.NoteStore.NoteStore.InternalStructs.getResourceByHash_args();

          getResourceByHash_args.AuthenticationToken = authenticationToken;
          getResourceByHash_args.NoteGuid = noteGuid;
          // The byte array is assigned by reference, so it is read from the caller's buffer when
          // WriteAsync runs a few steps later.
          getResourceByHash_args.ContentHash = contentHash;
          getResourceByHash_args.WithData = withData;
          getResourceByHash_args.WithRecognition = withRecognition;
          getResourceByHash_args.WithAlternateData = withAlternateData;

          await getResourceByHash_args.WriteAsync(OutputProtocol, cancellationToken);
          await OutputProtocol.WriteMessageEndAsync(cancellationToken);
          await OutputProtocol.Transport.FlushAsync(cancellationToken);
}
      }

      /// <summary>
      /// Reads the getResourceByHash reply and applies the same order of checks, returning the
      /// Resource or rethrowing the first declared error found.
      /// </summary>
      public async System.Threading.Tasks.Task<global::Evernote.EDAM.Type.Resource> recv_getResourceByHash(CancellationToken cancellationToken = default(CancellationToken))
      {
        {
          var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
          if (msg.Type == global::Thrift.Protocol.Entities.TMessageType.Exception) {
            var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
            await InputProtocol.ReadMessageEndAsync(cancellationToken);
            throw x;
          }
          var result = new global::Evernote.EDAM.NoteStore.NoteStore.InternalStructs.getResourceByHash_result();
          await result.ReadAsync(InputProtocol, cancellationToken);
          await InputProtocol.ReadMessageEndAsync(cancellationToken);
          if (result.__isset.success) {
            return result.Success;
          }
          if (result.__isset.userException) {
            throw result.UserException;
          }
          if (result.__isset.systemException) {
            throw result.SystemException;
          }
          if (result.__isset.notFoundException) {
            throw result.NotFoundException;
          }
          throw new global::Thrift.TApplicationException(global::Thrift.TApplicationException.ExceptionType.MissingResult, "getResourceByHash failed: unknown result");
        }
      }

      /// <summary>
      /// Returns the recognition bytes for a resource guid using the same two-step exchange: the
      /// request is sent and flushed, then the reply is awaited on the same client.
      /// </summary>
      public async System.Threading.Tasks.Task<byte[]> getResourceRecognition(string authenticationToken, string guid, CancellationToken cancellationToken = default(CancellationToken))
      {
        await send_getResourceRecognition(authenticationToken, guid, cancellationToken);
        return await recv_getResourceRecognition(cancellationToken);
      }

    }
  }
}
