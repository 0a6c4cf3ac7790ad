using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace braredex
{
  /// <summary>
  /// This class contains Utility Functions for appling price field
  /// changes from updates.
  /// </summary>
  internal static class ApiMarketDataUtils
  {
    /// <summary>
    /// Null fields are skipped so callers can pass lookups that may not find anything.
    /// </summary>
    [ExcludeFromCodeCoverage] private static void AddField(Field f, List<Field> fields)
    {
      if (f != null)
        fields.Add(f);
    }

    [ExcludeFromCodeCoverage] private static Field CurrentField(FieldId fieldId,
                                                IDictionary<FieldId, Field> currentFields)
    {
      // Returns null for an absent id instead of letting the dictionary throw.
      if (!currentFields.ContainsKey(fieldId))
        return null;
      return currentFields[fieldId];
    }

  } // End class ApiMarketDataUtils
} // End namespace braredex
