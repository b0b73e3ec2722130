/*
 * Wraps a single name string read from the JSON key name.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class Division
    {
        [JsonPropertyName("name")]
        public string Name { get; set; }
    }
}
