/*
 * Adds only a Beschrijving text to the shared IdentifiableEntity fields.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class Land : IdentifiableEntity
    {
        [JsonPropertyName("beschrijving")]
        public string Beschrijving { get; set; }
    }
}
