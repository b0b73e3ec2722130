/*
 * Adds a free-text description under "beschrijving" to the members it inherits from its base.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class VoedingsInfo : IdentifiableEntityWithPatienAndAccessRights
    {
        [JsonPropertyName("beschrijving")]
        public string Beschrijving { get; set; }
    }
}
