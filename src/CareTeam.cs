/*
 * Plain JSON shape with id, ssin and division strings; it does not derive from IdentifiableEntity.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class CareTeam
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }
        [JsonPropertyName("ssin")]
        public string Ssin { get; set; }
        [JsonPropertyName("division")]
        public string Division { get; set; }
    }
}
