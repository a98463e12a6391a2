using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace TALDAREN.Common.Enums;

/// <summary>
/// Provides a collection of static methods for <see cref="PagePeriodType"/>.
/// </summary>
public static class PagePeriodTypeExtensions
{
	/// <summary>
	/// The number of constants in <see cref="PagePeriodType"/>.
	/// </summary>
	public const int Length = 2;

	/// <summary>
	/// Converts the specified value to its <see cref="string"/> equivalent.
	/// </summary>
	/// <param name="value">The enumeration value to convert.</param>
	/// <returns>A <see cref="string"/> representation of the value.</returns>
	public static string ToStringFast(this PagePeriodType value) =>
		value switch
		{
			PagePeriodType.CreatedOn => "Дата создания",
			PagePeriodType.EditedOn => "Дата редактирования",
			_ => value.ToString(),
		};

	/// <summary>
	/// Returns an indication whether the value of the specified instance
	/// is a member of the enum type.
	/// </summary>
	/// <param name="value">The value to check.</param>
	/// <returns>
	///   <see langword="true"/> if <paramref name="value"/> is a member of the enum type;
	///   otherwise, <see langword="false"/>.
	/// </returns>
	public static bool IsDefined(PagePeriodType value) =>
		value switch
		{
			PagePeriodType.CreatedOn => true,
			PagePeriodType.EditedOn => true,
			_ => false,
		};

	/// <summary>
	/// Returns an indication whether a constant with a specified name exists
	/// in <see cref="PagePeriodType"/>.
	/// </summary>
	/// <param name="name">The constant name.</param>
	/// <returns>
	///   <see langword="true"/> if a constant with name <paramref name="name"/> exists;
	///   otherwise, <see langword="false"/>.
	/// </returns>
	/// <remarks>
	/// This method uses ordinal (case-sensitive and culture-insensitive) comparison.
	/// </remarks>
	public static bool IsDefined(string name) => IsDefined(name, default);

	/// <summary>
	/// Returns an indication whether a constant with a specified name exists
	/// in <see cref="PagePeriodType"/>.
	/// </summary>
	/// <param name="name">The constant name.</param>
	/// <param name="allowMatchingMetadataAttribute">
	/// <see langword="true" /> to consider <see cref="DisplayAttribute.Name"/> and <see cref="DisplayAttribute.ShortName"/>,
	/// <see langword="false"/> to consider only the field name.
	/// </param>
	/// <returns>
	///   <see langword="true"/> if a constant with name <paramref name="name"/> exists;
	///   otherwise, <see langword="false"/>.
	/// </returns>
	/// <remarks>
	/// This method uses ordinal (case-sensitive and culture-insensitive) comparison.
	/// </remarks>
	public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
	{
		// With the flag set, field names and display texts are both accepted, using exact ordinal
		// matching. The display text for CreatedOn is the same string used by the other period
		// enums, so a successful match does not tell which enum the text came from. A null name
		// ends in false.
		if (allowMatchingMetadataAttribute &&
			name is nameof(PagePeriodType.CreatedOn) or "Дата создания" or nameof(PagePeriodType.EditedOn) or "Дата редактирования")
		{
			return true;
		}

		// Without the flag only CreatedOn and EditedOn count. The one-argument overload reaches
		// this point with the flag false.
		return name is nameof(PagePeriodType.CreatedOn) or nameof(PagePeriodType.EditedOn);
	}

	/// <summary>
	/// Returns an indication whether a constant with a specified name exists
	/// in <see cref="PagePeriodType"/>.
	/// </summary>
	/// <param name="name">The constant name.</param>
	/// <returns>
	///   <see langword="true"/> if a constant with name <paramref name="name"/> exists;
	///   otherwise, <see langword="false"/>.
	/// </returns>
	/// <remarks>
	/// This method uses ordinal (case-sensitive and culture-insensitive) comparison.
	/// </remarks>
	public static bool IsDefined(in ReadOnlySpan<char> name) => IsDefined(name, default);

