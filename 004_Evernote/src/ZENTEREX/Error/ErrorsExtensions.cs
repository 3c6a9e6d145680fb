using System;
using System.Collections;
using System.Collections.Generic;
using Thrift.Protocol;
using Thrift.Transport;
using Thrift.Collections;
using Thrift;

namespace Evernote.ZENTEREX.Error
{
  /// <summary>
  /// Extension methods giving Thrift-generated list fields value semantics for equality, hashing
  /// and copying.
  /// </summary>
  public static class ErrorsExtensions
  {
    /// <summary>
    /// Equal only when the other object is a list of the same element type with matching elements
    /// in order, as compared by TCollections.
    /// </summary>
    public static bool Equals(this List<ZENTEREXInvalidContactReason> instance, object that)
    {
      List<ZENTEREXInvalidContactReason> other = that as List<ZENTEREXInvalidContactReason>;
      if (other == null)
        return false;
      if (ReferenceEquals(instance, other))
        return true;

      // Reached only when both lists are non-null and distinct, so element-wise comparison is
      // needed.
      return Thrift.Collections.TCollections.Equals((IEnumerable)instance, (IEnumerable)other);
    }

    public static int GetHashCode(this List<ZENTEREXInvalidContactReason> instance)
    {
      // Keeps the hash consistent with the element-wise Equals above, so equal lists hash alike.
      return Thrift.Collections.TCollections.GetHashCode((IEnumerable)instance);
    }

    public static List<ZENTEREXInvalidContactReason> DeepCopy(this List<ZENTEREXInvalidContactReason> source)
    {
      if (source == null)
        return null;

      // Elements are enum values, so adding them copies them; no per-element deep copy is needed.
      var dst = new List<ZENTEREXInvalidContactReason>(source.Count);
      foreach (var elem in source)
      {
        dst.Add(elem);
      }
      return dst;
    }

    public static bool Equals(this List<Evernote.ZENTEREX.Type.Contact> instance, object that)
    {
      List<Evernote.ZENTEREX.Type.Contact> other = that as List<Evernote.ZENTEREX.Type.Contact>;
      if (other == null)
        return false;
      if (ReferenceEquals(instance, other))
        return true;

      return Thrift.Collections.TCollections.Equals((IEnumerable)instance, (IEnumerable)other);
    }

    public static int GetHashCode(this List<Evernote.ZENTEREX.Type.Contact> instance)
    {
      return Thrift.Collections.TCollections.GetHashCode((IEnumerable)instance);
    }

    /// <summary>
    /// Returns null for a null source; null elements stay null, and every other Contact is
    /// deep-copied so the copy shares no mutable state.
    /// </summary>
    public static List<Evernote.ZENTEREX.Type.Contact> DeepCopy(this List<Evernote.ZENTEREX.Type.Contact> source)
    {
      if (source == null)
        return null;

      var dst = new List<Evernote.ZENTEREX.Type.Contact>(source.Count);
      foreach (var elem in source)
      {
        dst.Add(elem == null ? null : elem.DeepCopy());
      }
      return dst;
    }
  }

}
