using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    /// <summary>
    /// A trusted person of the patient, by id and SSIN.
    /// </summary>
    public class Trustedperson
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }
        [JsonPropertyName("ssin")]
        public string Ssin { get; set; }
    }
}
