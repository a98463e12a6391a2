using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace TALDAREN.Common.Enums;

/// <summary>
/// Provides a collection of static methods for <see cref="PipelineStatusesPeriodType"/>.
/// </summary>
public static class PipelineStatusesPeriodTypeExtensions
{
	/// <summary>
	/// The number of constants in <see cref="PipelineStatusesPeriodType"/>.
	/// </summary>
	public const int Length = 1;

	/// <summary>
	/// Converts the specified value to its <see cref="string"/> equivalent.
	/// </summary>
	/// <param name="value">The enumeration value to convert.</param>
	/// <returns>A <see cref="string"/> representation of the value.</returns>
	public static string ToStringFast(this PipelineStatusesPeriodType value) =>
		value switch
		{
			PipelineStatusesPeriodType.CreatedOn => "Дата создания",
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
	public static bool IsDefined(PipelineStatusesPeriodType value) =>
		value switch
		{
			PipelineStatusesPeriodType.CreatedOn => true,
			_ => false,
		};

	/// <summary>
	/// Returns an indication whether a constant with a specified name exists
	/// in <see cref="PipelineStatusesPeriodType"/>.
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
	/// in <see cref="PipelineStatusesPeriodType"/>.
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
		// This enum has a single constant, so the checks are plain equality. string == is ordinal
		// and handles null without throwing, so a null name returns false. The display text is the
		// same one used for CreatedOn in the other period enums.
		if (allowMatchingMetadataAttribute && name == "Дата создания")
		{
			return true;
		}

		// Without the flag only the field name CreatedOn is defined. The one-argument overload
		// passes false through default.
		return name == nameof(PipelineStatusesPeriodType.CreatedOn);
	}

	/// <summary>
	/// Returns an indication whether a constant with a specified name exists
	/// in <see cref="PipelineStatusesPeriodType"/>.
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
	/// in <see cref="PipelineStatusesPeriodType"/>.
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
		// The flag only adds the display text; the field name check below applies either way. An
		// empty span matches neither and returns false.
		if (allowMatchingMetadataAttribute && name.Equals("Дата создания", StringComparison.Ordinal))
		{
			return true;
		}

