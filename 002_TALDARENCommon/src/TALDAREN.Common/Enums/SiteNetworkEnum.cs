using System;
using System.Runtime.CompilerServices;
using Enum = System.Enum;

namespace TALDAREN.Common.Enums
{
   /// <summary>
   /// Each member of SiteNetworkEnum appears once in every switch and array below, and each display
   /// string is paired with exactly one member. Adding, renaming or removing a member means
   /// updating every list here and Length together, or the helpers will disagree. ToStringFast
   /// returns the display string for the eleven listed members and falls back to Enum.ToString for
   /// any other value. The one-argument IsDefined(string) and IsDefined(span) overloads pass false,
   /// so they match member names only and never display strings.
   /// </summary>
   public static class SiteNetworkEnumExtensions
   {
      /// <summary>
      /// Must equal the number of entries returned by GetValues and GetNames (11). Callers that
      /// size buffers or loop bounds from this constant depend on that.
      /// </summary>
      public const int Length = 11;

      /// <summary>Convert the value of a specified <see cref="SiteNetworkEnum"/> to its display string representation.</summary>
      /// <param name="value">A <see cref="SiteNetworkEnum"/> value to convert.</param>
      /// <returns>A string representation of value.</returns>
      [MethodImpl(MethodImplOptions.AggressiveInlining)]
      public static string ToStringFast(this SiteNetworkEnum value) =>
         value switch
         {
            SiteNetworkEnum.Site1 => "Сеть 1",
            SiteNetworkEnum.Site2 => "Сеть 2",
            SiteNetworkEnum.Site3 => "Сеть 3",
            SiteNetworkEnum.Site4 => "Сеть 4",
            SiteNetworkEnum.Site5 => "Сеть 5",
            SiteNetworkEnum.Site6 => "Сеть 6",
            SiteNetworkEnum.Site7 => "Сеть 7",
            SiteNetworkEnum.Site8 => "Сеть 8",
            SiteNetworkEnum.Site9 => "Сеть 9",
            SiteNetworkEnum.Site10 => "Сеть 10",
            SiteNetworkEnum.Site11 => "Сеть 11",
            _ => value.ToString()
         };

      /// <summary>Returns a value indicating whether a specified value is defined in <see cref="SiteNetworkEnum"/>.</summary>
      /// <param name="value">The value to check.</param>
      /// <returns>true if <paramref name="value"/> is a defined value.</returns>
      [MethodImpl(MethodImplOptions.AggressiveInlining)]
      public static bool IsDefined(SiteNetworkEnum value) =>
         value switch
         {
            SiteNetworkEnum.Site1 => true,
            SiteNetworkEnum.Site2 => true,
            SiteNetworkEnum.Site3 => true,
            SiteNetworkEnum.Site4 => true,
            SiteNetworkEnum.Site5 => true,
            SiteNetworkEnum.Site6 => true,
            SiteNetworkEnum.Site7 => true,
            SiteNetworkEnum.Site8 => true,
            SiteNetworkEnum.Site9 => true,
            SiteNetworkEnum.Site10 => true,
            SiteNetworkEnum.Site11 => true,
            _ => false
         };

      /// <summary>Returns a value indicating whether a specified name occurs within a set of string constants converted to <see cref="SiteNetworkEnum"/> values.</summary>
      /// <param name="name">The name to check, if defined (case-sensitive).</param>
      /// <returns>true if <paramref name="name"/> is a defined value.</returns>
      [MethodImpl(MethodImplOptions.AggressiveInlining)]
      public static bool IsDefined(string name) =>
         IsDefined(name, false);

