/*
 * Maps a Dokter record to and from JSON under the names in its attributes: a Rizivnummer, name
 * parts, address parts, phone numbers and an email, all kept as strings, plus a FullName computed
 * from the name parts.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class Dokter
    {
        [JsonPropertyName("rizivnummer")]
        public string Rizivnummer { get; set; }
        [JsonPropertyName("voornaam")]
        public string Voornaam { get; set; }
        [JsonPropertyName("naam")]
        public string Naam { get; set; }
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
        [JsonPropertyName("telefoon")]
        public string Telefoon { get; set; }
        [JsonPropertyName("gsm")]
        public string Gsm { get; set; }
        [JsonPropertyName("email")]
        public string Email { get; set; }
        /// <summary>
        /// Voornaam and Naam are joined by one space on each read, and a null part becomes empty,
        /// so Voornaam "A" with Naam null gives "A ". It has no JsonIgnore, so System.Text.Json
        /// writes it out as "FullName" but skips it on reading, since it has no setter.
        /// </summary>
        public string FullName
        {
            get => Voornaam + " " + Naam;
        }
    }
}
