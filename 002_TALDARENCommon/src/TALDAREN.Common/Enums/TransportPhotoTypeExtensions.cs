/*
 * Converts TransportPhotoType members to and from text. ToStringFast turns a member into a fixed
 * Russian string, IsDefined checks a value or a name against the three known members, and TryParse
 * turns a string or character span back into a member. Text matching always accepts the C# member
 * names, and accepts the Russian strings only when allowMatchingMetadataAttribute is true; the
 * shorter overloads pass false for that flag and for ignoreCase. TryParse also falls back to
 * int.TryParse, so numeric text gives a cast value even when no member has that number. GetValues
 * and GetNames list the members in the same order, and Length equals their count.
 */
namespace TALDAREN.Common.Enums
{
    public static class TransportPhotoTypeExtensions
    {
        /// <summary>
        /// Equals the number of entries that GetValues and GetNames return (3), so it must change
        /// together with those arrays.
        /// </summary>
        public const int Length = 3;
        
        /// <summary>
        /// Each known member maps to the same Russian string that IsDefined and TryParse accept
        /// when allowMatchingMetadataAttribute is true. Any other value, such as one cast from a
        /// number by TryParse, falls back to the enum's own ToString.
        /// </summary>
        public static string ToStringFast(this TransportPhotoType value) =>
            value switch
            {
                TransportPhotoType.Exterior => "Экстерьер",
                TransportPhotoType.Interior => "Интерьер",
                TransportPhotoType.SeatLocationScheme => "Схема расположения сидений",
                _ => value.ToString(),
            };

        /// <summary>
        /// Returns true only for the three named members. A value made by casting a number, for
        /// example (TransportPhotoType)42 from TryParse("42"), returns false here.
        /// </summary>
        public static bool IsDefined(TransportPhotoType value) =>
            value switch
            {
                TransportPhotoType.Exterior => true,
                TransportPhotoType.Interior => true,
                TransportPhotoType.SeatLocationScheme => true,
                _ => false,
            };

        public static bool IsDefined(string name) =>
            IsDefined(name, false);

        /// <summary>
        /// The == comparison is ordinal and case-sensitive, so "exterior" returns false, and a null
        /// name matches nothing and returns false. Member names are checked whatever the flag is;
        /// the Russian strings are checked only when it is true. Unlike TryParse, numeric text such
        /// as "0" is never accepted here.
        /// </summary>
        public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
        {
            if (allowMatchingMetadataAttribute)
            {
                if ((name == "Экстерьер"))
                    return true;
                else if ((name == "Интерьер"))
                    return true;
                else if ((name == "Схема расположения сидений"))
                    return true;
            }

			if ((name == nameof(TransportPhotoType.Exterior)))
				return true;
			else if ((name == nameof(TransportPhotoType.Interior)))
				return true;
			else if ((name == nameof(TransportPhotoType.SeatLocationScheme)))
				return true;
            
			return false;
        }

        public static bool IsDefined(scoped in System.ReadOnlySpan<char> name) =>
			IsDefined(name, false);

        /// <summary>
        /// Same rules as the string overload, with explicit ordinal comparison; an empty span
        /// matches nothing and returns false.
        /// </summary>
        public static bool IsDefined(scoped in System.ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
        {
            if (allowMatchingMetadataAttribute)
            {
				if ((name.Equals("Экстерьер", System.StringComparison.Ordinal)))
					return true;
				else if ((name.Equals("Интерьер", System.StringComparison.Ordinal)))
					return true;
				else if ((name.Equals("Схема расположения сидений", System.StringComparison.Ordinal)))
					return true;
            }

			if ((name.Equals(nameof(TransportPhotoType.Exterior), System.StringComparison.Ordinal)))
				return true;
			else if ((name.Equals(nameof(TransportPhotoType.Interior), System.StringComparison.Ordinal)))
				return true;
			else if ((name.Equals(nameof(TransportPhotoType.SeatLocationScheme), System.StringComparison.Ordinal)))
				return true;
            
			return false;
        }

        public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out TransportPhotoType value) =>
			TryParse(name, out value, false, false);

