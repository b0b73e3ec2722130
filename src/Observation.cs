/*
 * An observation as it comes from JSON: the patient it belongs to, a date, a description,
 * visibility and feedback flags, its detail entries and the dossier parts it falls under.
 */
using DorneNo.Model.Common;
using System;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class Observation : IdentifiableEntity
    {
        [JsonPropertyName("@type")]
        public string? Type { get; set; }

        [JsonPropertyName("patientId")]
        public PatientId? PatientId { get; set; }

        /// <summary>
        /// Unlike Observatiedetail.Datum, this date becomes a real DateTime through its converter.
        /// A missing key leaves DateTime.MinValue.
        /// </summary>
        [JsonPropertyName("datum")]
        [JsonConverter(typeof(IntToStringToDateConverter))]
        public DateTime Datum { get; set; }

        [JsonPropertyName("omschrijving")]
        public string? Omschrijving { get; set; }

        [JsonPropertyName("visibleForPatient")]
        public bool VisibleForPatient { get; set; }

        /// <summary>
        /// The nested details are deserialized with their own converters, so their dates stay
        /// strings.
        /// </summary>
        [JsonPropertyName("observatieDetails")]
        public Observatiedetail[]? ObservatieDetails { get; set; }

        [JsonPropertyName("dossieronderdelen")]
        public string[]? DossierOnderdelen { get; set; }

        [JsonPropertyName("feedbackEnabled")]
        public bool FeedbackEnabled { get; set; }

    }
}
