/*
 * A service type as JSON returns it: a description, creation and last-change times, a division and
 * an action string.
 */
using DorneNo.Model.Common;
using System;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class TypeDienstverlening
    {
        [JsonPropertyName("omschrijving")]
        public string Omschrijving { get; set; }

        /// <summary>
        /// Both timestamps are read through the converter named on them, and a missing key leaves
        /// DateTime.MinValue.
        /// </summary>
        [JsonPropertyName("creatieDatum")]
        [JsonConverter(typeof(LongToDateTimeConverter))]
        public DateTime CreatieDatum { get; set; }

        [JsonPropertyName("laatsteWijzigingsDatum")]
        [JsonConverter(typeof(LongToDateTimeConverter))]
        public DateTime LaatsteWijzigingsDatum { get; set; }

        [JsonPropertyName("divisie")]
        public string Divisie { get; set; }

        [JsonPropertyName("actie")]
        public string Actie { get; set; }
    }
}
