/*
 * Holds eight boolean options and carries them over a Thrift protocol, keeping for each option
 * both its value and whether it was ever given. Every property setter raises the matching flag in
 * __isset. That flag, not the value, decides what WriteAsync sends, what DeepCopy copies, and what
 * Equals, GetHashCode and ToString look at. ReadAsync fills an instance through the same setters,
 * so an option read from the wire counts as given, while one absent from the wire keeps whatever
 * the instance already held. An option never set reads as false but is treated as missing
 * everywhere else.
 */
using System;
using System.Text;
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


namespace Evernote.EDAM.NoteStore
{
  /// <summary>
  /// Each option has a wire field ID from 1 to 8, in the order the properties are declared;
  /// ReadAsync and WriteAsync must agree on those IDs.
  /// </summary>
  public class NoteResultSpec : TBase, TUnionBase
  {
    /// <summary>
    /// Backing values start as false; on their own they cannot show whether an option was given,
    /// which is why the __isset flags exist beside them.
    /// </summary>
    private bool _includeContent;
    private bool _includeResourcesData;
    private bool _includeResourcesRecognition;
    private bool _includeResourcesAlternateData;
    private bool _includeSharedNotes;
    private bool _includeNoteAppDataValues;
    private bool _includeResourceAppDataValues;
    private bool _includeAccountLimits;

    /// <summary>
    /// Each setter raises the matching __isset flag even when the value is false, so assigning
    /// false still makes the option count as given and be written out; the getter returns false for
    /// both "set to false" and "never set".
    /// </summary>
    public bool IncludeContent
    {
      get
      {
        return _includeContent;
      }
      set
      {
        __isset.includeContent = true;
        this._includeContent = value;
      }
    }

    public bool IncludeResourcesData
    {
      get
      {
        return _includeResourcesData;
      }
      set
      {
        __isset.includeResourcesData = true;
        this._includeResourcesData = value;
      }
    }

    public bool IncludeResourcesRecognition
    {
      get
      {
        return _includeResourcesRecognition;
      }
      set
      {
        __isset.includeResourcesRecognition = true;
        this._includeResourcesRecognition = value;
      }
    }

    public bool IncludeResourcesAlternateData
    {
      get
      {
        return _includeResourcesAlternateData;
      }
      set
      {
        __isset.includeResourcesAlternateData = true;
        this._includeResourcesAlternateData = value;
      }
    }

    public bool IncludeSharedNotes
    {
      get
      {
        return _includeSharedNotes;
      }
      set
      {
        __isset.includeSharedNotes = true;
        this._includeSharedNotes = value;
      }
    }

    public bool IncludeNoteAppDataValues
    {
      get
      {
        return _includeNoteAppDataValues;
      }
      set
      {
        __isset.includeNoteAppDataValues = true;
        this._includeNoteAppDataValues = value;
      }
    }

    public bool IncludeResourceAppDataValues
    {
      get
      {
        return _includeResourceAppDataValues;
      }
      set
      {
        __isset.includeResourceAppDataValues = true;
        this._includeResourceAppDataValues = value;
      }
    }

    public bool IncludeAccountLimits
    {
      get
      {
        return _includeAccountLimits;
      }
      set
      {
        __isset.includeAccountLimits = true;
        this._includeAccountLimits = value;
      }
    }


    /// <summary>
    /// Public so callers can test or clear a flag directly; clearing one makes the value drop out
    /// of writing, copying, equality, hashing and text, though the stored value stays.
    /// </summary>
    public Isset __isset;
    /// <summary>
    /// A struct, so copying __isset into a local gives an independent copy; changing a flag on that
    /// copy does not touch the instance, so flags must be changed through the field itself.
    /// </summary>
    public struct Isset
    {
      public bool includeContent;
      public bool includeResourcesData;
      public bool includeResourcesRecognition;
      public bool includeResourcesAlternateData;
      public bool includeSharedNotes;
      public bool includeNoteAppDataValues;
      public bool includeResourceAppDataValues;
      public bool includeAccountLimits;
    }

    /// <summary>
    /// All options start unset; with nothing set, WriteAsync sends only the struct begin, the field
    /// stop and the struct end.
    /// </summary>
    public NoteResultSpec() {
    }

