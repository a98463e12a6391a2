/*
 * Defines four image loading modes and a static helper class that converts them to and from text.
 * The text form of each value is its member name, so ToStringFast, IsDefined and TryParse use only
 * member names. They accept allowMatchingMetadataAttribute but never read it. Lozad is 0, the enum
 * default, so a failed TryParse still leaves Lozad in its output, and only the return value tells
 * success apart. String and ReadOnlySpan<char> overloads share the same logic, and the shorter
 * ones pass default flags to the longest.
 */
using HBP.Common.Attributes;
using System;
using System.Text.Json.Serialization;

namespace TALDAREN.Common.Enums;

/// <summary>Тип изображения.</summary>

public enum ImageType
{
	/// <summary>Библиотека ленивой загрузки изображений Lozad.</summary>

	Lozad=0,
	/// <summary>Иконка для индикации процесса загрузки.</summary>
	
	Loading=20,
	/// <summary>Библиотека ленивой загрузки изображений vanilla-lazyload.</summary>

	VanillaLazyload=30,
	/// <summary>Загрузка изображений по умолчанию.</summary>

	Default=40
}

/// <summary>
/// Each switch lists all four members, so any new member must be added to each switch, Length,
/// GetValues and GetNames.
/// </summary>
public static class ImageTypeExtensions
{
	/// <summary>
	/// Equals the element count of GetValues and GetNames.
	/// </summary>
	public const int Length=4;

