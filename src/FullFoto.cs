/*
 * Maps one photo record tied to a patient through IdentifiableEntityWithPatient: Data and
 * Thumbnail strings, a Bestandsnaam, a Beschrijving, and a Datum that is read from and written to
 * JSON through LongToDateTimeConverter instead of the default DateTime format.
 */
using System;
using System.Text.Json.Serialization;
using DorneNo.Model.Common;

namespace DorneNo.Model
{
    public class FullFoto : IdentifiableEntityWithPatient
    {
        [JsonPropertyName("data")]
        public string Data { get; set; }
        [JsonPropertyName("thumbnail")]
        public string Thumbnail { get; set; }
        [JsonPropertyName("bestandsnaam")]
        public string Bestandsnaam { get; set; }
        [JsonPropertyName("datum")]
        [JsonConverter(typeof(LongToDateTimeConverter))]
        public DateTime Datum { get; set; }
        [JsonPropertyName("beschrijving")]
        public string Beschrijving { get; set; }
    }
}
