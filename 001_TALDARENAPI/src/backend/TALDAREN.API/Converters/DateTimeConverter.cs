/*
 * Converts nullable DateTime values to and from JSON strings, using the current culture's default
 * formats in both directions.
 */
namespace TALDAREN.API.Converters;

using System.Text.Json;
using System.Text.Json.Serialization;

public class DateTimeConverter : JsonConverter<DateTime?>
{
    public override DateTime? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        // Any string that cannot be parsed, including a JSON null, yields null rather than an
        // error.
        if (DateTime.TryParse(reader.GetString(), out var serializedDate))
            return serializedDate;

        return null;
    }

    public override void Write(Utf8JsonWriter writer, DateTime? value, JsonSerializerOptions options) =>
        writer.WriteStringValue(value?.ToString());
}
