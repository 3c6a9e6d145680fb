/*
 * Reads and writes a NoteLimits struct over a Thrift protocol, asynchronously. ReadAsync loops
 * over incoming fields until a stop marker. It assigns each recognised ID through its property,
 * which sets the matching presence flag, and skips anything else. WriteAsync emits only the fields
 * whose presence flag is set, so a struct that is read and then written again keeps the same set
 * of fields. Both methods raise the protocol's recursion depth at the start and lower it in a
 * finally block, which keeps the depth count balanced even when reading or writing throws.
 */
#pragma warning disable IDE0079  // remove unnecessary pragmas
#pragma warning disable IDE0008  // use explicit type
#pragma warning disable IDE0017  // simplify object initialization
#pragma warning disable IDE1006  // parts of the code use IDL spelling

using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;

namespace Evernote.EDAM.Type
{
  
  public partial class NoteLimits : TBase, TUnionBase
  {

    /// <summary>
    /// Fields that are absent from the input are left untouched. On a fresh instance their flags
    /// stay false and their values stay 0, but on a reused instance earlier values and flags
    /// survive the read.
    /// </summary>
    public async global::System.Threading.Tasks.Task ReadAsync(TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          // Stop is the marker that WriteAsync emits after the last field. Without this check the
          // loop would have no exit.
          if (field.Type == TType.Stop)
          {
            break;
          }

          switch (field.ID)
          {
            case 1:
              // A known ID that arrives with an unexpected wire type is skipped rather than read,
              // so the property and its flag keep their previous state.
              if (field.Type == TType.I32)
              {
                // Assigning through the property rather than the backing field marks the field as
                // set, so WriteAsync, Equals, GetHashCode and ToString all take it into account.
                NoteResourceCountMax = await iprot.ReadI32Async(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.I64)
              {
                UploadLimit = await iprot.ReadI64Async(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == TType.I64)
              {
                ResourceSizeMax = await iprot.ReadI64Async(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == TType.I64)
              {
                NoteSizeMax = await iprot.ReadI64Async(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 5:
              if (field.Type == TType.I64)
              {
                Uploaded = await iprot.ReadI64Async(cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // An unknown ID is skipped whole, so input that carries extra fields can still be read
            // without failing.
            default: 
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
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
    /// Fields are written in ID order, 1 to 5. A field whose flag is false is left out entirely
    /// rather than written as 0.
    /// </summary>
    public async global::System.Threading.Tasks.Task WriteAsync(TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new TStruct("NoteLimits");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        
        // One TField is reused for every field, and each block overwrites its name, type and ID
        // before writing.
        var field = new TField();
        if (__isset.noteResourceCountMax)
        {
          field.Name = "noteResourceCountMax";
          field.Type = TType.I32;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async(NoteResourceCountMax, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.uploadLimit)
        {
          field.Name = "uploadLimit";
          field.Type = TType.I64;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI64Async(UploadLimit, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.resourceSizeMax)
        {
          field.Name = "resourceSizeMax";
          field.Type = TType.I64;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI64Async(ResourceSizeMax, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.noteSizeMax)
        {
          field.Name = "noteSizeMax";
          field.Type = TType.I64;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI64Async(NoteSizeMax, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.uploaded)
        {
          field.Name = "uploaded";
          field.Type = TType.I64;
          field.ID = 5;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI64Async(Uploaded, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // This stop marker is what ends the reading loop in ReadAsync on the receiving side.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

  }

}
