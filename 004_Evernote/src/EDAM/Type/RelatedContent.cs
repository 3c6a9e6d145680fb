/*
 * Holds one related-content record as a Thrift struct with sixteen optional fields, each paired
 * with a flag in the nested Isset struct that the matching property setter raises. ReadAsync fills
 * the properties from a protocol by field ID, so only fields found in the input become set.
 * WriteAsync emits set fields in ascending ID order; strings, lists and the Contact struct must
 * also be non-null to be written. DeepCopy, Equals, GetHashCode and ToString all consult the same
 * flags, so a field that was never assigned counts as absent rather than as its default value.
 */
using System;
using System.Collections.Generic;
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
using TProtocolException = Thrift.Protocol.TProtocolException;

namespace Evernote.EDAM.Type
{
  public class RelatedContent : TBase, TUnionBase
  {
    /// <summary>
    /// Backing fields hold the raw values only; whether a value counts as present is decided by the
    /// matching flag in __isset, so a field can hold null and still be marked set.
    /// </summary>
    private string _contentId;
    private string _title;
    private string _url;
    private string _sourceId;
    private string _sourceUrl;
    private string _sourceFaviconUrl;
    private string _sourceName;
    /// <summary>
    /// _date, _contentType and _accessType are value types, so they read as zero until assigned;
    /// only their flags tell a real zero from an absent field.
    /// </summary>
    private long _date;
    private string _teaser;
    private List<RelatedContentImage> _thumbnails;
    private RelatedContentType _contentType;
    private RelatedContentAccess _accessType;
    private string _visibleUrl;
    private string _clipUrl;
    private Contact _contact;
    private List<string> _authors;

    /// <summary>
    /// Public and mutable: clearing a flag here drops that field from writing, equality, hashing
    /// and ToString without touching the stored value.
    /// </summary>
    public Isset __isset;
    /// <summary>
    /// One flag per field, all false in a new instance because bool fields default to false; being
    /// a struct, it is copied by value whenever __isset is assigned.
    /// </summary>
    public struct Isset {
      public bool contentId;
      public bool title;
      public bool url;
      public bool sourceId;
      public bool sourceUrl;
      public bool sourceFaviconUrl;
      public bool sourceName;
      public bool date;
      public bool teaser;
      public bool thumbnails;
      public bool contentType;
      public bool accessType;
      public bool visibleUrl;
      public bool clipUrl;
      public bool contact;
      public bool authors;
    }

    /// <summary>
    /// Leaves every field unset; callers and ReadAsync fill fields through the properties so that
    /// each value and its flag change together.
    /// </summary>
    public RelatedContent() {
    }

    public string ContentId
    {
      get
      {
        return _contentId;
      }
      // Raises the flag even when value is null; such a field then counts as set for Equals and
      // DeepCopy but is skipped by WriteAsync, GetHashCode and ToString, which also require a
      // non-null value.
      set
      {
        __isset.contentId = true;
        this._contentId = value;
      }
    }

    public string Title
    {
      get
      {
        return _title;
      }
      set
      {
        __isset.title = true;
        this._title = value;
      }
    }

    public string Url
    {
      get
      {
        return _url;
      }
      set
      {
        __isset.url = true;
        this._url = value;
      }
    }

    public string SourceId
    {
      get
      {
        return _sourceId;
      }
      set
      {
        __isset.sourceId = true;
        this._sourceId = value;
      }
    }

    public string SourceUrl
    {
      get
      {
        return _sourceUrl;
      }
      set
      {
        __isset.sourceUrl = true;
        this._sourceUrl = value;
      }
    }

    public string SourceFaviconUrl
    {
      get
      {
        return _sourceFaviconUrl;
      }
      set
      {
        __isset.sourceFaviconUrl = true;
        this._sourceFaviconUrl = value;
      }
    }

    public string SourceName
    {
      get
      {
        return _sourceName;
      }
      set
      {
        __isset.sourceName = true;
        this._sourceName = value;
      }
    }

