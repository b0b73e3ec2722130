/*
 * A second JSON address shape, based on IdentifiableEntity rather than
 * IdentifiableEntityWithPatient, which adds a telephone line and an opmerking.
 */
using System.Text.Json.Serialization;
using DorneNo.Model.Common;

namespace DorneNo.Model
{
    public class AdresPatient : IdentifiableEntity
    {
        /// <summary>
        /// The flag keys match those in Adres, but the property here is named Domicilieadres, not
        /// IsDomicilieadres.
        /// </summary>
        [JsonPropertyName("domicilieadres")]
        public bool Domicilieadres { get; set; }
        [JsonPropertyName("verzorgingsadres")]
        public bool Verzorgingsadres { get; set; }
        [JsonPropertyName("straat")]
        public string Straat { get; set; }
        [JsonPropertyName("huisnummer")]
        public string Huisnummer { get; set; }
        [JsonPropertyName("busnummer")]
        public string Busnummer { get; set; }
        [JsonPropertyName("postcode")]
        public string Postcode { get; set; }
        [JsonPropertyName("gemeente")]
        public string Gemeente { get; set; }
        /// <summary>
        /// The JSON key telefoon binds to the property VasteLijn, so the payload name and the code
        /// name differ.
        /// </summary>
        [JsonPropertyName("telefoon")]
        public string VasteLijn { get; set; }
        [JsonPropertyName("opmerking")]
        public string Opmerking { get; set; }
    }
}
