/*
 * Holds a head nurse's name and Nihii value, embedded in a FullVerslag report.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class HeadNurse
    {
        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("nihii")]
        public string Nihii { get; set; }
    }
}