	/// <summary>
	/// Returns an indication whether a constant with a specified name exists
	/// in <see cref="PagePeriodType"/>.
	/// </summary>
	/// <param name="name">The constant name.</param>
	/// <param name="allowMatchingMetadataAttribute">
	/// <see langword="true" /> to consider <see cref="DisplayAttribute.Name"/> and <see cref="DisplayAttribute.ShortName"/>,
	/// <see langword="false"/> to consider only the field name.
	/// </param>
	/// <returns>
	///   <see langword="true"/> if a constant with name <paramref name="name"/> exists;
	///   otherwise, <see langword="false"/>.
	/// </returns>
	/// <remarks>
	/// This method uses ordinal (case-sensitive and culture-insensitive) comparison.
	/// </remarks>
	public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
	{
		// Only display texts are compared here; field names are handled by the return below
		// whether or not the flag is set. An empty span returns false.
		if (allowMatchingMetadataAttribute &&
			(name.Equals("Дата создания", StringComparison.Ordinal) ||
			  name.Equals("Дата редактирования", StringComparison.Ordinal)))
		{
			return true;
		}

		return name.Equals(nameof(PagePeriodType.CreatedOn), StringComparison.Ordinal) ||
		       name.Equals(nameof(PagePeriodType.EditedOn), StringComparison.Ordinal);
	}

	/// <summary>
	/// Converts the string representation of the name to its <see cref="PagePeriodType"/> equivalent using
	/// a case-sensitive and culture-insensitive comparison.
	/// </summary>
	/// <param name="name">The name to parse.</param>
	/// <param name="value">
	/// When this method returns, contains the <see cref="PagePeriodType"/> value equivalent of
	/// the name contained in <paramref name="name"/>, if the conversion succeeded or if
	/// the conversion failed, contains <c>0</c>.
	/// </param>
	/// <returns>
	/// <see langword="true"/> if the <paramref name="name"/> value was converted successfully;
	/// otherwise, <see langword="false"/>.
	/// </returns>
	/// <remarks>
	/// This method uses ordinal (case-sensitive and culture-insensitive) comparison.
	/// </remarks>
	public static bool TryParse([NotNullWhen(true)] string? name, out PagePeriodType value)
	{
		// Case-sensitive, with display texts off. A value formatted by ToStringFast, for example
		// EditedOn, will not parse back here; pass allowMatchingMetadataAttribute true for that
		// round trip.
		return TryParse(name, out value, false, default);
	}

	/// <summary>
	/// Converts the string representation of the name to its <see cref="PagePeriodType"/> equivalent using
	/// a culture-insensitive comparison.
	/// </summary>
	/// <param name="name">The name to parse.</param>
	/// <param name="value">
	/// When this method returns, contains the <see cref="PagePeriodType"/> value equivalent of
	/// the name contained in <paramref name="name"/>, if the conversion succeeded or if
	/// the conversion failed, contains <c>0</c>.
	/// </param>
	/// <param name="ignoreCase">
	/// Specify <see langword="true"/> to use case-insensitive comparison.
	/// </param>
	/// <returns>
	/// <see langword="true"/> if the <paramref name="name"/> value was converted successfully;
	/// otherwise, <see langword="false"/>.
	/// </returns>
	/// <remarks>
	/// This method uses ordinal (case-sensitive or case-insensitive, depending on <paramref name="ignoreCase"/>) comparison.
	/// </remarks>
	public static bool TryParse([NotNullWhen(true)] string? name, out PagePeriodType value, bool ignoreCase)
	{
		return TryParse(name, out value, ignoreCase, default);
	}

