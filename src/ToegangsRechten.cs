/*
 * An access-rights record sent as JSON, linking a national number and a role id to a patient and
 * an access channel. Its "@type" marker defaults to "ToegangsrechtenDTO".
 */
using DorneNo.Model.Common;
using System;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class ToegangsRechten : IdentifiableEntity
    {
        [JsonPropertyName("insz")]
        public string Insz { get; set; }

        [JsonPropertyName("patientId")]
        public PatientId PatientId { get; set; }

        [JsonPropertyName("rolId")]
        public string RolId { get; set; }

        /// <summary>
        /// The JSON string is mapped to an AccessChannel value by the generic converter named on
        /// it.
        /// </summary>
        [JsonPropertyName("source")]
        [JsonConverter(typeof(StringToEnumConverter<AccessChannel>))]
        public AccessChannel Source { get; set; }

        [JsonPropertyName("@type")]
        public string Type { get; set; } = "ToegangsrechtenDTO";
    }
}
