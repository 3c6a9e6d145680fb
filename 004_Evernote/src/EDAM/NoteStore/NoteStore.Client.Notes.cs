/*
 * Turns each remote note operation into one request and reply exchange over the Thrift protocols
 * held by the client. Each public operation awaits its send_ method, and then its recv_ method.
 * The send_ method writes a Call message named after the operation, fills the matching
 * InternalStructs args struct, serializes it and flushes the transport. The recv_ method reads the
 * next reply from InputProtocol. Replies are matched to requests by order alone, because recv_
 * checks only the message type and not its name or sequence id. So on one client, each send_ must
 * be followed by its own recv_ before another request is written. A reply ends in the success
 * value, one of three declared exceptions, or a TApplicationException.
 */
namespace Evernote.EDAM.NoteStore {
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol.Entities;
using Thrift.Protocol;
using Thrift.Transport;

public partial class NoteStore {

  public partial class Client : TBaseClient, IDisposable {
    /// <summary>
    /// Sends guid and resultSpec in one request and then waits for the matching reply. The two
    /// awaits run one after the other because the reply can only be read once the request has been
    /// fully written and flushed.
    /// </summary>
    public async System.Threading.Tasks.Task<global::Evernote.EDAM.Type.Note> getNoteWithResultSpec(string authenticationToken, string guid, NoteResultSpec resultSpec, System.Threading.CancellationToken cancellationToken = default)
    {
      // If sending throws, the following await never runs, so no reply is read for a request that
      // may not have gone out.
      await send_getNoteWithResultSpec(authenticationToken, guid, resultSpec, cancellationToken);
      // The reply read here is whatever message comes next on InputProtocol. This only pairs up
      // correctly if no other call was sent on this client in between.
      return await recv_getNoteWithResultSpec(cancellationToken);
    }

    /// <summary>
    /// Writes one complete Call message in four steps: the header, the args struct, the message
    /// end, then a flush. Callers that use send_ directly take on the pairing rule themselves:
    /// recv_getNoteWithResultSpec must come next.
    /// </summary>
    public async System.Threading.Tasks.Task send_getNoteWithResultSpec(string authenticationToken, string guid, NoteResultSpec resultSpec, System.Threading.CancellationToken cancellationToken = default)
    {
      // The header carries the operation name, the Call message type and the SeqId value the base
      // client holds at this moment.
      await OutputProtocol.WriteMessageBeginAsync(new TMessage("getNoteWithResultSpec", TMessageType.Call, SeqId), cancellationToken);
      // A new args struct is built for every call. Its three properties take the parameters by
      // name, and the struct's own WriteAsync decides how each value, null or not, is encoded.
      var args = new NoteStore.InternalStructs.getNoteWithResultSpec_args
      {
        AuthenticationToken = authenticationToken,
        Guid = guid,
        ResultSpec = resultSpec,
      };
      // The body must sit between the begin and end markers written on either side. A reader on
      // the other end expects exactly that sequence.
      await args.WriteAsync(OutputProtocol, cancellationToken);
      await OutputProtocol.WriteMessageEndAsync(cancellationToken);
      // Flushing pushes any buffered bytes out of the transport. Without it, the request could
      // stay in a buffer while recv_ waits for a reply the server never asked for.
      await OutputProtocol.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// Reads exactly one reply and turns it into a return value or a thrown exception. The message
    /// is always read to its end before the outcome is decided, so the input stream is left at the
    /// next message boundary whichever branch is taken.
    /// </summary>
    public async System.Threading.Tasks.Task<global::Evernote.EDAM.Type.Note> recv_getNoteWithResultSpec(System.Threading.CancellationToken cancellationToken = default)
    {
      // Only the header's Type is used below; the name and sequence id it also carries are not
      // compared with what send_ wrote.
      var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
      // An Exception-type message carries a TApplicationException in place of the result struct,
      // so the result struct must not be read in this branch.
      if (msg.Type == TMessageType.Exception) {
        var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
        // The message end is consumed before throwing, so a later recv_ on this client does not
        // start in the middle of this message.
        await InputProtocol.ReadMessageEndAsync(cancellationToken);
        throw x;
      }
      // The result struct holds one field for the success value and one for each of the three
      // declared exceptions. Its __isset flags tell which of them this reply filled.
      var response = new NoteStore.InternalStructs.getNoteWithResultSpec_result();
      await response.ReadAsync(InputProtocol, cancellationToken);
      await InputProtocol.ReadMessageEndAsync(cancellationToken);
      // The flags are tested in a fixed order: success, userException, systemException,
      // notFoundException. If more than one were set, the first in this chain would decide.
      // Testing the flag rather than the value also lets a null success value be returned as a
      // real result.
      if (response.__isset.success) {
        return response.Success;
      } else if (response.__isset.userException) {
        throw response.UserException;
      } else if (response.__isset.systemException) {
        throw response.SystemException;
      } else if (response.__isset.notFoundException) {
        throw response.NotFoundException;
      }
      // Reached when the reply parsed cleanly but none of the four fields was set, for example an
      // empty result struct. The message names the operation, so this failure can be traced back
      // to the call that caused it.
      throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "getNoteWithResultSpec failed: unknown result");
    }

