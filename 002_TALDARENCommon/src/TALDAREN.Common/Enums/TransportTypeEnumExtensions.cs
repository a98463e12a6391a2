/*
 * Converts TransportTypeEnum members to and from text, covering six members. ToStringFast gives
 * each member a fixed Russian string. IsDefined tests a value, string or span against those
 * members, and TryParse maps text back to a member, trying the Russian strings (when
 * allowMatchingMetadataAttribute is set), then the member names, then an integer. The ignoreCase
 * flag switches between ordinal and ordinal case-insensitive comparison, and every shorter
 * overload forwards to the four-argument form with false for the missing flags. GetValues and
 * GetNames expose the same six members in the same order, and Length holds that count.
 */
namespace TALDAREN.Common.Enums
{
    public static class TransportTypeEnumExtensions
    {
        /// <summary>
        /// Matches the six entries in GetValues and GetNames; adding a member means updating this
        /// count, both arrays, and every switch and comparison chain below.
        /// </summary>
        public const int Length = 6;
        
        /// <summary>
        /// Returns the Russian string for each of the six members; a value outside them, such as
        /// one produced by a numeric TryParse, falls back to the enum's own ToString.
        /// </summary>
        public static string ToStringFast(this TransportTypeEnum value) =>
            value switch
            {
                TransportTypeEnum.Bus => "Автобусы",
                TransportTypeEnum.CityBus => "Городские автобусы",
                TransportTypeEnum.Car => "Легковые автомобили",
                TransportTypeEnum.Minibus => "Микроавтобусы",
                TransportTypeEnum.Minivan => "Минивэны",
                TransportTypeEnum.DoubleDeckerBus => "2-х этажные автобусы",
                _ => value.ToString(),
            };

        /// <summary>
        /// True only for the six listed members, so use it after TryParse when a numeric result
        /// such as (TransportTypeEnum)99 must be rejected.
        /// </summary>
        public static bool IsDefined(TransportTypeEnum value) =>
            value switch
            {
                TransportTypeEnum.Bus => true,
                TransportTypeEnum.CityBus => true,
                TransportTypeEnum.Car => true,
                TransportTypeEnum.Minibus => true,
                TransportTypeEnum.Minivan => true,
                TransportTypeEnum.DoubleDeckerBus => true,
                _ => false,
            };

        public static bool IsDefined(string name) =>
            IsDefined(name, false);

        /// <summary>
        /// The == comparisons are case-sensitive and ordinal, and a null name returns false.
        /// </summary>
        public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
        {
            if (allowMatchingMetadataAttribute)
            {
                // The Russian strings are tested only on request, so with the default overload
                // "Минивэны" returns false while "Minivan" returns true.
                if ((name == "Автобусы"))
                    return true;
                else if ((name == "Городские автобусы"))
                    return true;
                else if ((name == "Легковые автомобили"))
                    return true;
                else if ((name == "Микроавтобусы"))
                    return true;
                else if ((name == "Минивэны"))
                    return true;
                else if ((name == "2-х этажные автобусы"))
                    return true;
            }

			// Member names are tested whatever the flag is, which means the Russian strings only
			// ever widen what is accepted.
			if ((name == nameof(TransportTypeEnum.Bus)))
				return true;
			else if ((name == nameof(TransportTypeEnum.CityBus)))
				return true;
			else if ((name == nameof(TransportTypeEnum.Car)))
				return true;
			else if ((name == nameof(TransportTypeEnum.Minibus)))
				return true;
			else if ((name == nameof(TransportTypeEnum.Minivan)))
				return true;
			else if ((name == nameof(TransportTypeEnum.DoubleDeckerBus)))
				return true;
            
			return false;
        }

        public static bool IsDefined(scoped in System.ReadOnlySpan<char> name) =>
			IsDefined(name, false);

