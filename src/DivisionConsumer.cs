/*
 * Identifiable record with @type, name and description strings, mapped from JSON by the keys
 * shown.
 */
using System.Text.Json.Serialization;
using DorneNo.Model.Common;

namespace DorneNo.Model
{
    public class DivisionConsumer : IdentifiableEntity
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; }
        [JsonPropertyName("name")]
        public string Name { get; set; }
        [JsonPropertyName("description")]
        public string Description { get; set; }
    }
}
