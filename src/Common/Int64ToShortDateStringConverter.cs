using System;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace DorneNo.Model.Common
{
    /// <summary>
    /// Reads milliseconds since 1970-01-01 UTC as the local date "dd/MM/yyyy"; null reads as null.
    /// </summary>
    public class Int64ToShortDateStringConverter : JsonConverter<string>
    {
        private const string Format = "dd/MM/yyyy";

        public override bool HandleNull => true;

        public override string Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.Null)
                return null;
            return DateTimeOffset.FromUnixTimeMilliseconds(reader.GetInt64()).LocalDateTime.ToString(Format, CultureInfo.InvariantCulture);
        }

        public override void Write(Utf8JsonWriter writer, string value, JsonSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            var date = DateTime.ParseExact(value, Format, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            writer.WriteNumberValue(new DateTimeOffset(date).ToUnixTimeMilliseconds());
        }
    }
}