    /// <summary>
    /// Builds a new instance that matches this one field by field, flags included, so the copy
    /// compares equal to the source and hashes the same.
    /// </summary>
    public NoteResultSpec DeepCopy()
    {
      var tmp139 = new NoteResultSpec();
      // An unset value is not copied, so the copy's backing field stays at its default false,
      // which matches the getter result for an unset option.
      if(__isset.includeContent)
      {
        tmp139.IncludeContent = this.IncludeContent;
      }
      // Setting the property already raised the flag when it was set; this assignment also carries
      // over a false flag.
      tmp139.__isset.includeContent = this.__isset.includeContent;
      if(__isset.includeResourcesData)
      {
        tmp139.IncludeResourcesData = this.IncludeResourcesData;
      }
      tmp139.__isset.includeResourcesData = this.__isset.includeResourcesData;
      if(__isset.includeResourcesRecognition)
      {
        tmp139.IncludeResourcesRecognition = this.IncludeResourcesRecognition;
      }
      tmp139.__isset.includeResourcesRecognition = this.__isset.includeResourcesRecognition;
      if(__isset.includeResourcesAlternateData)
      {
        tmp139.IncludeResourcesAlternateData = this.IncludeResourcesAlternateData;
      }
      tmp139.__isset.includeResourcesAlternateData = this.__isset.includeResourcesAlternateData;
      if(__isset.includeSharedNotes)
      {
        tmp139.IncludeSharedNotes = this.IncludeSharedNotes;
      }
      tmp139.__isset.includeSharedNotes = this.__isset.includeSharedNotes;
      if(__isset.includeNoteAppDataValues)
      {
        tmp139.IncludeNoteAppDataValues = this.IncludeNoteAppDataValues;
      }
      tmp139.__isset.includeNoteAppDataValues = this.__isset.includeNoteAppDataValues;
      if(__isset.includeResourceAppDataValues)
      {
        tmp139.IncludeResourceAppDataValues = this.IncludeResourceAppDataValues;
      }
      tmp139.__isset.includeResourceAppDataValues = this.__isset.includeResourceAppDataValues;
      if(__isset.includeAccountLimits)
      {
        tmp139.IncludeAccountLimits = this.IncludeAccountLimits;
      }
      tmp139.__isset.includeAccountLimits = this.__isset.includeAccountLimits;
      return tmp139;
    }