    /// <summary>
    /// Assigning 0 still marks the field set, so it is written and compared; without any assignment
    /// the getter returns 0 but the field stays absent.
    /// </summary>
    public long Date
    {
      get
      {
        return _date;
      }
      set
      {
        __isset.date = true;
        this._date = value;
      }
    }

    public string Teaser
    {
      get
      {
        return _teaser;
      }
      set
      {
        __isset.teaser = true;
        this._teaser = value;
      }
    }

    public List<RelatedContentImage> Thumbnails
    {
      get
      {
        return _thumbnails;
      }
      // Stores the caller's list reference as is, so later changes to that list show through this
      // property and in the next WriteAsync.
      set
      {
        __isset.thumbnails = true;
        this._thumbnails = value;
      }
    }

    /// <summary>
    ///
    /// <seealso cref="RelatedContentType"/>
    /// </summary>
    public RelatedContentType ContentType
    {
      get
      {
        return _contentType;
      }
      set
      {
        __isset.contentType = true;
        this._contentType = value;
      }
    }

    /// <summary>
    ///
    /// <seealso cref="RelatedContentAccess"/>
    /// </summary>
    public RelatedContentAccess AccessType
    {
      get
      {
        return _accessType;
      }
      set
      {
        __isset.accessType = true;
        this._accessType = value;
      }
    }

    public string VisibleUrl
    {
      get
      {
        return _visibleUrl;
      }
      set
      {
        __isset.visibleUrl = true;
        this._visibleUrl = value;
      }
    }

    public string ClipUrl
    {
      get
      {
        return _clipUrl;
      }
      set
      {
        __isset.clipUrl = true;
        this._clipUrl = value;
      }
    }

    public Contact Contact
    {
      get
      {
        return _contact;
      }
      // Keeps the given Contact instance itself; only DeepCopy swaps in the result of
      // Contact.DeepCopy.
      set
      {
        __isset.contact = true;
        this._contact = value;
      }
    }

    public List<string> Authors
    {
      get
      {
        return _authors;
      }
      set
      {
        __isset.authors = true;
        this._authors = value;
      }
    }

    /// <summary>
    /// Builds a new instance field by field, assigning through the setters where the source field
    /// is set and non-null, then copying each flag directly so the copy's flags match the source
    /// exactly.
    /// </summary>
    public RelatedContent DeepCopy()
    {
      var tmp1100 = new RelatedContent();
      if((ContentId != null) && __isset.contentId)
      {
        // Strings are immutable, so assigning the same instance is enough here.
        tmp1100.ContentId = this.ContentId;
      }
      // The flag is copied after the conditional assignment because the assignment is skipped for
      // null values. Example: a source with ContentId = null and its flag true yields a copy with
      // ContentId null and the flag true, so Equals still matches the two.
      tmp1100.__isset.contentId = this.__isset.contentId;
      if((Title != null) && __isset.title)
      {
        tmp1100.Title = this.Title;
      }
      tmp1100.__isset.title = this.__isset.title;
      if((Url != null) && __isset.url)
      {
        tmp1100.Url = this.Url;
      }
      tmp1100.__isset.url = this.__isset.url;
      if((SourceId != null) && __isset.sourceId)
      {
        tmp1100.SourceId = this.SourceId;
      }
      tmp1100.__isset.sourceId = this.__isset.sourceId;
      if((SourceUrl != null) && __isset.sourceUrl)
      {
        tmp1100.SourceUrl = this.SourceUrl;
      }
      tmp1100.__isset.sourceUrl = this.__isset.sourceUrl;
      if((SourceFaviconUrl != null) && __isset.sourceFaviconUrl)
      {
        tmp1100.SourceFaviconUrl = this.SourceFaviconUrl;
      }
      tmp1100.__isset.sourceFaviconUrl = this.__isset.sourceFaviconUrl;
      if((SourceName != null) && __isset.sourceName)
      {
        tmp1100.SourceName = this.SourceName;
      }
      tmp1100.__isset.sourceName = this.__isset.sourceName;
      // Date is a long and cannot be null, so only the flag decides whether it is copied.
      if(__isset.date)
      {
        tmp1100.Date = this.Date;
      }
      tmp1100.__isset.date = this.__isset.date;
      if((Teaser != null) && __isset.teaser)
      {
        tmp1100.Teaser = this.Teaser;
      }
      tmp1100.__isset.teaser = this.__isset.teaser;
      if((Thumbnails != null) && __isset.thumbnails)
      {
        // The list goes through TypesExtensions.DeepCopy instead of being assigned by reference as
        // the strings are.
        tmp1100.Thumbnails = TypesExtensions.DeepCopy(this.Thumbnails);
      }
      tmp1100.__isset.thumbnails = this.__isset.thumbnails;
      if(__isset.contentType)
      {
        tmp1100.ContentType = this.ContentType;
      }
      tmp1100.__isset.contentType = this.__isset.contentType;
      if(__isset.accessType)
      {
        tmp1100.AccessType = this.AccessType;
      }
      tmp1100.__isset.accessType = this.__isset.accessType;
      if((VisibleUrl != null) && __isset.visibleUrl)
      {
        tmp1100.VisibleUrl = this.VisibleUrl;
      }
      tmp1100.__isset.visibleUrl = this.__isset.visibleUrl;
      if((ClipUrl != null) && __isset.clipUrl)
      {
        tmp1100.ClipUrl = this.ClipUrl;
      }
      tmp1100.__isset.clipUrl = this.__isset.clipUrl;
      if((Contact != null) && __isset.contact)
      {
        // The Contact is copied through its own DeepCopy and the result is cast back to Contact
        // before assignment.
        tmp1100.Contact = (Contact)this.Contact.DeepCopy();
      }
      tmp1100.__isset.contact = this.__isset.contact;
      if((Authors != null) && __isset.authors)
      {
        tmp1100.Authors = TypesExtensions.DeepCopy(this.Authors);
      }
      tmp1100.__isset.authors = this.__isset.authors;
      return tmp1100;
    }