        public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out TransportPhotoType value, bool ignoreCase) =>
			TryParse(name, out value, ignoreCase, false);

        /// <summary>
        /// Checks in a fixed order: the Russian strings (only when allowed), then the member names,
        /// then an integer. A miss in the Russian branch falls through to the name checks instead
        /// of returning. Example: TryParse("interior", out v, true) skips the Russian branch,
        /// matches "Interior" ignoring case and gives Interior; with ignoreCase false the same text
        /// fails every check and returns false.
        /// </summary>
        public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out TransportPhotoType value, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
				if (allowMatchingMetadataAttribute)
				{
					if (ignoreCase)
					{
						// Needed because name.Equals on a null reference would throw; the
						// case-sensitive branches use ==, which already tolerates null.
						if (name is not null)
						{
							if ((name.Equals("Экстерьер", System.StringComparison.OrdinalIgnoreCase)))
							{
								value = TransportPhotoType.Exterior;
								return true;
							}
							else if ((name.Equals("Интерьер", System.StringComparison.OrdinalIgnoreCase)))
							{
								value = TransportPhotoType.Interior;
								return true;
							}
							else if ((name.Equals("Схема расположения сидений", System.StringComparison.OrdinalIgnoreCase)))
							{
								value = TransportPhotoType.SeatLocationScheme;
								return true;
							}
						}
					}
					else
					{
						if ((name == "Экстерьер"))
						{
							value = TransportPhotoType.Exterior;
							return true;
						}
						else if ((name == "Интерьер"))
						{
							value = TransportPhotoType.Interior;
							return true;
						}
						else if ((name == "Схема расположения сидений"))
						{
							value = TransportPhotoType.SeatLocationScheme;
							return true;
						}
					}
				}
				if (ignoreCase)
				{
					if (name is not null)
					{
						if ((name.Equals(nameof(TransportPhotoType.Exterior), System.StringComparison.OrdinalIgnoreCase)))
						{
							value = TransportPhotoType.Exterior;
							return true;
						}
						else if ((name.Equals(nameof(TransportPhotoType.Interior), System.StringComparison.OrdinalIgnoreCase)))
						{
							value = TransportPhotoType.Interior;
							return true;
						}
						else if ((name.Equals(nameof(TransportPhotoType.SeatLocationScheme), System.StringComparison.OrdinalIgnoreCase)))
						{
							value = TransportPhotoType.SeatLocationScheme;
							return true;
						}
						// Any integer text is accepted, including a sign and surrounding
						// whitespace under int.TryParse's default style. So "42" returns true with
						// (TransportPhotoType)42, and a true result alone does not prove the value
						// is a named member.
						if (int.TryParse(name, out var num))
						{
							value = (TransportPhotoType)(num);
							return true;
						}
					}
					// Reached for a null name or for text that is neither a member name nor an
					// integer; value is then the enum's zero value.
					value = default;
					return false;
				}
				else
				{
					if (name is not null)
					{
						if ((name == nameof(TransportPhotoType.Exterior)))
						{
							value = TransportPhotoType.Exterior;
							return true;
						}
						else if ((name == nameof(TransportPhotoType.Interior)))
						{
							value = TransportPhotoType.Interior;
							return true;
						}
						else if ((name == nameof(TransportPhotoType.SeatLocationScheme)))
						{
							value = TransportPhotoType.SeatLocationScheme;
							return true;
						}
						if (int.TryParse(name, out var num))
						{
							value = (TransportPhotoType)(num);
							return true;
						}
					}
					value = default;
					return false;
				}
        }

        public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] scoped in System.ReadOnlySpan<char> name, out TransportPhotoType value) =>
			TryParse(name, out value, false, false);

        public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] scoped in System.ReadOnlySpan<char> name, out TransportPhotoType value, bool ignoreCase) =>
			TryParse(name, out value, ignoreCase, false);

        /// <summary>
        /// Mirrors the string overload but needs no null checks, because a span cannot be null.
        /// OrdinalIgnoreCase also folds Cyrillic letters, so with both flags set a differently
        /// cased form of a Russian string still matches.
        /// </summary>
        public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] scoped in System.ReadOnlySpan<char> name, out TransportPhotoType result, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
				if (allowMatchingMetadataAttribute)
				{
					if (ignoreCase)
					{
						if ((name.Equals("Экстерьер", System.StringComparison.OrdinalIgnoreCase)))
						{
							result = TransportPhotoType.Exterior;
							return true;
						}
						else if ((name.Equals("Интерьер", System.StringComparison.OrdinalIgnoreCase)))
						{
							result = TransportPhotoType.Interior;
							return true;
						}
						else if ((name.Equals("Схема расположения сидений", System.StringComparison.OrdinalIgnoreCase)))
						{
							result = TransportPhotoType.SeatLocationScheme;
							return true;
						}
					}
					else
					{
						if ((name.Equals("Экстерьер", System.StringComparison.Ordinal)))
						{
							result = TransportPhotoType.Exterior;
							return true;
						}
						else if ((name.Equals("Интерьер", System.StringComparison.Ordinal)))
						{
							result = TransportPhotoType.Interior;
							return true;
						}
						else if ((name.Equals("Схема расположения сидений", System.StringComparison.Ordinal)))
						{
							result = TransportPhotoType.SeatLocationScheme;
							return true;
						}
					}
				}
				if (ignoreCase)
				{
					if ((name.Equals(nameof(TransportPhotoType.Exterior), System.StringComparison.OrdinalIgnoreCase)))
					{
						result = TransportPhotoType.Exterior;
						return true;
					}
					else if ((name.Equals(nameof(TransportPhotoType.Interior), System.StringComparison.OrdinalIgnoreCase)))
					{
						result = TransportPhotoType.Interior;
						return true;
					}
					else if ((name.Equals(nameof(TransportPhotoType.SeatLocationScheme), System.StringComparison.OrdinalIgnoreCase)))
					{
						result = TransportPhotoType.SeatLocationScheme;
						return true;
					}
					// Uses the span overload of int.TryParse, so numeric text is parsed without
					// first allocating a string.
					if (int.TryParse(name, out var num))
					{
						result = (TransportPhotoType)(num);
						return true;
					}
					result = default;
					return false;
				}
				else
				{
					if ((name.Equals(nameof(TransportPhotoType.Exterior), System.StringComparison.Ordinal)))
					{
						result = TransportPhotoType.Exterior;
						return true;
					}
					else if ((name.Equals(nameof(TransportPhotoType.Interior), System.StringComparison.Ordinal)))
					{
						result = TransportPhotoType.Interior;
						return true;
					}
					else if ((name.Equals(nameof(TransportPhotoType.SeatLocationScheme), System.StringComparison.Ordinal)))
					{
						result = TransportPhotoType.SeatLocationScheme;
						return true;
					}
					if (int.TryParse(name, out var num))
					{
						result = (TransportPhotoType)(num);
						return true;
					}
					result = default;
					return false;
				}
        }

        /// <summary>
        /// Builds a new array on each call, so a caller may change it without affecting later
        /// calls. The order matches GetNames index for index.
        /// </summary>
        public static TransportPhotoType[] GetValues() =>
			new TransportPhotoType[]
			{
				TransportPhotoType.Exterior,
				TransportPhotoType.Interior,
				TransportPhotoType.SeatLocationScheme,
			};

        /// <summary>
        /// Holds the C# identifiers produced by nameof, not the Russian strings, so each entry
        /// parses with TryParse even when allowMatchingMetadataAttribute is false.
        /// </summary>
        public static string[] GetNames() =>
			new string[]
			{
				nameof(TransportPhotoType.Exterior),
				nameof(TransportPhotoType.Interior),
				nameof(TransportPhotoType.SeatLocationScheme),
			};
    }
}