        /// <summary>
        /// Same matching as the string overload, using ordinal comparison on the span; neither
        /// IsDefined overload falls back to integers, so "3" returns false here even though
        /// TryParse accepts it.
        /// </summary>
        public static bool IsDefined(scoped in System.ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
        {
            if (allowMatchingMetadataAttribute)
            {
				if ((name.Equals("Автобусы", System.StringComparison.Ordinal)))
					return true;
				else if ((name.Equals("Городские автобусы", System.StringComparison.Ordinal)))
					return true;
				else if ((name.Equals("Легковые автомобили", System.StringComparison.Ordinal)))
					return true;
				else if ((name.Equals("Микроавтобусы", System.StringComparison.Ordinal)))
					return true;
				else if ((name.Equals("Минивэны", System.StringComparison.Ordinal)))
					return true;
				else if ((name.Equals("2-х этажные автобусы", System.StringComparison.Ordinal)))
					return true;
            }

			if ((name.Equals(nameof(TransportTypeEnum.Bus), System.StringComparison.Ordinal)))
				return true;
			else if ((name.Equals(nameof(TransportTypeEnum.CityBus), System.StringComparison.Ordinal)))
				return true;
			else if ((name.Equals(nameof(TransportTypeEnum.Car), System.StringComparison.Ordinal)))
				return true;
			else if ((name.Equals(nameof(TransportTypeEnum.Minibus), System.StringComparison.Ordinal)))
				return true;
			else if ((name.Equals(nameof(TransportTypeEnum.Minivan), System.StringComparison.Ordinal)))
				return true;
			else if ((name.Equals(nameof(TransportTypeEnum.DoubleDeckerBus), System.StringComparison.Ordinal)))
				return true;
            
			return false;
        }

        public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out TransportTypeEnum value) =>
			TryParse(name, out value, false, false);

        public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out TransportTypeEnum value, bool ignoreCase) =>
			TryParse(name, out value, ignoreCase, false);