    /// <summary>
    /// Fetches a note by guid using four separate boolean switches, which are sent as given. The
    /// client applies no defaults of its own.
    /// </summary>
    public async System.Threading.Tasks.Task<global::Evernote.EDAM.Type.Note> getNote(string authenticationToken, string guid, bool withContent, bool withResourcesData, bool withResourcesRecognition, bool withResourcesAlternateData, System.Threading.CancellationToken cancellationToken = default)
    {
      // The send and receive steps run in the same order as every other operation here.
      await send_getNote(authenticationToken, guid, withContent, withResourcesData, withResourcesRecognition, withResourcesAlternateData, cancellationToken);
      return await recv_getNote(cancellationToken);
    }

    /// <summary>
    /// The args initializer assigns by name, so the order inside it does not matter. The caller's
    /// argument order does matter, though: swapping withResourcesData and withResourcesRecognition
    /// at a call site compiles cleanly and asks for a different combination.
    /// </summary>
    public async System.Threading.Tasks.Task send_getNote(string authenticationToken, string guid, bool withContent, bool withResourcesData, bool withResourcesRecognition, bool withResourcesAlternateData, System.Threading.CancellationToken cancellationToken = default)
    {
      await OutputProtocol.WriteMessageBeginAsync(new TMessage("getNote", TMessageType.Call, SeqId), cancellationToken);
      var args = new NoteStore.InternalStructs.getNote_args
      {
        AuthenticationToken = authenticationToken,
        Guid = guid,
        WithContent = withContent,
        WithResourcesData = withResourcesData,
        WithResourcesRecognition = withResourcesRecognition,
        WithResourcesAlternateData = withResourcesAlternateData,
      };
      await args.WriteAsync(OutputProtocol, cancellationToken);
      await OutputProtocol.WriteMessageEndAsync(cancellationToken);
      await OutputProtocol.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// Decodes the getNote reply with getNote_result. Each recv_ has its own result struct type, so
    /// a reply must be read by the recv_ that matches the send_ that produced it.
    /// </summary>
    public async System.Threading.Tasks.Task<global::Evernote.EDAM.Type.Note> recv_getNote(System.Threading.CancellationToken cancellationToken = default)
    {
      var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
      // As in every recv_, a protocol-level exception short-circuits before any result struct is
      // created.
      if (msg.Type == TMessageType.Exception) {
        var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
        await InputProtocol.ReadMessageEndAsync(cancellationToken);
        throw x;
      }
      var response = new NoteStore.InternalStructs.getNote_result();
      await response.ReadAsync(InputProtocol, cancellationToken);
      await InputProtocol.ReadMessageEndAsync(cancellationToken);
      // A set success flag returns the decoded Note at once; the exception flags are only looked
      // at when it is unset.
      if (response.__isset.success) {
        return response.Success;
      } else if (response.__isset.userException) {
        throw response.UserException;
      } else if (response.__isset.systemException) {
        throw response.SystemException;
      } else if (response.__isset.notFoundException) {
        throw response.NotFoundException;
      }
      // This message names getNote, which sets a MissingResult from this path apart from the same
      // failure in other operations.
      throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "getNote failed: unknown result");
    }

