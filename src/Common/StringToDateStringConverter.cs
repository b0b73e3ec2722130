/*
 * Turns an ISO-8601 date or date-time string into the display form "dd/MM/yyyy" and writes that
 * form back as "yyyy-MM-dd", passing null through unchanged in both directions.
 */
using System;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace DorneNo.Model.Common
{
    /// <summary>
    /// Reads an ISO-8601 date string as the date "dd/MM/yyyy"; null reads as null.
    /// </summary>
    public class StringToDateStringConverter : JsonConverter<string>
    {
        private const string Format = "dd/MM/yyyy";

        public override bool HandleNull => true;

        public override string Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.Null)
                return null;
            // With RoundtripKind a "Z" time keeps its UTC date, so "2020-03-01T08:00:00Z" reads as
            // 01/03/2020 in any zone. Any time of day is then dropped.
            return DateTime.Parse(reader.GetString(), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind).ToString(Format, CultureInfo.InvariantCulture);
        }

        public override void Write(Utf8JsonWriter writer, string value, JsonSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            // Only the date goes back out, so a time that was read in is not restored:
            // "12/05/1980" writes "1980-05-12".
            writer.WriteStringValue(DateTime.ParseExact(value, Format, CultureInfo.InvariantCulture).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
        }
    }
}
