/*
 * Serves several user-store calls over Thrift and defines the argument and result structs for
 * checkVersion and getBootstrapInfo. Each _ProcessAsync method reads an args struct from iprot and
 * finishes the incoming message. It then calls the matching method on _iAsync and writes a Reply
 * with the same seqid to oprot. A declared EDAM exception is stored in the result struct and sent
 * back as part of that normal Reply. Any other failure is logged and replaced by a generic
 * TApplicationException message, except transport failures, which are rethrown. In the structs,
 * the __isset flags decide what gets serialized, compared, hashed and printed.
 */
#pragma warning disable

using System;
using System.Threading;
using System.Threading.Tasks;
using Evernote.EDAM.Type;
using Evernote.EDAM.Error;
using System.Text;
using Microsoft.Extensions.Logging;
using Thrift.Protocol;
using Thrift.Transport;

#pragma warning disable 618

namespace Evernote.EDAM.UserStore
{
  public partial class UserStore {
    public partial class AsyncProcessor : Thrift.Processor.ITAsyncProcessor
    {
      /// <summary>
      /// Handles removeFromBusiness. The call returns nothing, so the reply carries at most one
      /// exception field, and an empty result struct means success.
      /// </summary>
      public async System.Threading.Tasks.Task removeFromBusiness_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
      {
        // The whole request, args and message end, must be consumed before calling the handler, so
        // the input protocol is left positioned after this message.
        var args = new InternalStructs.removeFromBusiness_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);