    /// <summary>
    /// Fetches a note's application data in one round trip and returns the LazyMap exactly as the
    /// result struct decoded it.
    /// </summary>
    public async System.Threading.Tasks.Task<global::Evernote.EDAM.Type.LazyMap> getNoteApplicationData(string authenticationToken, string guid, System.Threading.CancellationToken cancellationToken = default)
    {
      await send_getNoteApplicationData(authenticationToken, guid, cancellationToken);
      return await recv_getNoteApplicationData(cancellationToken);
    }

    /// <summary>
    /// Only the token and guid are sent. The whole map comes back, unlike
    /// getNoteApplicationDataEntry, which names a single key.
    /// </summary>
    public async System.Threading.Tasks.Task send_getNoteApplicationData(string authenticationToken, string guid, System.Threading.CancellationToken cancellationToken = default)
    {
      await OutputProtocol.WriteMessageBeginAsync(new TMessage("getNoteApplicationData", TMessageType.Call, SeqId), cancellationToken);
      var args = new NoteStore.InternalStructs.getNoteApplicationData_args
      {
        AuthenticationToken = authenticationToken,
        Guid = guid,
      };
      await args.WriteAsync(OutputProtocol, cancellationToken);
      await OutputProtocol.WriteMessageEndAsync(cancellationToken);
      await OutputProtocol.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// Same decoding sequence as the other recv_ methods, typed for a LazyMap success value.
    /// </summary>
    public async System.Threading.Tasks.Task<global::Evernote.EDAM.Type.LazyMap> recv_getNoteApplicationData(System.Threading.CancellationToken cancellationToken = default)
    {
      var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
      if (msg.Type == TMessageType.Exception) {
        var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
        await InputProtocol.ReadMessageEndAsync(cancellationToken);
        throw x;
      }
      var response = new NoteStore.InternalStructs.getNoteApplicationData_result();
      await response.ReadAsync(InputProtocol, cancellationToken);
      await InputProtocol.ReadMessageEndAsync(cancellationToken);
      // The returned map is the Success property of the freshly read result struct, with no
      // further processing here.
      if (response.__isset.success) {
        return response.Success;
      } else if (response.__isset.userException) {
        throw response.UserException;
      } else if (response.__isset.systemException) {
        throw response.SystemException;
      } else if (response.__isset.notFoundException) {
        throw response.NotFoundException;
      }
      throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "getNoteApplicationData failed: unknown result");
    }

    /// <summary>
    /// Asks for the value stored under one key of a note's application data. The key is passed
    /// through as given, with no trimming or checks on the client.
    /// </summary>
    public async System.Threading.Tasks.Task<string> getNoteApplicationDataEntry(string authenticationToken, string guid, string key, System.Threading.CancellationToken cancellationToken = default)
    {
      await send_getNoteApplicationDataEntry(authenticationToken, guid, key, cancellationToken);
      return await recv_getNoteApplicationDataEntry(cancellationToken);
    }

    /// <summary>
    /// The key goes into its own args field next to the token and guid, so one request covers
    /// exactly one key.
    /// </summary>
    public async System.Threading.Tasks.Task send_getNoteApplicationDataEntry(string authenticationToken, string guid, string key, System.Threading.CancellationToken cancellationToken = default)
    {
      await OutputProtocol.WriteMessageBeginAsync(new TMessage("getNoteApplicationDataEntry", TMessageType.Call, SeqId), cancellationToken);
      var args = new NoteStore.InternalStructs.getNoteApplicationDataEntry_args
      {
        AuthenticationToken = authenticationToken,
        Guid = guid,
        Key = key,
      };
      await args.WriteAsync(OutputProtocol, cancellationToken);
      await OutputProtocol.WriteMessageEndAsync(cancellationToken);
      await OutputProtocol.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// Returns a string success value. A set flag with a null string is still returned rather than
    /// treated as missing.
    /// </summary>
    public async System.Threading.Tasks.Task<string> recv_getNoteApplicationDataEntry(System.Threading.CancellationToken cancellationToken = default)
    {
      var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
      if (msg.Type == TMessageType.Exception) {
        var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
        await InputProtocol.ReadMessageEndAsync(cancellationToken);
        throw x;
      }
      var response = new NoteStore.InternalStructs.getNoteApplicationDataEntry_result();
      await response.ReadAsync(InputProtocol, cancellationToken);
      await InputProtocol.ReadMessageEndAsync(cancellationToken);
      if (response.__isset.success) {
        return response.Success;
      } else if (response.__isset.userException) {
        throw response.UserException;
      } else if (response.__isset.systemException) {
        throw response.SystemException;
      } else if (response.__isset.notFoundException) {
        throw response.NotFoundException;
      }
      // Reached only when the reply carried neither the string nor any of the three exceptions.
      throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "getNoteApplicationDataEntry failed: unknown result");
    }