        /// <summary>
        /// Example: "2-х этажные автобусы" with allowMatchingMetadataAttribute true gives
        /// DoubleDeckerBus. With the flag false, it matches no member name, and although it starts
        /// with a digit int.TryParse rejects the whole text, so the result is false. Example: "car"
        /// gives Car only when ignoreCase is true.
        /// </summary>
        public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name, out TransportTypeEnum value, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
				// A miss in this branch does not return; control falls through to the member-name
				// checks, so with the flag set both kinds of text are accepted.
				if (allowMatchingMetadataAttribute)
				{
					if (ignoreCase)
					{
						// Guards the Equals calls, which would throw on null; the case-sensitive
						// branch below uses ==, which handles null.
						if (name is not null)
						{
							if ((name.Equals("Автобусы", System.StringComparison.OrdinalIgnoreCase)))
							{
								value = TransportTypeEnum.Bus;
								return true;
							}
							else if ((name.Equals("Городские автобусы", System.StringComparison.OrdinalIgnoreCase)))
							{
								value = TransportTypeEnum.CityBus;
								return true;
							}
							else if ((name.Equals("Легковые автомобили", System.StringComparison.OrdinalIgnoreCase)))
							{
								value = TransportTypeEnum.Car;
								return true;
							}
							else if ((name.Equals("Микроавтобусы", System.StringComparison.OrdinalIgnoreCase)))
							{
								value = TransportTypeEnum.Minibus;
								return true;
							}
							else if ((name.Equals("Минивэны", System.StringComparison.OrdinalIgnoreCase)))
							{
								value = TransportTypeEnum.Minivan;
								return true;
							}
							else if ((name.Equals("2-х этажные автобусы", System.StringComparison.OrdinalIgnoreCase)))
							{
								value = TransportTypeEnum.DoubleDeckerBus;
								return true;
							}
						}
					}
					else
					{
						if ((name == "Автобусы"))
						{
							value = TransportTypeEnum.Bus;
							return true;
						}
						else if ((name == "Городские автобусы"))
						{
							value = TransportTypeEnum.CityBus;
							return true;
						}
						else if ((name == "Легковые автомобили"))
						{
							value = TransportTypeEnum.Car;
							return true;
						}
						else if ((name == "Микроавтобусы"))
						{
							value = TransportTypeEnum.Minibus;
							return true;
						}
						else if ((name == "Минивэны"))
						{
							value = TransportTypeEnum.Minivan;
							return true;
						}
						else if ((name == "2-х этажные автобусы"))
						{
							value = TransportTypeEnum.DoubleDeckerBus;
							return true;
						}
					}
				}
				// Case-insensitive member-name matching: "minibus" or "MINIBUS" both give Minibus.
				if (ignoreCase)
				{
					if (name is not null)
					{
						if ((name.Equals(nameof(TransportTypeEnum.Bus), System.StringComparison.OrdinalIgnoreCase)))
						{
							value = TransportTypeEnum.Bus;
							return true;
						}
						else if ((name.Equals(nameof(TransportTypeEnum.CityBus), System.StringComparison.OrdinalIgnoreCase)))
						{
							value = TransportTypeEnum.CityBus;
							return true;
						}
						else if ((name.Equals(nameof(TransportTypeEnum.Car), System.StringComparison.OrdinalIgnoreCase)))
						{
							value = TransportTypeEnum.Car;
							return true;
						}
						else if ((name.Equals(nameof(TransportTypeEnum.Minibus), System.StringComparison.OrdinalIgnoreCase)))
						{
							value = TransportTypeEnum.Minibus;
							return true;
						}
						else if ((name.Equals(nameof(TransportTypeEnum.Minivan), System.StringComparison.OrdinalIgnoreCase)))
						{
							value = TransportTypeEnum.Minivan;
							return true;
						}
						else if ((name.Equals(nameof(TransportTypeEnum.DoubleDeckerBus), System.StringComparison.OrdinalIgnoreCase)))
						{
							value = TransportTypeEnum.DoubleDeckerBus;
							return true;
						}
						// Reached only after every name check fails. Any integer text is accepted
						// without a range check, so "-1" returns true with
						// (TransportTypeEnum)(-1), which IsDefined reports as undefined.
						if (int.TryParse(name, out var num))
						{
							value = (TransportTypeEnum)(num);
							return true;
						}
					}
					// A null name, or text that is neither a name nor an integer, ends here with
					// value set to the enum's zero value and false returned.
					value = default;
					return false;
				}
				else
				{
					// Case-sensitive path: "Car" matches but "car" does not, and it then falls
					// back to the same unchecked integer parse as the ignoreCase branch.
					if (name is not null)
					{
						if ((name == nameof(TransportTypeEnum.Bus)))
						{
							value = TransportTypeEnum.Bus;
							return true;
						}
						else if ((name == nameof(TransportTypeEnum.CityBus)))
						{
							value = TransportTypeEnum.CityBus;
							return true;
						}
						else if ((name == nameof(TransportTypeEnum.Car)))
						{
							value = TransportTypeEnum.Car;
							return true;
						}
						else if ((name == nameof(TransportTypeEnum.Minibus)))
						{
							value = TransportTypeEnum.Minibus;
							return true;
						}
						else if ((name == nameof(TransportTypeEnum.Minivan)))
						{
							value = TransportTypeEnum.Minivan;
							return true;
						}
						else if ((name == nameof(TransportTypeEnum.DoubleDeckerBus)))
						{
							value = TransportTypeEnum.DoubleDeckerBus;
							return true;
						}
						if (int.TryParse(name, out var num))
						{
							value = (TransportTypeEnum)(num);
							return true;
						}
					}
					value = default;
					return false;
				}
        }

        public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] scoped in System.ReadOnlySpan<char> name, out TransportTypeEnum value) =>
			TryParse(name, out value, false, false);

        public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] scoped in System.ReadOnlySpan<char> name, out TransportTypeEnum value, bool ignoreCase) =>
			TryParse(name, out value, ignoreCase, false);

        /// <summary>
        /// Span form of the four-argument TryParse with the same order of checks. It has no null
        /// checks because a span cannot be null, and an empty span fails every comparison and the
        /// integer parse, so it returns false.
        /// </summary>
        public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] scoped in System.ReadOnlySpan<char> name, out TransportTypeEnum result, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
				if (allowMatchingMetadataAttribute)
				{
					// OrdinalIgnoreCase applies to the Cyrillic strings as well, so a text in
					// upper-case Cyrillic letters still maps to Bus when both flags are true.
					if (ignoreCase)
					{
						if ((name.Equals("Автобусы", System.StringComparison.OrdinalIgnoreCase)))
						{
							result = TransportTypeEnum.Bus;
							return true;
						}
						else if ((name.Equals("Городские автобусы", System.StringComparison.OrdinalIgnoreCase)))
						{
							result = TransportTypeEnum.CityBus;
							return true;
						}
						else if ((name.Equals("Легковые автомобили", System.StringComparison.OrdinalIgnoreCase)))
						{
							result = TransportTypeEnum.Car;
							return true;
						}
						else if ((name.Equals("Микроавтобусы", System.StringComparison.OrdinalIgnoreCase)))
						{
							result = TransportTypeEnum.Minibus;
							return true;
						}
						else if ((name.Equals("Минивэны", System.StringComparison.OrdinalIgnoreCase)))
						{
							result = TransportTypeEnum.Minivan;
							return true;
						}
						else if ((name.Equals("2-х этажные автобусы", System.StringComparison.OrdinalIgnoreCase)))
						{
							result = TransportTypeEnum.DoubleDeckerBus;
							return true;
						}
					}
					else
					{
						if ((name.Equals("Автобусы", System.StringComparison.Ordinal)))
						{
							result = TransportTypeEnum.Bus;
							return true;
						}
						else if ((name.Equals("Городские автобусы", System.StringComparison.Ordinal)))
						{
							result = TransportTypeEnum.CityBus;
							return true;
						}
						else if ((name.Equals("Легковые автомобили", System.StringComparison.Ordinal)))
						{
							result = TransportTypeEnum.Car;
							return true;
						}
						else if ((name.Equals("Микроавтобусы", System.StringComparison.Ordinal)))
						{
							result = TransportTypeEnum.Minibus;
							return true;
						}
						else if ((name.Equals("Минивэны", System.StringComparison.Ordinal)))
						{
							result = TransportTypeEnum.Minivan;
							return true;
						}
						else if ((name.Equals("2-х этажные автобусы", System.StringComparison.Ordinal)))
						{
							result = TransportTypeEnum.DoubleDeckerBus;
							return true;
						}
					}
				}
				// Unlike the Russian branch, both ignoreCase branches end in a return, so no input
				// reaches past this point.
				if (ignoreCase)
				{
					if ((name.Equals(nameof(TransportTypeEnum.Bus), System.StringComparison.OrdinalIgnoreCase)))
					{
						result = TransportTypeEnum.Bus;
						return true;
					}
					else if ((name.Equals(nameof(TransportTypeEnum.CityBus), System.StringComparison.OrdinalIgnoreCase)))
					{
						result = TransportTypeEnum.CityBus;
						return true;
					}
					else if ((name.Equals(nameof(TransportTypeEnum.Car), System.StringComparison.OrdinalIgnoreCase)))
					{
						result = TransportTypeEnum.Car;
						return true;
					}
					else if ((name.Equals(nameof(TransportTypeEnum.Minibus), System.StringComparison.OrdinalIgnoreCase)))
					{
						result = TransportTypeEnum.Minibus;
						return true;
					}
					else if ((name.Equals(nameof(TransportTypeEnum.Minivan), System.StringComparison.OrdinalIgnoreCase)))
					{
						result = TransportTypeEnum.Minivan;
						return true;
					}
					else if ((name.Equals(nameof(TransportTypeEnum.DoubleDeckerBus), System.StringComparison.OrdinalIgnoreCase)))
					{
						result = TransportTypeEnum.DoubleDeckerBus;
						return true;
					}
					// Uses the span overload of int.TryParse; as in the string form, any integer
					// is cast straight to the enum.
					if (int.TryParse(name, out var num))
					{
						result = (TransportTypeEnum)(num);
						return true;
					}
					// The out parameter must be assigned before returning false, so it is set to
					// the enum's zero value.
					result = default;
					return false;
				}
				else
				{
					if ((name.Equals(nameof(TransportTypeEnum.Bus), System.StringComparison.Ordinal)))
					{
						result = TransportTypeEnum.Bus;
						return true;
					}
					else if ((name.Equals(nameof(TransportTypeEnum.CityBus), System.StringComparison.Ordinal)))
					{
						result = TransportTypeEnum.CityBus;
						return true;
					}
					else if ((name.Equals(nameof(TransportTypeEnum.Car), System.StringComparison.Ordinal)))
					{
						result = TransportTypeEnum.Car;
						return true;
					}
					else if ((name.Equals(nameof(TransportTypeEnum.Minibus), System.StringComparison.Ordinal)))
					{
						result = TransportTypeEnum.Minibus;
						return true;
					}
					else if ((name.Equals(nameof(TransportTypeEnum.Minivan), System.StringComparison.Ordinal)))
					{
						result = TransportTypeEnum.Minivan;
						return true;
					}
					else if ((name.Equals(nameof(TransportTypeEnum.DoubleDeckerBus), System.StringComparison.Ordinal)))
					{
						result = TransportTypeEnum.DoubleDeckerBus;
						return true;
					}
					if (int.TryParse(name, out var num))
					{
						result = (TransportTypeEnum)(num);
						return true;
					}
					result = default;
					return false;
				}
        }

        /// <summary>
        /// Returns a new array on every call, so callers may sort or edit it freely. Its order
        /// matches GetNames, for example index 5 is DoubleDeckerBus in one and "DoubleDeckerBus" in
        /// the other.
        /// </summary>
        public static TransportTypeEnum[] GetValues() =>
			new TransportTypeEnum[]
			{
				TransportTypeEnum.Bus,
				TransportTypeEnum.CityBus,
				TransportTypeEnum.Car,
				TransportTypeEnum.Minibus,
				TransportTypeEnum.Minivan,
				TransportTypeEnum.DoubleDeckerBus,
			};

        /// <summary>
        /// Holds C# identifiers taken from nameof, never the Russian strings, so each entry
        /// round-trips through TryParse and IsDefined with default flags.
        /// </summary>
        public static string[] GetNames() =>
			new string[]
			{
				nameof(TransportTypeEnum.Bus),
				nameof(TransportTypeEnum.CityBus),
				nameof(TransportTypeEnum.Car),
				nameof(TransportTypeEnum.Minibus),
				nameof(TransportTypeEnum.Minivan),
				nameof(TransportTypeEnum.DoubleDeckerBus),
			};
    }
}