        // Starts with no field set; only the catch that fires below marks a field, so the client
        // can tell which outcome happened.
        var result = new InternalStructs.removeFromBusiness_result();
        try
        {
          // This inner try catches only the three declared exception types. They become part of a
          // normal Reply, not a protocol-level error.
          try
          {
            await _iAsync.removeFromBusiness(args.AuthenticationToken, args.EmailAddress, cancellationToken);
          }
          catch (EDAMUserException userex)
          {
            result.UserException = userex;
          }
          catch (EDAMSystemException systemex)
          {
            result.SystemException = systemex;
          }
          catch (EDAMNotFoundException notfoundex)
          {
            result.NotFoundException = notfoundex;
          }
          // Echoing seqid lets the client pair this reply with its request.
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("removeFromBusiness", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken); 
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (TTransportException)
        {
          // Connection failures go up unchanged, and the WriteMessageEnd and flush below are
          // skipped for them.
          throw;
        }
        catch (Exception ex)
        {
          // Reached by any other exception from the handler, and also by one thrown while writing
          // the Reply.
          var errorMessage = "Error occurred in " + this.GetType().FullName +": "+ ex.Message;

          // The logger is optional; without one the message still reaches standard error.
          if(_logger != null)
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          else
            Console.Error.WriteLine(errorMessage);

          // The client only gets the fixed " Internal error." text; the real exception message
          // stays on the server side.
          var appex = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          // Same method name and seqid as a Reply, but typed Exception, so the client raises an
          // error instead of reading a result struct.
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("removeFromBusiness", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken); 
          await appex.WriteAsync(oprot, cancellationToken);
        }
        // Runs after both the Reply path and the Exception path, so either message is closed
        // exactly once.
        await oprot.WriteMessageEndAsync(cancellationToken);
        // Flushing pushes the buffered reply onto the transport; without it the client could keep
        // waiting for bytes still held in the buffer.
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Same flow as removeFromBusiness, but the handler gets both the old and the new address, in
      /// that order, and also returns nothing.
      /// </summary>
      public async System.Threading.Tasks.Task updateBusinessUserIdentifier_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
      {
        var args = new InternalStructs.updateBusinessUserIdentifier_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);

        var result = new InternalStructs.updateBusinessUserIdentifier_result();
        try
        {
          try
          {
            // Argument order matters: OldEmailAddress is passed before NewEmailAddress.
            await _iAsync.updateBusinessUserIdentifier(args.AuthenticationToken, args.OldEmailAddress, args.NewEmailAddress, cancellationToken);
          }
          catch (EDAMUserException userex)
          {
            result.UserException = userex;
          }
          catch (EDAMSystemException systemex)
          {
            result.SystemException = systemex;
          }
          catch (EDAMNotFoundException notfoundex)
          {
            result.NotFoundException = notfoundex;
          }
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("updateBusinessUserIdentifier", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken); 
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errorMessage = "Error occurred in " + this.GetType().FullName +": "+ ex.Message;

          if(_logger != null)
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          else
            Console.Error.WriteLine(errorMessage);

          var appex = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("updateBusinessUserIdentifier", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken); 
          await appex.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Unlike the void calls, the handler's return value is stored in result.Success. Only user
      /// and system exceptions are declared here, so any other exception type falls to the outer
      /// catch and reaches the client as an internal error.
      /// </summary>
      public async System.Threading.Tasks.Task listBusinessUsers_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
      {
        var args = new InternalStructs.listBusinessUsers_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);

        var result = new InternalStructs.listBusinessUsers_result();
        try
        {
          try
          {
            // Success is assigned only when the call completes; if it throws, the result carries
            // just the exception field.
            result.Success = await _iAsync.listBusinessUsers(args.AuthenticationToken, cancellationToken);
          }
          catch (EDAMUserException userex)
          {
            result.UserException = userex;
          }
          catch (EDAMSystemException systemex)
          {
            result.SystemException = systemex;
          }
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("listBusinessUsers", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken); 
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errorMessage = "Error occurred in " + this.GetType().FullName +": "+ ex.Message;

          if(_logger != null)
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          else
            Console.Error.WriteLine(errorMessage);

          var appex = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("listBusinessUsers", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken); 
          await appex.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Same shape as listBusinessUsers, with the IncludeRequestedInvitations flag from the
      /// request passed through to the handler.
      /// </summary>
      public async System.Threading.Tasks.Task listBusinessInvitations_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
      {
        var args = new InternalStructs.listBusinessInvitations_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);

        var result = new InternalStructs.listBusinessInvitations_result();
        try
        {
          try
          {
            result.Success = await _iAsync.listBusinessInvitations(args.AuthenticationToken, args.IncludeRequestedInvitations, cancellationToken);
          }
          catch (EDAMUserException userex)
          {
            result.UserException = userex;
          }
          catch (EDAMSystemException systemex)
          {
            result.SystemException = systemex;
          }
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("listBusinessInvitations", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken); 
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errorMessage = "Error occurred in " + this.GetType().FullName +": "+ ex.Message;

          if(_logger != null)
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          else
            Console.Error.WriteLine(errorMessage);

          var appex = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("listBusinessInvitations", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken); 
          await appex.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Takes no authentication token, only ServiceLevel. EDAMUserException is the only declared
      /// failure; every other exception becomes an InternalError reply.
      /// </summary>
      public async System.Threading.Tasks.Task getAccountLimits_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
      {
        var args = new InternalStructs.getAccountLimits_args();
        await args.ReadAsync(iprot, cancellationToken);
        await iprot.ReadMessageEndAsync(cancellationToken);

        var result = new InternalStructs.getAccountLimits_result();
        try
        {
          try
          {
            result.Success = await _iAsync.getAccountLimits(args.ServiceLevel, cancellationToken);
          }
          catch (EDAMUserException userex)
          {
            result.UserException = userex;
          }
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("getAccountLimits", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken); 
          await result.WriteAsync(oprot, cancellationToken);
        }
        catch (TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          var errorMessage = "Error occurred in " + this.GetType().FullName +": "+ ex.Message;

          if(_logger != null)
            _logger.LogError("{Exception}, {Message}", ex, errorMessage);
          else
            Console.Error.WriteLine(errorMessage);

          var appex = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("getAccountLimits", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken); 
          await appex.WriteAsync(oprot, cancellationToken);
        }
        await oprot.WriteMessageEndAsync(cancellationToken);
        await oprot.Transport.FlushAsync(cancellationToken);
      }

      /// <summary>
      /// Every _ProcessAsync method above matches this signature: sequence id, input protocol,
      /// output protocol and cancellation token.
      /// </summary>
      protected delegate System.Threading.Tasks.Task ProcessFunction(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken);
    }

    public partial class InternalStructs {
    /// <summary>
    /// Request struct for checkVersion with three fields: ClientName as field 1, and the major and
    /// minor version as fields 2 and 3.
    /// </summary>
    public class checkVersion_args : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
    {
      /// <summary>
      /// Backing fields are written only through the properties or by direct assignment; the
      /// properties are what keep __isset in step.
      /// </summary>
      private string _clientName;
      private short _edamVersionMajor;
      private short _edamVersionMinor;

      /// <summary>
      /// One flag per field records whether it was assigned. That distinction, not the value,
      /// drives DeepCopy, WriteAsync, Equals, GetHashCode and ToString.
      /// </summary>
      public struct Isset {
        public bool clientName;
        public bool edamVersionMajor;
        public bool edamVersionMinor;
      }

      public string ClientName
      {
        get
        {
          return _clientName;
        }
        set
        {
          // The flag turns true even when value is null. WriteAsync, GetHashCode and ToString
          // still skip a null name, but Equals still compares it.
          __isset.clientName = true;
          this._clientName = value;
        }
      }

      public short EdamVersionMajor
      {
        get
        {
          return _edamVersionMajor;
        }
        set
        {
          // Setting any value, including 0, marks the field as present and causes it to be
          // written.
          __isset.edamVersionMajor = true;
          this._edamVersionMajor = value;
        }
      }

      public short EdamVersionMinor
      {
        get
        {
          return _edamVersionMinor;
        }
        set
        {
          __isset.edamVersionMinor = true;
          this._edamVersionMinor = value;
        }
      }

      /// <summary>
      /// Public and mutable, so a caller can clear a flag directly to stop a field from being sent
      /// without changing its value.
      /// </summary>
      public Isset __isset;

      public checkVersion_args()
      {
        // Both version numbers start set, to 1 and 28, so a new args struct sends 1.28 unless the
        // caller overwrites it. An incoming message that lacks field 2 or 3 also keeps these
        // values after ReadAsync.
        this._edamVersionMajor = (short)1;
        this.__isset.edamVersionMajor = true;
        this._edamVersionMinor = (short)28;
        this.__isset.edamVersionMinor = true;
      }

      /// <summary>
      /// Strings are immutable, so the copy shares the same ClientName reference. Each setter call
      /// marks the copy's flag; the flag is then overwritten with the source's flag, so the copy
      /// mirrors the source's set state exactly.
      /// </summary>
      public checkVersion_args DeepCopy()
      {
        var tmp171 = new checkVersion_args();
        if((ClientName != null) && __isset.clientName)
        {
          tmp171.ClientName = this.ClientName;
        }
        // Copies the flag even when ClientName was set to null and therefore skipped above,
        // keeping the copy equal to the source under Equals.
        tmp171.__isset.clientName = this.__isset.clientName;
        if(__isset.edamVersionMajor)
        {
          tmp171.EdamVersionMajor = this.EdamVersionMajor;
        }
        tmp171.__isset.edamVersionMajor = this.__isset.edamVersionMajor;
        if(__isset.edamVersionMinor)
        {
          tmp171.EdamVersionMinor = this.EdamVersionMinor;
        }
        tmp171.__isset.edamVersionMinor = this.__isset.edamVersionMinor;
        return tmp171;
      }

      /// <summary>
      /// Reads fields until the Stop marker, dispatching on field ID. A known ID with the wrong
      /// wire type, or an unknown ID, is skipped rather than rejected, so extra or changed fields
      /// from a peer do not break decoding.
      /// </summary>
      public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, CancellationToken cancellationToken)
      {
        // The depth counter guards against too deeply nested input; the finally block below undoes
        // it even when a read throws.
        iprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.Entities.TField field;
          await iprot.ReadStructBeginAsync(cancellationToken);
          while (true)
          {
            field = await iprot.ReadFieldBeginAsync(cancellationToken);
            // Stop ends the struct; it carries no ReadFieldEnd of its own, so the loop breaks
            // before that call.
            if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
              break;
            }
            switch (field.ID)
            {
              case 1:
                if (field.Type == Thrift.Protocol.Entities.TType.String) {
                  ClientName = await iprot.ReadStringAsync(cancellationToken);
                } else { 
                  // Skipping consumes the value according to its actual wire type, keeping the
                  // stream aligned for the next field header.
                  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                }
                break;
              case 2:
                if (field.Type == Thrift.Protocol.Entities.TType.I16) {
                  EdamVersionMajor = await iprot.ReadI16Async(cancellationToken);
                } else { 
                  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                }
                break;
              case 3:
                if (field.Type == Thrift.Protocol.Entities.TType.I16) {
                  EdamVersionMinor = await iprot.ReadI16Async(cancellationToken);
                } else { 
                  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                }
                break;
              default: 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                break;
            }

            // Runs for handled and skipped fields alike, pairing with every ReadFieldBegin that
            // did not return Stop.
            await iprot.ReadFieldEndAsync(cancellationToken);
          }

          await iprot.ReadStructEndAsync(cancellationToken);
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes only fields whose flag is set, reusing one TField descriptor for each header. With
      /// the constructor defaults and no name, only fields 2 and 3 are written.
      /// </summary>
      public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, CancellationToken cancellationToken)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          var tmp172 = new Thrift.Protocol.Entities.TStruct("checkVersion_args");
          await oprot.WriteStructBeginAsync(tmp172, cancellationToken);
          var tmp173 = new Thrift.Protocol.Entities.TField();
          // A name flagged as set but null is left out, because a null string cannot be written.
          if((ClientName != null) && __isset.clientName)
          {
            tmp173.Name = "clientName";
            tmp173.Type = Thrift.Protocol.Entities.TType.String;
            tmp173.ID = 1;
            await oprot.WriteFieldBeginAsync(tmp173, cancellationToken);
            await oprot.WriteStringAsync(ClientName, cancellationToken);
            await oprot.WriteFieldEndAsync(cancellationToken);
          }
          if(__isset.edamVersionMajor)
          {
            tmp173.Name = "edamVersionMajor";
            tmp173.Type = Thrift.Protocol.Entities.TType.I16;
            tmp173.ID = 2;
            await oprot.WriteFieldBeginAsync(tmp173, cancellationToken);
            await oprot.WriteI16Async(EdamVersionMajor, cancellationToken);
            await oprot.WriteFieldEndAsync(cancellationToken);
          }
          if(__isset.edamVersionMinor)
          {
            tmp173.Name = "edamVersionMinor";
            tmp173.Type = Thrift.Protocol.Entities.TType.I16;
            tmp173.ID = 3;
            await oprot.WriteFieldBeginAsync(tmp173, cancellationToken);
            await oprot.WriteI16Async(EdamVersionMinor, cancellationToken);
            await oprot.WriteFieldEndAsync(cancellationToken);
          }
          // The Stop marker is what ends the reader's field loop on the other side.
          await oprot.WriteFieldStopAsync(cancellationToken);
          await oprot.WriteStructEndAsync(cancellationToken);
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Two instances are equal when, for each field, both flags match and, if set, the values
      /// match. Values of unset fields are ignored: two structs whose EdamVersionMajor flags are
      /// both cleared compare equal even if the stored numbers differ.
      /// </summary>
      public override bool Equals(object that)
      {
        var other = that as checkVersion_args;
        if (other == null) {
          return false;
        }
        if (ReferenceEquals(this, other))
        {
          return true;
        }
        // For a set ClientName, Object.Equals treats two nulls as equal and a null and a non-null
        // as different.
        return ((__isset.clientName == other.__isset.clientName) && ((!__isset.clientName) || (System.Object.Equals(ClientName, other.ClientName))))
          && ((__isset.edamVersionMajor == other.__isset.edamVersionMajor) && ((!__isset.edamVersionMajor) || (System.Object.Equals(EdamVersionMajor, other.EdamVersionMajor))))
          && ((__isset.edamVersionMinor == other.__isset.edamVersionMinor) && ((!__isset.edamVersionMinor) || (System.Object.Equals(EdamVersionMinor, other.EdamVersionMinor))));
      }

      /// <summary>
      /// Starts at 157 and, for each set field in declaration order, multiplies by 397 and adds
      /// that field's hash. With only the two version fields set, the result is (157 × 397 +
      /// hash(major)) × 397 + hash(minor).
      /// </summary>
      public override int GetHashCode() {
        int hashcode = 157;
        // unchecked lets the multiplications wrap on int overflow instead of throwing, so large
        // hashes stay valid.
        unchecked {
          // Skips a null name like WriteAsync does. Equal instances still hash the same, because a
          // set-but-null name adds nothing on either side.
          if (((ClientName != null) && __isset.clientName))
          {
            hashcode = (hashcode * 397) + ClientName.GetHashCode();
          }
          if(__isset.edamVersionMajor)
          {
            hashcode = (hashcode * 397) + EdamVersionMajor.GetHashCode();
          }
          if(__isset.edamVersionMinor)
          {
            hashcode = (hashcode * 397) + EdamVersionMinor.GetHashCode();
          }
        }
        return hashcode;
      }

      /// <summary>
      /// Lists only set fields. With the defaults and no name, it produces
      /// "checkVersion_args(EdamVersionMajor: 1, EdamVersionMinor: 28)".
      /// </summary>
      public override string ToString()
      {
        var tmp174 = new StringBuilder("checkVersion_args(");
        // Counts appended fields; the post-increment test puts ", " before every field except the
        // first.
        int tmp175 = 0;
        if((ClientName != null) && __isset.clientName)
        {
          if(0 < tmp175++) { tmp174.Append(", "); }
          tmp174.Append("ClientName: ");
          ClientName.ToString(tmp174);
        }
        if(__isset.edamVersionMajor)
        {
          if(0 < tmp175++) { tmp174.Append(", "); }
          tmp174.Append("EdamVersionMajor: ");
          EdamVersionMajor.ToString(tmp174);
        }
        if(__isset.edamVersionMinor)
        {
          if(0 < tmp175++) { tmp174.Append(", "); }
          tmp174.Append("EdamVersionMinor: ");
          EdamVersionMinor.ToString(tmp174);
        }
        tmp174.Append(')');
        return tmp174.ToString();
      }
    }


    /// <summary>
    /// Reply struct for checkVersion: a single bool return value stored as field 0. It has no
    /// exception fields, so it can only report the returned flag.
    /// </summary>
    public class checkVersion_result : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
    {
      /// <summary>
      /// Defaults to false; only __isset.success tells a returned false apart from no value at all.
      /// </summary>
      private bool _success;

      public struct Isset {
        public bool success;
      }

      public bool Success
      {
        get
        {
          return _success;
        }
        set
        {
          __isset.success = true;
          this._success = value;
        }
      }

      public Isset __isset;

      /// <summary>
      /// Starts with nothing set; Success reads false until it is assigned or read from the wire.
      /// </summary>
      public checkVersion_result() {
      }

      /// <summary>
      /// A bool is a value type, so assigning it copies it. Copying the flag afterwards keeps the
      /// copy's set state identical to the source.
      /// </summary>
      public checkVersion_result DeepCopy()
      {
        var tmp179 = new checkVersion_result();
        if(__isset.success)
        {
          tmp179.Success = this.Success;
        }
        tmp179.__isset.success = this.__isset.success;
        return tmp179;
      }

      /// <summary>
      /// Only field 0 with type Bool fills Success; a field 0 of another type is skipped and leaves
      /// Success unset.
      /// </summary>
      public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, CancellationToken cancellationToken)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.Entities.TField field;
          await iprot.ReadStructBeginAsync(cancellationToken);
          while (true)
          {
            field = await iprot.ReadFieldBeginAsync(cancellationToken);
            if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
              break;
            }
            switch (field.ID)
            {
              case 0:
                if (field.Type == Thrift.Protocol.Entities.TType.Bool) {
                  Success = await iprot.ReadBoolAsync(cancellationToken);
                } else { 
                  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                }
                break;
              default: 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                break;
            }

            await iprot.ReadFieldEndAsync(cancellationToken);
          }

          await iprot.ReadStructEndAsync(cancellationToken);
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// When Success was never set, only the Stop marker is written, and a reader ends up with
      /// Success false and unset.
      /// </summary>
      public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, CancellationToken cancellationToken)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          var tmp180 = new Thrift.Protocol.Entities.TStruct("checkVersion_result");
          await oprot.WriteStructBeginAsync(tmp180, cancellationToken);
          var tmp181 = new Thrift.Protocol.Entities.TField();