    /// <summary>
    /// Sends a key and value for the note and returns the int from the reply as it stands.
    /// </summary>
    public async System.Threading.Tasks.Task<int> setNoteApplicationDataEntry(string authenticationToken, string guid, string key, string value, System.Threading.CancellationToken cancellationToken = default)
    {
      await send_setNoteApplicationDataEntry(authenticationToken, guid, key, value, cancellationToken);
      return await recv_setNoteApplicationDataEntry(cancellationToken);
    }

    /// <summary>
    /// The args struct carries four strings: token, guid, key and value. Removing an entry is a
    /// separate operation, unsetNoteApplicationDataEntry, whose request has no value field.
    /// </summary>
    public async System.Threading.Tasks.Task send_setNoteApplicationDataEntry(string authenticationToken, string guid, string key, string value, System.Threading.CancellationToken cancellationToken = default)
    {
      await OutputProtocol.WriteMessageBeginAsync(new TMessage("setNoteApplicationDataEntry", TMessageType.Call, SeqId), cancellationToken);
      var args = new NoteStore.InternalStructs.setNoteApplicationDataEntry_args
      {
        AuthenticationToken = authenticationToken,
        Guid = guid,
        Key = key,
        Value = value,
      };
      await args.WriteAsync(OutputProtocol, cancellationToken);
      await OutputProtocol.WriteMessageEndAsync(cancellationToken);
      await OutputProtocol.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// Because the result is an int, the __isset check is what separates a real 0 from an absent
    /// value. A reply without the success field throws MissingResult instead of returning 0.
    /// </summary>
    public async System.Threading.Tasks.Task<int> recv_setNoteApplicationDataEntry(System.Threading.CancellationToken cancellationToken = default)
    {
      var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
      if (msg.Type == TMessageType.Exception) {
        var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
        await InputProtocol.ReadMessageEndAsync(cancellationToken);
        throw x;
      }
      var response = new NoteStore.InternalStructs.setNoteApplicationDataEntry_result();
      await response.ReadAsync(InputProtocol, cancellationToken);
      await InputProtocol.ReadMessageEndAsync(cancellationToken);
      // Success is tested before any exception flag, matching the order used in every other recv_.
      if (response.__isset.success) {
        return response.Success;
      } else if (response.__isset.userException) {
        throw response.UserException;
      } else if (response.__isset.systemException) {
        throw response.SystemException;
      } else if (response.__isset.notFoundException) {
        throw response.NotFoundException;
      }
      throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "setNoteApplicationDataEntry failed: unknown result");
    }

    /// <summary>
    /// Sends an unset request for one key of the note's application data and returns the int from
    /// the reply.
    /// </summary>
    public async System.Threading.Tasks.Task<int> unsetNoteApplicationDataEntry(string authenticationToken, string guid, string key, System.Threading.CancellationToken cancellationToken = default)
    {
      await send_unsetNoteApplicationDataEntry(authenticationToken, guid, key, cancellationToken);
      return await recv_unsetNoteApplicationDataEntry(cancellationToken);
    }

