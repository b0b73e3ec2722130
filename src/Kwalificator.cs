/*
 * Holds an id and a description. Unlike most entities here, it does not derive from
 * IdentifiableEntity.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class Kwalificator
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }

        [JsonPropertyName("omschrijving")]
        public string Omschrijving { get; set; }
    }
}