      /// <summary>Returns a value indicating whether a specified name occurs within a set of string constants converted to <see cref="SiteNetworkEnum"/> values.</summary>
      /// <param name="name">The name to check, if defined (case-sensitive).</param>
      /// <param name="allowMatchingMetadataAttribute">Enables matching on the metadata attribute value in addition to the name itself.</param>
      /// <returns>true if <paramref name="name"/> is a defined value.</returns>
      [MethodImpl(MethodImplOptions.AggressiveInlining)]
      public static bool IsDefined(string name, bool allowMatchingMetadataAttribute) =>
         (allowMatchingMetadataAttribute && name switch
         {
            "Сеть 1" => true,
            "Сеть 2" => true,
            "Сеть 3" => true,
            "Сеть 4" => true,
            "Сеть 5" => true,
            "Сеть 6" => true,
            "Сеть 7" => true,
            "Сеть 8" => true,
            "Сеть 9" => true,
            "Сеть 10" => true,
            "Сеть 11" => true,
            _ => false
         }) ||
         name switch
         {
            "Site1" => true,
            "Site2" => true,
            "Site3" => true,
            "Site4" => true,
            "Site5" => true,
            "Site6" => true,
            "Site7" => true,
            "Site8" => true,
            "Site9" => true,
            "Site10" => true,
            "Site11" => true,
            _ => false
         };

      /// <summary>Returns a value indicating whether a specified name occurs within a set of string constants converted to <see cref="SiteNetworkEnum"/> values.</summary>
      /// <param name="name">The name to check, if defined (case-sensitive).</param>
      /// <returns>true if <paramref name="name"/> is a defined value.</returns>
      [MethodImpl(MethodImplOptions.AggressiveInlining)]
      public static bool IsDefined(scoped in ReadOnlySpan<char> name) =>
         IsDefined(name, false);

      /// <summary>Returns a value indicating whether a specified name occurs within a set of string constants converted to <see cref="SiteNetworkEnum"/> values.</summary>
      /// <param name="name">The name to check, if defined (case-sensitive).</param>
      /// <param name="allowMatchingMetadataAttribute">Enables matching on the metadata attribute value in addition to the name itself.</param>
      /// <returns>true if <paramref name="name"/> is a defined value.</returns>
      [MethodImpl(MethodImplOptions.AggressiveInlining)]
      public static bool IsDefined(scoped in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute) =>
         (allowMatchingMetadataAttribute && name switch
         {
            "Сеть 1" => true,
            "Сеть 2" => true,
            "Сеть 3" => true,
            "Сеть 4" => true,
            "Сеть 5" => true,
            "Сеть 6" => true,
            "Сеть 7" => true,
            "Сеть 8" => true,
            "Сеть 9" => true,
            "Сеть 10" => true,
            "Сеть 11" => true,
            _ => false
         }) ||
         name switch
         {
            "Site1" => true,
            "Site2" => true,
            "Site3" => true,
            "Site4" => true,
            "Site5" => true,
            "Site6" => true,
            "Site7" => true,
            "Site8" => true,
            "Site9" => true,
            "Site10" => true,
            "Site11" => true,
            _ => false
         };

      /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-sensitive. The return value indicates whether the conversion succeeded.</summary>
      /// <param name="name">The string representation of the enumeration name or underlying value to convert. May not be null.</param>
      /// <param name="value">When this method returns, contains an object of type <typeparamref name="SiteNetworkEnum"/> whose value is represented by value if the parse operation succeeds. If the parse operation fails, contains the default value of the underlying type of <typeparamref name="SiteNetworkEnum"/>. This parameter is passed uninitialized.</param>
      /// <returns>true if the value parameter was converted successfully; otherwise, false.</returns>
      [MethodImpl(MethodImplOptions.AggressiveInlining)]
      public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out SiteNetworkEnum value) =>
         TryParse(name, out value, false, false);

