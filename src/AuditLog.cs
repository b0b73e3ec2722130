/*
 * Represents one audit entry read from JSON. It groups user fields (the gebruikers keys), patient
 * insz and name, hospital id and name, channel, tab and report id, and whether the break-the-glass
 * path was taken and with which reason and id. A timestamp closes the entry.
 */
using System;
using System.Text.Json.Serialization;
using DorneNo.Model.Common;

namespace DorneNo.Model
{
    public class AuditLog : IdentifiableEntity
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; }
        /// <summary>
        /// BreakTheGlass defaults to false when the key is missing, and the reason and id stay null
        /// when the JSON omits them.
        /// </summary>
        [JsonPropertyName("breakTheGlass")]
        public bool BreakTheGlass { get; set; }
        [JsonPropertyName("breakTheGlassReason")]
        public string BreakTheGlassReason { get; set; }
        [JsonPropertyName("breakTheGlassId")]
        public string BreakTheGlassId { get; set; }
        [JsonPropertyName("channel")]
        public string Channel { get; set; }
        [JsonPropertyName("emd")]
        public string Emd { get; set; }
        [JsonPropertyName("hospitalId")]
        public string HospitalId { get; set; }
        [JsonPropertyName("reportId")]
        public string ReportId { get; set; }
        [JsonPropertyName("hospitalName")]
        public string HospitalName { get; set; }
        [JsonPropertyName("gebruikersInsz")]
        public string GebruikersInsz { get; set; }
        [JsonPropertyName("gebruikersNaam")]
        public string GebruikersNaam { get; set; }
        [JsonPropertyName("gebruikersRiziv")]
        public string GebruikersRiziv { get; set; }
        [JsonPropertyName("gebruikersrolID")]
        public string GebruikersrolID { get; set; }
        [JsonPropertyName("qualityID")]
        public string QualityID { get; set; }
        [JsonPropertyName("patientInsz")]
        public string PatientInsz { get; set; }
        [JsonPropertyName("patientNaam")]
        public string PatientNaam { get; set; }
        /// <summary>
        /// Status is an int here, unlike the string Status on Aandoening and Allergie.
        /// </summary>
        [JsonPropertyName("status")]
        public int Status { get; set; }
        [JsonPropertyName("tabblad")]
        public string Tabblad { get; set; }
        /// <summary>
        /// Tijdstip is filled by LongToDateTimeConverter instead of the default DateTime reader.
        /// The order of the two attributes has no effect.
        /// </summary>
        [JsonConverter(typeof(LongToDateTimeConverter))]
        [JsonPropertyName("tijdstip")]
        public DateTime Tijdstip { get; set; }
    }
}
