/*
 * One detail entry of an observation as it comes from JSON, with an id string for its observation,
 * a status, an info text and the role names attached to that info.
 */
using DorneNo.Model.Common;
using System;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class Observatiedetail : IdentifiableEntity
    {
        [JsonPropertyName("@type")]
        public string? Type { get; set; }

        [JsonPropertyName("observatieId")]
        public string? ObservatieId { get; set; }

        /// <summary>
        /// Datum is kept as a string. The converter named on it decides how the JSON value becomes
        /// that string.
        /// </summary>
        [JsonPropertyName("datum")]
        [JsonConverter(typeof(Int64ToShortDateStringConverter))]
        public string? Datum { get; set; }

        [JsonPropertyName("status")]
        public string? Status { get; set; }

        /// <summary>
        /// These are plain role strings, and no code in this class compares them with a user's
        /// role.
        /// </summary>
        [JsonPropertyName("infoToegelatenRollen")]
        public string[]? InfoToegelatenRollen { get; set; }

        [JsonPropertyName("info")]
        public string? Info { get; set; }
    }
}
