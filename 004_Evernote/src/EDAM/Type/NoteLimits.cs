/*
 * Holds five numeric limits for a note, each paired with a presence flag in Isset that its
 * property setter turns on. The flags, not the values, decide which fields count. DeepCopy copies
 * the flags, Equals compares them, GetHashCode and ToString include only flagged fields, and the
 * async serializer writes only those. A field can be 0 and set, or 0 and unset, and the two are
 * treated as different.
 */
#pragma warning disable IDE0079  // remove unnecessary pragmas
#pragma warning disable IDE0008  // use explicit type
#pragma warning disable IDE0017  // simplify object initialization
#pragma warning disable IDE1006  // parts of the code use IDL spelling

using Thrift.Protocol;

namespace Evernote.EDAM.Type
{
  
  public partial class NoteLimits : TBase, TUnionBase
  {
    private int _noteResourceCountMax;
    private long _uploadLimit;
    private long _resourceSizeMax;
    private long _noteSizeMax;
    private long _uploaded;

    /// <summary>
    /// The setters here only ever turn flags on. Clearing a flag means writing __isset directly,
    /// which hides the field again while its old value stays in the backing field.
    /// </summary>
    public struct Isset {
      public bool noteResourceCountMax;
      public bool uploadLimit;
      public bool resourceSizeMax;
      public bool noteSizeMax;
      public bool uploaded;
    }
    public Isset __isset;

    public int NoteResourceCountMax
    {
      get
      {
        return _noteResourceCountMax;
      }
      set
      {
        __isset.noteResourceCountMax = true;
        _noteResourceCountMax = value;
      }
    }

    public long UploadLimit
    {
      get
      {
        return _uploadLimit;
      }
      set
      {
        __isset.uploadLimit = true;
        _uploadLimit = value;
      }
    }

    public long ResourceSizeMax
    {
      get
      {
        return _resourceSizeMax;
      }
      set
      {
        __isset.resourceSizeMax = true;
        _resourceSizeMax = value;
      }
    }

    public long NoteSizeMax
    {
      get
      {
        return _noteSizeMax;
      }
      set
      {
        __isset.noteSizeMax = true;
        _noteSizeMax = value;
      }
    }

    public long Uploaded
    {
      get
      {
        return _uploaded;
      }
      set
      {
        __isset.uploaded = true;
        _uploaded = value;
      }
    }


    public NoteLimits()
    {
    }

    /// <summary>
    /// A field is copied only when its flag is set. An unset field keeps 0 in the copy, even if
    /// this instance's backing field holds some other value.
    /// </summary>
    public NoteLimits DeepCopy()
    {
      var tmp105 = new NoteLimits();
      if(__isset.noteResourceCountMax)
      {
        tmp105.NoteResourceCountMax = this.NoteResourceCountMax;
      }
      tmp105.__isset.noteResourceCountMax = this.__isset.noteResourceCountMax;
      if(__isset.uploadLimit)
      {
        tmp105.UploadLimit = this.UploadLimit;
      }
      tmp105.__isset.uploadLimit = this.__isset.uploadLimit;
      if(__isset.resourceSizeMax)
      {
        tmp105.ResourceSizeMax = this.ResourceSizeMax;
      }
      tmp105.__isset.resourceSizeMax = this.__isset.resourceSizeMax;
      if(__isset.noteSizeMax)
      {
        tmp105.NoteSizeMax = this.NoteSizeMax;
      }
      tmp105.__isset.noteSizeMax = this.__isset.noteSizeMax;
      if(__isset.uploaded)
      {
        tmp105.Uploaded = this.Uploaded;
      }
      tmp105.__isset.uploaded = this.__isset.uploaded;
      return tmp105;
    }

    /// <summary>
    /// Two instances are equal when every field has the same flag and every set field has the same
    /// value. Values of unset fields are ignored, so an unset 7 equals an unset 0.
    /// </summary>
    public override bool Equals(object that)
    {
      var other = that as NoteLimits;
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      return ((__isset.noteResourceCountMax == other.__isset.noteResourceCountMax) && ((!__isset.noteResourceCountMax) || (global::System.Object.Equals(NoteResourceCountMax, other.NoteResourceCountMax))))
        && ((__isset.uploadLimit == other.__isset.uploadLimit) && ((!__isset.uploadLimit) || (global::System.Object.Equals(UploadLimit, other.UploadLimit))))
        && ((__isset.resourceSizeMax == other.__isset.resourceSizeMax) && ((!__isset.resourceSizeMax) || (global::System.Object.Equals(ResourceSizeMax, other.ResourceSizeMax))))
        && ((__isset.noteSizeMax == other.__isset.noteSizeMax) && ((!__isset.noteSizeMax) || (global::System.Object.Equals(NoteSizeMax, other.NoteSizeMax))))
        && ((__isset.uploaded == other.__isset.uploaded) && ((!__isset.uploaded) || (global::System.Object.Equals(Uploaded, other.Uploaded))));
    }

    /// <summary>
    /// Starts at 157, and for each set field multiplies by 397 and adds the value's hash, wrapping
    /// on overflow inside unchecked. With no field set the result is 157. With only
    /// NoteResourceCountMax set to 5 it is 157*397+5 = 62334. Unset fields are skipped, which
    /// matches Equals.
    /// </summary>
    public override int GetHashCode() {
      unchecked {
        int hashcode = 157;
        if(__isset.noteResourceCountMax)
        {
          hashcode = (hashcode * 397) + NoteResourceCountMax.GetHashCode();
        }
        if(__isset.uploadLimit)
        {
          hashcode = (hashcode * 397) + UploadLimit.GetHashCode();
        }
        if(__isset.resourceSizeMax)
        {
          hashcode = (hashcode * 397) + ResourceSizeMax.GetHashCode();
        }
        if(__isset.noteSizeMax)
        {
          hashcode = (hashcode * 397) + NoteSizeMax.GetHashCode();
        }
        if(__isset.uploaded)
        {
          hashcode = (hashcode * 397) + Uploaded.GetHashCode();
        }
        return hashcode;
      }
    }

    /// <summary>
    /// Only set fields are listed, so an instance with nothing set prints NoteLimits().
    /// </summary>
    public override string ToString()
    {
      var tmp106 = new global::System.Text.StringBuilder("NoteLimits(");
      int tmp107 = 0;
      if(__isset.noteResourceCountMax)
      {
        // tmp107 counts the fields emitted so far, so a comma separator precedes every field
        // except the first.
        if(0 < tmp107++) { tmp106.Append(", "); }
        tmp106.Append("NoteResourceCountMax: ");
        NoteResourceCountMax.ToString(tmp106);
      }
      if(__isset.uploadLimit)
      {
        if(0 < tmp107++) { tmp106.Append(", "); }
        tmp106.Append("UploadLimit: ");
        UploadLimit.ToString(tmp106);
      }
      if(__isset.resourceSizeMax)
      {
        if(0 < tmp107++) { tmp106.Append(", "); }
        tmp106.Append("ResourceSizeMax: ");
        ResourceSizeMax.ToString(tmp106);
      }
      if(__isset.noteSizeMax)
      {
        if(0 < tmp107++) { tmp106.Append(", "); }
        tmp106.Append("NoteSizeMax: ");
        NoteSizeMax.ToString(tmp106);
      }
      if(__isset.uploaded)
      {
        if(0 < tmp107++) { tmp106.Append(", "); }
        tmp106.Append("Uploaded: ");
        Uploaded.ToString(tmp106);
      }
      tmp106.Append(')');
      return tmp106.ToString();
    }
  }

}