    /// <summary>
    /// The request has the same shape as getNoteApplicationDataEntry, token, guid and key, but it
    /// goes out under a different operation name and args type.
    /// </summary>
    public async System.Threading.Tasks.Task send_unsetNoteApplicationDataEntry(string authenticationToken, string guid, string key, System.Threading.CancellationToken cancellationToken = default)
    {
      await OutputProtocol.WriteMessageBeginAsync(new TMessage("unsetNoteApplicationDataEntry", TMessageType.Call, SeqId), cancellationToken);
      var args = new NoteStore.InternalStructs.unsetNoteApplicationDataEntry_args
      {
        AuthenticationToken = authenticationToken,
        Guid = guid,
        Key = key,
      };
      await args.WriteAsync(OutputProtocol, cancellationToken);
      await OutputProtocol.WriteMessageEndAsync(cancellationToken);
      await OutputProtocol.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// Reads the reply with unsetNoteApplicationDataEntry_result, keeping it paired with the send_
    /// above.
    /// </summary>
    public async System.Threading.Tasks.Task<int> recv_unsetNoteApplicationDataEntry(System.Threading.CancellationToken cancellationToken = default)
    {
      var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
      if (msg.Type == TMessageType.Exception) {
        var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
        await InputProtocol.ReadMessageEndAsync(cancellationToken);
        throw x;
      }
      var response = new NoteStore.InternalStructs.unsetNoteApplicationDataEntry_result();
      await response.ReadAsync(InputProtocol, cancellationToken);
      await InputProtocol.ReadMessageEndAsync(cancellationToken);
      if (response.__isset.success) {
        return response.Success;
      } else if (response.__isset.userException) {
        throw response.UserException;
      } else if (response.__isset.systemException) {
        throw response.SystemException;
      } else if (response.__isset.notFoundException) {
        throw response.NotFoundException;
      }
      throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "unsetNoteApplicationDataEntry failed: unknown result");
    }

    /// <summary>
    /// Fetches the note's content as a single string in one exchange. The whole string is held in
    /// memory once the reply has been read.
    /// </summary>
    public async System.Threading.Tasks.Task<string> getNoteContent(string authenticationToken, string guid, System.Threading.CancellationToken cancellationToken = default)
    {
      await send_getNoteContent(authenticationToken, guid, cancellationToken);
      return await recv_getNoteContent(cancellationToken);
    }

    /// <summary>
    /// Only the token and guid are sent; there are no switches to choose which parts come back.
    /// </summary>
    public async System.Threading.Tasks.Task send_getNoteContent(string authenticationToken, string guid, System.Threading.CancellationToken cancellationToken = default)
    {
      await OutputProtocol.WriteMessageBeginAsync(new TMessage("getNoteContent", TMessageType.Call, SeqId), cancellationToken);
      var args = new NoteStore.InternalStructs.getNoteContent_args
      {
        AuthenticationToken = authenticationToken,
        Guid = guid,
      };
      await args.WriteAsync(OutputProtocol, cancellationToken);
      await OutputProtocol.WriteMessageEndAsync(cancellationToken);
      await OutputProtocol.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// The string arrives as the success field of getNoteContent_result and is returned unchanged.
    /// </summary>
    public async System.Threading.Tasks.Task<string> recv_getNoteContent(System.Threading.CancellationToken cancellationToken = default)
    {
      var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
      if (msg.Type == TMessageType.Exception) {
        var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
        await InputProtocol.ReadMessageEndAsync(cancellationToken);
        throw x;
      }
      var response = new NoteStore.InternalStructs.getNoteContent_result();
      await response.ReadAsync(InputProtocol, cancellationToken);
      await InputProtocol.ReadMessageEndAsync(cancellationToken);
      if (response.__isset.success) {
        return response.Success;
      } else if (response.__isset.userException) {
        throw response.UserException;
      } else if (response.__isset.systemException) {
        throw response.SystemException;
      } else if (response.__isset.notFoundException) {
        throw response.NotFoundException;
      }
      throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "getNoteContent failed: unknown result");
    }

    /// <summary>
    /// Fetches search text for a note. The noteOnly and tokenizeForIndexing flags are forwarded
    /// exactly as passed.
    /// </summary>
    public async System.Threading.Tasks.Task<string> getNoteSearchText(string authenticationToken, string guid, bool noteOnly, bool tokenizeForIndexing, System.Threading.CancellationToken cancellationToken = default)
    {
      await send_getNoteSearchText(authenticationToken, guid, noteOnly, tokenizeForIndexing, cancellationToken);
      return await recv_getNoteSearchText(cancellationToken);
    }

