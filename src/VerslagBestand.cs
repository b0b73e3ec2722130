/*
 * Holds the file payload string found under the JSON key "bestand".
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class VerslagBestand
    {
        [JsonPropertyName("bestand")]
        public string Base64Bestand { get; set; }
    }
}
