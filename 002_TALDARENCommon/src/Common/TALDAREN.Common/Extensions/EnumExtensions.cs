/*
 * Returns the Type of the first EntityAttribute on an enum member. A null value or a member with
 * no such attribute gives an empty string.
 */
using TALDAREN.Common.Attributes;

namespace TALDAREN.Common.Extensions;

public static class EnumExtensions
{
    #region ENUM

    public static string GetEntity(this Enum value)
    {
        if (value == null) return string.Empty;
        if (value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(EntityAttribute), false) is EntityAttribute[] attributes && attributes.Any())
        {
            return attributes.First().Type;
        }

        return string.Empty;
    }
    #endregion
}
