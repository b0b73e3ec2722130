/*
 * Identifiable record with an access channel and a name, mapped from JSON; AccessTokens embeds
 * one.
 */
using System.Text.Json.Serialization;
using DorneNo.Model.Common;

namespace DorneNo.Model
{
    public class Consumer : IdentifiableEntity
    {
        [JsonPropertyName("accessChannel")]
        public string AccessChannel { get; set; }
        [JsonPropertyName("name")]
        public string Name { get; set; }
    }
}
