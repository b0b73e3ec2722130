/*
 * Describes one record as exchanged in JSON. System.Text.Json maps each property to the key in its
 * JsonPropertyName attribute, and the two date fields pass through StringToDateStringConverter
 * instead of being copied as raw strings. The class adds these fields to IdentifiableEntity and
 * carries its own PatientId object.
 */
using System.Text.Json.Serialization;
using DorneNo.Model.Common;

namespace DorneNo.Model
{
    public class Aandoening : IdentifiableEntity
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; }
        [JsonPropertyName("patientId")]
        public PatientId PatientId { get; set; }
        [JsonPropertyName("titel")]
        public string Titel { get; set; }
        [JsonPropertyName("info")]
        public string Info { get; set; }
        [JsonPropertyName("bron")]
        public string Bron { get; set; }
        [JsonPropertyName("status")]
        public string Status { get; set; }
        [JsonPropertyName("datumDiagnose")]
        [JsonConverter(typeof(StringToDateStringConverter))]
        public string DatumDiagnose { get; set; }
        [JsonPropertyName("datumEinde")]
        [JsonConverter(typeof(StringToDateStringConverter))]
        public string DatumEinde { get; set; }
        [JsonPropertyName("beschermingsmaatregelen")]
        public string Beschermingsmaatregelen { get; set; }
        [JsonPropertyName("toegelatenRollen")]
        public string[] ToegelatenRollen { get; set; }
        [JsonPropertyName("dossieronderdelen")]
        public string[] DossierOnderdelen { get; set; }
    }
}
