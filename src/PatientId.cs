using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    /// <summary>
    /// The id object that ties a record to its patient.
    /// </summary>
    public class PatientId
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }
    }
}
