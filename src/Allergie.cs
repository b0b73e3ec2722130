/*
 * Shares most of its shape with Aandoening, but takes its patient link from
 * IdentifiableEntityWithPatient and has no beschermingsmaatregelen field.
 */
using System.Text.Json.Serialization;
using DorneNo.Model.Common;

namespace DorneNo.Model
{
    public class Allergie : IdentifiableEntityWithPatient
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; }
        [JsonPropertyName("titel")]
        public string Titel { get; set; }
        [JsonPropertyName("info")]
        public string Info { get; set; }
        [JsonPropertyName("bron")]
        public string Bron { get; set; }
        /// <summary>
        /// Both dates go through StringToDateStringConverter, so each holds that converter's string
        /// output, not a DateTime.
        /// </summary>
        [JsonPropertyName("datumDiagnose")]
        [JsonConverter(typeof(StringToDateStringConverter))]
        public string DatumDiagnose { get; set; }
        [JsonPropertyName("datumEinde")]
        [JsonConverter(typeof(StringToDateStringConverter))]
        public string DatumEinde { get; set; }
        [JsonPropertyName("status")]
        public string Status { get; set; }
        /// <summary>
        /// The role and dossier-part lists are plain string arrays, with no enum converter applied.
        /// </summary>
        [JsonPropertyName("toegelatenRollen")]
        public string[] ToegelatenRollen { get; set; }
        [JsonPropertyName("dossieronderdelen")]
        public string[] DossierOnderdelen { get; set; }
    }
}
