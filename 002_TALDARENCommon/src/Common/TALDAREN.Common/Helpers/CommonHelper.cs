/*
 * Looks up a model type by short name, ignoring case, and returns null if no such type exists.
 */
using System.Diagnostics.CodeAnalysis;

namespace TALDAREN.Common.Helpers;

public static class CommonHelper
{
    [RequiresUnreferencedCode("Any type search")]
    public static Type? GetModelByName(string typeName) => Type.GetType($"TALDAREN.API.Core.Models.{typeName}, TALDAREN.API.Core", false, true);
}