    /// <summary>
    /// Both bools go into the args struct by name, so swapping the two arguments at a call site
    /// asks for a different result with no compile error.
    /// </summary>
    public async System.Threading.Tasks.Task send_getNoteSearchText(string authenticationToken, string guid, bool noteOnly, bool tokenizeForIndexing, System.Threading.CancellationToken cancellationToken = default)
    {
      await OutputProtocol.WriteMessageBeginAsync(new TMessage("getNoteSearchText", TMessageType.Call, SeqId), cancellationToken);
      var args = new NoteStore.InternalStructs.getNoteSearchText_args
      {
        AuthenticationToken = authenticationToken,
        Guid = guid,
        NoteOnly = noteOnly,
        TokenizeForIndexing = tokenizeForIndexing,
      };
      await args.WriteAsync(OutputProtocol, cancellationToken);
      await OutputProtocol.WriteMessageEndAsync(cancellationToken);
      await OutputProtocol.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// Decodes a string result with the usual flag order and the MissingResult fallback.
    /// </summary>
    public async System.Threading.Tasks.Task<string> recv_getNoteSearchText(System.Threading.CancellationToken cancellationToken = default)
    {
      var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
      if (msg.Type == TMessageType.Exception) {
        var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
        await InputProtocol.ReadMessageEndAsync(cancellationToken);
        throw x;
      }
      var response = new NoteStore.InternalStructs.getNoteSearchText_result();
      await response.ReadAsync(InputProtocol, cancellationToken);
      await InputProtocol.ReadMessageEndAsync(cancellationToken);
      if (response.__isset.success) {
        return response.Success;
      } else if (response.__isset.userException) {
        throw response.UserException;
      } else if (response.__isset.systemException) {
        throw response.SystemException;
      } else if (response.__isset.notFoundException) {
        throw response.NotFoundException;
      }
      throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "getNoteSearchText failed: unknown result");
    }

    /// <summary>
    /// Has the same request shape as getNoteContent, token and guid, but is sent under the name
    /// getResourceSearchText and read back through its own result struct.
    /// </summary>
    public async System.Threading.Tasks.Task<string> getResourceSearchText(string authenticationToken, string guid, System.Threading.CancellationToken cancellationToken = default)
    {
      await send_getResourceSearchText(authenticationToken, guid, cancellationToken);
      return await recv_getResourceSearchText(cancellationToken);
    }

    /// <summary>
    /// The guid is written into getResourceSearchText_args; nothing on the client checks what kind
    /// of object it identifies.
    /// </summary>
    public async System.Threading.Tasks.Task send_getResourceSearchText(string authenticationToken, string guid, System.Threading.CancellationToken cancellationToken = default)
    {
      await OutputProtocol.WriteMessageBeginAsync(new TMessage("getResourceSearchText", TMessageType.Call, SeqId), cancellationToken);
      var args = new NoteStore.InternalStructs.getResourceSearchText_args
      {
        AuthenticationToken = authenticationToken,
        Guid = guid,
      };
      await args.WriteAsync(OutputProtocol, cancellationToken);
      await OutputProtocol.WriteMessageEndAsync(cancellationToken);
      await OutputProtocol.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// Must be the next read after send_getResourceSearchText on this client, because the reply is
    /// taken purely by order.
    /// </summary>
    public async System.Threading.Tasks.Task<string> recv_getResourceSearchText(System.Threading.CancellationToken cancellationToken = default)
    {
      var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
      if (msg.Type == TMessageType.Exception) {
        var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
        await InputProtocol.ReadMessageEndAsync(cancellationToken);
        throw x;
      }
      var response = new NoteStore.InternalStructs.getResourceSearchText_result();
      await response.ReadAsync(InputProtocol, cancellationToken);
      await InputProtocol.ReadMessageEndAsync(cancellationToken);
      if (response.__isset.success) {
        return response.Success;
      } else if (response.__isset.userException) {
        throw response.UserException;
      } else if (response.__isset.systemException) {
        throw response.SystemException;
      } else if (response.__isset.notFoundException) {
        throw response.NotFoundException;
      }
      throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "getResourceSearchText failed: unknown result");
    }