	/// <summary>
	/// Converts the string representation of the name to its <see cref="PagePeriodType"/> equivalent using
	/// a culture-insensitive comparison.
	/// </summary>
	/// <param name="name">The name to parse.</param>
	/// <param name="value">
	/// When this method returns, contains the <see cref="PagePeriodType"/> value equivalent of
	/// the name contained in <paramref name="name"/>, if the conversion succeeded or if
	/// the conversion failed, contains <c>0</c>.
	/// </param>
	/// <param name="ignoreCase">
	/// Specify <see langword="true"/> to use case-insensitive comparison.
	/// </param>
	/// <param name="allowMatchingMetadataAttribute">
	/// <see langword="true" /> to allow to match <see cref="DisplayAttribute.Name"/> and <see cref="DisplayAttribute.ShortName"/>,
	/// <see langword="false"/> to allow to match only the field name.
	/// </param>
	/// <returns>
	/// <see langword="true"/> if the <paramref name="name"/> value was converted successfully;
	/// otherwise, <see langword="false"/>.
	/// </returns>
	/// <remarks>
	/// This method uses ordinal (case-sensitive or case-insensitive, depending on <paramref name="ignoreCase"/>) comparison.
	/// </remarks>
	public static bool TryParse([NotNullWhen(true)] string? name, out PagePeriodType value, bool ignoreCase, bool allowMatchingMetadataAttribute)
	{
		// Display texts take priority. A miss does not return early, so field names and integers
		// are still tried afterwards.
		if (allowMatchingMetadataAttribute)
		{
			if (ignoreCase)
			{
				switch (name)
				{
					// name.Equals would throw on null, hence the not null guard. The
					// case-sensitive switch below compares against constants and handles null
					// without one.
					case not null when name.Equals("Дата создания", StringComparison.OrdinalIgnoreCase):
						value = PagePeriodType.CreatedOn;
						return true;
					case not null when name.Equals("Дата редактирования", StringComparison.OrdinalIgnoreCase):
						value = PagePeriodType.EditedOn;
						return true;
				}
			}
			else
			{
				switch (name)
				{
					case "Дата создания":
						value = PagePeriodType.CreatedOn;
						return true;
					case "Дата редактирования":
						value = PagePeriodType.EditedOn;
						return true;
				}
			}
		}

		// Field names first, then integer text, in both case modes.
		if (ignoreCase)
		{
			switch (name)
			{
				case not null when name.Equals(nameof(PagePeriodType.CreatedOn), StringComparison.OrdinalIgnoreCase):
					value = PagePeriodType.CreatedOn;
					return true;
				case not null when name.Equals(nameof(PagePeriodType.EditedOn), StringComparison.OrdinalIgnoreCase):
					value = PagePeriodType.EditedOn;
					return true;
				// The parsed integer is cast unchecked, so "7" succeeds even when 7 is not a
				// constant; use IsDefined(value) to reject such results. Input that overflows int,
				// or is empty, makes int.TryParse fail and the method returns false.
				case not null when int.TryParse(name, out var number):
					value = (PagePeriodType)number;
					return true;
			}
		}
		else
		{
			switch (name)
			{
				case nameof(PagePeriodType.CreatedOn):
					value = PagePeriodType.CreatedOn;
					return true;
				case nameof(PagePeriodType.EditedOn):
					value = PagePeriodType.EditedOn;
					return true;
				case not null when int.TryParse(name, out var number):
					value = (PagePeriodType)number;
					return true;
			}
		}

		// The out value is default on every failure path, including a null name.
		value = default;
		return false;
	}

	/// <summary>
	/// Converts the string representation of the name to its <see cref="PagePeriodType"/> equivalent using
	/// a case-sensitive and culture-insensitive comparison.
	/// </summary>
	/// <param name="name">The name to parse.</param>
	/// <param name="value">
	/// When this method returns, contains the <see cref="PagePeriodType"/> value equivalent of
	/// the name contained in <paramref name="name"/>, if the conversion succeeded or if
	/// the conversion failed, contains <c>0</c>.
	/// </param>
	/// <returns>
	/// <see langword="true"/> if the <paramref name="name"/> value was converted successfully;
	/// otherwise, <see langword="false"/>.
	/// </returns>
	/// <remarks>
	/// This method uses ordinal (case-sensitive and culture-insensitive) comparison.
	/// </remarks>
	public static bool TryParse([NotNullWhen(true)] scoped in ReadOnlySpan<char> name, out PagePeriodType value)
	{
		// Both flags are false: case-sensitive field names and integers only.
		return TryParse(name, out value, false, default);
	}

	/// <summary>
	/// Converts the string representation of the name to its <see cref="PagePeriodType"/> equivalent using
	/// a culture-insensitive comparison.
	/// </summary>
	/// <param name="name">The name to parse.</param>
	/// <param name="value">
	/// When this method returns, contains the <see cref="PagePeriodType"/> value equivalent of
	/// the name contained in <paramref name="name"/>, if the conversion succeeded or if
	/// the conversion failed, contains <c>0</c>.
	/// </param>
	/// <param name="ignoreCase">
	/// Specify <see langword="true"/> to use case-insensitive comparison.
	/// </param>
	/// <returns>
	/// <see langword="true"/> if the <paramref name="name"/> value was converted successfully;
	/// otherwise, <see langword="false"/>.
	/// </returns>
	/// <remarks>
	/// This method uses ordinal (case-sensitive or case-insensitive, depending on <paramref name="ignoreCase"/>) comparison.
	/// </remarks>
	public static bool TryParse([NotNullWhen(true)] scoped in ReadOnlySpan<char> name, out PagePeriodType value, bool ignoreCase)
	{
		return TryParse(name, out value, ignoreCase, default);
	}

