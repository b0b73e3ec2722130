/*
 * Maps one external care provider entry: a Naam, phone, gsm and email strings, a
 * TypeDienstverlening value and a nested Dokter. The Dokter stays null when the JSON has no
 * "dokter" key, so code that reads it must check for null.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class FullExterneHulpverlener
    {
        [JsonPropertyName("naam")]
        public string Naam { get; set; }
        [JsonPropertyName("telefoon")]
        public string Telefoon { get; set; }
        [JsonPropertyName("gsm")]
        public string Gsm { get; set; }
        [JsonPropertyName("email")]
        public string Email { get; set; }
        [JsonPropertyName("dienstverleningsType")]
        public TypeDienstverlening DienstverleningsType { get; set; }
        [JsonPropertyName("dokter")]
        public Dokter Dokter { get; set; }
    }
}
