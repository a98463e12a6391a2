/*
 * Defines three trigger kinds with the values 10, 20 and 30, and a static helper class that
 * converts them to and from text through switches that list every member by hand. ToStringFast
 * turns a value into its Russian display text. IsDefined and TryParse accept the member names, or
 * also that display text when allowMatchingMetadataAttribute is true, in which case the display
 * text is tried first. Each operation has a string form and a ReadOnlySpan<char> form with the
 * same logic, and the shorter overloads pass default flags to the longest one. Adding a member
 * means updating every switch, Length, GetValues and GetNames.
 */
using System;
using System.Text.Json.Serialization;

namespace TALDAREN.Common.Enums;

/// <summary>Тип триггера.</summary>

public enum EventListenerType:int
{
	/// <summary>Добавление.</summary>

	Insert=10,
	/// <summary>Обновление.</summary>

	Update=20,
	/// <summary>Удаление.</summary>

	Delete=30
}

/// <summary>
/// Every helper lists the members explicitly, so each stays correct only while it matches the enum
/// declaration.
/// </summary>
public static class EventListenerTypeExtensions
{
	/// <summary>
	/// Number of declared members, equal to the element count of GetValues and GetNames.
	/// </summary>
	public const int Length=3;

	/// <summary>
	/// Returns display text rather than the member name, so Insert gives "Добавление". TryParse
	/// reads that text back only when allowMatchingMetadataAttribute is true.
	/// </summary>
	public static string ToStringFast(this EventListenerType value)
	{
		// A value outside the three members falls back to Enum.ToString, so (EventListenerType)15
		// yields "15".
		var result=value switch
		{
			EventListenerType.Insert=>"Добавление",
			EventListenerType.Update=>"Обновление",
			EventListenerType.Delete=>"Удаление",
			_=>value.ToString()
		};
		return result;
	}
	/// <summary>
	/// Matches the exact values 10, 20 and 30. Any other integer cast to the enum returns false,
	/// including the default 0.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Major Code Smell","S2197:Modulo of negative number is out of the range of the divisor",Justification="<Ожидание>")]
	public static bool IsDefined(EventListenerType value)
	{
		return value switch
		{
			EventListenerType.Insert=>true,
			EventListenerType.Update=>true,
			EventListenerType.Delete=>true,
			_=>false
		};
	}
	public static bool IsDefined(string name)
	{
		return IsDefined(name,false);
	}
	/// <summary>
	/// Uses case-sensitive exact matching, and a null name matches no constant and returns false.
	/// Unlike TryParse, this method does not accept numeric text such as "10".
	/// </summary>
	public static bool IsDefined(string name,bool allowMatchingMetadataAttribute)
	{
		var result=false;
		// Display text is tried only when the flag is set. A miss leaves result false, so the
		// member names are still checked below.
		if(allowMatchingMetadataAttribute)
			result=name switch
			{
				"Добавление"=>true,
				"Обновление"=>true,
				"Удаление"=>true,
				_=>false
			};
		if(result)
			return true;
		return name switch
		{
			"Insert"=>true,
			"Update"=>true,
			"Delete"=>true,
			_=>false
		};
	}
	public static bool IsDefined(in ReadOnlySpan<char> name)
	{
		return IsDefined(in name,false);
	}
	/// <summary>
	/// Follows the same rules as the string overload, with ordinal span equality. An empty span
	/// matches nothing and returns false.
	/// </summary>
	public static bool IsDefined(in ReadOnlySpan<char> name,bool allowMatchingMetadataAttribute)
	{
		var result=false;
		if(allowMatchingMetadataAttribute)
		{
			var tempName=name;
			result=tempName switch
			{
				_ when tempName.Equals("Добавление".AsSpan(),StringComparison.Ordinal)=>true,
				_ when tempName.Equals("Обновление".AsSpan(),StringComparison.Ordinal)=>true,
				_ when tempName.Equals("Удаление".AsSpan(),StringComparison.Ordinal)=>true,
				_=>false
			};
		}
		if(result)
			return true;
		var tempName2=name;
		return tempName2 switch
		{
			_ when tempName2.Equals("Insert".AsSpan(),StringComparison.Ordinal)=>true,
			_ when tempName2.Equals("Update".AsSpan(),StringComparison.Ordinal)=>true,
			_ when tempName2.Equals("Delete".AsSpan(),StringComparison.Ordinal)=>true,
			_=>false
		};
	}
	/// <summary>
	/// Case-sensitive parse of member names or integer text, with display text disabled.
	/// </summary>
	public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name,out EventListenerType value)
	{
		return TryParse(name,out value,false,false);
	}
	public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name,out EventListenerType value,bool ignoreCase)
	{
		return TryParse(name,out value,ignoreCase,false);
	}
	/// <summary>
	/// Tries display text first when allowMatchingMetadataAttribute is set, then member names, then
	/// integer text, and returns at the first match. On failure value becomes default, which is 0
	/// and not one of the members, so callers must check the return value.
	/// </summary>
	public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] string name,out EventListenerType value,bool ignoreCase,bool allowMatchingMetadataAttribute)
	{
		#pragma warning disable CA1507 // Use nameof to express symbol names
		if(allowMatchingMetadataAttribute)
		{
			// These switches have no default branch, so a name that is not display text falls
			// through to the member-name checks below.
			if(ignoreCase)
				switch(name)
				{
					case var _ when string.Equals(name,"Добавление",StringComparison.OrdinalIgnoreCase):
					value=EventListenerType.Insert;
					return true;
					case var _ when string.Equals(name,"Обновление",StringComparison.OrdinalIgnoreCase):
					value=EventListenerType.Update;
					return true;
					case var _ when string.Equals(name,"Удаление",StringComparison.OrdinalIgnoreCase):
					value=EventListenerType.Delete;
					return true;
				}
			else
				switch(name)
				{
					case "Добавление":
					value=EventListenerType.Insert;
					return true;
					case "Обновление":
					value=EventListenerType.Update;
					return true;
					case "Удаление":
					value=EventListenerType.Delete;
					return true;
				}
		}
		// Uses OrdinalIgnoreCase, so "insert" and "INSERT" both give Insert.
		if(ignoreCase)
			switch(name)
			{
				case var _ when string.Equals(name,"Insert",StringComparison.OrdinalIgnoreCase):
				value=EventListenerType.Insert;
				return true;
				case var _ when string.Equals(name,"Update",StringComparison.OrdinalIgnoreCase):
				value=EventListenerType.Update;
				return true;
				case var _ when string.Equals(name,"Delete",StringComparison.OrdinalIgnoreCase):
				value=EventListenerType.Delete;
				return true;
				default:
					// Any text that int.TryParse accepts is cast as is, so "15" returns true with
					// (EventListenerType)15. Call IsDefined afterwards if only declared members
					// are wanted. A null name fails here and reaches the failure path.
					if(int.TryParse(name,out var parsedNumber))
					{
						value=(EventListenerType)parsedNumber;
						return true;
					}
					break;
			}
		else switch(name)
			{
				case "Insert":
				value=EventListenerType.Insert;
				return true;
				case "Update":
				value=EventListenerType.Update;
				return true;
				case "Delete":
				value=EventListenerType.Delete;
				return true;
				default:
					// The numeric fallback appears in both case branches, so digits are accepted
					// whatever ignoreCase is. int.TryParse also allows surrounding whitespace and
					// a sign, so " 20 " gives Update.
					if(int.TryParse(name,out var parsedNumber))
					{
						value=(EventListenerType)parsedNumber;
						return true;
					}
					break;
			}
		#pragma warning restore CA1507 // Use nameof to express symbol names
		// Reached only when no name and no number matched.
		value=default;
		return false;
	}
	public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name,out EventListenerType value)
	{
		return TryParse(in name,out value,false,false);
	}
	public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name,out EventListenerType value,bool ignoreCase)
	{
		return TryParse(in name,out value,ignoreCase,false);
	}
	/// <summary>
	/// Span form of the four-argument TryParse. It keeps the same order of checks and the same
	/// numeric fallback through the span overload of int.TryParse. An empty span returns false with
	/// result 0.
	/// </summary>
	public static bool TryParse([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<char> name,out EventListenerType result,bool ignoreCase,bool allowMatchingMetadataAttribute)
	{
		if(allowMatchingMetadataAttribute)
		{
			var tempName=name;
			if(ignoreCase)
				switch(tempName)
				{
					case var _ when tempName.Equals("Добавление".AsSpan(),StringComparison.OrdinalIgnoreCase):
					result=EventListenerType.Insert;
					return true;
					case var _ when tempName.Equals("Обновление".AsSpan(),StringComparison.OrdinalIgnoreCase):
					result=EventListenerType.Update;
					return true;
					case var _ when tempName.Equals("Удаление".AsSpan(),StringComparison.OrdinalIgnoreCase):
					result=EventListenerType.Delete;
					return true;
				}
			else
			{
				var tempName2=name;
				switch(tempName2)
				{
					case var _ when tempName2.Equals("Добавление".AsSpan(),StringComparison.Ordinal):
					result=EventListenerType.Insert;
					return true;
					case var _ when tempName2.Equals("Обновление".AsSpan(),StringComparison.Ordinal):
					result=EventListenerType.Update;
					return true;
					case var _ when tempName2.Equals("Удаление".AsSpan(),StringComparison.Ordinal):
					result=EventListenerType.Delete;
					return true;
				}
			}
		}
		// The member-name stage runs whether or not the display stage ran, so member names are
		// accepted under either flag value.
		if(ignoreCase)
			switch(name)
			{
				case var _ when name.Equals("Insert".AsSpan(),StringComparison.OrdinalIgnoreCase):
				result=EventListenerType.Insert;
				return true;
				case var _ when name.Equals("Update".AsSpan(),StringComparison.OrdinalIgnoreCase):
				result=EventListenerType.Update;
				return true;
				case var _ when name.Equals("Delete".AsSpan(),StringComparison.OrdinalIgnoreCase):
				result=EventListenerType.Delete;
				return true;
				default:
					if(int.TryParse(name,out int parsedValue))
					{
						result=(EventListenerType)parsedValue;
						return true;
					}
					break;
			}
		else
		{
			var tempName=name;
			switch(tempName)
			{
				case var _ when tempName.Equals("Insert".AsSpan(),StringComparison.Ordinal):
				result=EventListenerType.Insert;
				return true;
				case var _ when tempName.Equals("Update".AsSpan(),StringComparison.Ordinal):
				result=EventListenerType.Update;
				return true;
				case var _ when tempName.Equals("Delete".AsSpan(),StringComparison.Ordinal):
				result=EventListenerType.Delete;
				return true;
				default:
					if(int.TryParse(name,out int parsedValue2))
					{
						result=(EventListenerType)parsedValue2;
						return true;
					}
					break;
			}
		}
		result=default;
		return false;
	}
	/// <summary>Получает список всех значений константы <see cref="EventListenerType" /> в виде типизированного массива.</summary>
	/// <returns>Массив значений константы <see cref="EventListenerType"/>.</returns>

	public static EventListenerType[] GetValues()=>new []
	{
		EventListenerType.Insert,
		EventListenerType.Update,
		EventListenerType.Delete
	};

	/// <summary>Получает список имен для членов константы <see cref="EventListenerType" /> в виде типизированного массива.</summary>
	/// <returns>Массив имен для членов данного экземпляра <see cref="EventListenerType"/>.</returns>

	public static string[] GetNames()=>new []
	{
		"Insert",
		"Update",
		"Delete"
	};
}
