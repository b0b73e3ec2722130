/*
 * An allowed hospital read from JSON, shaped like ToegelatenOrganisatie except that it uses a
 * RIZIV number instead of an id number and id type.
 */
using DorneNo.Model.Common;
using System;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class ToegelatenZiekenhuis : IdentifiableEntity
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; }

        [JsonPropertyName("naam")]
        public string Naam { get; set; }

        [JsonPropertyName("rizivNummer")]
        public string RizivNummer { get; set; }

        [JsonConverter(typeof(StringToDateTimeConverter))]
        [JsonPropertyName("startDatum")]
        public DateTime StartDatum { get; set; }

        /// <summary>
        /// "eindDatum" maps to DatumEinde here too, and a missing key leaves DateTime.MinValue.
        /// </summary>
        [JsonConverter(typeof(StringToDateTimeConverter))]
        [JsonPropertyName("eindDatum")]
        public DateTime DatumEinde { get; set; }
    }
}
