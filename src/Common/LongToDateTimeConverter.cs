/*
 * Converts epoch milliseconds in JSON to a local DateTime and back;
 * Int64ToShortDateStringConverter also uses it for its own number step.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace DorneNo.Model.Common
{
    /// <summary>
    /// Reads milliseconds since 1970-01-01 UTC as a local DateTime; null reads as default.
    /// </summary>
    public class LongToDateTimeConverter : JsonConverter<DateTime>
    {
        public override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.Null)
                return default;
            // Example: 86400000 is 1970-01-02 00:00 UTC, which is then shifted into the machine's
            // time zone.
            return DateTimeOffset.FromUnixTimeMilliseconds(reader.GetInt64()).LocalDateTime;
        }

        public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options)
        {
            // DateTimeOffset takes a Local or Unspecified value as local time and a Utc value as
            // UTC before the milliseconds are counted.
            writer.WriteNumberValue(new DateTimeOffset(value).ToUnixTimeMilliseconds());
        }
    }
}