    /// <summary>
    /// Reads the struct header, then loops over field headers until the Stop marker, dispatching on
    /// field ID. Values arrive through the property setters, so each field read is also marked set;
    /// fields absent from the input keep whatever value and flag this instance already had, which
    /// matters when an instance is read into more than once.
    /// </summary>
    public async global::System.Threading.Tasks.Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // Depth is raised before reading and lowered in finally, so nested reads such as Contact and
      // the thumbnail images count toward the protocol's recursion depth, and the count is
      // restored even when a read throws.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          // A Stop-typed header ends the field list; it carries no data to read.
          if (field.Type == TType.Stop) {
            break;
          }
          switch (field.ID)
          {
            case 1:
              // The wire type is checked before reading: a field 1 of any other type is skipped
              // rather than read, so the stream stays aligned and ContentId keeps its previous
              // value and flag.
              if (field.Type == TType.String) {
                ContentId = await iprot.ReadStringAsync(cancellationToken);
              } else {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.String) {
                Title = await iprot.ReadStringAsync(cancellationToken);
              } else {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == TType.String) {
                Url = await iprot.ReadStringAsync(cancellationToken);
              } else {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == TType.String) {
                SourceId = await iprot.ReadStringAsync(cancellationToken);
              } else {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 5:
              if (field.Type == TType.String) {
                SourceUrl = await iprot.ReadStringAsync(cancellationToken);
              } else {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 6:
              if (field.Type == TType.String) {
                SourceFaviconUrl = await iprot.ReadStringAsync(cancellationToken);
              } else {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 7:
              if (field.Type == TType.String) {
                SourceName = await iprot.ReadStringAsync(cancellationToken);
              } else {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 8:
              // Date must arrive as I64; a field 8 of another type, such as an I32, is skipped
              // rather than converted.
              if (field.Type == TType.I64) {
                Date = await iprot.ReadI64Async(cancellationToken);
              } else {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 9:
              if (field.Type == TType.String) {
                Teaser = await iprot.ReadStringAsync(cancellationToken);
              } else {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 10:
              if (field.Type == TType.List) {
                {
                  var _list207 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Replaces any earlier list, sized from the count in the list header. Example: a
                  // header with Count 3 makes the loop read exactly three RelatedContentImage
                  // structs, in order.
                  Thumbnails = new List<RelatedContentImage>(_list207.Count);
                  for (int _i208 = 0; _i208 < _list207.Count; ++_i208)
                  {
                    RelatedContentImage _elem209;
                    // A new element for each entry, filled by its own ReadAsync before it is
                    // added.
                    _elem209 = new RelatedContentImage();
                    await _elem209.ReadAsync(iprot, cancellationToken);
                    Thumbnails.Add(_elem209);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 11:
              if (field.Type == TType.I32) {
                // The raw int is cast straight to the enum, so a value that matches no named
                // member is kept as it is.
                ContentType = (RelatedContentType)await iprot.ReadI32Async(cancellationToken);
              } else {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 12:
              if (field.Type == TType.I32) {
                AccessType = (RelatedContentAccess)await iprot.ReadI32Async(cancellationToken);
              } else {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 13:
              if (field.Type == TType.String) {
                VisibleUrl = await iprot.ReadStringAsync(cancellationToken);
              } else {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 14:
              if (field.Type == TType.String) {
                ClipUrl = await iprot.ReadStringAsync(cancellationToken);
              } else {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 15:
              if (field.Type == TType.Struct) {
                // The new Contact is assigned before it is read, so the contact flag is already
                // set if Contact.ReadAsync throws partway through.
                Contact = new Contact();
                await Contact.ReadAsync(iprot, cancellationToken);
              } else {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 16:
              if (field.Type == TType.List) {
                {
                  var _list210 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Same pattern as the thumbnails: the old list is replaced and each entry is
                  // read as a plain string.
                  Authors = new List<string>(_list210.Count);
                  for (int _i211 = 0; _i211 < _list210.Count; ++_i211)
                  {
                    string _elem212;
                    _elem212 = await iprot.ReadStringAsync(cancellationToken);
                    Authors.Add(_elem212);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Unknown IDs are skipped by their wire type, so input carrying extra fields still
            // reads, and those fields are dropped.
            default: 
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          // Each field, whether read or skipped, is closed before the next header is read.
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
    /// Writes the struct header, then each set field in ascending ID order, then the stop marker
    /// and struct end. The IDs and wire types used here must stay the same as the cases in
    /// ReadAsync, or data written by one side is skipped by the other.
    /// </summary>
    public async global::System.Threading.Tasks.Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      // Depth is tracked around the write the same way as in ReadAsync, with the decrement in
      // finally.
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new TStruct("RelatedContent");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // A single TField is reused and overwritten for each field; Name, Type and ID are all
        // reassigned before every WriteFieldBeginAsync.
        var field = new TField();
        // Both checks are needed: a flagged null string is not written, so the reader sees the
        // field as absent.
        if ((ContentId != null) && __isset.contentId)
        {
          field.Name = "contentId";
          field.Type = TType.String;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ContentId, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((Title != null) && __isset.title)
        {
          field.Name = "title";
          field.Type = TType.String;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(Title, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((Url != null) && __isset.url)
        {
          field.Name = "url";
          field.Type = TType.String;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(Url, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((SourceId != null) && __isset.sourceId)
        {
          field.Name = "sourceId";
          field.Type = TType.String;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(SourceId, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((SourceUrl != null) && __isset.sourceUrl)
        {
          field.Name = "sourceUrl";
          field.Type = TType.String;
          field.ID = 5;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(SourceUrl, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((SourceFaviconUrl != null) && __isset.sourceFaviconUrl)
        {
          field.Name = "sourceFaviconUrl";
          field.Type = TType.String;
          field.ID = 6;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(SourceFaviconUrl, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((SourceName != null) && __isset.sourceName)
        {
          field.Name = "sourceName";
          field.Type = TType.String;
          field.ID = 7;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(SourceName, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Value-type fields need only the flag; a set Date of 0 is still written.
        if (__isset.date)
        {
          field.Name = "date";
          field.Type = TType.I64;
          field.ID = 8;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI64Async(Date, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((Teaser != null) && __isset.teaser)
        {
          field.Name = "teaser";
          field.Type = TType.String;
          field.ID = 9;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(Teaser, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((Thumbnails != null) && __isset.thumbnails)
        {
          field.Name = "thumbnails";
          field.Type = TType.List;
          field.ID = 10;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          // The header carries the element type and the Count taken at this moment, and the loop
          // then writes one entry per element, so the list must not change between these two
          // steps.
          await oprot.WriteListBeginAsync(new TList(TType.Struct, Thumbnails.Count), cancellationToken);
          foreach (RelatedContentImage _iter213 in Thumbnails)
          {
            await _iter213.WriteAsync(oprot, cancellationToken);
          }
          await oprot.WriteListEndAsync(cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The enum goes out as its underlying int, matching the I32 cast in ReadAsync.
        if (__isset.contentType)
        {
          field.Name = "contentType";
          field.Type = TType.I32;
          field.ID = 11;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async((int)ContentType, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.accessType)
        {
          field.Name = "accessType";
          field.Type = TType.I32;
          field.ID = 12;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteI32Async((int)AccessType, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((VisibleUrl != null) && __isset.visibleUrl)
        {
          field.Name = "visibleUrl";
          field.Type = TType.String;
          field.ID = 13;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(VisibleUrl, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((ClipUrl != null) && __isset.clipUrl)
        {
          field.Name = "clipUrl";
          field.Type = TType.String;
          field.ID = 14;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ClipUrl, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((Contact != null) && __isset.contact)
        {
          field.Name = "contact";
          field.Type = TType.Struct;
          field.ID = 15;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await Contact.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((Authors != null) && __isset.authors)
        {
          field.Name = "authors";
          field.Type = TType.List;
          field.ID = 16;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          // Header first with TType.String and the count, then each author string in list order.
          await oprot.WriteListBeginAsync(new TList(TType.String, Authors.Count), cancellationToken);
          foreach (string _iter214 in Authors)
          {
            await oprot.WriteStringAsync(_iter214, cancellationToken);
          }
          await oprot.WriteListEndAsync(cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The stop marker is what ends the reader's field loop; without it ReadAsync would read
        // past this struct.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Only another RelatedContent can be equal; the reference check is a shortcut for comparing an
    /// instance with itself.
    /// </summary>
    public override bool Equals(object that)
    {
      var other = that as RelatedContent;
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // For each field, both flags must agree, and values are compared only when both are set.
      // Example: a Title set to null on one side and left unset on the other makes them unequal,
      // while two unset Titles match whatever the stored strings hold. Lists go through
      // TCollections.Equals rather than reference equality.
      return ((__isset.contentId == other.__isset.contentId) && ((!__isset.contentId) || (System.Object.Equals(ContentId, other.ContentId))))
        && ((__isset.title == other.__isset.title) && ((!__isset.title) || (System.Object.Equals(Title, other.Title))))
        && ((__isset.url == other.__isset.url) && ((!__isset.url) || (System.Object.Equals(Url, other.Url))))
        && ((__isset.sourceId == other.__isset.sourceId) && ((!__isset.sourceId) || (System.Object.Equals(SourceId, other.SourceId))))
        && ((__isset.sourceUrl == other.__isset.sourceUrl) && ((!__isset.sourceUrl) || (System.Object.Equals(SourceUrl, other.SourceUrl))))
        && ((__isset.sourceFaviconUrl == other.__isset.sourceFaviconUrl) && ((!__isset.sourceFaviconUrl) || (System.Object.Equals(SourceFaviconUrl, other.SourceFaviconUrl))))
        && ((__isset.sourceName == other.__isset.sourceName) && ((!__isset.sourceName) || (System.Object.Equals(SourceName, other.SourceName))))
        && ((__isset.date == other.__isset.date) && ((!__isset.date) || (System.Object.Equals(Date, other.Date))))
        && ((__isset.teaser == other.__isset.teaser) && ((!__isset.teaser) || (System.Object.Equals(Teaser, other.Teaser))))
        && ((__isset.thumbnails == other.__isset.thumbnails) && ((!__isset.thumbnails) || (TCollections.Equals(Thumbnails, other.Thumbnails))))
        && ((__isset.contentType == other.__isset.contentType) && ((!__isset.contentType) || (System.Object.Equals(ContentType, other.ContentType))))
        && ((__isset.accessType == other.__isset.accessType) && ((!__isset.accessType) || (System.Object.Equals(AccessType, other.AccessType))))
        && ((__isset.visibleUrl == other.__isset.visibleUrl) && ((!__isset.visibleUrl) || (System.Object.Equals(VisibleUrl, other.VisibleUrl))))
        && ((__isset.clipUrl == other.__isset.clipUrl) && ((!__isset.clipUrl) || (System.Object.Equals(ClipUrl, other.ClipUrl))))
        && ((__isset.contact == other.__isset.contact) && ((!__isset.contact) || (System.Object.Equals(Contact, other.Contact))))
        && ((__isset.authors == other.__isset.authors) && ((!__isset.authors) || (TCollections.Equals(Authors, other.Authors))));
    }

    /// <summary>
    /// Starts from 157 and, for each set and non-null field in ID order, multiplies the running
    /// value by 397 and adds that field's hash, so field order affects the result.
    /// </summary>
    public override int GetHashCode() {
      // Example: with only Date set to 5, the result is 157 * 397 + 5 = 62334, since a long of 5
      // hashes to 5.
      int hashcode = 157;
      // Unchecked lets the multiplication wrap on overflow instead of throwing in a checked build.
      unchecked {
        if((ContentId != null) && __isset.contentId)
        {
          hashcode = (hashcode * 397) + ContentId.GetHashCode();
        }
        if((Title != null) && __isset.title)
        {
          hashcode = (hashcode * 397) + Title.GetHashCode();
        }
        if((Url != null) && __isset.url)
        {
          hashcode = (hashcode * 397) + Url.GetHashCode();
        }
        if((SourceId != null) && __isset.sourceId)
        {
          hashcode = (hashcode * 397) + SourceId.GetHashCode();
        }
        if((SourceUrl != null) && __isset.sourceUrl)
        {
          hashcode = (hashcode * 397) + SourceUrl.GetHashCode();
        }
        if((SourceFaviconUrl != null) && __isset.sourceFaviconUrl)
        {
          hashcode = (hashcode * 397) + SourceFaviconUrl.GetHashCode();
        }
        if((SourceName != null) && __isset.sourceName)
        {
          hashcode = (hashcode * 397) + SourceName.GetHashCode();
        }
        if(__isset.date)
        {
          hashcode = (hashcode * 397) + Date.GetHashCode();
        }
        if((Teaser != null) && __isset.teaser)
        {
          hashcode = (hashcode * 397) + Teaser.GetHashCode();
        }
        // Lists are hashed through TCollections.GetHashCode, pairing with the TCollections.Equals
        // comparison above.
        if((Thumbnails != null) && __isset.thumbnails)
        {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(Thumbnails);
        }
        if(__isset.contentType)
        {
          hashcode = (hashcode * 397) + ContentType.GetHashCode();
        }
        if(__isset.accessType)
        {
          hashcode = (hashcode * 397) + AccessType.GetHashCode();
        }
        if((VisibleUrl != null) && __isset.visibleUrl)
        {
          hashcode = (hashcode * 397) + VisibleUrl.GetHashCode();
        }
        if((ClipUrl != null) && __isset.clipUrl)
        {
          hashcode = (hashcode * 397) + ClipUrl.GetHashCode();
        }
        if((Contact != null) && __isset.contact)
        {
          hashcode = (hashcode * 397) + Contact.GetHashCode();
        }
        if((Authors != null) && __isset.authors)
        {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(Authors);
        }
      }
      return hashcode;
    }

    /// <summary>
    /// Lists each set, non-null field as "Name: value" in ID order inside "RelatedContent(...)",
    /// appending values through the Thrift ToString(StringBuilder) extensions.
    /// </summary>
    public override string ToString()
    {
      var tmp1101 = new StringBuilder("RelatedContent(");
      // tmp1102 counts appended fields; the post-increment compares the old count, so the first
      // field gets no separator and each later one is preceded by ", ". Example: Title "a" and
      // Date 5 give "RelatedContent(Title: a, Date: 5)".
      int tmp1102 = 0;
      if ((ContentId != null) && __isset.contentId)
      {
        if(0 < tmp1102++) { tmp1101.Append(", "); }
        tmp1101.Append("ContentId: ");
        ContentId.ToString(tmp1101);
      }
      if ((Title != null) && __isset.title)
      {
        if(0 < tmp1102++) { tmp1101.Append(", "); }
        tmp1101.Append("Title: ");
        Title.ToString(tmp1101);
      }
      if ((Url != null) && __isset.url)
      {
        if(0 < tmp1102++) { tmp1101.Append(", "); }
        tmp1101.Append("Url: ");
        Url.ToString(tmp1101);
      }
      if ((SourceId != null) && __isset.sourceId)
      {
        if(0 < tmp1102++) { tmp1101.Append(", "); }
        tmp1101.Append("SourceId: ");
        SourceId.ToString(tmp1101);
      }
      if ((SourceUrl != null) && __isset.sourceUrl)
      {
        if(0 < tmp1102++) { tmp1101.Append(", "); }
        tmp1101.Append("SourceUrl: ");
        SourceUrl.ToString(tmp1101);
      }
      if ((SourceFaviconUrl != null) && __isset.sourceFaviconUrl)
      {
        if(0 < tmp1102++) { tmp1101.Append(", "); }
        tmp1101.Append("SourceFaviconUrl: ");
        SourceFaviconUrl.ToString(tmp1101);
      }
      if ((SourceName != null) && __isset.sourceName)
      {
        if(0 < tmp1102++) { tmp1101.Append(", "); }
        tmp1101.Append("SourceName: ");
        SourceName.ToString(tmp1101);
      }
      // Date is shown whenever its flag is set, including a value of 0.
      if (__isset.date)
      {
        if(0 < tmp1102++) { tmp1101.Append(", "); }
        tmp1101.Append("Date: ");
        Date.ToString(tmp1101);
      }
      if ((Teaser != null) && __isset.teaser)
      {
        if(0 < tmp1102++) { tmp1101.Append(", "); }
        tmp1101.Append("Teaser: ");
        Teaser.ToString(tmp1101);
      }
      if ((Thumbnails != null) && __isset.thumbnails)
      {
        if(0 < tmp1102++) { tmp1101.Append(", "); }
        tmp1101.Append("Thumbnails: ");
        Thumbnails.ToString(tmp1101);
      }
      if (__isset.contentType)
      {
        if(0 < tmp1102++) { tmp1101.Append(", "); }
        tmp1101.Append("ContentType: ");
        ContentType.ToString(tmp1101);
      }
      if (__isset.accessType)
      {
        if(0 < tmp1102++) { tmp1101.Append(", "); }
        tmp1101.Append("AccessType: ");
        AccessType.ToString(tmp1101);
      }
      if ((VisibleUrl != null) && __isset.visibleUrl)
      {
        if(0 < tmp1102++) { tmp1101.Append(", "); }
        tmp1101.Append("VisibleUrl: ");
        VisibleUrl.ToString(tmp1101);
      }
      if ((ClipUrl != null) && __isset.clipUrl)
      {
        if(0 < tmp1102++) { tmp1101.Append(", "); }
        tmp1101.Append("ClipUrl: ");
        ClipUrl.ToString(tmp1101);
      }
      if ((Contact != null) && __isset.contact)
      {
        if(0 < tmp1102++) { tmp1101.Append(", "); }
        tmp1101.Append("Contact: ");
        Contact.ToString(tmp1101);
      }
      if ((Authors != null) && __isset.authors)
      {
        if(0 < tmp1102++) { tmp1101.Append(", "); }
        tmp1101.Append("Authors: ");
        Authors.ToString(tmp1101);
      }
      // An instance with nothing set prints as "RelatedContent()".
      tmp1101.Append(')');
      return tmp1101.ToString();
    }
  }

}
