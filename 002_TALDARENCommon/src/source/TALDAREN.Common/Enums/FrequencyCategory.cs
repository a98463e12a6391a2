/*
 * Defines three frequency categories with the values 0x1000, 0x2000 and 0x3000, declared out of
 * numeric order, and a static helper class that converts them to and from text. ToStringFast
 * returns the short Cyrillic abbreviation given in each member's summary. IsDefined and TryParse
 * accept member names, or also those abbreviations when allowMatchingMetadataAttribute is true, in
 * which case the abbreviations are tried first. Each operation exists for string and
 * ReadOnlySpan<char> with identical logic, and the shorter overloads pass default flags to the
 * four-argument ones. GetValues and GetNames keep declaration order, so MediumFrequency comes
 * first and does not sort by number.
 */
using System;
using System.Text.Json.Serialization;

namespace TALDAREN.Common.Enums;

/// <summary>Категория радиочастотного диапазона.</summary>

public enum FrequencyCategory:int
{
	/// <summary>СЧ — Средние частоты.</summary>

	MediumFrequency=0x3000,
	/// <summary>НЧ — Низкие частоты.</summary>

	LowFrequency=0x1000,
	/// <summary>ВЧ — Высокие частоты.</summary>

	HighFrequency=0x2000
}

/// <summary>
/// Every switch names all three members, so adding a category means editing each of them as well as
/// Length, GetValues and GetNames.
/// </summary>
public static class FrequencyCategoryExtensions
{
	/// <summary>
	/// Equals the element count of GetValues and GetNames.
	/// </summary>
	public const int Length=3;