    /// <summary>
    /// Returns the note's tag names as the List&lt;string&gt; decoded from the reply.
    /// </summary>
    public async System.Threading.Tasks.Task<List<string>> getNoteTagNames(string authenticationToken, string guid, System.Threading.CancellationToken cancellationToken = default)
    {
      await send_getNoteTagNames(authenticationToken, guid, cancellationToken);
      return await recv_getNoteTagNames(cancellationToken);
    }

    public async System.Threading.Tasks.Task send_getNoteTagNames(string authenticationToken, string guid, System.Threading.CancellationToken cancellationToken = default)
    {
      await OutputProtocol.WriteMessageBeginAsync(new TMessage("getNoteTagNames", TMessageType.Call, SeqId), cancellationToken);
      var args = new NoteStore.InternalStructs.getNoteTagNames_args
      {
        AuthenticationToken = authenticationToken,
        Guid = guid,
      };
      await args.WriteAsync(OutputProtocol, cancellationToken);
      await OutputProtocol.WriteMessageEndAsync(cancellationToken);
      await OutputProtocol.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// An empty list and an unset success field are different outcomes here: the first is returned
    /// as an empty list, and the second ends in MissingResult.
    /// </summary>
    public async System.Threading.Tasks.Task<List<string>> recv_getNoteTagNames(System.Threading.CancellationToken cancellationToken = default)
    {
      var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
      if (msg.Type == TMessageType.Exception) {
        var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
        await InputProtocol.ReadMessageEndAsync(cancellationToken);
        throw x;
      }
      var response = new NoteStore.InternalStructs.getNoteTagNames_result();
      await response.ReadAsync(InputProtocol, cancellationToken);
      await InputProtocol.ReadMessageEndAsync(cancellationToken);
      if (response.__isset.success) {
        return response.Success;
      } else if (response.__isset.userException) {
        throw response.UserException;
      } else if (response.__isset.systemException) {
        throw response.SystemException;
      } else if (response.__isset.notFoundException) {
        throw response.NotFoundException;
      }
      throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "getNoteTagNames failed: unknown result");
    }

    /// <summary>
    /// Sends a whole Note and returns the Note from the reply. The returned note is decoded from
    /// the input stream into a new result struct, so it is not the object that was passed in.
    /// </summary>
    public async System.Threading.Tasks.Task<global::Evernote.EDAM.Type.Note> createNote(string authenticationToken, global::Evernote.EDAM.Type.Note note, System.Threading.CancellationToken cancellationToken = default)
    {
      await send_createNote(authenticationToken, note, cancellationToken);
      return await recv_createNote(cancellationToken);
    }

    /// <summary>
    /// The note is serialized by the args struct's WriteAsync during this call, so what the server
    /// receives is the note's state at that moment.
    /// </summary>
    public async System.Threading.Tasks.Task send_createNote(string authenticationToken, global::Evernote.EDAM.Type.Note note, System.Threading.CancellationToken cancellationToken = default)
    {
      await OutputProtocol.WriteMessageBeginAsync(new TMessage("createNote", TMessageType.Call, SeqId), cancellationToken);
      var args = new NoteStore.InternalStructs.createNote_args
      {
        AuthenticationToken = authenticationToken,
        Note = note,
      };
      await args.WriteAsync(OutputProtocol, cancellationToken);
      await OutputProtocol.WriteMessageEndAsync(cancellationToken);
      await OutputProtocol.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// The server's copy of the note comes back through createNote_result, which is read like every
    /// other result struct.
    /// </summary>
    public async System.Threading.Tasks.Task<global::Evernote.EDAM.Type.Note> recv_createNote(System.Threading.CancellationToken cancellationToken = default)
    {
      var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
      if (msg.Type == TMessageType.Exception) {
        var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
        await InputProtocol.ReadMessageEndAsync(cancellationToken);
        throw x;
      }
      var response = new NoteStore.InternalStructs.createNote_result();
      await response.ReadAsync(InputProtocol, cancellationToken);
      await InputProtocol.ReadMessageEndAsync(cancellationToken);
      if (response.__isset.success) {
        return response.Success;
      } else if (response.__isset.userException) {
        throw response.UserException;
      } else if (response.__isset.systemException) {
        throw response.SystemException;
      } else if (response.__isset.notFoundException) {
        throw response.NotFoundException;
      }
      throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "createNote failed: unknown result");
    }

