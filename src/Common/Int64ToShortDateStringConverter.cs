/*
 * Turns epoch milliseconds in JSON into a "dd/MM/yyyy" string and back, handing the
 * number-to-DateTime step in both directions to one shared LongToDateTimeConverter. Read gives the
 * local date of the instant, and Write parses the string as local midnight before writing its
 * milliseconds.
 */
using System;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace DorneNo.Model.Common
{
    /// <summary>
    /// Reads milliseconds since 1970-01-01 UTC as the local date "dd/MM/yyyy"; null reads as null.
    /// The milliseconds are turned into a date by LongToDateTimeConverter.
    /// </summary>
    public class Int64ToShortDateStringConverter : JsonConverter<string>
    {
        private const string Format = "dd/MM/yyyy";
        private static readonly LongToDateTimeConverter Millis = new LongToDateTimeConverter();

        /// <summary>
        /// HandleNull makes the serializer pass null tokens and null strings to Read and Write, so
        /// the null checks below run instead of the serializer's own handling.
        /// </summary>
        public override bool HandleNull => true;

        public override string Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.Null)
                return null;
            // The time of day is dropped: 0 reads as 01/01/1970 where the local zone is UTC or
            // east of it, but as 31/12/1969 west of it.
            return Millis.Read(ref reader, typeof(DateTime), options).ToString(Format, CultureInfo.InvariantCulture);
        }

        public override void Write(Utf8JsonWriter writer, string value, JsonSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            // AssumeLocal makes the parsed date local midnight, so "01/01/1970" writes 0 only on a
            // machine whose zone is UTC.
            Millis.Write(writer, DateTime.ParseExact(value, Format, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal), options);
        }
    }
}
