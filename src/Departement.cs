/*
 * Maps an identifiable JSON record with @type, naam, split street-address fields and openingsuren,
 * all as strings.
 */
using System.Text.Json.Serialization;
using DorneNo.Model.Common;

namespace DorneNo.Model
{
    public class Departement : IdentifiableEntity
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; }
        [JsonPropertyName("naam")]
        public string Naam { get; set; }
        /// <summary>
        /// The address parts match Adres field by field, but there is no FullAddress here, and
        /// openingsuren stays one unparsed string.
        /// </summary>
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
        [JsonPropertyName("openingsuren")]
        public string Openingsuren { get; set; }
    }
}