    /// <summary>
    /// Reads one struct from iprot into this instance. Because it writes into the existing object,
    /// options present on the wire overwrite values, while options absent on the wire keep their
    /// earlier values and flags.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // Counts this nesting level on the protocol; the finally block undoes the count even when a
      // read throws or is cancelled.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        // Loops over fields in whatever order the sender wrote them, until the stop marker that
        // WriteAsync emits last.
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) { 
            break;
          }
          // Maps each field ID to its option; for example a field with ID 5 and type Bool sets
          // IncludeSharedNotes and raises its flag.
          switch (field.ID)
          {
            case 1:
              // A known ID carrying a non-boolean type is skipped instead of read, so a type
              // mismatch leaves that option as it was rather than failing the whole read.
              if (field.Type == TType.Bool) {
                IncludeContent = await iprot.ReadBoolAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.Bool) {
                IncludeResourcesData = await iprot.ReadBoolAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == TType.Bool) {
                IncludeResourcesRecognition = await iprot.ReadBoolAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == TType.Bool) {
                IncludeResourcesAlternateData = await iprot.ReadBoolAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 5:
              if (field.Type == TType.Bool) {
                IncludeSharedNotes = await iprot.ReadBoolAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 6:
              if (field.Type == TType.Bool) {
                IncludeNoteAppDataValues = await iprot.ReadBoolAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 7:
              if (field.Type == TType.Bool) {
                IncludeResourceAppDataValues = await iprot.ReadBoolAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 8:
              if (field.Type == TType.Bool) {
                IncludeAccountLimits = await iprot.ReadBoolAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Unknown IDs are skipped whole, letting a sender add fields that this reader ignores.
            default: 
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          // Runs for every field, read or skipped, to keep the protocol's field framing balanced.
          await iprot.ReadFieldEndAsync(cancellationToken);
        }

        // Reached only after the stop field; an exception before it skips this call but still
        // reaches the finally.
        await iprot.ReadStructEndAsync(cancellationToken);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes only the options whose flag is raised, so a reader sees the same set of given
    /// options; unset options are left out rather than written as false.
    /// </summary>
    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      // Counts this nesting level on the protocol; the finally block releases it on any exit.
      oprot.IncrementRecursionDepth();
      try
      {
        var tmp140 = new TStruct("NoteResultSpec");
        await oprot.WriteStructBeginAsync(tmp140, cancellationToken);
        // One TField is reused for all eight options; each block overwrites Name, Type and ID
        // before writing, so no value from an earlier option leaks into the next.
        var tmp141 = new TField();
        if (__isset.includeContent)
        {
          tmp141.Name = "includeContent";
          tmp141.Type = TType.Bool;
          tmp141.ID = 1;
          await oprot.WriteFieldBeginAsync(tmp141, cancellationToken);
          await oprot.WriteBoolAsync(IncludeContent, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.includeResourcesData)
        {
          tmp141.Name = "includeResourcesData";
          tmp141.Type = TType.Bool;
          tmp141.ID = 2;
          await oprot.WriteFieldBeginAsync(tmp141, cancellationToken);
          await oprot.WriteBoolAsync(IncludeResourcesData, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.includeResourcesRecognition)
        {
          tmp141.Name = "includeResourcesRecognition";
          tmp141.Type = TType.Bool;
          tmp141.ID = 3;
          await oprot.WriteFieldBeginAsync(tmp141, cancellationToken);
          await oprot.WriteBoolAsync(IncludeResourcesRecognition, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.includeResourcesAlternateData)
        {
          tmp141.Name = "includeResourcesAlternateData";
          tmp141.Type = TType.Bool;
          tmp141.ID = 4;
          await oprot.WriteFieldBeginAsync(tmp141, cancellationToken);
          await oprot.WriteBoolAsync(IncludeResourcesAlternateData, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.includeSharedNotes)
        {
          tmp141.Name = "includeSharedNotes";
          tmp141.Type = TType.Bool;
          tmp141.ID = 5;
          await oprot.WriteFieldBeginAsync(tmp141, cancellationToken);
          await oprot.WriteBoolAsync(IncludeSharedNotes, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.includeNoteAppDataValues)
        {
          tmp141.Name = "includeNoteAppDataValues";
          tmp141.Type = TType.Bool;
          tmp141.ID = 6;
          await oprot.WriteFieldBeginAsync(tmp141, cancellationToken);
          await oprot.WriteBoolAsync(IncludeNoteAppDataValues, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.includeResourceAppDataValues)
        {
          tmp141.Name = "includeResourceAppDataValues";
          tmp141.Type = TType.Bool;
          tmp141.ID = 7;
          await oprot.WriteFieldBeginAsync(tmp141, cancellationToken);
          await oprot.WriteBoolAsync(IncludeResourceAppDataValues, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.includeAccountLimits)
        {
          tmp141.Name = "includeAccountLimits";
          tmp141.Type = TType.Bool;
          tmp141.ID = 8;
          await oprot.WriteFieldBeginAsync(tmp141, cancellationToken);
          await oprot.WriteBoolAsync(IncludeAccountLimits, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The stop marker is what ends the field loop in ReadAsync; without it a reader would keep
        // reading into whatever follows.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Two instances are equal only when every option has the same flag and, where set, the same
    /// value. For example, IncludeContent explicitly set to false does not equal IncludeContent
    /// left unset, even though both getters return false.
    /// </summary>
    public override bool Equals(object that)
    {
      var other = that as NoteResultSpec;
      // Any other type, or null, is unequal.
      if (other == null) return false;
      // Same object is equal without comparing fields.
      if (ReferenceEquals(this, other)) return true;
      // For each option, "!flag ||" lets two unset options match whatever their stored values are,
      // since those values do not take part in anything else.
      return ((__isset.includeContent == other.__isset.includeContent) && ((!__isset.includeContent) || (System.Object.Equals(IncludeContent, other.IncludeContent))))
        && ((__isset.includeResourcesData == other.__isset.includeResourcesData) && ((!__isset.includeResourcesData) || (System.Object.Equals(IncludeResourcesData, other.IncludeResourcesData))))
        && ((__isset.includeResourcesRecognition == other.__isset.includeResourcesRecognition) && ((!__isset.includeResourcesRecognition) || (System.Object.Equals(IncludeResourcesRecognition, other.IncludeResourcesRecognition))))
        && ((__isset.includeResourcesAlternateData == other.__isset.includeResourcesAlternateData) && ((!__isset.includeResourcesAlternateData) || (System.Object.Equals(IncludeResourcesAlternateData, other.IncludeResourcesAlternateData))))
        && ((__isset.includeSharedNotes == other.__isset.includeSharedNotes) && ((!__isset.includeSharedNotes) || (System.Object.Equals(IncludeSharedNotes, other.IncludeSharedNotes))))
        && ((__isset.includeNoteAppDataValues == other.__isset.includeNoteAppDataValues) && ((!__isset.includeNoteAppDataValues) || (System.Object.Equals(IncludeNoteAppDataValues, other.IncludeNoteAppDataValues))))
        && ((__isset.includeResourceAppDataValues == other.__isset.includeResourceAppDataValues) && ((!__isset.includeResourceAppDataValues) || (System.Object.Equals(IncludeResourceAppDataValues, other.IncludeResourceAppDataValues))))
        && ((__isset.includeAccountLimits == other.__isset.includeAccountLimits) && ((!__isset.includeAccountLimits) || (System.Object.Equals(IncludeAccountLimits, other.IncludeAccountLimits))));
    }

    /// <summary>
    /// Hashes only set options, in declaration order, matching the rule Equals uses, so equal
    /// instances always get equal hashes.
    /// </summary>
    public override int GetHashCode() {
      // With no option set the hash stays 157.
      int hashcode = 157;
      // Multiplying by 397 can overflow an int once several options are set; unchecked lets it
      // wrap instead of throwing.
      unchecked {
        if(__isset.includeContent)
        {
          // A bool hashes to 1 for true and 0 for false, so with only IncludeContent set to true
          // the result is 157 * 397 + 1 = 62330, and with it set to false 62329; both differ from
          // the unset value 157.
          hashcode = (hashcode * 397) + IncludeContent.GetHashCode();
        }
        if(__isset.includeResourcesData)
        {
          hashcode = (hashcode * 397) + IncludeResourcesData.GetHashCode();
        }
        if(__isset.includeResourcesRecognition)
        {
          hashcode = (hashcode * 397) + IncludeResourcesRecognition.GetHashCode();
        }
        if(__isset.includeResourcesAlternateData)
        {
          hashcode = (hashcode * 397) + IncludeResourcesAlternateData.GetHashCode();
        }
        if(__isset.includeSharedNotes)
        {
          hashcode = (hashcode * 397) + IncludeSharedNotes.GetHashCode();
        }
        if(__isset.includeNoteAppDataValues)
        {
          hashcode = (hashcode * 397) + IncludeNoteAppDataValues.GetHashCode();
        }
        if(__isset.includeResourceAppDataValues)
        {
          hashcode = (hashcode * 397) + IncludeResourceAppDataValues.GetHashCode();
        }
        if(__isset.includeAccountLimits)
        {
          hashcode = (hashcode * 397) + IncludeAccountLimits.GetHashCode();
        }
      }
      return hashcode;
    }

    /// <summary>
    /// Lists only set options, in declaration order; with none set the result is
    /// "NoteResultSpec()".
    /// </summary>
    public override string ToString()
    {
      var tmp142 = new StringBuilder("NoteResultSpec(");
      // Counts options already written, so the separator goes only between entries: with two
      // options set, the first sees 0 and writes no comma, the second sees 1 and writes one.
      int tmp143 = 0;
      if (__isset.includeContent)
      {
        if(0 < tmp143++) { tmp142.Append(", "); }
        tmp142.Append("IncludeContent: ");
        // The builder is passed into the value's ToString overload instead of appending a returned
        // string.
        IncludeContent.ToString(tmp142);
      }
      if (__isset.includeResourcesData)
      {
        if(0 < tmp143++) { tmp142.Append(", "); }
        tmp142.Append("IncludeResourcesData: ");
        IncludeResourcesData.ToString(tmp142);
      }
      if (__isset.includeResourcesRecognition)
      {
        if(0 < tmp143++) { tmp142.Append(", "); }
        tmp142.Append("IncludeResourcesRecognition: ");
        IncludeResourcesRecognition.ToString(tmp142);
      }
      if (__isset.includeResourcesAlternateData)
      {
        if(0 < tmp143++) { tmp142.Append(", "); }
        tmp142.Append("IncludeResourcesAlternateData: ");
        IncludeResourcesAlternateData.ToString(tmp142);
      }
      if (__isset.includeSharedNotes)
      {
        if(0 < tmp143++) { tmp142.Append(", "); }
        tmp142.Append("IncludeSharedNotes: ");
        IncludeSharedNotes.ToString(tmp142);
      }
      if (__isset.includeNoteAppDataValues)
      {
        if(0 < tmp143++) { tmp142.Append(", "); }
        tmp142.Append("IncludeNoteAppDataValues: ");
        IncludeNoteAppDataValues.ToString(tmp142);
      }
      if (__isset.includeResourceAppDataValues)
      {
        if(0 < tmp143++) { tmp142.Append(", "); }
        tmp142.Append("IncludeResourceAppDataValues: ");
        IncludeResourceAppDataValues.ToString(tmp142);
      }
      if (__isset.includeAccountLimits)
      {
        if(0 < tmp143++) { tmp142.Append(", "); }
        tmp142.Append("IncludeAccountLimits: ");
        IncludeAccountLimits.ToString(tmp142);
      }
      // Closes the parenthesis opened when the builder was created, whether or not any option was
      // listed.
      tmp142.Append(')');
      return tmp142.ToString();
    }

  }

}
