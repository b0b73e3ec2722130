/*
 * Maps a JSON record that pairs a patient Id and Ssin string with one Division value, under
 * lower-case JSON names.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class DriverPatient
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }
        [JsonPropertyName("ssin")]
        public string Ssin { get; set; }
        [JsonPropertyName("division")]
        public Division Division { get; set; }
    }
}
