/*
 * Maps a JSON integer that holds a date as the digits yyyyMMdd to a DateTime and back, so 19800512
 * reads as 12 May 1980 at midnight and writes as 19800512 again.
 */
using System;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace DorneNo.Model.Common
{
    /// <summary>
    /// Reads a number such as 19800512 as the date "yyyyMMdd"; null reads as default.
    /// </summary>
    public class IntToStringToDateConverter : JsonConverter<DateTime>
    {
        private const string Format = "yyyyMMdd";

        public override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.Null)
                return default;
            // GetInt32 throws on a string token, and ParseExact throws on digits that form no real
            // date, such as 19801332, or on fewer than eight digits.
            return DateTime.ParseExact(reader.GetInt32().ToString(CultureInfo.InvariantCulture), Format, CultureInfo.InvariantCulture);
        }

        public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options)
        {
            // The time of day is lost, and a default DateTime, which is what a null read gives,
            // writes as 10101 rather than null.
            writer.WriteNumberValue(int.Parse(value.ToString(Format, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture));
        }
    }
}
