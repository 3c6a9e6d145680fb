/*
 * Defines the account, sharing and related-content enums, plus the Thrift structures that carry
 * notes, notebooks, attached resources and user accounts over a TProtocol, along with a set of
 * structures that have no fields. In the classes that have fields, each value sits in a private
 * field behind a property whose setter also raises a matching flag in a public Isset struct. The
 * other members all consult those flags: WriteAsync emits only flagged fields, ReadAsync raises
 * flags by assigning through the properties, Equals and GetHashCode skip unflagged fields, and
 * DeepCopy carries flags across. Nesting runs Note → Resource → Data and ResourceAttributes, and
 * each parent reads and writes its children on the same protocol. TypesExtensions copies two list
 * types.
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
namespace Evernote.EDAM.Type
{
  /// <summary>
  /// The account level of a user.
  /// </summary>
  public enum ServiceLevel
  {
    /// <summary>
    /// Numbering starts at 1, so default(ServiceLevel), the value 0, matches no named member.
    /// </summary>
    BASIC = 1,
    PLUS = 2,
    PREMIUM = 3
  }

  /// <summary>
  /// What the recipient of a shared notebook may do with it.
  /// </summary>
  public enum SharedNotebookPrivilegeLevel
  {
    /// <summary>
    /// READ_NOTEBOOK is 0, so the default value of this enum type is read-only access.
    /// </summary>
    READ_NOTEBOOK = 0,
    MODIFY_NOTEBOOK = 1,
    FULL_ACCESS = 2
  }

  /// <summary>
  /// The kind of a piece of related content.
  /// </summary>
  public enum RelatedContentType
  {
    /// <summary>
    /// As with ServiceLevel, numbering starts at 1 and the default value 0 has no name.
    /// </summary>
    NEWS_ARTICLE = 1,
    PROFILE = 2,
    REFERENCE = 3
  }

  /// <summary>
  /// How a piece of related content can be opened.
  /// </summary>
  public enum RelatedContentAccess
  {
    /// <summary>
    /// NOT_ACCESSIBLE is 0 and is therefore the default value of this enum.
    /// </summary>
    NOT_ACCESSIBLE = 0,
    DIRECT_LINK_ACCESS_OK = 1,
    DIRECT_LINK_LOGIN_REQUIRED = 2
  }

  /// <summary>
  /// A note: title, content, the notebook it belongs to and its attached resources.
  /// </summary>
  public class Note : TBase, TUnionBase
  {
    /// <summary>
    /// Outside DeepCopy, which also copies the Isset flags directly, the backing fields are only
    /// assigned through the properties below. A backing field written without its flag is ignored
    /// by WriteAsync, Equals, GetHashCode and ToString.
    /// </summary>
    private string _guid;
    private string _title;
    private string _content;
    /// <summary>
    /// Created and Updated travel as Thrift I64. Being value types, they cannot be null, so only
    /// their flags decide whether they are sent.
    /// </summary>
    private long _created;
    private long _updated;
    private string _notebookGuid;
    /// <summary>
    /// The setter stores the caller's list reference, so later changes to that list show up in this
    /// note. DeepCopy is the member that produces an independent list.
    /// </summary>
    private List<Resource> _resources;

    /// <summary>
    /// Every setter raises its flag even when the value is null. "Set to null" and "never set"
    /// therefore differ in Isset, yet WriteAsync sends neither.
    /// </summary>
    public string Guid { get { return _guid; } set { __isset.guid = true; _guid = value; } }
    public string Title { get { return _title; } set { __isset.title = true; _title = value; } }
    public string Content { get { return _content; } set { __isset.content = true; _content = value; } }
    public long Created { get { return _created; } set { __isset.created = true; _created = value; } }
    public long Updated { get { return _updated; } set { __isset.updated = true; _updated = value; } }
    public string NotebookGuid { get { return _notebookGuid; } set { __isset.notebookGuid = true; _notebookGuid = value; } }
    public List<Resource> Resources { get { return _resources; } set { __isset.resources = true; _resources = value; } }

    /// <summary>
    /// The flags are public and mutable. A caller can clear a flag to drop a field from writes and
    /// comparisons without touching its value, or raise one on a value-type field to send that
    /// type's default.
    /// </summary>
    public Isset __isset;
    /// <summary>
    /// There is one flag per property. The Isset struct's default equality compares all seven
    /// flags, and Equals relies on that.
    /// </summary>
    public struct Isset { public bool guid; public bool title; public bool content; public bool created; public bool updated; public bool notebookGuid; public bool resources; }

    /// <summary>
    /// Copies string and numeric values and deep-copies each Resource, so the copy's list and
    /// resources are independent of this note; null list elements stay null. The second line of
    /// each pair copies the flag unconditionally, because the setter runs only for non-null values.
    /// A field that is flagged but null therefore comes out flagged and null, as in the source.
    /// </summary>
    public Note DeepCopy()
    {
      var copy = new Note();
      if ((Guid != null) && __isset.guid) copy.Guid = Guid;
      copy.__isset.guid = __isset.guid;
      if ((Title != null) && __isset.title) copy.Title = Title;
      copy.__isset.title = __isset.title;
      if ((Content != null) && __isset.content) copy.Content = Content;
      copy.__isset.content = __isset.content;
      if (__isset.created) copy.Created = Created;
      copy.__isset.created = __isset.created;
      if (__isset.updated) copy.Updated = Updated;
      copy.__isset.updated = __isset.updated;
      if ((NotebookGuid != null) && __isset.notebookGuid) copy.NotebookGuid = NotebookGuid;
      copy.__isset.notebookGuid = __isset.notebookGuid;
      // ConvertAll builds a new list of the same length. Each element's own DeepCopy then copies
      // its Data bytes and its attributes.
      if ((Resources != null) && __isset.resources) copy.Resources = Resources.ConvertAll(item => (item != null) ? item.DeepCopy() : null);
      copy.__isset.resources = __isset.resources;
      return copy;
    }

    /// <summary>
    /// Fills this instance from the protocol, matching fields by ID and wire type. A known ID with
    /// the wrong type, or an unknown ID, is skipped rather than rejected, so input from a peer with
    /// extra fields still reads. Fields absent from the stream keep the value and flag this
    /// instance already had, so reading into a fresh Note yields exactly the wire contents.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // The protocol counts nesting depth across the recursive Note → Resource → Data reads.
      // Incrementing before the try means the finally block only undoes a count that was actually
      // raised, and it keeps the count balanced when a read throws or is cancelled.
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        // Reads one field per pass until the Stop marker that WriteAsync emits last. The order in
        // which fields arrive does not matter.
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          // Stop is tested before the switch because a Stop header has no ID or value behind it to
          // read.
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
            // The when clause ties ID 1 to the string type. A guid arriving as another type falls
            // to the default branch and is skipped, leaving Guid and its flag as they were.
            case 1 when field.Type == TType.String:
              Guid = await iprot.ReadStringAsync(cancellationToken);
              break;
            case 2 when field.Type == TType.String:
              Title = await iprot.ReadStringAsync(cancellationToken);
              break;
            case 3 when field.Type == TType.String:
              Content = await iprot.ReadStringAsync(cancellationToken);
              break;
            case 4 when field.Type == TType.I64:
              Created = await iprot.ReadI64Async(cancellationToken);
              break;
            case 5 when field.Type == TType.I64:
              Updated = await iprot.ReadI64Async(cancellationToken);
              break;
            case 6 when field.Type == TType.String:
              NotebookGuid = await iprot.ReadStringAsync(cancellationToken);
              break;
            // Reading the list replaces any earlier Resources with a new list. The header's Count
            // sizes the list and decides how many Resource structs are read: a count of 3 reads
            // exactly three nested structs before ReadListEndAsync.
            case 7 when field.Type == TType.List:
              var _list1001 = await iprot.ReadListBeginAsync(cancellationToken);
              Resources = new List<Resource>(_list1001.Count);
              for (int _i1002 = 0; _i1002 < _list1001.Count; ++_i1002)
              {
                Resource _elem1003;
                _elem1003 = new Resource();
                // Each element is read in full, including its nested Data and attributes, before
                // the next element begins.
                await _elem1003.ReadAsync(iprot, cancellationToken);
                Resources.Add(_elem1003);
              }
              await iprot.ReadListEndAsync(cancellationToken);
              break;
            default:
              // SkipAsync consumes the whole value of the given type, nested structures and lists
              // included. The next ReadFieldBeginAsync therefore starts at the following field.
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }
          // Every field, whether matched or skipped, is closed so the protocol's field framing
          // stays in step.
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
    /// Writes the struct header, then each flagged field in ID order 1 to 7, then Stop.
    /// Reference-type fields must also be non-null to be written. A field that is flagged but null
    /// is left out, so a reader of the output sees that flag false. Value-type fields are sent
    /// whenever flagged, zero included.
    /// </summary>
    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        await oprot.WriteStructBeginAsync(new TStruct("Note"), cancellationToken);
        if ((Guid != null) && __isset.guid)
        {
          // The TField carries the name, wire type and ID. ReadAsync matches on the ID and type,
          // so these must stay 1 and String for both sides to agree.
          await oprot.WriteFieldBeginAsync(new TField("guid", TType.String, 1), cancellationToken);
          await oprot.WriteStringAsync(Guid, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((Title != null) && __isset.title)
        {
          await oprot.WriteFieldBeginAsync(new TField("title", TType.String, 2), cancellationToken);
          await oprot.WriteStringAsync(Title, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((Content != null) && __isset.content)
        {
          await oprot.WriteFieldBeginAsync(new TField("content", TType.String, 3), cancellationToken);
          await oprot.WriteStringAsync(Content, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // A long cannot be null, so an explicitly set 0 is sent while an unset value is not.
        if (__isset.created)
        {
          await oprot.WriteFieldBeginAsync(new TField("created", TType.I64, 4), cancellationToken);
          await oprot.WriteI64Async(Created, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.updated)
        {
          await oprot.WriteFieldBeginAsync(new TField("updated", TType.I64, 5), cancellationToken);
          await oprot.WriteI64Async(Updated, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((NotebookGuid != null) && __isset.notebookGuid)
        {
          await oprot.WriteFieldBeginAsync(new TField("notebookGuid", TType.String, 6), cancellationToken);
          await oprot.WriteStringAsync(NotebookGuid, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((Resources != null) && __isset.resources)
        {
          await oprot.WriteFieldBeginAsync(new TField("resources", TType.List, 7), cancellationToken);
          // The list header declares element type Struct and takes Resources.Count before the
          // loop. The loop then writes every element, so the list must not change during the
          // write. Elements must be non-null because each one's WriteAsync is called directly.
          await oprot.WriteListBeginAsync(new TList(TType.Struct, Resources.Count), cancellationToken);
          foreach (Resource _iter1004 in Resources)
          {
            await _iter1004.WriteAsync(oprot, cancellationToken);
          }
          await oprot.WriteListEndAsync(cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The Stop marker ends the reader's field loop; without it, ReadAsync would go on reading
        // the bytes that follow as more fields.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Two notes are equal when they carry the same flags and agree on every flagged field.
    /// Unflagged values are ignored, so notes that differ only in an unset backing value compare
    /// equal. A non-Note argument, including null, gives false.
    /// </summary>
    public override bool Equals(object that)
    {
      if (!(that is Note other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Flags are compared first, so a note with Title set to null differs from one with Title
      // unset, even though neither writes a title. The resource lists are compared by content
      // through TCollections rather than by list reference.
      return __isset.Equals(other.__isset) &&
        (!__isset.guid || Equals(Guid, other.Guid)) &&
        (!__isset.title || Equals(Title, other.Title)) &&
        (!__isset.content || Equals(Content, other.Content)) &&
        (!__isset.created || Equals(Created, other.Created)) &&
        (!__isset.updated || Equals(Updated, other.Updated)) &&
        (!__isset.notebookGuid || Equals(NotebookGuid, other.NotebookGuid)) &&
        (!__isset.resources || TCollections.Equals(Resources, other.Resources));
    }

    /// <summary>
    /// Starts at 157. For each flagged non-null field in ID order, it multiplies by 397 and adds
    /// that field's hash; unchecked lets the product wrap instead of throwing. Order matters, so
    /// swapping values between two string fields changes the result. Equal notes have the same
    /// flags and values and so get the same hash.
    /// </summary>
    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
        if ((Guid != null) && __isset.guid) hashcode = (hashcode * 397) + Guid.GetHashCode();
        if ((Title != null) && __isset.title) hashcode = (hashcode * 397) + Title.GetHashCode();
        if ((Content != null) && __isset.content) hashcode = (hashcode * 397) + Content.GetHashCode();
        // With only Created flagged and set to 5, the result is 157 × 397 = 62329, plus 5, giving
        // 62334. An empty note keeps 157.
        if (__isset.created) hashcode = (hashcode * 397) + Created.GetHashCode();
        if (__isset.updated) hashcode = (hashcode * 397) + Updated.GetHashCode();
        if ((NotebookGuid != null) && __isset.notebookGuid) hashcode = (hashcode * 397) + NotebookGuid.GetHashCode();
        if ((Resources != null) && __isset.resources) hashcode = (hashcode * 397) + TCollections.GetHashCode(Resources);
      }
      return hashcode;
    }

    /// <summary>
    /// Builds "Note(", then "Name: value" for each flagged non-null field in ID order, then ")".
    /// count++ is a post-increment, so the first appended field sees 0 and gets no separator. With
    /// Title and Created set, the output reads Note(Title: …, Created: …); with nothing flagged it
    /// is Note().
    /// </summary>
    public override string ToString()
    {
      var sb = new StringBuilder("Note(");
      int count = 0;
      if ((Guid != null) && __isset.guid) { if (0 < count++) { sb.Append(", "); } sb.Append("Guid: "); Guid.ToString(sb); }
      if ((Title != null) && __isset.title) { if (0 < count++) { sb.Append(", "); } sb.Append("Title: "); Title.ToString(sb); }
      if ((Content != null) && __isset.content) { if (0 < count++) { sb.Append(", "); } sb.Append("Content: "); Content.ToString(sb); }
      if (__isset.created) { if (0 < count++) { sb.Append(", "); } sb.Append("Created: "); Created.ToString(sb); }
      if (__isset.updated) { if (0 < count++) { sb.Append(", "); } sb.Append("Updated: "); Updated.ToString(sb); }
      if ((NotebookGuid != null) && __isset.notebookGuid) { if (0 < count++) { sb.Append(", "); } sb.Append("NotebookGuid: "); NotebookGuid.ToString(sb); }
      if ((Resources != null) && __isset.resources) { if (0 < count++) { sb.Append(", "); } sb.Append("Resources: "); Resources.ToString(sb); }
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// A notebook, named by the user; one of them is the default notebook.
  /// </summary>
  public class Notebook : TBase, TUnionBase
  {
    /// <summary>
    /// Follows the same flagged-property pattern as Note, with three fields: ID 1 guid, ID 2 name
    /// and ID 3 defaultNotebook.
    /// </summary>
    private string _guid;
    private string _name;
    private bool _defaultNotebook;

    public string Guid { get { return _guid; } set { __isset.guid = true; _guid = value; } }
    public string Name { get { return _name; } set { __isset.name = true; _name = value; } }
    /// <summary>
    /// A bool cannot be null, so false set explicitly is still flagged and sent, which differs from
    /// leaving the field unset.
    /// </summary>
    public bool DefaultNotebook { get { return _defaultNotebook; } set { __isset.defaultNotebook = true; _defaultNotebook = value; } }

    public Isset __isset;
    public struct Isset { public bool guid; public bool name; public bool defaultNotebook; }

    /// <summary>
    /// Strings are shared rather than duplicated, which leaves the copy independent because strings
    /// are immutable.
    /// </summary>
    public Notebook DeepCopy()
    {
      var copy = new Notebook();
      if ((Guid != null) && __isset.guid) copy.Guid = Guid;
      copy.__isset.guid = __isset.guid;
      if ((Name != null) && __isset.name) copy.Name = Name;
      copy.__isset.name = __isset.name;
      if (__isset.defaultNotebook) copy.DefaultNotebook = DefaultNotebook;
      copy.__isset.defaultNotebook = __isset.defaultNotebook;
      return copy;
    }

    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
            case 1 when field.Type == TType.String:
              Guid = await iprot.ReadStringAsync(cancellationToken);
              break;
            case 2 when field.Type == TType.String:
              Name = await iprot.ReadStringAsync(cancellationToken);
              break;
            // ID 3 must arrive as Bool. Any other type under that ID is skipped, and
            // DefaultNotebook keeps its prior value.
            case 3 when field.Type == TType.Bool:
              DefaultNotebook = await iprot.ReadBoolAsync(cancellationToken);
              break;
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
    /// Writes fields in the order 1, 2, 3; the reader does not depend on that order.
    /// </summary>
    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        await oprot.WriteStructBeginAsync(new TStruct("Notebook"), cancellationToken);
        if ((Guid != null) && __isset.guid)
        {
          await oprot.WriteFieldBeginAsync(new TField("guid", TType.String, 1), cancellationToken);
          await oprot.WriteStringAsync(Guid, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((Name != null) && __isset.name)
        {
          await oprot.WriteFieldBeginAsync(new TField("name", TType.String, 2), cancellationToken);
          await oprot.WriteStringAsync(Name, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.defaultNotebook)
        {
          await oprot.WriteFieldBeginAsync(new TField("defaultNotebook", TType.Bool, 3), cancellationToken);
          await oprot.WriteBoolAsync(DefaultNotebook, cancellationToken);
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
    /// Equals(DefaultNotebook, other.DefaultNotebook) boxes both bools and compares their values.
    /// </summary>
    public override bool Equals(object that)
    {
      if (!(that is Notebook other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return __isset.Equals(other.__isset) &&
        (!__isset.guid || Equals(Guid, other.Guid)) &&
        (!__isset.name || Equals(Name, other.Name)) &&
        (!__isset.defaultNotebook || Equals(DefaultNotebook, other.DefaultNotebook));
    }

    /// <summary>
    /// With only DefaultNotebook flagged and true: 157 × 397 = 62329, plus true's hash of 1, gives
    /// 62330. Flagged false gives 62329, which still differs from the 157 of an empty notebook
    /// because the multiplication happens anyway.
    /// </summary>
    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
        if ((Guid != null) && __isset.guid) hashcode = (hashcode * 397) + Guid.GetHashCode();
        if ((Name != null) && __isset.name) hashcode = (hashcode * 397) + Name.GetHashCode();
        if (__isset.defaultNotebook) hashcode = (hashcode * 397) + DefaultNotebook.GetHashCode();
      }
      return hashcode;
    }

    /// <summary>
    /// Lists only the flagged fields, Guid and Name also requiring a non-null value; with none, the
    /// output is Notebook().
    /// </summary>
    public override string ToString()
    {
      var sb = new StringBuilder("Notebook(");
      int count = 0;
      if ((Guid != null) && __isset.guid) { if (0 < count++) { sb.Append(", "); } sb.Append("Guid: "); Guid.ToString(sb); }
      if ((Name != null) && __isset.name) { if (0 < count++) { sb.Append(", "); } sb.Append("Name: "); Name.ToString(sb); }
      if (__isset.defaultNotebook) { if (0 < count++) { sb.Append(", "); } sb.Append("DefaultNotebook: "); DefaultNotebook.ToString(sb); }
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// A file attached to a note, such as an image.
  /// </summary>
  public class Resource : TBase, TUnionBase
  {
    /// <summary>
    /// Holds two nested structures, Data and ResourceAttributes, which are read and written inline
    /// as Thrift Struct fields, alongside strings and two 16-bit dimensions.
    /// </summary>
    private string _guid;
    private string _noteGuid;
    /// <summary>
    /// Held by reference. Among these members, only DeepCopy creates a separate Data.
    /// </summary>
    private Data _data;
    private string _mime;
    /// <summary>
    /// Width and Height travel as I16, so each ranges from -32768 to 32767.
    /// </summary>
    private short _width;
    private short _height;
    private ResourceAttributes _attributes;

    public string Guid { get { return _guid; } set { __isset.guid = true; _guid = value; } }
    public string NoteGuid { get { return _noteGuid; } set { __isset.noteGuid = true; _noteGuid = value; } }
    public Data Data { get { return _data; } set { __isset.data = true; _data = value; } }
    public string Mime { get { return _mime; } set { __isset.mime = true; _mime = value; } }
    public short Width { get { return _width; } set { __isset.width = true; _width = value; } }
    public short Height { get { return _height; } set { __isset.height = true; _height = value; } }
    public ResourceAttributes Attributes { get { return _attributes; } set { __isset.attributes = true; _attributes = value; } }

    public Isset __isset;
    public struct Isset { public bool guid; public bool noteGuid; public bool data; public bool mime; public bool width; public bool height; public bool attributes; }

    /// <summary>
    /// Unlike the strings, the nested Data and ResourceAttributes are copied through their own
    /// DeepCopy. Data's byte arrays are therefore cloned, and changes to the copy do not reach this
    /// resource.
    /// </summary>
    public Resource DeepCopy()
    {
      var copy = new Resource();
      if ((Guid != null) && __isset.guid) copy.Guid = Guid;
      copy.__isset.guid = __isset.guid;
      if ((NoteGuid != null) && __isset.noteGuid) copy.NoteGuid = NoteGuid;
      copy.__isset.noteGuid = __isset.noteGuid;
      if ((Data != null) && __isset.data) copy.Data = Data.DeepCopy();
      copy.__isset.data = __isset.data;
      if ((Mime != null) && __isset.mime) copy.Mime = Mime;
      copy.__isset.mime = __isset.mime;
      if (__isset.width) copy.Width = Width;
      copy.__isset.width = __isset.width;
      if (__isset.height) copy.Height = Height;
      copy.__isset.height = __isset.height;
      if ((Attributes != null) && __isset.attributes) copy.Attributes = Attributes.DeepCopy();
      copy.__isset.attributes = __isset.attributes;
      return copy;
    }

    /// <summary>
    /// Reads a Resource in place. Note.ReadAsync calls this on a fresh Resource for each list
    /// element, so every element starts empty.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
            case 1 when field.Type == TType.String:
              Guid = await iprot.ReadStringAsync(cancellationToken);
              break;
            case 2 when field.Type == TType.String:
              NoteGuid = await iprot.ReadStringAsync(cancellationToken);
              break;
            // A new Data is created and then read from the same protocol before this loop
            // continues. The nested struct's Stop marker ends only the nested read, not this one.
            case 3 when field.Type == TType.Struct:
              Data = new Data();
              await Data.ReadAsync(iprot, cancellationToken);
              break;
            case 4 when field.Type == TType.String:
              Mime = await iprot.ReadStringAsync(cancellationToken);
              break;
            // The dimensions must arrive as I16. An I32 under ID 5 or 6 is skipped, not converted.
            case 5 when field.Type == TType.I16:
              Width = await iprot.ReadI16Async(cancellationToken);
              break;
            case 6 when field.Type == TType.I16:
              Height = await iprot.ReadI16Async(cancellationToken);
              break;
            case 7 when field.Type == TType.Struct:
              Attributes = new ResourceAttributes();
              await Attributes.ReadAsync(iprot, cancellationToken);
              break;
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
    /// Each nested struct is written by its own WriteAsync between this field's begin and end,
    /// producing the framing ReadAsync expects for IDs 3 and 7.
    /// </summary>
    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        await oprot.WriteStructBeginAsync(new TStruct("Resource"), cancellationToken);
        if ((Guid != null) && __isset.guid)
        {
          await oprot.WriteFieldBeginAsync(new TField("guid", TType.String, 1), cancellationToken);
          await oprot.WriteStringAsync(Guid, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((NoteGuid != null) && __isset.noteGuid)
        {
          await oprot.WriteFieldBeginAsync(new TField("noteGuid", TType.String, 2), cancellationToken);
          await oprot.WriteStringAsync(NoteGuid, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((Data != null) && __isset.data)
        {
          await oprot.WriteFieldBeginAsync(new TField("data", TType.Struct, 3), cancellationToken);
          await Data.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((Mime != null) && __isset.mime)
        {
          await oprot.WriteFieldBeginAsync(new TField("mime", TType.String, 4), cancellationToken);
          await oprot.WriteStringAsync(Mime, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.width)
        {
          await oprot.WriteFieldBeginAsync(new TField("width", TType.I16, 5), cancellationToken);
          await oprot.WriteI16Async(Width, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.height)
        {
          await oprot.WriteFieldBeginAsync(new TField("height", TType.I16, 6), cancellationToken);
          await oprot.WriteI16Async(Height, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((Attributes != null) && __isset.attributes)
        {
          await oprot.WriteFieldBeginAsync(new TField("attributes", TType.Struct, 7), cancellationToken);
          await Attributes.WriteAsync(oprot, cancellationToken);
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
    /// Data and ResourceAttributes are compared through their own Equals. Two resources built
    /// separately but holding equal bytes and attributes are therefore equal.
    /// </summary>
    public override bool Equals(object that)
    {
      if (!(that is Resource other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return __isset.Equals(other.__isset) &&
        (!__isset.guid || Equals(Guid, other.Guid)) &&
        (!__isset.noteGuid || Equals(NoteGuid, other.NoteGuid)) &&
        (!__isset.data || Equals(Data, other.Data)) &&
        (!__isset.mime || Equals(Mime, other.Mime)) &&
        (!__isset.width || Equals(Width, other.Width)) &&
        (!__isset.height || Equals(Height, other.Height)) &&
        (!__isset.attributes || Equals(Attributes, other.Attributes));
    }

    /// <summary>
    /// Nested hashes come from each struct's own GetHashCode, which uses the same 157/397 scheme
    /// over content. Content, not object identity, decides the result.
    /// </summary>
    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
        if ((Guid != null) && __isset.guid) hashcode = (hashcode * 397) + Guid.GetHashCode();
        if ((NoteGuid != null) && __isset.noteGuid) hashcode = (hashcode * 397) + NoteGuid.GetHashCode();
        if ((Data != null) && __isset.data) hashcode = (hashcode * 397) + Data.GetHashCode();
        if ((Mime != null) && __isset.mime) hashcode = (hashcode * 397) + Mime.GetHashCode();
        if (__isset.width) hashcode = (hashcode * 397) + Width.GetHashCode();
        if (__isset.height) hashcode = (hashcode * 397) + Height.GetHashCode();
        if ((Attributes != null) && __isset.attributes) hashcode = (hashcode * 397) + Attributes.GetHashCode();
      }
      return hashcode;
    }

    /// <summary>
    /// Fields appear in ID order, separated by a comma and a space, and nested structs are rendered
    /// inside this text.
    /// </summary>
    public override string ToString()
    {
      var sb = new StringBuilder("Resource(");
      int count = 0;
      if ((Guid != null) && __isset.guid) { if (0 < count++) { sb.Append(", "); } sb.Append("Guid: "); Guid.ToString(sb); }
      if ((NoteGuid != null) && __isset.noteGuid) { if (0 < count++) { sb.Append(", "); } sb.Append("NoteGuid: "); NoteGuid.ToString(sb); }
      if ((Data != null) && __isset.data) { if (0 < count++) { sb.Append(", "); } sb.Append("Data: "); Data.ToString(sb); }
      if ((Mime != null) && __isset.mime) { if (0 < count++) { sb.Append(", "); } sb.Append("Mime: "); Mime.ToString(sb); }
      if (__isset.width) { if (0 < count++) { sb.Append(", "); } sb.Append("Width: "); Width.ToString(sb); }
      if (__isset.height) { if (0 < count++) { sb.Append(", "); } sb.Append("Height: "); Height.ToString(sb); }
      if ((Attributes != null) && __isset.attributes) { if (0 < count++) { sb.Append(", "); } sb.Append("Attributes: "); Attributes.ToString(sb); }
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// The bytes of a resource with their hash and length.
  /// </summary>
  public class Data : TBase, TUnionBase
  {
    /// <summary>
    /// The byte arrays are stored as given, so a caller that later changes an array changes this
    /// Data as well.
    /// </summary>
    private byte[] _bodyHash;
    /// <summary>
    /// Size is a separate I32 field; setting Body does not change it, and setting Size does not
    /// touch Body.
    /// </summary>
    private int _size;
    private byte[] _body;

    public byte[] BodyHash { get { return _bodyHash; } set { __isset.bodyHash = true; _bodyHash = value; } }
    public int Size { get { return _size; } set { __isset.size = true; _size = value; } }
    public byte[] Body { get { return _body; } set { __isset.body = true; _body = value; } }

    public Isset __isset;
    public struct Isset { public bool bodyHash; public bool size; public bool body; }

    /// <summary>
    /// Clone on a byte[] returns a new array with the same bytes, so the copy's hash and body stay
    /// independent of this instance.
    /// </summary>
    public Data DeepCopy()
    {
      var copy = new Data();
      if ((BodyHash != null) && __isset.bodyHash) copy.BodyHash = (byte[])BodyHash.Clone();
      copy.__isset.bodyHash = __isset.bodyHash;
      if (__isset.size) copy.Size = Size;
      copy.__isset.size = __isset.size;
      if ((Body != null) && __isset.body) copy.Body = (byte[])Body.Clone();
      copy.__isset.body = __isset.body;
      return copy;
    }

    /// <summary>
    /// Both byte fields arrive with wire type String, Thrift's type for binary. They are read as
    /// raw bytes with ReadBinaryAsync rather than decoded as text.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
            case 1 when field.Type == TType.String:
              // A bodyHash of any length is accepted as it arrives.
              BodyHash = await iprot.ReadBinaryAsync(cancellationToken);
              break;
            case 2 when field.Type == TType.I32:
              Size = await iprot.ReadI32Async(cancellationToken);
              break;
            case 3 when field.Type == TType.String:
              Body = await iprot.ReadBinaryAsync(cancellationToken);
              break;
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
    /// Bytes are written with WriteBinaryAsync under type String, mirroring ReadAsync so both sides
    /// frame the bytes the same way.
    /// </summary>
    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        await oprot.WriteStructBeginAsync(new TStruct("Data"), cancellationToken);
        if ((BodyHash != null) && __isset.bodyHash)
        {
          await oprot.WriteFieldBeginAsync(new TField("bodyHash", TType.String, 1), cancellationToken);
          await oprot.WriteBinaryAsync(BodyHash, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.size)
        {
          await oprot.WriteFieldBeginAsync(new TField("size", TType.I32, 2), cancellationToken);
          await oprot.WriteI32Async(Size, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((Body != null) && __isset.body)
        {
          await oprot.WriteFieldBeginAsync(new TField("body", TType.String, 3), cancellationToken);
          await oprot.WriteBinaryAsync(Body, cancellationToken);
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
    /// The byte arrays are compared by content through TCollections.Equals. Plain Equals on two
    /// arrays would compare references, making separately read copies of the same bytes unequal.
    /// </summary>
    public override bool Equals(object that)
    {
      if (!(that is Data other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return __isset.Equals(other.__isset) &&
        (!__isset.bodyHash || TCollections.Equals(BodyHash, other.BodyHash)) &&
        (!__isset.size || Equals(Size, other.Size)) &&
        (!__isset.body || TCollections.Equals(Body, other.Body));
    }

    /// <summary>
    /// TCollections.GetHashCode hashes the array content, matching the content comparison in
    /// Equals, so equal Data objects hash alike.
    /// </summary>
    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
        if ((BodyHash != null) && __isset.bodyHash) hashcode = (hashcode * 397) + TCollections.GetHashCode(BodyHash);
        if (__isset.size) hashcode = (hashcode * 397) + Size.GetHashCode();
        if ((Body != null) && __isset.body) hashcode = (hashcode * 397) + TCollections.GetHashCode(Body);
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("Data(");
      int count = 0;
      if ((BodyHash != null) && __isset.bodyHash) { if (0 < count++) { sb.Append(", "); } sb.Append("BodyHash: "); BodyHash.ToString(sb); }
      if (__isset.size) { if (0 < count++) { sb.Append(", "); } sb.Append("Size: "); Size.ToString(sb); }
      if ((Body != null) && __isset.body) { if (0 < count++) { sb.Append(", "); } sb.Append("Body: "); Body.ToString(sb); }
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Descriptive attributes of a resource.
  /// </summary>
  public class ResourceAttributes : TBase, TUnionBase
  {
    /// <summary>
    /// The only field is an optional string, ID 1.
    /// </summary>
    private string _fileName;

    public string FileName { get { return _fileName; } set { __isset.fileName = true; _fileName = value; } }

    public Isset __isset;
    public struct Isset { public bool fileName; }

    /// <summary>
    /// With one immutable string, the copy needs only the value and its flag.
    /// </summary>
    public ResourceAttributes DeepCopy()
    {
      var copy = new ResourceAttributes();
      if ((FileName != null) && __isset.fileName) copy.FileName = FileName;
      copy.__isset.fileName = __isset.fileName;
      return copy;
    }

    /// <summary>
    /// Anything other than a string under ID 1 is skipped. An incoming struct with more fields
    /// still reads without error, keeping only the file name.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
            case 1 when field.Type == TType.String:
              FileName = await iprot.ReadStringAsync(cancellationToken);
              break;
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

    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        await oprot.WriteStructBeginAsync(new TStruct("ResourceAttributes"), cancellationToken);
        if ((FileName != null) && __isset.fileName)
        {
          await oprot.WriteFieldBeginAsync(new TField("fileName", TType.String, 1), cancellationToken);
          await oprot.WriteStringAsync(FileName, cancellationToken);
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
    /// Two instances are equal when both have fileName flagged with equal values, or when both have
    /// it unflagged.
    /// </summary>
    public override bool Equals(object that)
    {
      if (!(that is ResourceAttributes other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return __isset.Equals(other.__isset) &&
        (!__isset.fileName || Equals(FileName, other.FileName));
    }

    /// <summary>
    /// With FileName flagged, the result is 157 × 397 = 62329 plus the string's hash, wrapping on
    /// overflow; with it unflagged, the result is 157.
    /// </summary>
    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
        if ((FileName != null) && __isset.fileName) hashcode = (hashcode * 397) + FileName.GetHashCode();
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("ResourceAttributes(");
      int count = 0;
      if ((FileName != null) && __isset.fileName) { if (0 < count++) { sb.Append(", "); } sb.Append("FileName: "); FileName.ToString(sb); }
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// An account of the service.
  /// </summary>
  public class User : TBase, TUnionBase
  {
    /// <summary>
    /// ID 1 is a 32-bit integer; the three strings follow as IDs 2 to 4.
    /// </summary>
    private int _id;
    private string _username;
    private string _email;
    private string _name;

    /// <summary>
    /// Setting Id to 0 still raises its flag, so that 0 is sent and compared, unlike an Id that was
    /// never set.
    /// </summary>
    public int Id { get { return _id; } set { __isset.id = true; _id = value; } }
    public string Username { get { return _username; } set { __isset.username = true; _username = value; } }
    public string Email { get { return _email; } set { __isset.email = true; _email = value; } }
    public string Name { get { return _name; } set { __isset.name = true; _name = value; } }

    public Isset __isset;
    public struct Isset { public bool id; public bool username; public bool email; public bool name; }

    /// <summary>
    /// All of these values are immutable, so the copy shares nothing that can change.
    /// </summary>
    public User DeepCopy()
    {
      var copy = new User();
      if (__isset.id) copy.Id = Id;
      copy.__isset.id = __isset.id;
      if ((Username != null) && __isset.username) copy.Username = Username;
      copy.__isset.username = __isset.username;
      if ((Email != null) && __isset.email) copy.Email = Email;
      copy.__isset.email = __isset.email;
      if ((Name != null) && __isset.name) copy.Name = Name;
      copy.__isset.name = __isset.name;
      return copy;
    }

    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
            // Id must arrive as I32. An I64 under ID 1 would be skipped, leaving Id unset.
            case 1 when field.Type == TType.I32:
              Id = await iprot.ReadI32Async(cancellationToken);
              break;
            case 2 when field.Type == TType.String:
              Username = await iprot.ReadStringAsync(cancellationToken);
              break;
            case 3 when field.Type == TType.String:
              Email = await iprot.ReadStringAsync(cancellationToken);
              break;
            case 4 when field.Type == TType.String:
              Name = await iprot.ReadStringAsync(cancellationToken);
              break;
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
    /// Id is written whenever it is flagged; the string fields also need a non-null value.
    /// </summary>
    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        await oprot.WriteStructBeginAsync(new TStruct("User"), cancellationToken);
        if (__isset.id)
        {
          await oprot.WriteFieldBeginAsync(new TField("id", TType.I32, 1), cancellationToken);
          await oprot.WriteI32Async(Id, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((Username != null) && __isset.username)
        {
          await oprot.WriteFieldBeginAsync(new TField("username", TType.String, 2), cancellationToken);
          await oprot.WriteStringAsync(Username, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((Email != null) && __isset.email)
        {
          await oprot.WriteFieldBeginAsync(new TField("email", TType.String, 3), cancellationToken);
          await oprot.WriteStringAsync(Email, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((Name != null) && __isset.name)
        {
          await oprot.WriteFieldBeginAsync(new TField("name", TType.String, 4), cancellationToken);
          await oprot.WriteStringAsync(Name, cancellationToken);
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
    /// Compares the four flags, then each flagged value. Two users with only Id = 5 flagged are
    /// equal whatever their unflagged Name holds.
    /// </summary>
    public override bool Equals(object that)
    {
      if (!(that is User other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return __isset.Equals(other.__isset) &&
        (!__isset.id || Equals(Id, other.Id)) &&
        (!__isset.username || Equals(Username, other.Username)) &&
        (!__isset.email || Equals(Email, other.Email)) &&
        (!__isset.name || Equals(Name, other.Name));
    }

    /// <summary>
    /// With only Id = 5 flagged: 157 × 397 + 5 = 62334.
    /// </summary>
    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
        if (__isset.id) hashcode = (hashcode * 397) + Id.GetHashCode();
        if ((Username != null) && __isset.username) hashcode = (hashcode * 397) + Username.GetHashCode();
        if ((Email != null) && __isset.email) hashcode = (hashcode * 397) + Email.GetHashCode();
        if ((Name != null) && __isset.name) hashcode = (hashcode * 397) + Name.GetHashCode();
      }
      return hashcode;
    }

    /// <summary>
    /// The text follows ID order, as in User(Id: …, Username: …); unflagged or null fields are left
    /// out.
    /// </summary>
    public override string ToString()
    {
      var sb = new StringBuilder("User(");
      int count = 0;
      if (__isset.id) { if (0 < count++) { sb.Append(", "); } sb.Append("Id: "); Id.ToString(sb); }
      if ((Username != null) && __isset.username) { if (0 < count++) { sb.Append(", "); } sb.Append("Username: "); Username.ToString(sb); }
      if ((Email != null) && __isset.email) { if (0 < count++) { sb.Append(", "); } sb.Append("Email: "); Email.ToString(sb); }
      if ((Name != null) && __isset.name) { if (0 < count++) { sb.Append(", "); } sb.Append("Name: "); Name.ToString(sb); }
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Declares no fields and so carries no data. A read consumes and discards every field of the
  /// incoming struct, a write sends an empty struct, and any two instances are equal.
  /// </summary>
  public class Tag : TBase, TUnionBase
  {
    /// <summary>
    /// With no state to carry, the copy is simply a new instance.
    /// </summary>
    public Tag DeepCopy()
    {
      var copy = new Tag();
      return copy;
    }

    /// <summary>
    /// Every field, whatever its ID, reaches the default branch and is skipped. A populated Tag on
    /// the wire therefore reads as empty, while the stream ends up positioned just after it.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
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
    /// Sends only the header, the Stop marker and the end, which the receiving side reads as a
    /// struct with no fields.
    /// </summary>
    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        await oprot.WriteStructBeginAsync(new TStruct("Tag"), cancellationToken);
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Every Tag equals every other Tag because there are no fields to differ on.
    /// </summary>
    public override bool Equals(object that)
    {
      if (!(that is Tag other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return true;
    }

    /// <summary>
    /// The empty unchecked block leaves the seed unchanged, so every Tag hashes to 157, consistent
    /// with all Tags being equal.
    /// </summary>
    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    /// <summary>
    /// The result is always Tag().
    /// </summary>
    public override string ToString()
    {
      var sb = new StringBuilder("Tag(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Has the same field-less shape as Tag: incoming fields are all skipped, an empty struct is
  /// written, instances are all equal and every hash is 157.
  /// </summary>
  public class SavedSearch : TBase, TUnionBase
  {
    public SavedSearch DeepCopy()
    {
      var copy = new SavedSearch();
      return copy;
    }

    /// <summary>
    /// ReadFieldEndAsync still follows each skip so the protocol's framing stays aligned from field
    /// to field.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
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

    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        await oprot.WriteStructBeginAsync(new TStruct("SavedSearch"), cancellationToken);
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// A SavedSearch never equals a Tag or any other type, because the type test fails before the
    /// reference check.
    /// </summary>
    public override bool Equals(object that)
    {
      if (!(that is SavedSearch other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return true;
    }

    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("SavedSearch(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Declares no fields; whatever arrives is discarded on read, and only an empty struct is
  /// written.
  /// </summary>
  public class LinkedNotebook : TBase, TUnionBase
  {
    public LinkedNotebook DeepCopy()
    {
      var copy = new LinkedNotebook();
      return copy;
    }

    /// <summary>
    /// A nested struct or list inside an incoming LinkedNotebook is skipped as a whole, so the
    /// loop's next header is the next field at this level.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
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

    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        await oprot.WriteStructBeginAsync(new TStruct("LinkedNotebook"), cancellationToken);
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Together with GetHashCode, this makes all LinkedNotebook instances interchangeable as
    /// dictionary keys: they all hash to 157 and all compare equal.
    /// </summary>
    public override bool Equals(object that)
    {
      if (!(that is LinkedNotebook other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return true;
    }

    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("LinkedNotebook(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Declares no fields, so reading discards the incoming content and writing sends an empty
  /// struct.
  /// </summary>
  public class SharedNotebook : TBase, TUnionBase
  {
    public SharedNotebook DeepCopy()
    {
      var copy = new SharedNotebook();
      return copy;
    }

    /// <summary>
    /// Depth is counted even though nothing is stored, because the struct being read can itself be
    /// nested inside another read.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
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

    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        await oprot.WriteStructBeginAsync(new TStruct("SharedNotebook"), cancellationToken);
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Returns true for any SharedNotebook, and false for null or another type.
    /// </summary>
    public override bool Equals(object that)
    {
      if (!(that is SharedNotebook other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return true;
    }

    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("SharedNotebook(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Declares no fields; a round trip through WriteAsync and ReadAsync yields another empty
  /// instance equal to this one.
  /// </summary>
  public class SharedNote : TBase, TUnionBase
  {
    public SharedNote DeepCopy()
    {
      var copy = new SharedNote();
      return copy;
    }

    /// <summary>
    /// Unknown content is skipped field by field until the Stop marker, so this reader never fails
    /// on an unexpected field ID.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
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

    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        await oprot.WriteStructBeginAsync(new TStruct("SharedNote"), cancellationToken);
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
      if (!(that is SharedNote other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return true;
    }

    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("SharedNote(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Declares no fields, so the instance holds no data; DeepCopy, Equals and GetHashCode have
  /// nothing to compare or copy.
  /// </summary>
  public class Contact : TBase, TUnionBase
  {
    public Contact DeepCopy()
    {
      var copy = new Contact();
      return copy;
    }

    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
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
    /// The output is the same for every instance: an empty struct terminated by Stop.
    /// </summary>
    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        await oprot.WriteStructBeginAsync(new TStruct("Contact"), cancellationToken);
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
      if (!(that is Contact other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return true;
    }

    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("Contact(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Declares no fields; reading skips everything sent, and writing sends an empty struct.
  /// </summary>
  public class NotebookDescriptor : TBase, TUnionBase
  {
    public NotebookDescriptor DeepCopy()
    {
      var copy = new NotebookDescriptor();
      return copy;
    }

    /// <summary>
    /// After the loop, ReadStructEndAsync closes the struct that ReadStructBeginAsync opened, so a
    /// caller reading further fields continues from the right place.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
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

    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        await oprot.WriteStructBeginAsync(new TStruct("NotebookDescriptor"), cancellationToken);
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
      if (!(that is NotebookDescriptor other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return true;
    }

    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("NotebookDescriptor(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Declares no fields; TypesExtensions copies lists of this type through the DeepCopy below.
  /// </summary>
  public class RelatedContentImage : TBase, TUnionBase
  {
    /// <summary>
    /// TypesExtensions.DeepCopy calls this once for each non-null list element; each call returns a
    /// fresh instance.
    /// </summary>
    public RelatedContentImage DeepCopy()
    {
      var copy = new RelatedContentImage();
      return copy;
    }

    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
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

    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        await oprot.WriteStructBeginAsync(new TStruct("RelatedContentImage"), cancellationToken);
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Because every instance is equal to every other, two lists of these compare equal whenever
    /// their lengths and null positions match.
    /// </summary>
    public override bool Equals(object that)
    {
      if (!(that is RelatedContentImage other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return true;
    }

    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("RelatedContentImage(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Declares no fields, so every incoming field is discarded and an empty struct is written.
  /// </summary>
  public class UserIdentity : TBase, TUnionBase
  {
    public UserIdentity DeepCopy()
    {
      var copy = new UserIdentity();
      return copy;
    }

    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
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
    /// The finally block lowers the protocol's depth count even if a write is cancelled partway.
    /// </summary>
    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        await oprot.WriteStructBeginAsync(new TStruct("UserIdentity"), cancellationToken);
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
      if (!(that is UserIdentity other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return true;
    }

    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("UserIdentity(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Declares no fields; its members follow the same empty pattern as Tag.
  /// </summary>
  public class UserProfile : TBase, TUnionBase
  {
    public UserProfile DeepCopy()
    {
      var copy = new UserProfile();
      return copy;
    }

    /// <summary>
    /// No case exists other than default, so each field's type alone tells SkipAsync how much to
    /// consume.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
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

    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        await oprot.WriteStructBeginAsync(new TStruct("UserProfile"), cancellationToken);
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
      if (!(that is UserProfile other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return true;
    }

    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("UserProfile(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Declares no fields; instances compare equal and hash to 157.
  /// </summary>
  public class BusinessInvitation : TBase, TUnionBase
  {
    public BusinessInvitation DeepCopy()
    {
      var copy = new BusinessInvitation();
      return copy;
    }

    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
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
    /// The struct header and end are still written, so readers see a well-formed empty struct
    /// rather than nothing.
    /// </summary>
    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        await oprot.WriteStructBeginAsync(new TStruct("BusinessInvitation"), cancellationToken);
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
      if (!(that is BusinessInvitation other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return true;
    }

    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("BusinessInvitation(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Declares no fields; reading consumes and discards whatever the incoming struct holds.
  /// </summary>
  public class LazyMap : TBase, TUnionBase
  {
    public LazyMap DeepCopy()
    {
      var copy = new LazyMap();
      return copy;
    }

    /// <summary>
    /// Fields of any type, map or list included, are consumed by SkipAsync and never stored.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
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

    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        await oprot.WriteStructBeginAsync(new TStruct("LazyMap"), cancellationToken);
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
      if (!(that is LazyMap other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return true;
    }

    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("LazyMap(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Declares no fields, so every instance is the same empty value on the wire and in comparisons.
  /// </summary>
  public class NotebookRecipientSettings : TBase, TUnionBase
  {
    public NotebookRecipientSettings DeepCopy()
    {
      var copy = new NotebookRecipientSettings();
      return copy;
    }

    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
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

    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        await oprot.WriteStructBeginAsync(new TStruct("NotebookRecipientSettings"), cancellationToken);
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// The pattern match rejects null, so Equals(null) returns false rather than throwing.
    /// </summary>
    public override bool Equals(object that)
    {
      if (!(that is NotebookRecipientSettings other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return true;
    }

    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("NotebookRecipientSettings(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Declares no fields; incoming values are skipped, and an empty struct is written.
  /// </summary>
  public class AccountLimits : TBase, TUnionBase
  {
    public AccountLimits DeepCopy()
    {
      var copy = new AccountLimits();
      return copy;
    }

    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          var field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) break;
          switch (field.ID)
          {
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

    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        await oprot.WriteStructBeginAsync(new TStruct("AccountLimits"), cancellationToken);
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
      if (!(that is AccountLimits other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return true;
    }

    /// <summary>
    /// Nothing is mixed into the seed, so the result is always 157.
    /// </summary>
    public override int GetHashCode()
    {
      int hashcode = 157;
      unchecked
      {
      }
      return hashcode;
    }

    public override string ToString()
    {
      var sb = new StringBuilder("AccountLimits(");
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Copy helpers for the lists the Type structures hold.
  /// </summary>
  public static class TypesExtensions
  {
    /// <summary>
    /// Returns null for a null list. Otherwise it returns a new list of the same length in which
    /// each element is replaced by its own DeepCopy and null elements stay null; for example, [a,
    /// null] becomes [copy of a, null].
    /// </summary>
    public static List<RelatedContentImage> DeepCopy(List<RelatedContentImage> source)
    {
      return source?.ConvertAll(item => (item != null) ? item.DeepCopy() : null);
    }

    /// <summary>
    /// Copies the list but not its strings, which are immutable. Adding to or removing from the
    /// copy leaves the source unchanged, order and duplicates are kept, and null gives null.
    /// </summary>
    public static List<string> DeepCopy(List<string> source)
    {
      return (source != null) ? new List<string>(source) : null;
    }
  }
}
