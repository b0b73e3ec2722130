/*
 * One scale step of a parameter type, pairing a description with a value string, both read from
 * JSON.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class ParameterSchaal : IdentifiableEntity
    {
        [JsonPropertyName("omschrijving")]
        public string Omschrijving { get; set; }

        [JsonPropertyName("waarde")]
        public string Waarde { get; set; }
    }
}