		return name.Equals(nameof(PipelineStatusesPeriodType.CreatedOn), StringComparison.Ordinal);
	}

	/// <summary>
	/// Converts the string representation of the name to its <see cref="PipelineStatusesPeriodType"/> equivalent using
	/// a case-sensitive and culture-insensitive comparison.
	/// </summary>
	/// <param name="name">The name to parse.</param>
	/// <param name="value">
	/// When this method returns, contains the <see cref="PipelineStatusesPeriodType"/> value equivalent of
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
	public static bool TryParse([NotNullWhen(true)] string? name, out PipelineStatusesPeriodType value)
	{
		// Case-sensitive, with display text off. Only "CreatedOn" or an integer string will parse,
		// not the ToStringFast output.
		return TryParse(name, out value, false, default);
	}

	/// <summary>
	/// Converts the string representation of the name to its <see cref="PipelineStatusesPeriodType"/> equivalent using
	/// a culture-insensitive comparison.
	/// </summary>
	/// <param name="name">The name to parse.</param>
	/// <param name="value">
	/// When this method returns, contains the <see cref="PipelineStatusesPeriodType"/> value equivalent of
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
	public static bool TryParse([NotNullWhen(true)] string? name, out PipelineStatusesPeriodType value, bool ignoreCase)
	{
		return TryParse(name, out value, ignoreCase, default);
	}

	/// <summary>
	/// Converts the string representation of the name to its <see cref="PipelineStatusesPeriodType"/> equivalent using
	/// a culture-insensitive comparison.
	/// </summary>
	/// <param name="name">The name to parse.</param>
	/// <param name="value">
	/// When this method returns, contains the <see cref="PipelineStatusesPeriodType"/> value equivalent of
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
	public static bool TryParse([NotNullWhen(true)] string? name, out PipelineStatusesPeriodType value, bool ignoreCase, bool allowMatchingMetadataAttribute)
	{
		// The display text is checked before the field name. A miss falls through to the
		// field-name and integer checks instead of returning false.
		if (allowMatchingMetadataAttribute)
		{
			if (ignoreCase)
			{
				// The explicit null check prevents name.Equals from throwing. The case-sensitive
				// branch uses ==, which accepts null directly.
				if (name is not null && name.Equals("Дата создания", StringComparison.OrdinalIgnoreCase))
				{
					value = PipelineStatusesPeriodType.CreatedOn;
					return true;
				}
			}
			else if (name == "Дата создания")
			{
				value = PipelineStatusesPeriodType.CreatedOn;
				return true;
			}
		}

		// In both case modes the field name is tried first and integer text second.
		if (ignoreCase)
		{
			switch (name)
			{
				case not null when name.Equals(nameof(PipelineStatusesPeriodType.CreatedOn), StringComparison.OrdinalIgnoreCase):
					value = PipelineStatusesPeriodType.CreatedOn;
					return true;
				// Any int is accepted and cast without a range check. Since Length is 1, most
				// numbers, such as "3", produce a value that IsDefined(value) rejects, yet the
				// method still returns true. Overflowing or non-numeric text fails and falls
				// through to false.
				case not null when int.TryParse(name, out var number):
					value = (PipelineStatusesPeriodType)number;
					return true;
			}
		}
		else
		{
			switch (name)
			{
				case nameof(PipelineStatusesPeriodType.CreatedOn):
					value = PipelineStatusesPeriodType.CreatedOn;
					return true;
				case not null when int.TryParse(name, out var number):
					value = (PipelineStatusesPeriodType)number;
					return true;
			}
		}

		// Null, empty and unmatched input all end here with the out value reset to default.
		value = default;
		return false;
	}

	/// <summary>
	/// Converts the string representation of the name to its <see cref="PipelineStatusesPeriodType"/> equivalent using
	/// a case-sensitive and culture-insensitive comparison.
	/// </summary>
	/// <param name="name">The name to parse.</param>
	/// <param name="value">
	/// When this method returns, contains the <see cref="PipelineStatusesPeriodType"/> value equivalent of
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
	public static bool TryParse([NotNullWhen(true)] scoped in ReadOnlySpan<char> name, out PipelineStatusesPeriodType value)
	{
		// Both flags are off: case-sensitive, with field name and integers only.
		return TryParse(name, out value, false, default);
	}

	/// <summary>
	/// Converts the string representation of the name to its <see cref="PipelineStatusesPeriodType"/> equivalent using
	/// a culture-insensitive comparison.
	/// </summary>
	/// <param name="name">The name to parse.</param>
	/// <param name="value">
	/// When this method returns, contains the <see cref="PipelineStatusesPeriodType"/> value equivalent of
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
	public static bool TryParse([NotNullWhen(true)] scoped in ReadOnlySpan<char> name, out PipelineStatusesPeriodType value, bool ignoreCase)
	{
		return TryParse(name, out value, ignoreCase, default);
	}

	/// <summary>
	/// Converts the string representation of the name to its <see cref="PipelineStatusesPeriodType"/> equivalent using
	/// a culture-insensitive comparison.
	/// </summary>
	/// <param name="name">The name to parse.</param>
	/// <param name="result">
	/// When this method returns, contains the <see cref="PipelineStatusesPeriodType"/> value equivalent of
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
	public static bool TryParse([NotNullWhen(true)] scoped in ReadOnlySpan<char> name, out PipelineStatusesPeriodType result, bool ignoreCase, bool allowMatchingMetadataAttribute)
	{
		// The order is display text, field name, then integer, as in the string overload. A span
		// cannot be null, so no guards are needed, and an empty span returns false.
		if (allowMatchingMetadataAttribute)
		{
			if (ignoreCase)
			{
				if (name.Equals("Дата создания", StringComparison.OrdinalIgnoreCase))
				{
					result = PipelineStatusesPeriodType.CreatedOn;
					return true;
				}
			}
			else if (name.Equals("Дата создания", StringComparison.Ordinal))
			{
				result = PipelineStatusesPeriodType.CreatedOn;
				return true;
			}
		}

		if (ignoreCase)
		{
			if (name.Equals(nameof(PipelineStatusesPeriodType.CreatedOn), StringComparison.OrdinalIgnoreCase))
			{
				result = PipelineStatusesPeriodType.CreatedOn;
				return true;
			}
			// The span is parsed as an int, and any int is cast to the enum unchecked.
			if (int.TryParse(name, out var number))
			{
				result = (PipelineStatusesPeriodType)number;
				return true;
			}
		}
		else
		{
			if (name.Equals(nameof(PipelineStatusesPeriodType.CreatedOn), StringComparison.Ordinal))
			{
				result = PipelineStatusesPeriodType.CreatedOn;
				return true;
			}
			if (int.TryParse(name, out var number))
			{
				result = (PipelineStatusesPeriodType)number;
				return true;
			}
		}

		result = default;
		return false;
	}

	/// <summary>
	/// Retrieves an array of the values of the constants in the PipelineStatusesPeriodType.
	/// </summary>
	/// <returns>An array that contains the values of the PipelineStatusesPeriodType constants.</returns>
	public static PipelineStatusesPeriodType[] GetValues()
	{
		// A new single-element array is allocated per call, so callers may change it freely. Its
		// length must stay equal to Length.
		return
		[
			PipelineStatusesPeriodType.CreatedOn,
		];
	}

	/// <summary>
	/// Retrieves an array of the names of the constants in the PipelineStatusesPeriodType.
	/// </summary>
	/// <returns>An array that contains the names of the PipelineStatusesPeriodType constants.</returns>
	public static string[] GetNames()
	{
		// This holds the field name, not the display text, in the same position as the matching
		// entry of GetValues.
		return
		[
			nameof(PipelineStatusesPeriodType.CreatedOn),
		];
	}
}