	/// <summary>
	/// Converts the string representation of the name to its <see cref="PagePeriodType"/> equivalent using
	/// a culture-insensitive comparison.
	/// </summary>
	/// <param name="name">The name to parse.</param>
	/// <param name="result">
	/// When this method returns, contains the <see cref="PagePeriodType"/> value equivalent of
	/// the name contained in <paramref name="name"/>, if the conversion succeeded or if
	/// the conversion failed, contains <c>0</c>.
	/// </param>
	/// <param name="ignoreCase">
	/// Specify <see langword="true"/> to use case-insensitive comparison.
	/// </param>
	/// <param name="allowMatchingMetadataAttribute">
	/// <see langword="true" /> to allow to match <see cref="DisplayAttribute.Name"/> and <see cref="DisplayAttribute.ShortName"/>,
	/// <see langword="false"/> to allow to match only the field name.
	/// </param>
	/// <returns>
	/// <see langword="true"/> if the <paramref name="name"/> value was converted successfully;
	/// otherwise, <see langword="false"/>.
	/// </returns>
	/// <remarks>
	/// This method uses ordinal (case-sensitive or case-insensitive, depending on <paramref name="ignoreCase"/>) comparison.
	/// </remarks>
	public static bool TryParse([NotNullWhen(true)] scoped in ReadOnlySpan<char> name, out PagePeriodType result, bool ignoreCase, bool allowMatchingMetadataAttribute)
	{
		// This has the same precedence as the string overload: display texts, field names, then
		// integers. A span has no null state, so the checks need no guards, and an empty span
		// returns false.
		if (allowMatchingMetadataAttribute)
		{
			if (ignoreCase)
			{
				if (name.Equals("Дата создания", StringComparison.OrdinalIgnoreCase))
				{
					result = PagePeriodType.CreatedOn;
					return true;
				}
				if (name.Equals("Дата редактирования", StringComparison.OrdinalIgnoreCase))
				{
					result = PagePeriodType.EditedOn;
					return true;
				}
			}
			else
			{
				if (name.Equals("Дата создания", StringComparison.Ordinal))
				{
					result = PagePeriodType.CreatedOn;
					return true;
				}
				if (name.Equals("Дата редактирования", StringComparison.Ordinal))
				{
					result = PagePeriodType.EditedOn;
					return true;
				}
			}
		}

		if (ignoreCase)
		{
			if (name.Equals(nameof(PagePeriodType.CreatedOn), StringComparison.OrdinalIgnoreCase))
			{
				result = PagePeriodType.CreatedOn;
				return true;
			}
			if (name.Equals(nameof(PagePeriodType.EditedOn), StringComparison.OrdinalIgnoreCase))
			{
				result = PagePeriodType.EditedOn;
				return true;
			}
			// The span is parsed as an int with no range check on the resulting enum value.
			if (int.TryParse(name, out var number))
			{
				result = (PagePeriodType)number;
				return true;
			}
		}
		else
		{
			if (name.Equals(nameof(PagePeriodType.CreatedOn), StringComparison.Ordinal))
			{
				result = PagePeriodType.CreatedOn;
				return true;
			}
			if (name.Equals(nameof(PagePeriodType.EditedOn), StringComparison.Ordinal))
			{
				result = PagePeriodType.EditedOn;
				return true;
			}
			if (int.TryParse(name, out var number))
			{
				result = (PagePeriodType)number;
				return true;
			}
		}

		result = default;
		return false;
	}

	/// <summary>
	/// Retrieves an array of the values of the constants in the PagePeriodType.
	/// </summary>
	/// <returns>An array that contains the values of the PagePeriodType constants.</returns>
	public static PagePeriodType[] GetValues()
	{
		// A fresh array is returned on each call, in the same order as GetNames. Its count must
		// match Length when a constant is added or removed.
		return
		[
			PagePeriodType.CreatedOn,
			PagePeriodType.EditedOn,
		];
	}

	/// <summary>
	/// Retrieves an array of the names of the constants in the PagePeriodType.
	/// </summary>
	/// <returns>An array that contains the names of the PagePeriodType constants.</returns>
	public static string[] GetNames()
	{
		// This returns field names, not display texts; entry i names entry i of GetValues.
		return
		[
			nameof(PagePeriodType.CreatedOn),
			nameof(PagePeriodType.EditedOn),
		];
	}
}