      /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-sensitive. The return value indicates whether the conversion succeeded.</summary>
      /// <param name="name">The string representation of the enumeration name or underlying value to convert. May not be null.</param>
      /// <param name="value">When this method returns, contains an object of type <typeparamref name="SiteNetworkEnum"/> whose value is represented by value if the parse operation succeeds. If the parse operation fails, contains the default value of the underlying type of <typeparamref name="SiteNetworkEnum"/>. This parameter is passed uninitialized.</param>
      /// <param name="ignoreCase">true to ignore case; false to regard case.</param>
      /// <returns>true if the value parameter was converted successfully; otherwise, false.</returns>
      [MethodImpl(MethodImplOptions.AggressiveInlining)]
      public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out SiteNetworkEnum value, bool ignoreCase) =>
         TryParse(name, out value, ignoreCase, false);

      /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-sensitive. A parameter specifies whether metadata attribute values should be matched in the input. The return value indicates whether the conversion succeeded.</summary>
      /// <param name="name">The string representation of the enumeration name or underlying value to convert. May not be null.</param>
      /// <param name="value">When this method returns, contains an object of type <typeparamref name="SiteNetworkEnum"/> whose value is represented by value if the parse operation succeeds. If the parse operation fails, contains the default value of the underlying type of <typeparamref name="SiteNetworkEnum"/>. This parameter is passed uninitialized.</param>
      /// <param name="ignoreCase">true to ignore case; false to regard case.</param>
      /// <param name="allowMatchingMetadataAttribute">Indicates whether metadata attribute values should be matched in the input.</param>
      /// <returns>true if the value parameter was converted successfully; otherwise, false.</returns>
      [MethodImpl(MethodImplOptions.AggressiveInlining)]
      public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string? name, out SiteNetworkEnum value, bool ignoreCase, bool allowMatchingMetadataAttribute)
      {
         // Display strings are tried first, and only when the caller opts in. A miss does not
         // return; it falls through to the member-name and numeric checks below. With the flag
         // set, both "Сеть 3" and "Site3" are therefore accepted.
         if (allowMatchingMetadataAttribute)
         {
            // The case-insensitive and case-sensitive display lookups are separate branches. The
            // ignoreCase flag decides the comparison for both the display-string and member-name
            // stages.
            if (ignoreCase)
            {
               // A null name skips the display lookup and falls through. It is rejected later by
               // the null checks in the name stage, so null always yields false and default.
               if (name is not null)
               {
                  // Each comparison is a whole-string ordinal equality, not a prefix test. "Сеть
                  // 1" cannot match "Сеть 10", so the order of these checks does not affect the
                  // result.
                  if (name.Equals("Сеть 1", StringComparison.OrdinalIgnoreCase))
                  {
                     value = SiteNetworkEnum.Site1;
                     return true;
                  }
                  else if (name.Equals("Сеть 2", StringComparison.OrdinalIgnoreCase))
                  {
                     value = SiteNetworkEnum.Site2;
                     return true;
                  }
                  else if (name.Equals("Сеть 3", StringComparison.OrdinalIgnoreCase))
                  {
                     value = SiteNetworkEnum.Site3;
                     return true;
                  }
                  else if (name.Equals("Сеть 4", StringComparison.OrdinalIgnoreCase))
                  {
                     value = SiteNetworkEnum.Site4;
                     return true;
                  }
                  else if (name.Equals("Сеть 5", StringComparison.OrdinalIgnoreCase))
                  {
                     value = SiteNetworkEnum.Site5;
                     return true;
                  }
                  else if (name.Equals("Сеть 6", StringComparison.OrdinalIgnoreCase))
                  {
                     value = SiteNetworkEnum.Site6;
                     return true;
                  }
                  else if (name.Equals("Сеть 7", StringComparison.OrdinalIgnoreCase))
                  {
                     value = SiteNetworkEnum.Site7;
                     return true;
                  }
                  else if (name.Equals("Сеть 8", StringComparison.OrdinalIgnoreCase))
                  {
                     value = SiteNetworkEnum.Site8;
                     return true;
                  }
                  else if (name.Equals("Сеть 9", StringComparison.OrdinalIgnoreCase))
                  {
                     value = SiteNetworkEnum.Site9;
                     return true;
                  }
                  else if (name.Equals("Сеть 10", StringComparison.OrdinalIgnoreCase))
                  {
                     value = SiteNetworkEnum.Site10;
                     return true;
                  }
                  else if (name.Equals("Сеть 11", StringComparison.OrdinalIgnoreCase))
                  {
                     value = SiteNetworkEnum.Site11;
                     return true;
                  }
               }
            }
            else
            {
               // With case-sensitive matching, the switch compares ordinally and exactly. Any
               // difference in case or spacing from a display string misses here and falls through
               // to the name stage.
               if (name is not null)
               {
                  // There is no default case, so an unmatched string leaves value unassigned at
                  // this point. The code after the block always assigns it before returning.
                  switch (name)
                  {
                     case "Сеть 1":
                        value = SiteNetworkEnum.Site1;
                        return true;
                     case "Сеть 2":
                        value = SiteNetworkEnum.Site2;
                        return true;
                     case "Сеть 3":
                        value = SiteNetworkEnum.Site3;
                        return true;
                     case "Сеть 4":
                        value = SiteNetworkEnum.Site4;
                        return true;
                     case "Сеть 5":
                        value = SiteNetworkEnum.Site5;
                        return true;
                     case "Сеть 6":
                        value = SiteNetworkEnum.Site6;
                        return true;
                     case "Сеть 7":
                        value = SiteNetworkEnum.Site7;
                        return true;
                     case "Сеть 8":
                        value = SiteNetworkEnum.Site8;
                        return true;
                     case "Сеть 9":
                        value = SiteNetworkEnum.Site9;
                        return true;
                     case "Сеть 10":
                        value = SiteNetworkEnum.Site10;
                        return true;
                     case "Сеть 11":
                        value = SiteNetworkEnum.Site11;
                        return true;
                  }
               }
            }
         }

         // The member-name stage runs whether or not the display stage was enabled. It is the only
         // path that returns false, and it is also where numeric input is handled.
         if (ignoreCase)
         {
            // Null is rejected here rather than at the top of the method, because the display
            // stage must be able to fall through without returning.
            if (name is not null)
            {
               // Uses OrdinalIgnoreCase, which compares invariantly and ignores the current
               // culture. "site3" and "SITE3" both map to Site3.
               if (name.Equals(nameof(SiteNetworkEnum.Site1), StringComparison.OrdinalIgnoreCase))
               {
                  value = SiteNetworkEnum.Site1;
                  return true;
               }
               else if (name.Equals(nameof(SiteNetworkEnum.Site2), StringComparison.OrdinalIgnoreCase))
               {
                  value = SiteNetworkEnum.Site2;
                  return true;
               }
               else if (name.Equals(nameof(SiteNetworkEnum.Site3), StringComparison.OrdinalIgnoreCase))
               {
                  value = SiteNetworkEnum.Site3;
                  return true;
               }
               else if (name.Equals(nameof(SiteNetworkEnum.Site4), StringComparison.OrdinalIgnoreCase))
               {
                  value = SiteNetworkEnum.Site4;
                  return true;
               }
               else if (name.Equals(nameof(SiteNetworkEnum.Site5), StringComparison.OrdinalIgnoreCase))
               {
                  value = SiteNetworkEnum.Site5;
                  return true;
               }
               else if (name.Equals(nameof(SiteNetworkEnum.Site6), StringComparison.OrdinalIgnoreCase))
               {
                  value = SiteNetworkEnum.Site6;
                  return true;
               }
               else if (name.Equals(nameof(SiteNetworkEnum.Site7), StringComparison.OrdinalIgnoreCase))
               {
                  value = SiteNetworkEnum.Site7;
                  return true;
               }
               else if (name.Equals(nameof(SiteNetworkEnum.Site8), StringComparison.OrdinalIgnoreCase))
               {
                  value = SiteNetworkEnum.Site8;
                  return true;
               }
               else if (name.Equals(nameof(SiteNetworkEnum.Site9), StringComparison.OrdinalIgnoreCase))
               {
                  value = SiteNetworkEnum.Site9;
                  return true;
               }
               else if (name.Equals(nameof(SiteNetworkEnum.Site10), StringComparison.OrdinalIgnoreCase))
               {
                  value = SiteNetworkEnum.Site10;
                  return true;
               }
               else if (name.Equals(nameof(SiteNetworkEnum.Site11), StringComparison.OrdinalIgnoreCase))
               {
                  value = SiteNetworkEnum.Site11;
                  return true;
               }
               else if (int.TryParse(name, out int tmp))
               {
                  // Any string that int.TryParse accepts succeeds here, and the cast does no range
                  // check. "42" returns true with (SiteNetworkEnum)42 even though IsDefined would
                  // report false for it. Because the default number style is used, leading or
                  // trailing whitespace and a leading sign are also accepted, so " -1 " parses to
                  // -1. Callers that need a defined member must check IsDefined themselves.
                  value = (SiteNetworkEnum)tmp;
                  return true;
               }
            }

            // On failure the out value is default, the enum value whose underlying number is 0.
            // That may or may not be one of the listed members, so callers must rely on the return
            // value rather than on the contents of value.
            value = default;
            return false;
         }
         else
         {
            // This null check also covers input that arrived from the display stage as null.
            if (name is not null)
            {
               // A switch on string constants compares ordinally and case-sensitively, matching
               // the Ordinal comparisons in the span overload. Member names are checked before the
               // numeric fallback, although no member name can also parse as an int.
               switch (name)
               {
                  case nameof(SiteNetworkEnum.Site1):
                     value = SiteNetworkEnum.Site1;
                     return true;
                  case nameof(SiteNetworkEnum.Site2):
                     value = SiteNetworkEnum.Site2;
                     return true;
                  case nameof(SiteNetworkEnum.Site3):
                     value = SiteNetworkEnum.Site3;
                     return true;
                  case nameof(SiteNetworkEnum.Site4):
                     value = SiteNetworkEnum.Site4;
                     return true;
                  case nameof(SiteNetworkEnum.Site5):
                     value = SiteNetworkEnum.Site5;
                     return true;
                  case nameof(SiteNetworkEnum.Site6):
                     value = SiteNetworkEnum.Site6;
                     return true;
                  case nameof(SiteNetworkEnum.Site7):
                     value = SiteNetworkEnum.Site7;
                     return true;
                  case nameof(SiteNetworkEnum.Site8):
                     value = SiteNetworkEnum.Site8;
                     return true;
                  case nameof(SiteNetworkEnum.Site9):
                     value = SiteNetworkEnum.Site9;
                     return true;
                  case nameof(SiteNetworkEnum.Site10):
                     value = SiteNetworkEnum.Site10;
                     return true;
                  case nameof(SiteNetworkEnum.Site11):
                     value = SiteNetworkEnum.Site11;
                     return true;
               }

               // This is reached only when no member name matched. An empty string fails
               // int.TryParse and falls through to the false return below.
               if (int.TryParse(name, out int tmp))
               {
                  // As in the case-insensitive branch, the parsed integer is cast without checking
                  // that it is a defined member.
                  value = (SiteNetworkEnum)tmp;
                  return true;
               }
            }

            // This is the single failure exit for the case-sensitive path. It covers null, empty,
            // unmatched names and non-numeric text.
            value = default;
            return false;
         }
      }

      /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-sensitive. The return value indicates whether the conversion succeeded.</summary>
      /// <param name="name">The string representation of the enumeration name or underlying value to convert. May not be null.</param>
      /// <param name="value">When this method returns, contains an object of type <typeparamref name="SiteNetworkEnum"/> whose value is represented by value if the parse operation succeeds. If the parse operation fails, contains the default value of the underlying type of <typeparamref name="SiteNetworkEnum"/>. This parameter is passed uninitialized.</param>
      /// <returns>true if the value parameter was converted successfully; otherwise, false.</returns>
      [MethodImpl(MethodImplOptions.AggressiveInlining)]
      public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] scoped in ReadOnlySpan<char> name, out SiteNetworkEnum value) =>
         TryParse(name, out value, false, false);

      /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-sensitive. The return value indicates whether the conversion succeeded.</summary>
      /// <param name="name">The string representation of the enumeration name or underlying value to convert. May not be null.</param>
      /// <param name="value">When this method returns, contains an object of type <typeparamref name="SiteNetworkEnum"/> whose value is represented by value if the parse operation succeeds. If the parse operation fails, contains the default value of the underlying type of <typeparamref name="SiteNetworkEnum"/>. This parameter is passed uninitialized.</param>
      /// <param name="ignoreCase">true to ignore case; false to regard case.</param>
      /// <returns>true if the value parameter was converted successfully; otherwise, false.</returns>
      [MethodImpl(MethodImplOptions.AggressiveInlining)]
      public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] scoped in ReadOnlySpan<char> name, out SiteNetworkEnum value, bool ignoreCase) =>
         TryParse(name, out value, ignoreCase, false);

      /// <summary>Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-sensitive. A parameter specifies whether metadata attribute values should be matched in the input. The return value indicates whether the conversion succeeded.</summary>
      /// <param name="name">The string representation of the enumeration name or underlying value to convert. May not be null.</param>
      /// <param name="result">When this method returns, contains an object of type <typeparamref name="SiteNetworkEnum"/> whose value is represented by value if the parse operation succeeds. If the parse operation fails, contains the default value of the underlying type of <typeparamref name="SiteNetworkEnum"/>. This parameter is passed uninitialized.</param>
      /// <param name="ignoreCase">true to ignore case; false to regard case.</param>
      /// <param name="allowMatchingMetadataAttribute">Indicates whether metadata attribute values should be matched in the input.</param>
      /// <returns>true if the value parameter was converted successfully; otherwise, false.</returns>
      [MethodImpl(MethodImplOptions.AggressiveInlining)]
      public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] scoped in ReadOnlySpan<char> name, out SiteNetworkEnum result, bool ignoreCase, bool allowMatchingMetadataAttribute)
      {
         // The span overload mirrors the string overload step for step, so the two must be kept in
         // sync. A span cannot be null, so there is no null check. A default or empty span matches
         // no display string or name, fails int.TryParse, and returns false.
         if (allowMatchingMetadataAttribute)
         {
            if (ignoreCase)
            {
               // MemoryExtensions.Equals with a StringComparison compares the span to the
               // literal's characters without allocating a string. Each comparison is full-length,
               // so "Сеть 1" does not match "Сеть 10".
               if (name.Equals("Сеть 1", StringComparison.OrdinalIgnoreCase))
               {
                  result = SiteNetworkEnum.Site1;
                  return true;
               }
               else if (name.Equals("Сеть 2", StringComparison.OrdinalIgnoreCase))
               {
                  result = SiteNetworkEnum.Site2;
                  return true;
               }
               else if (name.Equals("Сеть 3", StringComparison.OrdinalIgnoreCase))
               {
                  result = SiteNetworkEnum.Site3;
                  return true;
               }
               else if (name.Equals("Сеть 4", StringComparison.OrdinalIgnoreCase))
               {
                  result = SiteNetworkEnum.Site4;
                  return true;
               }
               else if (name.Equals("Сеть 5", StringComparison.OrdinalIgnoreCase))
               {
                  result = SiteNetworkEnum.Site5;
                  return true;
               }
               else if (name.Equals("Сеть 6", StringComparison.OrdinalIgnoreCase))
               {
                  result = SiteNetworkEnum.Site6;
                  return true;
               }
               else if (name.Equals("Сеть 7", StringComparison.OrdinalIgnoreCase))
               {
                  result = SiteNetworkEnum.Site7;
                  return true;
               }
               else if (name.Equals("Сеть 8", StringComparison.OrdinalIgnoreCase))
               {
                  result = SiteNetworkEnum.Site8;
                  return true;
               }
               else if (name.Equals("Сеть 9", StringComparison.OrdinalIgnoreCase))
               {
                  result = SiteNetworkEnum.Site9;
                  return true;
               }
               else if (name.Equals("Сеть 10", StringComparison.OrdinalIgnoreCase))
               {
                  result = SiteNetworkEnum.Site10;
                  return true;
               }
               else if (name.Equals("Сеть 11", StringComparison.OrdinalIgnoreCase))
               {
                  result = SiteNetworkEnum.Site11;
                  return true;
               }
            }
            else
            {
               // Ordinal comparison here gives the same exact, case-sensitive match as the switch
               // used in the string overload.
               if (name.Equals("Сеть 1", StringComparison.Ordinal))
               {
                  result = SiteNetworkEnum.Site1;
                  return true;
               }
               else if (name.Equals("Сеть 2", StringComparison.Ordinal))
               {
                  result = SiteNetworkEnum.Site2;
                  return true;
               }
               else if (name.Equals("Сеть 3", StringComparison.Ordinal))
               {
                  result = SiteNetworkEnum.Site3;
                  return true;
               }
               else if (name.Equals("Сеть 4", StringComparison.Ordinal))
               {
                  result = SiteNetworkEnum.Site4;
                  return true;
               }
               else if (name.Equals("Сеть 5", StringComparison.Ordinal))
               {
                  result = SiteNetworkEnum.Site5;
                  return true;
               }
               else if (name.Equals("Сеть 6", StringComparison.Ordinal))
               {
                  result = SiteNetworkEnum.Site6;
                  return true;
               }
               else if (name.Equals("Сеть 7", StringComparison.Ordinal))
               {
                  result = SiteNetworkEnum.Site7;
                  return true;
               }
               else if (name.Equals("Сеть 8", StringComparison.Ordinal))
               {
                  result = SiteNetworkEnum.Site8;
                  return true;
               }
               else if (name.Equals("Сеть 9", StringComparison.Ordinal))
               {
                  result = SiteNetworkEnum.Site9;
                  return true;
               }
               else if (name.Equals("Сеть 10", StringComparison.Ordinal))
               {
                  result = SiteNetworkEnum.Site10;
                  return true;
               }
               else if (name.Equals("Сеть 11", StringComparison.Ordinal))
               {
                  result = SiteNetworkEnum.Site11;
                  return true;
               }
            }
         }

         // As in the string overload, this stage always runs after an unsuccessful or skipped
         // display stage. It is the only place the span overload can return false.
         if (ignoreCase)
         {
            // Member names are compared case-insensitively by ordinal rules. For example, "SITE11"
            // maps to Site11.
            if (name.Equals(nameof(SiteNetworkEnum.Site1), StringComparison.OrdinalIgnoreCase))
            {
               result = SiteNetworkEnum.Site1;
               return true;
            }
            else if (name.Equals(nameof(SiteNetworkEnum.Site2), StringComparison.OrdinalIgnoreCase))
            {
               result = SiteNetworkEnum.Site2;
               return true;
            }
            else if (name.Equals(nameof(SiteNetworkEnum.Site3), StringComparison.OrdinalIgnoreCase))
            {
               result = SiteNetworkEnum.Site3;
               return true;
            }
            else if (name.Equals(nameof(SiteNetworkEnum.Site4), StringComparison.OrdinalIgnoreCase))
            {
               result = SiteNetworkEnum.Site4;
               return true;
            }
            else if (name.Equals(nameof(SiteNetworkEnum.Site5), StringComparison.OrdinalIgnoreCase))
            {
               result = SiteNetworkEnum.Site5;
               return true;
            }
            else if (name.Equals(nameof(SiteNetworkEnum.Site6), StringComparison.OrdinalIgnoreCase))
            {
               result = SiteNetworkEnum.Site6;
               return true;
            }
            else if (name.Equals(nameof(SiteNetworkEnum.Site7), StringComparison.OrdinalIgnoreCase))
            {
               result = SiteNetworkEnum.Site7;
               return true;
            }
            else if (name.Equals(nameof(SiteNetworkEnum.Site8), StringComparison.OrdinalIgnoreCase))
            {
               result = SiteNetworkEnum.Site8;
               return true;
            }
            else if (name.Equals(nameof(SiteNetworkEnum.Site9), StringComparison.OrdinalIgnoreCase))
            {
               result = SiteNetworkEnum.Site9;
               return true;
            }
            else if (name.Equals(nameof(SiteNetworkEnum.Site10), StringComparison.OrdinalIgnoreCase))
            {
               result = SiteNetworkEnum.Site10;
               return true;
            }
            else if (name.Equals(nameof(SiteNetworkEnum.Site11), StringComparison.OrdinalIgnoreCase))
            {
               result = SiteNetworkEnum.Site11;
               return true;
            }
            else if (int.TryParse(name, out int tmp))
            {
               // This uses int.TryParse on the span directly, so no string is allocated. It
               // accepts the same inputs as the string overload, including sign and surrounding
               // whitespace, and also casts the value without a defined-member check.
               result = (SiteNetworkEnum)tmp;
               return true;
            }

            // result is default on failure. Callers must check the return value, since default is
            // not guaranteed to be one of the listed members.
            result = default;
            return false;
         }
         else
         {
            // Case-sensitive member-name matching uses an ordinal comparison. "site1" misses here
            // and ends up at int.TryParse, which also fails, so the method returns false.
            if (name.Equals(nameof(SiteNetworkEnum.Site1), StringComparison.Ordinal))
            {
               result = SiteNetworkEnum.Site1;
               return true;
            }
            else if (name.Equals(nameof(SiteNetworkEnum.Site2), StringComparison.Ordinal))
            {
               result = SiteNetworkEnum.Site2;
               return true;
            }
            else if (name.Equals(nameof(SiteNetworkEnum.Site3), StringComparison.Ordinal))
            {
               result = SiteNetworkEnum.Site3;
               return true;
            }
            else if (name.Equals(nameof(SiteNetworkEnum.Site4), StringComparison.Ordinal))
            {
               result = SiteNetworkEnum.Site4;
               return true;
            }
            else if (name.Equals(nameof(SiteNetworkEnum.Site5), StringComparison.Ordinal))
            {
               result = SiteNetworkEnum.Site5;
               return true;
            }
            else if (name.Equals(nameof(SiteNetworkEnum.Site6), StringComparison.Ordinal))
            {
               result = SiteNetworkEnum.Site6;
               return true;
            }
            else if (name.Equals(nameof(SiteNetworkEnum.Site7), StringComparison.Ordinal))
            {
               result = SiteNetworkEnum.Site7;
               return true;
            }
            else if (name.Equals(nameof(SiteNetworkEnum.Site8), StringComparison.Ordinal))
            {
               result = SiteNetworkEnum.Site8;
               return true;
            }
            else if (name.Equals(nameof(SiteNetworkEnum.Site9), StringComparison.Ordinal))
            {
               result = SiteNetworkEnum.Site9;
               return true;
            }
            else if (name.Equals(nameof(SiteNetworkEnum.Site10), StringComparison.Ordinal))
            {
               result = SiteNetworkEnum.Site10;
               return true;
            }
            else if (name.Equals(nameof(SiteNetworkEnum.Site11), StringComparison.Ordinal))
            {
               result = SiteNetworkEnum.Site11;
               return true;
            }
            else if (int.TryParse(name, out int tmp))
            {
               // This is the same unchecked cast of any parsed integer as in the other branches.
               result = (SiteNetworkEnum)tmp;
               return true;
            }

            // This is the single failure exit for the case-sensitive span path. Empty input ends
            // here.
            result = default;
            return false;
         }
      }

      /// <summary>Retrieves an array of the values of the constants in a specified enumeration.</summary>
      /// <returns>An array that contains the values of the constants in enumType.</returns>
      [MethodImpl(MethodImplOptions.AggressiveInlining)]
      public static SiteNetworkEnum[] GetValues() =>
         new SiteNetworkEnum[] { SiteNetworkEnum.Site1, SiteNetworkEnum.Site2, SiteNetworkEnum.Site3, SiteNetworkEnum.Site4, SiteNetworkEnum.Site5, SiteNetworkEnum.Site6, SiteNetworkEnum.Site7, SiteNetworkEnum.Site8, SiteNetworkEnum.Site9, SiteNetworkEnum.Site10, SiteNetworkEnum.Site11 };

      /// <summary>Retrieves an array of the names of the constants in a specified enumeration.</summary>
      /// <returns>A string array of the names of the constants in enumType.</returns>
      [MethodImpl(MethodImplOptions.AggressiveInlining)]
      public static string[] GetNames() =>
         new string[] { nameof(SiteNetworkEnum.Site1), nameof(SiteNetworkEnum.Site2), nameof(SiteNetworkEnum.Site3), nameof(SiteNetworkEnum.Site4), nameof(SiteNetworkEnum.Site5), nameof(SiteNetworkEnum.Site6), nameof(SiteNetworkEnum.Site7), nameof(SiteNetworkEnum.Site8), nameof(SiteNetworkEnum.Site9), nameof(SiteNetworkEnum.Site10), nameof(SiteNetworkEnum.Site11) };
   }
}
