/*
 * Gives two list types used by the error structs content-based equality, hashing and copying, as
 * extension methods. Equals and GetHashCode hand the lists to Thrift's TCollections helpers, so
 * lists are compared by their elements. DeepCopy builds a new list with the same capacity.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Thrift.Protocol;
using Thrift.Transport;
using Thrift.Collections;
using Thrift;

namespace Evernote.EDAM.Error
{
  public static class ErrorsExtensions
  {
    /// <summary>
    /// Returns false when that is null or not the same list type, and true for the same reference.
    /// Otherwise it compares the two lists' contents through TCollections.
    /// </summary>
    public static bool Equals(this List<EDAMInvalidContactReason> instance, object that)
    {
      List<EDAMInvalidContactReason> other = that as List<EDAMInvalidContactReason>;
      if (other == null)
        return false;
      if (ReferenceEquals(instance, other))
        return true;

      return Thrift.Collections.TCollections.Equals((IEnumerable)instance, (IEnumerable)other);
    }

    public static int GetHashCode(this List<EDAMInvalidContactReason> instance)
    {
      return Thrift.Collections.TCollections.GetHashCode((IEnumerable)instance);
    }

    /// <summary>
    /// Null in gives null out. Elements are added directly, so the new list holds the same element
    /// values and does not copy them one by one.
    /// </summary>
    public static List<EDAMInvalidContactReason> DeepCopy(this List<EDAMInvalidContactReason> source)
    {
      if (source == null)
        return null;

      var dst = new List<EDAMInvalidContactReason>(source.Count);
      foreach (var elem in source)
      {
        dst.Add(elem);
      }
      return dst;
    }

    public static bool Equals(this List<Evernote.EDAM.Type.Contact> instance, object that)
    {
      List<Evernote.EDAM.Type.Contact> other = that as List<Evernote.EDAM.Type.Contact>;
      if (other == null)
        return false;
      if (ReferenceEquals(instance, other))
        return true;

      return Thrift.Collections.TCollections.Equals((IEnumerable)instance, (IEnumerable)other);
    }

    public static int GetHashCode(this List<Evernote.EDAM.Type.Contact> instance)
    {
      return Thrift.Collections.TCollections.GetHashCode((IEnumerable)instance);
    }

    /// <summary>
    /// Unlike the copy above, each Contact is copied through its own DeepCopy. Null entries stay
    /// null at the same position.
    /// </summary>
    public static List<Evernote.EDAM.Type.Contact> DeepCopy(this List<Evernote.EDAM.Type.Contact> source)
    {
      if (source == null)
        return null;

      var dst = new List<Evernote.EDAM.Type.Contact>(source.Count);
      foreach (var elem in source)
      {
        dst.Add(elem == null ? null : elem.DeepCopy());
      }
      return dst;
    }
  }

}