    /// <summary>
    /// Sends a modified Note and returns the Note decoded from the reply. As with createNote, the
    /// result is a separate object from the argument.
    /// </summary>
    public async System.Threading.Tasks.Task<global::Evernote.EDAM.Type.Note> updateNote(string authenticationToken, global::Evernote.EDAM.Type.Note note, System.Threading.CancellationToken cancellationToken = default)
    {
      await send_updateNote(authenticationToken, note, cancellationToken);
      return await recv_updateNote(cancellationToken);
    }

    /// <summary>
    /// The whole Note object is placed in the args struct; the client sends whatever fields the
    /// struct's writer emits for it.
    /// </summary>
    public async System.Threading.Tasks.Task send_updateNote(string authenticationToken, global::Evernote.EDAM.Type.Note note, System.Threading.CancellationToken cancellationToken = default)
    {
      await OutputProtocol.WriteMessageBeginAsync(new TMessage("updateNote", TMessageType.Call, SeqId), cancellationToken);
      var args = new NoteStore.InternalStructs.updateNote_args
      {
        AuthenticationToken = authenticationToken,
        Note = note,
      };
      await args.WriteAsync(OutputProtocol, cancellationToken);
      await OutputProtocol.WriteMessageEndAsync(cancellationToken);
      await OutputProtocol.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// Reads the updateNote reply; the same four-way flag chain decides between the returned note
    /// and the three exceptions.
    /// </summary>
    public async System.Threading.Tasks.Task<global::Evernote.EDAM.Type.Note> recv_updateNote(System.Threading.CancellationToken cancellationToken = default)
    {
      var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
      if (msg.Type == TMessageType.Exception) {
        var x = await TApplicationException.ReadAsync(InputProtocol, cancellationToken);
        await InputProtocol.ReadMessageEndAsync(cancellationToken);
        throw x;
      }
      var response = new NoteStore.InternalStructs.updateNote_result();
      await response.ReadAsync(InputProtocol, cancellationToken);
      await InputProtocol.ReadMessageEndAsync(cancellationToken);
      if (response.__isset.success) {
        return response.Success;
      } else if (response.__isset.userException) {
        throw response.UserException;
      } else if (response.__isset.systemException) {
        throw response.SystemException;
      } else if (response.__isset.notFoundException) {
        throw response.NotFoundException;
      }
      throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "updateNote failed: unknown result");
    }

    /// <summary>
    /// Sends a delete request for guid and returns the int from the reply, using the same
    /// send-then-receive order as every other operation.
    /// </summary>
    public async System.Threading.Tasks.Task<int> deleteNote(string authenticationToken, string guid, System.Threading.CancellationToken cancellationToken = default)
    {
      await send_deleteNote(authenticationToken, guid, cancellationToken);
      return await recv_deleteNote(cancellationToken);
    }

    /// <summary>
    /// The request carries only the token and guid. A caller that uses this directly must follow it
    /// with recv_deleteNote before writing anything else on this client.
    /// </summary>
    public async System.Threading.Tasks.Task send_deleteNote(string authenticationToken, string guid, System.Threading.CancellationToken cancellationToken = default)
    {
      // The header uses the operation name deleteNote and the current SeqId, like every send_
      // here.
      await OutputProtocol.WriteMessageBeginAsync(new TMessage("deleteNote", TMessageType.Call, SeqId), cancellationToken);
      var args = new NoteStore.InternalStructs.deleteNote_args
      {
        AuthenticationToken = authenticationToken,
        Guid = guid,
      };
      await args.WriteAsync(OutputProtocol, cancellationToken);
      await OutputProtocol.WriteMessageEndAsync(cancellationToken);
      // The flush is the last step, so once this await completes the request has been handed to
      // the transport and the reply can be read.
      await OutputProtocol.Transport.FlushAsync(cancellationToken);
    }

  }
}
}
