/*
 * Adds three helpers for each collection type the note-store structures carry: a content
 * comparison, a content hash and a copy. Every Equals follows the same three steps: a type check,
 * an identity shortcut, then a hand-off to Thrift's TCollections, so two collections can be
 * compared by what they hold rather than by reference. GetHashCode hands the whole collection to
 * TCollections in the same way. Every DeepCopy builds a new collection of the same kind and size
 * and fills it in source order. Element types with their own DeepCopy are copied through it, while
 * strings, numbers and the other element types are added as they are.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;


namespace Evernote.EDAM.NoteStore {
  /// <summary>
  /// The class is static and holds only extension methods. Overloads are chosen by the receiver's
  /// exact closed generic type, so a List&lt;Note&gt; argument can never reach the List&lt;Tag&gt;
  /// overload.
  /// </summary>
  public static class NoteStoreExtensions
  {
    #region Dictionary<string, int> extensions

    /// <summary>
    /// An instance method with a matching signature wins over an extension method, so a call
    /// written as dict.Equals(other) binds to the inherited object.Equals. This overload runs when
    /// it is called through the class name, as NoteStoreExtensions.Equals(dict, other).
    /// </summary>
    public static bool Equals(this Dictionary<string, int> instance, object that)
    {
      // The as cast yields null for a null argument and for any object that is not a
      // Dictionary<string, int> or a subclass of it. A Dictionary<string, long> with the same
      // entries therefore fails here, and both cases return false.
      var that_var = that as Dictionary<string, int>;
      if (that_var == null)
        return false;

      // This identity shortcut makes an instance equal to itself without walking its entries.
      if (Object.ReferenceEquals(instance, that_var))
        return true;

      // Only two distinct dictionaries of the right type get this far, and TCollections compares
      // their contents.
      return TCollections.Equals(instance, that_var);
    }

    /// <summary>
    /// This hash pairs with the Equals above and lets contents rather than identity feed the value.
    /// A plain dict.GetHashCode() call binds to the inherited instance method, so this overload
    /// runs only when called through the class name.
    /// </summary>
    public static int GetHashCode(this Dictionary<string, int> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// A null source gives null. An empty source gives a new, empty, non-null dictionary.
    /// </summary>
    public static Dictionary<string, int> DeepCopy(this Dictionary<string, int> source)
    {
      if (source == null)
        return null;

      // The dictionary is pre-sized to the entry count, so the loop never has to grow the table.
      // It uses the default string comparer, not whatever comparer the source was built with.
      var result = new Dictionary<string, int>(source.Count);
      foreach (var element in source)
      {
       // Both branches of the key test yield the same reference, and strings are immutable, so
       // sharing the key is enough. The int value is copied by value.
       var element_copy = new KeyValuePair<string, int>
        (
         element.Key != null ? element.Key : null,
         element.Value
        );
        // Each source key appears once, so with default comparers on both sides Add meets no
        // duplicate. Tracing {"a":1, "b":2} gives "a"→1, then "b"→2, for a Count of 2.
        result.Add( element_copy.Key, element_copy.Value);
      }
      // The returned dictionary is a separate object. Adding to it or removing from it later
      // leaves the source untouched.
      return result;
    }
    #endregion

    #region Dictionary<string, string> extensions

    /// <summary>
    /// This overload runs the same type check, identity check and content comparison for string
    /// values. A Dictionary&lt;string, int&gt; argument fails the cast and returns false.
    /// </summary>
    public static bool Equals(this Dictionary<string, string> instance, object that)
    {
      var that_var = that as Dictionary<string, string>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    /// <summary>
    /// The hash comes from TCollections, so it is reachable only through the class name, as with
    /// the other GetHashCode overloads.
    /// </summary>
    public static int GetHashCode(this Dictionary<string, string> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// Null gives null. Otherwise every key and value is carried over, including null values, which
    /// a Dictionary&lt;string, string&gt; may hold even though its keys cannot be null.
    /// </summary>
    public static Dictionary<string, string> DeepCopy(this Dictionary<string, string> source)
    {
      if (source == null)
        return null;

      var result = new Dictionary<string, string>(source.Count);
      foreach (var element in source)
      {
       // Each conditional returns the original reference on both branches. A null value stays
       // null, and a non-null string is shared between source and copy.
       var element_copy = new KeyValuePair<string, string>
        (
         element.Key != null ? element.Key : null,
         element.Value != null ? element.Value : null
        );
        // For example, {"k": null} copies to a new dictionary in which "k" maps to null, with a
        // Count of 1.
        result.Add( element_copy.Key, element_copy.Value);
      }
      return result;
    }
    #endregion

    #region HashSet<Evernote.EDAM.Type.RelatedContentType> extensions

    /// <summary>
    /// Only a HashSet of this element type passes the cast. A List holding the same items fails it,
    /// so a set and a list never compare equal here.
    /// </summary>
    public static bool Equals(this HashSet<Evernote.EDAM.Type.RelatedContentType> instance, object that)
    {
      var that_var = that as HashSet<Evernote.EDAM.Type.RelatedContentType>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      // Distinct sets of the right type go to TCollections for a contents comparison.
      return TCollections.Equals(instance, that_var);
    }

    /// <summary>
    /// The hash is computed over the set's contents by TCollections and is reachable only through
    /// the class name.
    /// </summary>
    public static int GetHashCode(this HashSet<Evernote.EDAM.Type.RelatedContentType> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// Elements go in as they are, with no per-element copy call. The new set is still its own
    /// object, so later Add or Remove calls on either set do not affect the other.
    /// </summary>
    public static HashSet<Evernote.EDAM.Type.RelatedContentType> DeepCopy(this HashSet<Evernote.EDAM.Type.RelatedContentType> source)
    {
      if (source == null)
        return null;

      // The capacity constructor sizes the set up front. The default equality comparer for the
      // element type is used, whatever comparer the source had.
      var result = new HashSet<Evernote.EDAM.Type.RelatedContentType>(source.Count);
      foreach (var elem_copy in source)
      {
        // With default comparers on both sides, the source holds no duplicates, so a three-element
        // source gets three successful Add calls and a Count of 3.
        result.Add(elem_copy);
      }
      return result;
    }
    #endregion

    #region HashSet<string> extensions

    /// <summary>
    /// A HashSet&lt;string&gt; is required. A List&lt;string&gt; or a HashSet of another element
    /// type returns false.
    /// </summary>
    public static bool Equals(this HashSet<string> instance, object that)
    {
      var that_var = that as HashSet<string>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      // Only two separate set instances reach this comparison.
      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this HashSet<string> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// A HashSet&lt;string&gt; may contain one null entry, and it is carried into the copy as null.
    /// </summary>
    public static HashSet<string> DeepCopy(this HashSet<string> source)
    {
      if (source == null)
        return null;

      var result = new HashSet<string>(source.Count);
      foreach (var elem_copy in source)
      {
        // The conditional yields elem_copy on either branch, so each string reference, null
        // included, goes straight into the new set.
        result.Add(elem_copy != null ? elem_copy : null);
      }
      return result;
    }
    #endregion

    #region List<Evernote.EDAM.Error.EDAMInvalidContactReason> extensions

    /// <summary>
    /// An argument typed as any other List&lt;T&gt; fails the cast and returns false before
    /// TCollections is reached.
    /// </summary>
    public static bool Equals(this List<Evernote.EDAM.Error.EDAMInvalidContactReason> instance, object that)
    {
      var that_var = that as List<Evernote.EDAM.Error.EDAMInvalidContactReason>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this List<Evernote.EDAM.Error.EDAMInvalidContactReason> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// Elements are appended without a copy call and in source order, so index i of the copy holds
    /// the same element as index i of the source.
    /// </summary>
    public static List<Evernote.EDAM.Error.EDAMInvalidContactReason> DeepCopy(this List<Evernote.EDAM.Error.EDAMInvalidContactReason> source)
    {
      if (source == null)
        return null;

      // The list capacity is set to source.Count. An empty source gives an empty list with
      // capacity zero.
      var result = new List<Evernote.EDAM.Error.EDAMInvalidContactReason>(source.Count);
      foreach (var elem_copy in source)
      {
        result.Add(elem_copy);
      }
      return result;
    }
    #endregion

    #region List<InvitationShareRelationship> extensions

    /// <summary>
    /// This overload uses the same cast, identity and content steps, for lists of
    /// InvitationShareRelationship.
    /// </summary>
    public static bool Equals(this List<InvitationShareRelationship> instance, object that)
    {
      var that_var = that as List<InvitationShareRelationship>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this List<InvitationShareRelationship> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// Each non-null element is replaced by what its own DeepCopy returns, unlike the string and
    /// number overloads.
    /// </summary>
    public static List<InvitationShareRelationship> DeepCopy(this List<InvitationShareRelationship> source)
    {
      if (source == null)
        return null;

      var result = new List<InvitationShareRelationship>(source.Count);
      foreach (var elem_copy in source)
      {
        // Null slots are kept rather than skipped, so Count and positions match: [a, null, b]
        // becomes [a', null, b'] with a Count of 3. The null test keeps DeepCopy from being called
        // on a missing element.
        result.Add(elem_copy != null ? elem_copy.DeepCopy() : null);
      }
      return result;
    }
    #endregion

    #region List<ManageNoteSharesError> extensions

    /// <summary>
    /// Only a List&lt;ManageNoteSharesError&gt; argument gets past the cast to the content
    /// comparison.
    /// </summary>
    public static bool Equals(this List<ManageNoteSharesError> instance, object that)
    {
      var that_var = that as List<ManageNoteSharesError>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    /// <summary>
    /// This hash follows contents through TCollections, matching the Equals above.
    /// </summary>
    public static int GetHashCode(this List<ManageNoteSharesError> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// The list is copied element by element, in source order, and each element goes through its
    /// own DeepCopy.
    /// </summary>
    public static List<ManageNoteSharesError> DeepCopy(this List<ManageNoteSharesError> source)
    {
      if (source == null)
        return null;

      var result = new List<ManageNoteSharesError>(source.Count);
      foreach (var elem_copy in source)
      {
        // A null element stays null at its index. A two-item source with no nulls yields a
        // two-item list of fresh copies.
        result.Add(elem_copy != null ? elem_copy.DeepCopy() : null);
      }
      return result;
    }
    #endregion

    #region List<ManageNotebookSharesError> extensions

    /// <summary>
    /// Same shape as the ManageNoteSharesError overload, for notebook share errors. A list of note
    /// share errors does not pass this cast.
    /// </summary>
    public static bool Equals(this List<ManageNotebookSharesError> instance, object that)
    {
      var that_var = that as List<ManageNotebookSharesError>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this List<ManageNotebookSharesError> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// A null list gives null. Otherwise each element is copied through DeepCopy and null entries
    /// are kept in place.
    /// </summary>
    public static List<ManageNotebookSharesError> DeepCopy(this List<ManageNotebookSharesError> source)
    {
      if (source == null)
        return null;

      var result = new List<ManageNotebookSharesError>(source.Count);
      foreach (var elem_copy in source)
      {
        result.Add(elem_copy != null ? elem_copy.DeepCopy() : null);
      }
      return result;
    }
    #endregion

    #region List<MemberShareRelationship> extensions

    /// <summary>
    /// A MemberShareRelationship list is equal to itself through the identity check. Two distinct
    /// lists are compared by TCollections.
    /// </summary>
    public static bool Equals(this List<MemberShareRelationship> instance, object that)
    {
      var that_var = that as List<MemberShareRelationship>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this List<MemberShareRelationship> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// The result has the same length as the source, with copies in the same order.
    /// </summary>
    public static List<MemberShareRelationship> DeepCopy(this List<MemberShareRelationship> source)
    {
      if (source == null)
        return null;

      var result = new List<MemberShareRelationship>(source.Count);
      foreach (var elem_copy in source)
      {
        result.Add(elem_copy != null ? elem_copy.DeepCopy() : null);
      }
      return result;
    }
    #endregion

    #region List<NoteInvitationShareRelationship> extensions

    /// <summary>
    /// The cast requires a List&lt;NoteInvitationShareRelationship&gt;. A
    /// List&lt;InvitationShareRelationship&gt; returns false.
    /// </summary>
    public static bool Equals(this List<NoteInvitationShareRelationship> instance, object that)
    {
      var that_var = that as List<NoteInvitationShareRelationship>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this List<NoteInvitationShareRelationship> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// Each element is copied through DeepCopy. A null element is written to the result as null, so
    /// indexes line up.
    /// </summary>
    public static List<NoteInvitationShareRelationship> DeepCopy(this List<NoteInvitationShareRelationship> source)
    {
      if (source == null)
        return null;

      var result = new List<NoteInvitationShareRelationship>(source.Count);
      foreach (var elem_copy in source)
      {
        result.Add(elem_copy != null ? elem_copy.DeepCopy() : null);
      }
      return result;
    }
    #endregion

    #region List<NoteMemberShareRelationship> extensions

    /// <summary>
    /// Like the NoteInvitationShareRelationship overload, but for member relationships. The two
    /// list types never compare equal to each other.
    /// </summary>
    public static bool Equals(this List<NoteMemberShareRelationship> instance, object that)
    {
      var that_var = that as List<NoteMemberShareRelationship>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this List<NoteMemberShareRelationship> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// The new list is sized to the source count, and null elements are kept.
    /// </summary>
    public static List<NoteMemberShareRelationship> DeepCopy(this List<NoteMemberShareRelationship> source)
    {
      if (source == null)
        return null;

      var result = new List<NoteMemberShareRelationship>(source.Count);
      foreach (var elem_copy in source)
      {
        result.Add(elem_copy != null ? elem_copy.DeepCopy() : null);
      }
      return result;
    }
    #endregion

    #region List<NoteMetadata> extensions

    /// <summary>
    /// Two references to the same List&lt;NoteMetadata&gt; return true at once. Otherwise
    /// TCollections decides.
    /// </summary>
    public static bool Equals(this List<NoteMetadata> instance, object that)
    {
      var that_var = that as List<NoteMetadata>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this List<NoteMetadata> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// NoteMetadata entries are copied one by one through DeepCopy, so the result holds what
    /// DeepCopy returns for each entry rather than the source entries themselves.
    /// </summary>
    public static List<NoteMetadata> DeepCopy(this List<NoteMetadata> source)
    {
      if (source == null)
        return null;

      var result = new List<NoteMetadata>(source.Count);
      foreach (var elem_copy in source)
      {
        // An empty source produces an empty list, and the loop body never runs.
        result.Add(elem_copy != null ? elem_copy.DeepCopy() : null);
      }
      return result;
    }
    #endregion

    #region List<NoteVersionId> extensions

    /// <summary>
    /// A null argument and a non-matching type both leave that_var null and return false.
    /// </summary>
    public static bool Equals(this List<NoteVersionId> instance, object that)
    {
      var that_var = that as List<NoteVersionId>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this List<NoteVersionId> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// Version ids are copied in order through DeepCopy, and null ids stay null.
    /// </summary>
    public static List<NoteVersionId> DeepCopy(this List<NoteVersionId> source)
    {
      if (source == null)
        return null;

      var result = new List<NoteVersionId>(source.Count);
      foreach (var elem_copy in source)
      {
        result.Add(elem_copy != null ? elem_copy.DeepCopy() : null);
      }
      return result;
    }
    #endregion

    #region List<Evernote.EDAM.Type.Contact> extensions

    /// <summary>
    /// This overload works on Contact lists. A List&lt;UserIdentity&gt; argument fails the cast
    /// even if it looks similar.
    /// </summary>
    public static bool Equals(this List<Evernote.EDAM.Type.Contact> instance, object that)
    {
      var that_var = that as List<Evernote.EDAM.Type.Contact>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this List<Evernote.EDAM.Type.Contact> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// Each Contact is copied through DeepCopy, and null entries are preserved at their positions.
    /// </summary>
    public static List<Evernote.EDAM.Type.Contact> DeepCopy(this List<Evernote.EDAM.Type.Contact> source)
    {
      if (source == null)
        return null;

      var result = new List<Evernote.EDAM.Type.Contact>(source.Count);
      foreach (var elem_copy in source)
      {
        result.Add(elem_copy != null ? elem_copy.DeepCopy() : null);
      }
      return result;
    }
    #endregion

    #region List<Evernote.EDAM.Type.LinkedNotebook> extensions

    /// <summary>
    /// Same steps as the other list overloads, for LinkedNotebook lists.
    /// </summary>
    public static bool Equals(this List<Evernote.EDAM.Type.LinkedNotebook> instance, object that)
    {
      var that_var = that as List<Evernote.EDAM.Type.LinkedNotebook>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this List<Evernote.EDAM.Type.LinkedNotebook> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// Each LinkedNotebook goes through DeepCopy, so editing an element of the result edits
    /// whatever that DeepCopy returned.
    /// </summary>
    public static List<Evernote.EDAM.Type.LinkedNotebook> DeepCopy(this List<Evernote.EDAM.Type.LinkedNotebook> source)
    {
      if (source == null)
        return null;

      var result = new List<Evernote.EDAM.Type.LinkedNotebook>(source.Count);
      foreach (var elem_copy in source)
      {
        result.Add(elem_copy != null ? elem_copy.DeepCopy() : null);
      }
      return result;
    }
    #endregion

    #region List<Evernote.EDAM.Type.Note> extensions

    /// <summary>
    /// A List&lt;Note&gt; is compared by contents through TCollections after the type and identity
    /// checks.
    /// </summary>
    public static bool Equals(this List<Evernote.EDAM.Type.Note> instance, object that)
    {
      var that_var = that as List<Evernote.EDAM.Type.Note>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this List<Evernote.EDAM.Type.Note> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// Every non-null Note is copied through Note.DeepCopy, so the cost grows with whatever that
    /// method copies per note.
    /// </summary>
    public static List<Evernote.EDAM.Type.Note> DeepCopy(this List<Evernote.EDAM.Type.Note> source)
    {
      if (source == null)
        return null;

      var result = new List<Evernote.EDAM.Type.Note>(source.Count);
      foreach (var elem_copy in source)
      {
        result.Add(elem_copy != null ? elem_copy.DeepCopy() : null);
      }
      return result;
    }
    #endregion

    #region List<Evernote.EDAM.Type.Notebook> extensions

    /// <summary>
    /// Only a List&lt;Notebook&gt; is accepted. A List&lt;NotebookDescriptor&gt; returns false.
    /// </summary>
    public static bool Equals(this List<Evernote.EDAM.Type.Notebook> instance, object that)
    {
      var that_var = that as List<Evernote.EDAM.Type.Notebook>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this List<Evernote.EDAM.Type.Notebook> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// Notebooks are copied through DeepCopy in order, and nulls are kept.
    /// </summary>
    public static List<Evernote.EDAM.Type.Notebook> DeepCopy(this List<Evernote.EDAM.Type.Notebook> source)
    {
      if (source == null)
        return null;

      var result = new List<Evernote.EDAM.Type.Notebook>(source.Count);
      foreach (var elem_copy in source)
      {
        result.Add(elem_copy != null ? elem_copy.DeepCopy() : null);
      }
      return result;
    }
    #endregion

    #region List<Evernote.EDAM.Type.NotebookDescriptor> extensions

    /// <summary>
    /// Descriptor lists follow the same cast, identity and content sequence.
    /// </summary>
    public static bool Equals(this List<Evernote.EDAM.Type.NotebookDescriptor> instance, object that)
    {
      var that_var = that as List<Evernote.EDAM.Type.NotebookDescriptor>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this List<Evernote.EDAM.Type.NotebookDescriptor> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// A list of n descriptors gives a new list of n entries, each a DeepCopy or null.
    /// </summary>
    public static List<Evernote.EDAM.Type.NotebookDescriptor> DeepCopy(this List<Evernote.EDAM.Type.NotebookDescriptor> source)
    {
      if (source == null)
        return null;

      var result = new List<Evernote.EDAM.Type.NotebookDescriptor>(source.Count);
      foreach (var elem_copy in source)
      {
        result.Add(elem_copy != null ? elem_copy.DeepCopy() : null);
      }
      return result;
    }
    #endregion

    #region List<Evernote.EDAM.Type.RelatedContent> extensions

    /// <summary>
    /// Lists of RelatedContent are compared by contents. The set overload for RelatedContentType is
    /// a separate method and does not apply here.
    /// </summary>
    public static bool Equals(this List<Evernote.EDAM.Type.RelatedContent> instance, object that)
    {
      var that_var = that as List<Evernote.EDAM.Type.RelatedContent>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this List<Evernote.EDAM.Type.RelatedContent> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// Each RelatedContent is copied through DeepCopy, and null slots are preserved.
    /// </summary>
    public static List<Evernote.EDAM.Type.RelatedContent> DeepCopy(this List<Evernote.EDAM.Type.RelatedContent> source)
    {
      if (source == null)
        return null;

      var result = new List<Evernote.EDAM.Type.RelatedContent>(source.Count);
      foreach (var elem_copy in source)
      {
        result.Add(elem_copy != null ? elem_copy.DeepCopy() : null);
      }
      return result;
    }
    #endregion

    #region List<Evernote.EDAM.Type.RelatedContentImage> extensions

    /// <summary>
    /// Image lists use the same three-step comparison.
    /// </summary>
    public static bool Equals(this List<Evernote.EDAM.Type.RelatedContentImage> instance, object that)
    {
      var that_var = that as List<Evernote.EDAM.Type.RelatedContentImage>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this List<Evernote.EDAM.Type.RelatedContentImage> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// Each RelatedContentImage is copied through DeepCopy in source order.
    /// </summary>
    public static List<Evernote.EDAM.Type.RelatedContentImage> DeepCopy(this List<Evernote.EDAM.Type.RelatedContentImage> source)
    {
      if (source == null)
        return null;

      var result = new List<Evernote.EDAM.Type.RelatedContentImage>(source.Count);
      foreach (var elem_copy in source)
      {
        result.Add(elem_copy != null ? elem_copy.DeepCopy() : null);
      }
      return result;
    }
    #endregion

    #region List<Evernote.EDAM.Type.Resource> extensions

    /// <summary>
    /// Resource lists are equal when they are the same instance, or when TCollections finds their
    /// contents equal.
    /// </summary>
    public static bool Equals(this List<Evernote.EDAM.Type.Resource> instance, object that)
    {
      var that_var = that as List<Evernote.EDAM.Type.Resource>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this List<Evernote.EDAM.Type.Resource> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// Each Resource is copied through its own DeepCopy, and the result never shares the source
    /// list object.
    /// </summary>
    public static List<Evernote.EDAM.Type.Resource> DeepCopy(this List<Evernote.EDAM.Type.Resource> source)
    {
      if (source == null)
        return null;

      var result = new List<Evernote.EDAM.Type.Resource>(source.Count);
      foreach (var elem_copy in source)
      {
        result.Add(elem_copy != null ? elem_copy.DeepCopy() : null);
      }
      return result;
    }
    #endregion

    #region List<Evernote.EDAM.Type.SavedSearch> extensions

    /// <summary>
    /// SavedSearch lists pass through the same type check and identity shortcut before
    /// TCollections.
    /// </summary>
    public static bool Equals(this List<Evernote.EDAM.Type.SavedSearch> instance, object that)
    {
      var that_var = that as List<Evernote.EDAM.Type.SavedSearch>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this List<Evernote.EDAM.Type.SavedSearch> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// SavedSearch entries are copied one by one, and a null entry stays null.
    /// </summary>
    public static List<Evernote.EDAM.Type.SavedSearch> DeepCopy(this List<Evernote.EDAM.Type.SavedSearch> source)
    {
      if (source == null)
        return null;

      var result = new List<Evernote.EDAM.Type.SavedSearch>(source.Count);
      foreach (var elem_copy in source)
      {
        result.Add(elem_copy != null ? elem_copy.DeepCopy() : null);
      }
      return result;
    }
    #endregion

    #region List<Evernote.EDAM.Type.SharedNote> extensions

    /// <summary>
    /// Only a List&lt;SharedNote&gt; reaches the content comparison. A List&lt;SharedNotebook&gt;
    /// is rejected by the cast.
    /// </summary>
    public static bool Equals(this List<Evernote.EDAM.Type.SharedNote> instance, object that)
    {
      var that_var = that as List<Evernote.EDAM.Type.SharedNote>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this List<Evernote.EDAM.Type.SharedNote> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// Each SharedNote is copied through DeepCopy, and positions and Count match the source.
    /// </summary>
    public static List<Evernote.EDAM.Type.SharedNote> DeepCopy(this List<Evernote.EDAM.Type.SharedNote> source)
    {
      if (source == null)
        return null;

      var result = new List<Evernote.EDAM.Type.SharedNote>(source.Count);
      foreach (var elem_copy in source)
      {
        result.Add(elem_copy != null ? elem_copy.DeepCopy() : null);
      }
      return result;
    }
    #endregion

    #region List<Evernote.EDAM.Type.SharedNotebook> extensions

    /// <summary>
    /// Same steps as the SharedNote overload, for notebook shares.
    /// </summary>
    public static bool Equals(this List<Evernote.EDAM.Type.SharedNotebook> instance, object that)
    {
      var that_var = that as List<Evernote.EDAM.Type.SharedNotebook>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this List<Evernote.EDAM.Type.SharedNotebook> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// SharedNotebook entries are copied in order, with null entries kept.
    /// </summary>
    public static List<Evernote.EDAM.Type.SharedNotebook> DeepCopy(this List<Evernote.EDAM.Type.SharedNotebook> source)
    {
      if (source == null)
        return null;

      var result = new List<Evernote.EDAM.Type.SharedNotebook>(source.Count);
      foreach (var elem_copy in source)
      {
        result.Add(elem_copy != null ? elem_copy.DeepCopy() : null);
      }
      return result;
    }
    #endregion

    #region List<Evernote.EDAM.Type.Tag> extensions

    /// <summary>
    /// Tag lists compare by contents after the cast and identity checks.
    /// </summary>
    public static bool Equals(this List<Evernote.EDAM.Type.Tag> instance, object that)
    {
      var that_var = that as List<Evernote.EDAM.Type.Tag>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this List<Evernote.EDAM.Type.Tag> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// A null list gives null. Otherwise every non-null Tag is copied through DeepCopy.
    /// </summary>
    public static List<Evernote.EDAM.Type.Tag> DeepCopy(this List<Evernote.EDAM.Type.Tag> source)
    {
      if (source == null)
        return null;

      var result = new List<Evernote.EDAM.Type.Tag>(source.Count);
      foreach (var elem_copy in source)
      {
        result.Add(elem_copy != null ? elem_copy.DeepCopy() : null);
      }
      return result;
    }
    #endregion

    #region List<Evernote.EDAM.Type.UserIdentity> extensions

    /// <summary>
    /// UserIdentity lists use the same comparison. A List&lt;Contact&gt; does not pass this cast.
    /// </summary>
    public static bool Equals(this List<Evernote.EDAM.Type.UserIdentity> instance, object that)
    {
      var that_var = that as List<Evernote.EDAM.Type.UserIdentity>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this List<Evernote.EDAM.Type.UserIdentity> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// Each UserIdentity is copied through DeepCopy, and null slots stay null.
    /// </summary>
    public static List<Evernote.EDAM.Type.UserIdentity> DeepCopy(this List<Evernote.EDAM.Type.UserIdentity> source)
    {
      if (source == null)
        return null;

      var result = new List<Evernote.EDAM.Type.UserIdentity>(source.Count);
      foreach (var elem_copy in source)
      {
        result.Add(elem_copy != null ? elem_copy.DeepCopy() : null);
      }
      return result;
    }
    #endregion

    #region List<Evernote.EDAM.Type.UserProfile> extensions

    /// <summary>
    /// UserProfile lists follow the shared three-step pattern.
    /// </summary>
    public static bool Equals(this List<Evernote.EDAM.Type.UserProfile> instance, object that)
    {
      var that_var = that as List<Evernote.EDAM.Type.UserProfile>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this List<Evernote.EDAM.Type.UserProfile> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// Profiles are copied through DeepCopy in source order.
    /// </summary>
    public static List<Evernote.EDAM.Type.UserProfile> DeepCopy(this List<Evernote.EDAM.Type.UserProfile> source)
    {
      if (source == null)
        return null;

      var result = new List<Evernote.EDAM.Type.UserProfile>(source.Count);
      foreach (var elem_copy in source)
      {
        result.Add(elem_copy != null ? elem_copy.DeepCopy() : null);
      }
      return result;
    }
    #endregion

    #region List<int> extensions

    /// <summary>
    /// A List&lt;long&gt; argument fails this cast even when it holds the same numbers, so [1, 2]
    /// as List&lt;int&gt; and [1, 2] as List&lt;long&gt; are not equal here.
    /// </summary>
    public static bool Equals(this List<int> instance, object that)
    {
      var that_var = that as List<int>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this List<int> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// The ints are value types, so appending them gives a fully independent copy with no
    /// per-element call.
    /// </summary>
    public static List<int> DeepCopy(this List<int> source)
    {
      if (source == null)
        return null;

      var result = new List<int>(source.Count);
      foreach (var elem_copy in source)
      {
        // Each int is appended by value. Source [3, 0, 3] yields [3, 0, 3], with duplicates and
        // order kept.
        result.Add(elem_copy);
      }
      return result;
    }
    #endregion

    #region List<long> extensions

    /// <summary>
    /// Only a List&lt;long&gt; passes the cast. An int list of the same values returns false.
    /// </summary>
    public static bool Equals(this List<long> instance, object that)
    {
      var that_var = that as List<long>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this List<long> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// The longs are copied by value into a list sized to the source count.
    /// </summary>
    public static List<long> DeepCopy(this List<long> source)
    {
      if (source == null)
        return null;

      var result = new List<long>(source.Count);
      foreach (var elem_copy in source)
      {
        // Values are appended in order, so a later change to one list's slots does not show in the
        // other.
        result.Add(elem_copy);
      }
      return result;
    }
    #endregion

    #region List<string> extensions

    /// <summary>
    /// A List&lt;string&gt; is compared by contents. A HashSet&lt;string&gt; with the same strings
    /// fails the cast and returns false.
    /// </summary>
    public static bool Equals(this List<string> instance, object that)
    {
      var that_var = that as List<string>;
      if (that_var == null)
        return false;

      if (Object.ReferenceEquals(instance, that_var))
        return true;

      return TCollections.Equals(instance, that_var);
    }

    public static int GetHashCode(this List<string> instance)
    {
      return TCollections.GetHashCode(instance);
    }

    /// <summary>
    /// The result is a new list that shares the string references. Because strings are immutable,
    /// neither list can change the other's text.
    /// </summary>
    public static List<string> DeepCopy(this List<string> source)
    {
      if (source == null)
        return null;

      var result = new List<string>(source.Count);
      foreach (var elem_copy in source)
      {
        // Both branches of the conditional yield elem_copy, so null entries stay null. ["a", null]
        // becomes a new list ["a", null] with a Count of 2.
        result.Add(elem_copy != null ? elem_copy : null);
      }
      return result;
    }
    #endregion

  } // NoteStoreExtensions
}