	/// <summary>
	/// Uses nameof, so the result is the member name and parses back with TryParse under default
	/// flags. An undeclared value such as (ImageType)10 gives "10".
	/// </summary>
	public static string ToStringFast(this ImageType value)
	{
		var result=value switch
		{
			ImageType.Lozad=>nameof(ImageType.Lozad),
			ImageType.Loading=>nameof(ImageType.Loading),
			ImageType.VanillaLazyload=>nameof(ImageType.VanillaLazyload),
			ImageType.Default=>nameof(ImageType.Default),
			_=>value.ToString()
		};
		return result;
	}
	/// <summary>
	/// Accepts 0, 20, 30 and 40 only, so 10 is rejected even though it lies between declared
	/// values.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Major Code Smell","S2197:Modulo of negative number is out of the range of the divisor",Justification="<Ожидание>")]
	public static bool IsDefined(ImageType value)
	{
		return value switch
		{
			ImageType.Lozad=>true,
			ImageType.Loading=>true,
			ImageType.VanillaLazyload=>true,
			ImageType.Default=>true,
			_=>false
		};
	}
	public static bool IsDefined(string name)
	{
		return IsDefined(name,false);
	}
	/// <summary>
	/// The flag has no effect, since no separate display text exists. Matching is case-sensitive,
	/// and null returns false. Numeric text is not recognised here.
	/// </summary>
	public static bool IsDefined(string name,bool allowMatchingMetadataAttribute)
	{
		return name switch
		{
			"Lozad"=>true,
			"Loading"=>true,
			"VanillaLazyload"=>true,
			"Default"=>true,
			_=>false
		};
	}
	public static bool IsDefined(in ReadOnlySpan<char> name)
	{
		return IsDefined(in name,false);
	}
	/// <summary>
	/// The flag is ignored here too, and an empty span returns false.
	/// </summary>
	public static bool IsDefined(in ReadOnlySpan<char> name,bool allowMatchingMetadataAttribute)
	{
		var tempName=name;
		return tempName switch
		{
			_ when tempName.Equals(nameof(ImageType.Lozad).AsSpan(),StringComparison.Ordinal)=>true,
			_ when tempName.Equals(nameof(ImageType.Loading).AsSpan(),StringComparison.Ordinal)=>true,
			_ when tempName.Equals(nameof(ImageType.VanillaLazyload).AsSpan(),StringComparison.Ordinal)=>true,
			_ when tempName.Equals(nameof(ImageType.Default).AsSpan(),StringComparison.Ordinal)=>true,
			_=>false
		};
	}
	public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name,out ImageType value)
	{
		return TryParse(name,out value,false,false);
	}
	public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name,out ImageType value,bool ignoreCase)
	{
		return TryParse(name,out value,ignoreCase,false);
	}
	/// <summary>
	/// Tries member names, then integer text, in both case modes. The flag goes unused.
	/// </summary>
	public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name,out ImageType value,bool ignoreCase,bool allowMatchingMetadataAttribute)
	{
		#pragma warning disable CA1507 // Use nameof to express symbol names
		if(ignoreCase)
			switch(name)
			{
				// Under ignoreCase, "vanillalazyload" gives VanillaLazyload.
				case var _ when string.Equals(name,nameof(ImageType.Lozad),StringComparison.OrdinalIgnoreCase):
				value=ImageType.Lozad;
				return true;
				case var _ when string.Equals(name,nameof(ImageType.Loading),StringComparison.OrdinalIgnoreCase):
				value=ImageType.Loading;
				return true;
				case var _ when string.Equals(name,nameof(ImageType.VanillaLazyload),StringComparison.OrdinalIgnoreCase):
				value=ImageType.VanillaLazyload;
				return true;
				case var _ when string.Equals(name,nameof(ImageType.Default),StringComparison.OrdinalIgnoreCase):
				value=ImageType.Default;
				return true;
				default:
					// Any integer is cast without a range check, so "10" returns true with
					// undeclared (ImageType)10. Call IsDefined when only members are wanted.
					if(int.TryParse(name,out var parsedNumber))
					{
						value=(ImageType)parsedNumber;
						return true;
					}
					break;
			}
		else switch(name)
			{
				case nameof(ImageType.Lozad):
				value=ImageType.Lozad;
				return true;
				case nameof(ImageType.Loading):
				value=ImageType.Loading;
				return true;
				case nameof(ImageType.VanillaLazyload):
				value=ImageType.VanillaLazyload;
				return true;
				case nameof(ImageType.Default):
				value=ImageType.Default;
				return true;
				default:
					if(int.TryParse(name,out var parsedNumber))
					{
						value=(ImageType)parsedNumber;
						return true;
					}
					break;
			}
		#pragma warning restore CA1507 // Use nameof to express symbol names
		// default here is 0, which is Lozad, so a caller ignoring the false return would see a
		// valid-looking member.
		value=default;
		return false;
	}
	public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name,out ImageType value)
	{
		return TryParse(in name,out value,false,false);
	}
	public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name,out ImageType value,bool ignoreCase)
	{
		return TryParse(in name,out value,ignoreCase,false);
	}
	/// <summary>
	/// Span form with the same order of checks. An empty span fails and leaves result as Lozad.
	/// </summary>
	public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name,out ImageType result,bool ignoreCase,bool allowMatchingMetadataAttribute)
	{
		if(ignoreCase)
		{
			var tempName=name;
			switch(tempName)
			{
				case var _ when tempName.Equals(nameof(ImageType.Lozad).AsSpan(),StringComparison.OrdinalIgnoreCase):
				result=ImageType.Lozad;
				return true;
				case var _ when tempName.Equals(nameof(ImageType.Loading).AsSpan(),StringComparison.OrdinalIgnoreCase):
				result=ImageType.Loading;
				return true;
				case var _ when tempName.Equals(nameof(ImageType.VanillaLazyload).AsSpan(),StringComparison.OrdinalIgnoreCase):
				result=ImageType.VanillaLazyload;
				return true;
				case var _ when tempName.Equals(nameof(ImageType.Default).AsSpan(),StringComparison.OrdinalIgnoreCase):
				result=ImageType.Default;
				return true;
				default:
					// int.TryParse accepts surrounding whitespace and a sign, so " 40 " gives
					// Default.
					if(int.TryParse(name,out int parsedValue))
					{
						result=(ImageType)parsedValue;
						return true;
					}
					break;
			}
		}
		else
		{
			var tempName=name;
			switch(tempName)
			{
				case var _ when tempName.Equals(nameof(ImageType.Lozad).AsSpan(),StringComparison.Ordinal):
				result=ImageType.Lozad;
				return true;
				case var _ when tempName.Equals(nameof(ImageType.Loading).AsSpan(),StringComparison.Ordinal):
				result=ImageType.Loading;
				return true;
				case var _ when tempName.Equals(nameof(ImageType.VanillaLazyload).AsSpan(),StringComparison.Ordinal):
				result=ImageType.VanillaLazyload;
				return true;
				case var _ when tempName.Equals(nameof(ImageType.Default).AsSpan(),StringComparison.Ordinal):
				result=ImageType.Default;
				return true;
				default:
					if(int.TryParse(name,out int parsedValue2))
					{
						result=(ImageType)parsedValue2;
						return true;
					}
					break;
			}
		}
		// Reached only when neither a name nor a number matched.
		result=default;
		return false;
	}
	/// <summary>Получает список всех значений константы <see cref="ImageType" /> в виде типизированного массива.</summary>
	/// <returns>Массив значений константы <see cref="ImageType"/>.</returns>

	public static ImageType[] GetValues()=>new []
	{
		ImageType.Lozad,
		ImageType.Loading,
		ImageType.VanillaLazyload,
		ImageType.Default
	};

	/// <summary>Получает список имен для членов константы <see cref="ImageType" /> в виде типизированного массива.</summary>
	/// <returns>Массив имен для членов данного экземпляра <see cref="ImageType"/>.</returns>

	public static string[] GetNames()=>new []
	{
		"Lozad",
		"Loading",
		"VanillaLazyload",
		"Default"
	};
}