	/// <summary>
	/// MediumFrequency gives "СЧ". TryParse maps that text back only when
	/// allowMatchingMetadataAttribute is true.
	/// </summary>
	public static string ToStringFast(this FrequencyCategory value)
	{
		// An undeclared value uses Enum.ToString, so (FrequencyCategory)4 gives "4".
		var result=value switch
		{
			FrequencyCategory.MediumFrequency=>"СЧ",
			FrequencyCategory.LowFrequency=>"НЧ",
			FrequencyCategory.HighFrequency=>"ВЧ",
			_=>value.ToString()
		};
		return result;
	}
	/// <summary>
	/// Only 4096, 8192 and 12288 (0x1000, 0x2000, 0x3000) pass, and the default 0 is rejected.
	/// MediumFrequency has the same bits as LowFrequency | HighFrequency, but values are compared
	/// whole, and no bit combination is interpreted.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Major Code Smell","S2197:Modulo of negative number is out of the range of the divisor",Justification="<Ожидание>")]
	public static bool IsDefined(FrequencyCategory value)
	{
		return value switch
		{
			FrequencyCategory.MediumFrequency=>true,
			FrequencyCategory.LowFrequency=>true,
			FrequencyCategory.HighFrequency=>true,
			_=>false
		};
	}
	public static bool IsDefined(string name)
	{
		return IsDefined(name,false);
	}
	/// <summary>
	/// Uses an exact ordinal match, so "lowfrequency", "Low" and null return false. Numeric text
	/// such as "4096" is not recognised here, though TryParse accepts it.
	/// </summary>
	public static bool IsDefined(string name,bool allowMatchingMetadataAttribute)
	{
		var result=false;
		// Abbreviations are checked only with the flag set. A miss leaves result false, so member
		// names are still tried.
		if(allowMatchingMetadataAttribute)
			result=name switch
			{
				"СЧ"=>true,
				"НЧ"=>true,
				"ВЧ"=>true,
				_=>false
			};
		if(result)
			return true;
		return name switch
		{
			"MediumFrequency"=>true,
			"LowFrequency"=>true,
			"HighFrequency"=>true,
			_=>false
		};
	}
	public static bool IsDefined(in ReadOnlySpan<char> name)
	{
		return IsDefined(in name,false);
	}
	/// <summary>
	/// Same rules as the string overload, using ordinal span equality. An empty span returns false.
	/// </summary>
	public static bool IsDefined(in ReadOnlySpan<char> name,bool allowMatchingMetadataAttribute)
	{
		var result=false;
		if(allowMatchingMetadataAttribute)
		{
			var tempName=name;
			result=tempName switch
			{
				_ when tempName.Equals("СЧ".AsSpan(),StringComparison.Ordinal)=>true,
				_ when tempName.Equals("НЧ".AsSpan(),StringComparison.Ordinal)=>true,
				_ when tempName.Equals("ВЧ".AsSpan(),StringComparison.Ordinal)=>true,
				_=>false
			};
		}
		if(result)
			return true;
		var tempName2=name;
		return tempName2 switch
		{
			_ when tempName2.Equals("MediumFrequency".AsSpan(),StringComparison.Ordinal)=>true,
			_ when tempName2.Equals("LowFrequency".AsSpan(),StringComparison.Ordinal)=>true,
			_ when tempName2.Equals("HighFrequency".AsSpan(),StringComparison.Ordinal)=>true,
			_=>false
		};
	}
	public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name,out FrequencyCategory value)
	{
		return TryParse(name,out value,false,false);
	}
	public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name,out FrequencyCategory value,bool ignoreCase)
	{
		return TryParse(name,out value,ignoreCase,false);
	}
	/// <summary>
	/// Checks abbreviations first when enabled, then member names, then integer text, returning at
	/// the first hit. Failure sets value to 0, which is not a member, so only the return value
	/// signals success.
	/// </summary>
	public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name,out FrequencyCategory value,bool ignoreCase,bool allowMatchingMetadataAttribute)
	{
		#pragma warning disable CA1507 // Use nameof to express symbol names
		if(allowMatchingMetadataAttribute)
		{
			// Neither abbreviation switch has a default branch, so an unmatched name continues to
			// the member-name stage.
			if(ignoreCase)
				switch(name)
				{
					case var _ when string.Equals(name,"СЧ",StringComparison.OrdinalIgnoreCase):
					value=FrequencyCategory.MediumFrequency;
					return true;
					case var _ when string.Equals(name,"НЧ",StringComparison.OrdinalIgnoreCase):
					value=FrequencyCategory.LowFrequency;
					return true;
					case var _ when string.Equals(name,"ВЧ",StringComparison.OrdinalIgnoreCase):
					value=FrequencyCategory.HighFrequency;
					return true;
				}
			else
				switch(name)
				{
					case "СЧ":
					value=FrequencyCategory.MediumFrequency;
					return true;
					case "НЧ":
					value=FrequencyCategory.LowFrequency;
					return true;
					case "ВЧ":
					value=FrequencyCategory.HighFrequency;
					return true;
				}
		}
		// With ignoreCase, "HIGHFREQUENCY" gives HighFrequency.
		if(ignoreCase)
			switch(name)
			{
				case var _ when string.Equals(name,"MediumFrequency",StringComparison.OrdinalIgnoreCase):
				value=FrequencyCategory.MediumFrequency;
				return true;
				case var _ when string.Equals(name,"LowFrequency",StringComparison.OrdinalIgnoreCase):
				value=FrequencyCategory.LowFrequency;
				return true;
				case var _ when string.Equals(name,"HighFrequency",StringComparison.OrdinalIgnoreCase):
				value=FrequencyCategory.HighFrequency;
				return true;
				default:
					// int.TryParse reads decimal text, so "4096" gives LowFrequency. "0x1000"
					// fails, and "1000" succeeds with the undeclared value 1000 because no range
					// check follows the cast.
					if(int.TryParse(name,out var parsedNumber))
					{
						value=(FrequencyCategory)parsedNumber;
						return true;
					}
					break;
			}
		else switch(name)
			{
				case "MediumFrequency":
				value=FrequencyCategory.MediumFrequency;
				return true;
				case "LowFrequency":
				value=FrequencyCategory.LowFrequency;
				return true;
				case "HighFrequency":
				value=FrequencyCategory.HighFrequency;
				return true;
				default:
					// The same numeric fallback applies in case-sensitive mode, so digits parse
					// whatever ignoreCase is.
					if(int.TryParse(name,out var parsedNumber))
					{
						value=(FrequencyCategory)parsedNumber;
						return true;
					}
					break;
			}
		#pragma warning restore CA1507 // Use nameof to express symbol names
		// Reached only when no abbreviation, name or number matched.
		value=default;
		return false;
	}
	public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name,out FrequencyCategory value)
	{
		return TryParse(in name,out value,false,false);
	}
	public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name,out FrequencyCategory value,bool ignoreCase)
	{
		return TryParse(in name,out value,ignoreCase,false);
	}
	/// <summary>
	/// Span form with the same stages and order, using the span overload of int.TryParse. An empty
	/// span returns false and result 0.
	/// </summary>
	public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name,out FrequencyCategory result,bool ignoreCase,bool allowMatchingMetadataAttribute)
	{
		if(allowMatchingMetadataAttribute)
		{
			var tempName=name;
			if(ignoreCase)
				switch(tempName)
				{
					case var _ when tempName.Equals("СЧ".AsSpan(),StringComparison.OrdinalIgnoreCase):
					result=FrequencyCategory.MediumFrequency;
					return true;
					case var _ when tempName.Equals("НЧ".AsSpan(),StringComparison.OrdinalIgnoreCase):
					result=FrequencyCategory.LowFrequency;
					return true;
					case var _ when tempName.Equals("ВЧ".AsSpan(),StringComparison.OrdinalIgnoreCase):
					result=FrequencyCategory.HighFrequency;
					return true;
				}
			else
			{
				var tempName2=name;
				switch(tempName2)
				{
					case var _ when tempName2.Equals("СЧ".AsSpan(),StringComparison.Ordinal):
					result=FrequencyCategory.MediumFrequency;
					return true;
					case var _ when tempName2.Equals("НЧ".AsSpan(),StringComparison.Ordinal):
					result=FrequencyCategory.LowFrequency;
					return true;
					case var _ when tempName2.Equals("ВЧ".AsSpan(),StringComparison.Ordinal):
					result=FrequencyCategory.HighFrequency;
					return true;
				}
			}
		}
		// This stage runs after a missed abbreviation stage as well as when abbreviations are
		// disabled.
		if(ignoreCase)
			switch(name)
			{
				case var _ when name.Equals("MediumFrequency".AsSpan(),StringComparison.OrdinalIgnoreCase):
				result=FrequencyCategory.MediumFrequency;
				return true;
				case var _ when name.Equals("LowFrequency".AsSpan(),StringComparison.OrdinalIgnoreCase):
				result=FrequencyCategory.LowFrequency;
				return true;
				case var _ when name.Equals("HighFrequency".AsSpan(),StringComparison.OrdinalIgnoreCase):
				result=FrequencyCategory.HighFrequency;
				return true;
				default:
					if(int.TryParse(name,out int parsedValue))
					{
						result=(FrequencyCategory)parsedValue;
						return true;
					}
					break;
			}
		else
		{
			var tempName=name;
			switch(tempName)
			{
				case var _ when tempName.Equals("MediumFrequency".AsSpan(),StringComparison.Ordinal):
				result=FrequencyCategory.MediumFrequency;
				return true;
				case var _ when tempName.Equals("LowFrequency".AsSpan(),StringComparison.Ordinal):
				result=FrequencyCategory.LowFrequency;
				return true;
				case var _ when tempName.Equals("HighFrequency".AsSpan(),StringComparison.Ordinal):
				result=FrequencyCategory.HighFrequency;
				return true;
				default:
					if(int.TryParse(name,out int parsedValue2))
					{
						result=(FrequencyCategory)parsedValue2;
						return true;
					}
					break;
			}
		}
		result=default;
		return false;
	}
	/// <summary>Получает список всех значений константы <see cref="FrequencyCategory" /> в виде типизированного массива.</summary>
	/// <returns>Массив значений константы <see cref="FrequencyCategory"/>.</returns>

	public static FrequencyCategory[] GetValues()=>new []
	{
		FrequencyCategory.MediumFrequency,
		FrequencyCategory.LowFrequency,
		FrequencyCategory.HighFrequency
	};

	/// <summary>Получает список имен для членов константы <see cref="FrequencyCategory" /> в виде типизированного массива.</summary>
	/// <returns>Массив имен для членов данного экземпляра <see cref="FrequencyCategory"/>.</returns>

	public static string[] GetNames()=>new []
	{
		"MediumFrequency",
		"LowFrequency",
		"HighFrequency"
	};
}
