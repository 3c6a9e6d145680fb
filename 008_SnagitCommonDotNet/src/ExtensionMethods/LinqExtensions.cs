using System;
using System.Collections.Generic;
using System.Linq;

namespace SnagitCommonDotNet.ExtensionMethods
{
  /// <summary>
  /// Extension methods for Linq 
  /// </summary>
  public static class LinqExtensions
  {
    /// <summary>
    /// Returns element at index or the last element of a collection if the index exceeds the collection length
    /// or the default value in case of errors.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="source">the input collection</param>
    /// <param name="index">the index of the desired element</param>
    /// <returns></returns>
    public static T ElementAtOrLastOrDefault<T>(this IEnumerable<T> source, int index)
    {
      // A negative index throws even when source is null.
      if (index < 0)
        throw new ArgumentOutOfRangeException();

      if (source == null)
        return default(T);

      // An index past the end returns the last element, e.g. index 5 on three items returns the
      // third; an empty source returns default(T). Count() enumerates the source once more than
      // ElementAt does.
      return index < source?.Count() ? source.ElementAt(index) : source.LastOrDefault();
    }
  }
}
