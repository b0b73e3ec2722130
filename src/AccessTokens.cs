/*
 * Holds the Consumer a token record belongs to, together with its consumerKey and consumerSecret
 * strings, mapped to and from JSON under the keys shown.
 */
using System.Text.Json.Serialization;
using DorneNo.Model.Common;

namespace DorneNo.Model
{
    public class AccessTokens : IdentifiableEntity
    {
        [JsonPropertyName("consumer")]
        public Consumer Consumer { get; set; }
        [JsonPropertyName("consumerKey")]
        public string ConsumerKey { get; set; }
        [JsonPropertyName("consumerSecret")]
        public string ConsumerSecret { get; set; }
    }
}
