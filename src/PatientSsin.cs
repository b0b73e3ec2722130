/*
 * Wraps a single SSIN string under the JSON key "ssin".
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class PatientSsin
    {
        [JsonPropertyName("ssin")]
        public string Ssin { get; set; }
    }
}
