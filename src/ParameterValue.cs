/*
 * One recorded parameter reading as JSON returns it: its full type, value, time, remark, dossier
 * parts, feedback flag, the recording user's role and its source.
 */
using DorneNo.Model.Common;
using System;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class ParameterValue : IdentifiableEntity
    {
        /// <summary>
        /// Backing field that only ever holds the comma form written by the setter.
        /// </summary>
        private string _waarde;

        [JsonPropertyName("parameterType")]
        public ParameterType ParameterType { get; set; }

        [JsonPropertyName("waarde")]
        public string Waarde
        {
            get => _waarde;
            // Every dot becomes a comma on each assignment, deserialization included. For example,
            // "37.5" is stored as "37,5", and null stays null.
            set => _waarde = value?.Replace(".", ",");
        }

        /// <summary>
        /// The timestamp is read through the converter named on it rather than as a JSON date
        /// string.
        /// </summary>
        [JsonPropertyName("tijdstip")]
        [JsonConverter(typeof(LongToDateTimeConverter))]
        public DateTime Tijdstip { get; set; }

        [JsonPropertyName("opmerking")]
        public string? Opmerking { get; set; }

        [JsonPropertyName("dossieronderdelen")]
        public string[]? Dossieronderdelen { get; set; }

        [JsonPropertyName("feedbackEnabled")]
        public bool IsFeedbackEnabled { get; set; }

        [JsonPropertyName("gebruikersrol")]
        public string? Gebruikersrol { get; set; }

        [JsonPropertyName("typeBron")]
        public Bron? TypeBron { get; set; }
    }
}
