/*
 * Identifiable record with a description text, used as ContactPerson.Land.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class Country : IdentifiableEntity
    {
        [JsonPropertyName("beschrijving")]
        public string Beschrijving { get; set; }
    }
}
