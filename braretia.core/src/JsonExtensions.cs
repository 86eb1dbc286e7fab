using System;
using System.Collections.Generic;
using System.Json;
using System.Linq;

namespace braretia.core.extensions
{
  /// <summary>
  /// The core's JsonValue helpers.
  /// </summary>
  public static class JsonExtensions
  {
    /// <summary>
    /// One element per item of a JSON array.
    /// </summary>
    public static List<T> ToList<T>(this JsonValue array, Func<JsonValue, T> make)
    {
      return ((JsonArray)array).Select(make).ToList();
    }
  }
}