          if(this.__isset.success)
          {
            tmp181.Name = "Success";
            tmp181.Type = Thrift.Protocol.Entities.TType.Bool;
            tmp181.ID = 0;
            await oprot.WriteFieldBeginAsync(tmp181, cancellationToken);
            await oprot.WriteBoolAsync(Success, cancellationToken);
            await oprot.WriteFieldEndAsync(cancellationToken);
          }
          await oprot.WriteFieldStopAsync(cancellationToken);
          await oprot.WriteStructEndAsync(cancellationToken);
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      public override bool Equals(object that)
      {
        var other = that as checkVersion_result;
        if (other == null) {
          return false;
        }
        if (ReferenceEquals(this, other))
        {
          return true;
        }
        // Unset results compare equal regardless of the stored bool; set results must carry the
        // same value.
        return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success))));
      }

      /// <summary>
      /// Returns the seed 157 when Success is unset; otherwise returns 157 × 397 plus the bool's
      /// hash.
      /// </summary>
      public override int GetHashCode() {
        int hashcode = 157;
        unchecked {
          if(__isset.success)
          {
            hashcode = (hashcode * 397) + Success.GetHashCode();
          }
        }
        return hashcode;
      }

      /// <summary>
      /// Prints "checkVersion_result()" when nothing is set, or "checkVersion_result(Success: …)"
      /// once the value is set.
      /// </summary>
      public override string ToString()
      {
        var tmp182 = new StringBuilder("checkVersion_result(");
        int tmp183 = 0;
        if(__isset.success)
        {
          if(0 < tmp183++) { tmp182.Append(", "); }
          tmp182.Append("Success: ");
          Success.ToString(tmp182);
        }
        tmp182.Append(')');
        return tmp182.ToString();
      }
    }


    /// <summary>
    /// Request struct for getBootstrapInfo with a single Locale string as field 1. Unlike
    /// checkVersion_args it has no defaults, so a new instance sends an empty struct.
    /// </summary>
    public class getBootstrapInfo_args : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
    {
      private string _locale;

      public struct Isset {
        public bool locale;
      }

      public string Locale
      {
        get
        {
          return _locale;
        }
        set
        {
          // As in checkVersion_args, assigning null still marks the field set, but WriteAsync,
          // GetHashCode and ToString then skip it.
          __isset.locale = true;
          this._locale = value;
        }
      }

      public Isset __isset;

      public getBootstrapInfo_args() {
      }

      /// <summary>
      /// The string reference is shared, and the flag is copied last so a set-but-null Locale stays
      /// flagged in the copy.
      /// </summary>
      public getBootstrapInfo_args DeepCopy()
      {
        var tmp184 = new getBootstrapInfo_args();
        if((Locale != null) && __isset.locale)
        {
          tmp184.Locale = this.Locale;
        }
        tmp184.__isset.locale = this.__isset.locale;
        return tmp184;
      }

      /// <summary>
      /// Reads only field 1 as a string; any other ID or type is skipped, so Locale stays unset if
      /// the sender omitted it.
      /// </summary>
      public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, CancellationToken cancellationToken)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.Entities.TField field;
          await iprot.ReadStructBeginAsync(cancellationToken);
          while (true)
          {
            field = await iprot.ReadFieldBeginAsync(cancellationToken);
            if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
              break;
            }
            switch (field.ID)
            {
              case 1:
                if (field.Type == Thrift.Protocol.Entities.TType.String) {
                  Locale = await iprot.ReadStringAsync(cancellationToken);
                } else { 
                  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                }
                break;
              default: 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                break;
            }

            await iprot.ReadFieldEndAsync(cancellationToken);
          }

          await iprot.ReadStructEndAsync(cancellationToken);
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes field 1 only when Locale is set and non-null, then the Stop marker.
      /// </summary>
      public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, CancellationToken cancellationToken)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          var tmp185 = new Thrift.Protocol.Entities.TStruct("getBootstrapInfo_args");
          await oprot.WriteStructBeginAsync(tmp185, cancellationToken);
          var tmp186 = new Thrift.Protocol.Entities.TField();
          if((Locale != null) && __isset.locale)
          {
            tmp186.Name = "locale";
            tmp186.Type = Thrift.Protocol.Entities.TType.String;
            tmp186.ID = 1;
            await oprot.WriteFieldBeginAsync(tmp186, cancellationToken);
            await oprot.WriteStringAsync(Locale, cancellationToken);
            await oprot.WriteFieldEndAsync(cancellationToken);
          }
          await oprot.WriteFieldStopAsync(cancellationToken);
          await oprot.WriteStructEndAsync(cancellationToken);
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Unset Locales are equal regardless of value; set ones are compared with Object.Equals,
      /// which also handles null.
      /// </summary>
      public override bool Equals(object that)
      {
        var other = that as getBootstrapInfo_args;
        if (other == null) {
          return false;
        }
        if (ReferenceEquals(this, other))
        {
          return true;
        }
        return ((__isset.locale == other.__isset.locale) && ((!__isset.locale) || (System.Object.Equals(Locale, other.Locale))));
      }

      /// <summary>
      /// Returns the seed 157 when Locale is unset or null; otherwise returns 157 × 397 plus the
      /// string's hash.
      /// </summary>
      public override int GetHashCode() {
        int hashcode = 157;
        unchecked {
          if (((Locale != null) && __isset.locale))
          {
            hashcode = (hashcode * 397) + Locale.GetHashCode();
          }
        }
        return hashcode;
      }

      /// <summary>
      /// Produces "getBootstrapInfo_args()" when Locale is unset or null.
      /// </summary>
      public override string ToString()
      {
        var tmp187 = new StringBuilder("getBootstrapInfo_args(");
        int tmp188 = 0;
        if((Locale != null) && __isset.locale)
        {
          if(0 < tmp188++) { tmp187.Append(", "); }
          tmp187.Append("Locale: ");
          Locale.ToString(tmp187);
        }
        tmp187.Append(')');
        return tmp187.ToString();
      }
    }


    public partial class getBootstrapInfo_result : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
    {
      /// <summary>
      /// Holds the BootstrapInfo returned by getBootstrapInfo as field 0; it stays null until it is
      /// set or read.
      /// </summary>
      private BootstrapInfo _success;

      public struct Isset {
        public bool success;
      }

      public BootstrapInfo Success
      {
        get
        {
          return _success;
        }
        set
        {
          __isset.success = true;
          this._success = value;
        }
      }

      public Isset __isset;

      public getBootstrapInfo_result() {
      }

      /// <summary>
      /// Unlike the string and bool copies above, the nested BootstrapInfo is copied through its
      /// own DeepCopy, so changes to the copy do not reach the source. The cast converts that
      /// method's result back to BootstrapInfo.
      /// </summary>
      public getBootstrapInfo_result DeepCopy()
      {
        var tmp189 = new getBootstrapInfo_result();
        if((Success != null) && __isset.success)
        {
          tmp189.Success = (BootstrapInfo)this.Success.DeepCopy();
        }
        tmp189.__isset.success = this.__isset.success;
        return tmp189;
      }

      /// <summary>
      /// For field 0 of struct type, creates a fresh BootstrapInfo and lets it read its own fields
      /// from the same protocol. That nested read runs one recursion level deeper than this struct.
      /// </summary>
      public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, CancellationToken cancellationToken)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.Entities.TField field;
          await iprot.ReadStructBeginAsync(cancellationToken);
          while (true)
          {
            field = await iprot.ReadFieldBeginAsync(cancellationToken);
            if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
              break;
            }
            switch (field.ID)
            {
              case 0:
                if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                  // Assigning through the property marks Success as set before its contents are
                  // read, so the flag is already true if the nested read then fails.
                  Success = new BootstrapInfo();
                  await Success.ReadAsync(iprot, cancellationToken);
                } else { 
                  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                }
                break;
              default: 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                break;
            }

            await iprot.ReadFieldEndAsync(cancellationToken);
          }

          await iprot.ReadStructEndAsync(cancellationToken);
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }
    }
    }
  }
}
