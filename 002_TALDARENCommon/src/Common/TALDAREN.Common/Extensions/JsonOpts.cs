/*
 * Shared System.Text.Json options with web defaults: camelCase names and case-insensitive property
 * matching.
 */
using System.Text.Json;

namespace TALDAREN.Common.Extensions;

public static class JsonOpts
{
    public static readonly JsonSerializerOptions Default = new(JsonSerializerDefaults.Web);
}
